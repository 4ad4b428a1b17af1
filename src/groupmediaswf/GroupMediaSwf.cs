/*
 * Holds one serializable time slot for complex animation playback: a start time, an end time, a
 * random-play value and the ListMediaSwf entries to play. ExpandableObjectConverter lets a
 * property grid open the slot in place. The custom editors edit the file list and both times, and
 * PropertyOrder arranges the rows by 10, 15, 18 and 30.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;

namespace MyWinFormLib.groupmediaswf
{
    /// <summary>
    /// 复杂动画播放时间段
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GroupMediaSwf
    {
        /// <summary>
        /// Times are kept as plain strings. Nothing here checks their format or that the start
        /// comes before the end.
        /// </summary>
        private string _stime;
        private string _etime;
        private string _issj;
        /// <summary>
        /// Starting with an empty list lets Files return a zero-length array when no list has been
        /// assigned.
        /// </summary>
        private IList<ListMediaSwf> flist = new List<ListMediaSwf>();

        /// <summary>
        /// 构造方法
        /// </summary>
        public GroupMediaSwf()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="stime"></param>
        /// <param name="etime"></param>
        /// <param name="list"></param>
        public GroupMediaSwf(string stime, string etime, List<ListMediaSwf> list)
        {
            _stime = stime;
            _etime = etime;
            // The given list is stored itself, not copied, so later changes the caller makes show
            // through Files. Passing null makes the Files getter throw.
            flist = list;
        }

        /// <summary>
        /// 播放文件明细内容
        /// </summary>
        [Editor(typeof(ListMediaSwfTypeEditor), typeof(UITypeEditor))]
        [Description("播放文件明细内容")]
        [MyWinFormLib.objs.PropertyOrder(10)]
        public ListMediaSwf[] Files
        {
            // Each get returns a new array, so replacing an element of that array leaves the list
            // unchanged. The set copies the array into a new list, and a null array throws
            // ArgumentNullException.
            get { return flist.ToArray(); }
            set { flist = value.ToList(); }
        }

        /// <summary>
        /// 文件开始播放的时间
        /// </summary>
        [Editor(typeof(MyWinFormLib.objs.TimeTypeEditor), typeof(UITypeEditor))]
        [MyWinFormLib.objs.PropertyOrder(15)]
        [Description("文件开始播放的时间")]
        public string StartTime
        {
            get { return _stime; }
            set { _stime = value; }
        }

        /// <summary>
        /// 文件播放结束的时间
        /// </summary>
        [Editor(typeof(MyWinFormLib.objs.TimeTypeEditor), typeof(UITypeEditor))]
        [MyWinFormLib.objs.PropertyOrder(18)]
        [Description("文件播放结束的时间")]
        public string EndTime
        {
            get { return _etime; }
            set { _etime = value; }
        }

        /// <summary>
        /// 随机播放
        /// </summary>
        [Description("随机播放")]
        [MyWinFormLib.objs.PropertyOrder(30)]
        public string IsSj
        {
            // Kept as a string; this class does not interpret it.
            get { return _issj; }
            set { _issj = value; }
        }
    }
}
