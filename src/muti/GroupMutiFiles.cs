/*
 * Groups a list of multi-file entries with a start and an end time, shown as an expandable object
 * in the property grid. The list is kept as an IList inside, but the grid only ever reads and
 * writes it as a whole array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using MyWinFormLib.objs;

namespace MyWinFormLib.muti
{
	/// <summary>
	/// 组合文件类
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GroupMutiFiles
	{
		
		private IList<ListMutiFiles> flist = new List<ListMutiFiles>();
		private String _stime;
		private String _etime;
		
		[MyWinFormLib.objs.PropertyOrder(10)]
		[Editor(typeof(ListMutiTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),Description("播放文件明细内容")]
		public ListMutiFiles[] Files {
            // Each read builds a new array, so changing its slots does not change the stored list;
            // assign Files again to keep the edits.
            get {return flist.ToArray(); }
            // Assigning null throws ArgumentNullException from ToList.
            set {flist = value.ToList(); }
        }
		
		[MyWinFormLib.objs.PropertyOrder(15)]
		[Editor(typeof(TimeTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),Description("文件开始播放的时间")]
		public string StartTime {
            get {return _stime; }
            set {_stime = value; }
        }
		
		[MyWinFormLib.objs.PropertyOrder(18)]
		
		[Editor(typeof(TimeTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),Description("文件播放结束的时间")]
		public string EndTime {
            get { return _etime; }
            set { _etime = value; }
        }
		
	}
}
