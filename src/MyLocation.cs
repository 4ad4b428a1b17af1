/*
 * Empty serializable type whose property-grid display is handed to MyLocationConvert.
 */
using System;
using System.ComponentModel;

namespace MyWinFormLib
{
	/// <summary>
	/// 定义自己的位置
	/// </summary>
	[TypeConverter(typeof(MyLocationConvert))]
	[Serializable]
    public class MyLocation
    {
        
        public MyLocation()
        {
        }

    }
}
