/*
 * Declares an empty serializable type that MySizeConvert shows in the grid.
 */
using System;
using System.ComponentModel;

namespace MyWinFormLib
{
	[Serializable]
	[TypeConverter(typeof(MySizeConvert))]
	public class MySize
	{
	}
}
