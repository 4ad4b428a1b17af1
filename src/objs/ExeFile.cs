/*
 * Describes a program or file to launch or transfer on a schedule. It holds the file path, the
 * program path, start and end times, start parameters, and hidden title and enable flags. Editor
 * attributes attach a file picker and time pickers in a property grid, and the PropertyOrder values
 * give each property a rank for ordering. ExeFileConvert turns a typed line into an ExeFile and
 * back. The parameterless constructor sets the program filter. The four-argument constructor does
 * not, so its filter stays empty. getFileFiter returns whatever the hidden Filter property holds.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MyWinFormLib.objs
{
	/// <summary>
	/// 执行exe的文件
	/// 执行文件
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExeFileConvert))]
	public class ExeFile:IFileFiter
	{
		public ExeFile(){
			// Creates a FileFiter only to read its program filter field.
			_filter = new FileFiter().exeFilter;
		}
		/// <summary>
		/// Exepath stays null, both flags stay false, and the filter stays empty, because only the
		/// field defaults apply here.
		/// </summary>
		public ExeFile(String filePath,String stime,String etime,String param){
			_filePath=filePath;
			_stime=stime;
			_etime=etime;
			_param=param;
		}
		private string _filter="";
		private String _filePath;
		private String _stime;
		private String _etime;
		private string _fileName;
		private String _param;
		private string _exepath;
		private bool _isTitle;
		/// <summary>
		/// Both flags start false and are hidden from the grid, so only code sets them.
		/// </summary>
		private bool _isEnable;
		
		[Description("传输文件的路径")]
		[Editor(typeof(FileTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyOrder(12)]
		public string FilePath {
            get { return _filePath; }
            set { _filePath = value; }
        }
		
		[PropertyOrder(13)]
		[Description("执行文件的路径,如果是传输的文件则留空")]
		public string Exepath {
            get { return _exepath; }
            set { _exepath = value; }
        }
		
		[Description("文件开始播放的时间")]
		[Editor(typeof(TimeTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyOrder(15)]
		public string StartTime {
            get { return _stime; }
            set { _stime = value; }
        }

		[Editor(typeof(TimeTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyOrder(18)]
		[Description("文件播放结束的时间")]
		public string EndTime {
            get { return _etime; }
            set { _etime = value; }
        }

		[PropertyOrder(25)]
		[Description("如果执行文件需要启动参数时设置,如果是多参数用符号隔开，但是不能用\",\"等特殊符号")]
		public string Param {
            get { return _param; }
            set { _param = value; }
        }
		
		/// <summary>
		/// Hidden from the grid, so the filter changes only through code or a constructor.
		/// </summary>
		[Browsable(false)]
		public string Filter {
            get { return _filter; }
            set { _filter = value; }
        }
		
		[Browsable(false)]
		public bool IsTitle {
            get { return _isTitle; }
            set { _isTitle = value; }
        }
		
		[Browsable(false)]
		public bool IsEnable {
            get { return _isEnable; }
            set { _isEnable = value; }
        }

		public string getFileFiter(){
			return _filter;
		}
	}
}
