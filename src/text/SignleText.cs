/*
 * A serializable settings record for one timed text item. It holds the text, start and end time
 * strings, font, text and background colours, scroll direction option and speed, a transparency
 * setting and a refresh interval. ExpandableObjectConverter lets a property grid expand it into
 * these properties. PropertyOrder and Description set their order and captions, and the time and
 * option properties open custom editors.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using MyWinFormLib.objs;
using System.ComponentModel;

namespace MyWinFormLib.text
{
    /// <summary>
    /// 参考MyWinFormLib/smallbannertext文件下的SignleTextControl.cs
    /// 用于显示时间的类型模板
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SignleText
    {
        private string _text;
        private string _stime;
        private string _etime;
        private string _option;
        private Font _font;
        private Color _color;
        private Color _backcolor;
        private int _speed;
        /// <summary>
        /// Held as a string, not a bool; the class does not check its content.
        /// </summary>
        private string _transparent;
        /// <summary>
        /// Interval in hours according to its description. Being a float, it allows fractions such
        /// as 0.5 for half an hour.
        /// </summary>
        private float _refreshTime;

        /// <summary>
        /// Leaves every field at its default: strings and font are null, colours are Color.Empty,
        /// and speed and refresh time are zero.
        /// </summary>
        public SignleText(){}

        /// <summary>
        /// Background colour, transparency and refresh time are not taken here and keep their
        /// defaults.
        /// </summary>
        public SignleText(string text, string stime, string etime, Font font, Color color, int speed,string option)
        {
            _text = text;
            _stime = stime;
            _etime = etime;
            _font = font;
            _color = color;
            _speed = speed;
            _option = option;
        }

        /// <summary>
        /// 获取或设置要显示的文字
        /// </summary>
        [PropertyOrder(12)]
        [Description("显示的内容")]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }

        [Editor(typeof(TimeTypeEditor), typeof(UITypeEditor))]
        [PropertyOrder(15)]
        [Description("显示开始的时间")]
        public string StartTime
        {
            get
            {
                return this._stime;
            }
            set
            {
                this._stime = value;
            }
        }

        [Editor(typeof(TimeTypeEditor), typeof(UITypeEditor))]
        [Description("显示结束的时间")]
        [PropertyOrder(18)]
        public string EndTime
        {
            get
            {
                return this._etime;
            }
            set
            {
                this._etime = value;
            }
        }

        [Editor(typeof(SignleTextOptionTypeEditor), typeof(UITypeEditor))]
        [PropertyOrder(35)]
        [Description("文字的滚动方向")]
        public string Option
        {
            get
            {
                return this._option;
            }
            set
            {
                this._option = value;
            }
        }

        [Description("文字的滚动速度,0为不滚动")]
        [PropertyOrder(40)]
        public int Speed
        {
            get
            {
                return this._speed;
            }
            // Stored as given; there is no range check here.
            set
            {
                this._speed = value;
            }
        }

        [Description("RSS刷新的时间间隔（小时）")]
        [PropertyOrder(35)]
        public float RefreshTime
        {
            get
            {
                return _refreshTime;
            }

            set
            {
                this._refreshTime = value;
            }
        }
        [Description("是否透明")]
        [PropertyOrder(40)]
        public string Transparent
        {
            get
            {
                return this._transparent;
            }
            set
            {
                this._transparent = value;
            }
        }

        [PropertyOrder(25)]
        [Description("文字字体、以及大小")]
        public Font TextFont
        {
            get
            {
                return this._font;
            }
            // The setter keeps the Font reference it is given.
            set
            {
                _font = value;
            }
        }

        /// <summary>
        /// 获取或设置文字颜色
        /// </summary>
        [Description("文字的颜色")]
        [PropertyOrder(30)]
        public Color TextColor
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }

        /// <summary>
        /// 获取或设置背景颜色
        /// </summary>
        [PropertyOrder(32)]
        [Description("背景的颜色")]
        public Color BackColor
        {
            get
            {
                return this._backcolor;
            }
            set
            {
                this._backcolor = value;
            }
        }
    }
}
