/*
 * A serializable settings record for one file entry: path, start and end time strings, volume,
 * picture-switch option and a file filter. Its properties carry the attributes a property grid
 * uses for ordering, captions and custom editors, and SignleFileConvert is its type converter. The
 * filter is hidden from browsing and is also returned by getFileFiter for IFileFiter.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

using System.Xml.Serialization;

namespace MyWinFormLib.objs
{
    /// <summary>
    /// 使用文件时、设置时间的类型文本框
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(SignleFileConvert))]
    public class SignleFile : IFileFiter
    {
        private string _filePath;
        private string _stime;
        private string _etime;
        private string _fileName;
        private string _option;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string _filter ="";
        /// <summary>
        /// Volume starts at 100, the top of the 0-100 range named in the Volumn summary. The setter
        /// stores any value as given.
        /// </summary>
        private int _volumn=100;
        public SignleFile()
        {

        }
        /// <summary>
        /// Sets only the path and times; volume stays 100, the filter stays empty and the option
        /// stays null.
        /// </summary>
        public SignleFile(string filePath,string stime,string etime)
        {
            this._filePath = filePath;
            this._stime = stime;
            this._etime = etime;
        }

        /// <summary>
        /// 播放文件的路径
        /// </summary>
        [Editor(typeof(FileTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyOrder(12)]
        [Description("播放文件的路径")]
        public string FilePath
        {
            get
            {
                return _filePath;
            }

            set
            {
                _filePath = value;
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [Editor(typeof(TimeTypeEditor), typeof(UITypeEditor))]
        [Description("文件开始播放的时间")]
        [PropertyOrder(15)]
        public string StartTime
        {
            get
            {
                return _stime;
            }

            set
            {
                _stime = value;
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [Editor(typeof(TimeTypeEditor), typeof(UITypeEditor))]
        [Description("文件播放结束的时间")]
        [PropertyOrder(18)]
        public string EndTime
        {
            get
            {
                return _etime;
            }

            set
            {
                _etime = value;
            }
        }

        /// <summary>
        /// 播放声音文件的声音，范围从0-100
        /// </summary>
        [Description("调节播放有声文件时的声音")]
        [Editor(typeof(VolumnTypeEditor), typeof(UITypeEditor))]
        [PropertyOrder(25)]
        public int Volumn
        {
            get
            {
                return _volumn;
            }

            set
            {
                _volumn = value;
            }
        }
        /// <summary>
        /// Hidden from the property grid, so it is set only in code.
        /// </summary>
        [Browsable(false)]
        public string Filter
        {
            get
            {
                return _filter;
            }

            set
            {
                _filter = value;
            }
        }

        /// <summary>
        /// 获取或设置图片切换的方式
        /// </summary>
        [PropertyOrder(30)]
        [Editor(typeof(GroupImageOptionTypeEditor), typeof(UITypeEditor))]
        [Description("图片切换的方式")]
        public string Option
        {
            get
            {
                return _option;
            }

            set
            {
                _option = value;
            }
        }

        /// <summary>
        /// Returns the same field that Filter exposes.
        /// </summary>
        public string getFileFiter()
        {
            return this._filter;
        }
    }
}
