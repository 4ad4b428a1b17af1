/*
 * Describes one image in a group as an expandable object in the property grid: its path, how long
 * it plays and how it switches. Its filter starts empty and changes only through the hidden Filter
 * property. getFileFiter returns that property's value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace MyWinFormLib.objs
{
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GroupImageFile:IFileFiter
	{
		/// <summary>
		/// While empty, getFileFiter returns an empty filter until a caller sets Filter.
		/// </summary>
		private string _filter = "";
		private String _filePath;
		private String _playTime;
		private String _option;

		[PropertyOrder(12)]
		[Editor(typeof(FileTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),Description("图片的路径")]
		public string FilePath {
            get { return _filePath; }
            set { _filePath = value; }
        }
		
		[PropertyOrder(15)]
		[Description("图片播放的时间")]
		public string PlayTime {
            get { return _playTime; }
            set { _playTime = value; }
        }
		
		[PropertyOrder(20)]
		[Editor(typeof(GroupImageOptionTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),Description("图片切换的方式")]
		public string Option {
            get { return _option; }
            set { _option = value; }
        }
		
		public string getFileFiter(){
			return _filter;
		}
		
		[Browsable(false)]
		public string Filter {
            get { return _filter; }
            set { _filter = value; }
        }
		
	}
}
