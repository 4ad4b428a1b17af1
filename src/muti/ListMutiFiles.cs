/*
 * One entry of a mixed-media time slot: the file, how long it plays, how it switches, its volume
 * and its kind. FileType "图片文件" marks an image, which MyMuti shows as its preview. The hidden
 * Filter is what getFileFiter hands to the file picker.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using MyWinFormLib.objs;

namespace MyWinFormLib.muti
{
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ListMutiFiles : IFileFiter
	{
		private string _filePath;
		private string _playTime;
		private string _option;
		private int _volumn;
		private string _fileType;
		private string _filter = "";

		[PropertyOrder(12)]
		[Description("文件的路径")]
		[Editor(typeof(FileTypeEditor), typeof(UITypeEditor))]
		public string FilePath {
			get { return _filePath; }
			set { _filePath = value; }
		}

		[PropertyOrder(15)]
		[Description("文件每次播放的时间")]
		public string PlayTime {
			get { return _playTime; }
			set { _playTime = value; }
		}

		[PropertyOrder(20)]
		[Description("文件切换的方式")]
		public string Option {
			get { return _option; }
			set { _option = value; }
		}

		[PropertyOrder(25)]
		[Description("播放有声文件时的声音大小")]
		public int Volumn {
			get { return _volumn; }
			set { _volumn = value; }
		}

		[PropertyOrder(30)]
		[Description("文件的类型")]
		public string FileType {
			get { return _fileType; }
			set { _fileType = value; }
		}

		[Browsable(false)]
		public string Filter {
			get { return _filter; }
			set { _filter = value; }
		}

		public string getFileFiter()
		{
			return _filter;
		}
	}
}
