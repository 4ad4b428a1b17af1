/*
 * Holds one program-launch entry as four plain string properties: a file path, a start time, an
 * end time and a launch parameter. Editor attributes attach a file picker and time pickers in a
 * property grid. The PropertyOrder values 10, 15, 18 and 20 give each property a rank for
 * ordering.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace MyWinFormLib.objs
{
	/// <summary>
	/// 执行exe的文件
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ExeFile
	{
		private string _filePath;
		/// <summary>
		/// Times are kept as free strings, and nothing here checks their format or that the start
		/// comes before the end.
		/// </summary>
		private string _stime;
		private string _etime;
		private string _param;
		public ExeFile()
		{
		}

		[ PropertyOrder(10)]
		[Editor(typeof(ChooseFileTypeEditor), typeof(UITypeEditor)), Description("选择要启动的文件")]
		public string FilePath {
			get { return _filePath; }
			set { _filePath = value; }
		}
		[Editor(typeof(TimeTypeEditor),typeof(UITypeEditor)),
		 Description("开始启动的时间"),
		 PropertyOrder(15)]
		public string StartTime {
			get { return _stime; }
			set { _stime = value; }
		}
		[Editor(typeof(TimeTypeEditor),typeof(UITypeEditor)),
		 Description("文件启动结束的时间"),
		 PropertyOrder(18)]
		public string EndTime {
			get { return _etime; }
			set { _etime = value; }
		}
		
		[Description("exe的启动参数"),
		 PropertyOrder(20)]
		public string Param {
			get { return _param; }
			set { _param = value; }
		}
		
	}
}
