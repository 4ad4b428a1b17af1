/*
 * Describes one playable file inside a slot: its path, play time, loop count, volume and linked
 * files. A property grid shows these in PropertyOrder order and can expand the entry through
 * ExpandableObjectConverter. FilePath is edited with FileTypeEditor. Filter is hidden from the
 * grid and is the value getFileFiter reports for IFileFiter.
 */
using MyWinFormLib.objs;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace MyWinFormLib.groupmediaswf
{
    [Serializable]  
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ListMediaSwf : IFileFiter
    {
        private string _filePath;
        private string _playTime;
        private string _imgfiles;
        private int _playCount;
        private int _volumn;
        /// <summary>
        /// Starts empty rather than null, so getFileFiter returns an empty string until Filter is
        /// set.
        /// </summary>
        private string _filter="";

        [PropertyOrder(12)]
        [Description("文件的路径")]
        [Editor(typeof(MyWinFormLib.objs.FileTypeEditor), typeof(UITypeEditor))]
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        [PropertyOrder(15)]
        [Description("文件每次播放的时间")]
        public string PlayTime
        {
            get { return _playTime; }
            set { _playTime = value; }
        }

        [PropertyOrder(20)]
        [Description("文件单次播放循环的次数")]
        public int PlayCount
        {
            get { return _playCount; }
            set { _playCount = value; }
        }

         [PropertyOrder(25)]
        [Description("播放有声文件时的声音大小")]
        public int Volumn
        {
            get { return _volumn; }
            set { _volumn = value; }
        }

        [PropertyOrder(30)]
        [Description("关联的文件")]
        public string Imgfiles
        {
            get { return _imgfiles; }
            set { _imgfiles = value; }
        }


        [Browsable(false)]
        public string Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                this._filter=value; 
            }
        }

        /// <summary>
        /// Reads the same backing field as Filter.
        /// </summary>
        public string getFileFiter()
        {
            return _filter;
        }
    }
}
