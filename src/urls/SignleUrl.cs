/*
 * Describes one web address to open on a schedule, shown in the property grid. It holds start and
 * end times, a volume and a toolbar flag. The three-argument constructor fills only the address
 * and the times. The volume and the flag keep their field defaults.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MyWinFormLib.objs;

namespace MyWinFormLib.urls
{
	/// <summary>
	/// URL类
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(SignleUrlConvert))]
	public class SignleUrl
	{
		private string _url;
		private string _stime;
		private string _etime;
		/// <summary>
		/// Both constructors keep 100 here, because the field initializer runs before either
		/// constructor body.
		/// </summary>
		private int _volumn=100;
		/// <summary>
		/// True by default in both constructors.
		/// </summary>
		private bool isUseTools=true;
		public SignleUrl()
		{
		}
		public SignleUrl(string url,string stime,string etime){
			_url=url;
			_stime=stime;
			_etime=etime;
		}
		
		[PropertyOrder(12)]
		[Description("播放或者要打开的URL地址")]
		public string Url {
            get { return _url; }
            set { _url = value; }
        }
		
		[Editor(typeof(TimeTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyOrder(15)]
		[Description("文件开始播放的时间")]
		public string StartTime {
            get { return _stime; }
            set { _stime = value; }
        }
		
		[Description("文件播放结束的时间")]
		[PropertyOrder(18)]
		[Editor(typeof(TimeTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string EndTime {
            get { return _etime; }
            set { _etime = value; }
        }
		
		[Description("调节播放有声文件时的声音")]
		[Editor(typeof(VolumnTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[MyWinFormLib.objs.PropertyOrder(25)]
		public int Volumn {
			get { return _volumn; }
			set { _volumn = value; }
		}

		/// <summary>
		/// ReadOnly only stops the grid from editing the flag; code can still change it through the
		/// public setter.
		/// </summary>
		[ReadOnly(true)]
		[Description("网页链接时是否使用工具栏")]
		[MyWinFormLib.objs.PropertyOrder(40)]
		public bool IsUseTools {
			get { return isUseTools; }
			set { isUseTools = value; }
		}
	}
}
