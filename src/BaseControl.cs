/*
 * Base for the editor's placeable windows: it keeps each window's position and size in logical
 * units (RLeft, RTop, RRight, RBottom, RWidth, RHeight) and mirrors them onto the pixel Left, Top,
 * Width and Height through the percentage scale sfpec. setSjsf must run first to supply the
 * logical screen size, the pixel screen size and sfpec. The R-setters then scale logical values
 * down to pixels, while ChangeMySize and ChangeLocation convert pixels back to logical units.
 * Margins are kept in pairs, so setting one side recomputes the opposite side from the screen size
 * and the window size.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace MyWinFormLib
{
    public abstract class BaseControl : UserControl
    {
        /// <summary>
        /// Members after an explicit value keep counting from it, so Ppt=6 puts Exe at 7 through
        /// Text at 9, GImg fills the gap at 5, and GVideo=10 brings Rss to 17; no two members share
        /// a value, and changing or reordering the explicit ones could make two collide.
        /// </summary>
        public enum ControlType
        {
            Video,//视频窗口
            SVideo,//一键切换视频窗口
            Swf,//SWF窗口
            Web,//网页窗口
            Jpg,//图片窗口 
            Ppt = 6,//无菜单PPT窗口
            Exe,//EXE窗口
            Sound,//音乐窗口
            Text,//文本窗口
            GImg = 5,//分组图片窗口 
            GVideo = 10,//分组视频窗口
            GSwf,//分组Swf窗口 
            GSound,//分组音乐窗口
            Muti,//视频+字幕窗口
            BackImg,//背景图片窗口
            BlueTooth,//蓝牙数据展示窗口
            Files,//文件展示窗口
            Rss,//RSS订阅窗口

            Null = -1//空白窗口
        };
        /// <summary>
        /// Stays Null until a derived constructor sets it; the export switch in SignleControl
        /// chooses the folder and client type from this value.
        /// </summary>
        public ControlType type = ControlType.Null;//控件类型

        public int zindex = 1;//层级

        public string parentId
        {
            get
            {

                return _parentId;
            }
            set
            {
                _parentId = value;
            }
        }

        /// <summary>
        /// Logical screen width that margins and sizes are measured against; setSjsf sets it
        /// together with the other scale values.
        /// </summary>
        public int Width_sj
        {
            get
            {

                return width_sj;
            }
            set
            {
                width_sj = value;
            }
        }
        public int Height_sj
        {
            get
            {

                return height_sj;
            }
            set
            {
                height_sj = value;
            }
        }
        public int Width_sf
        {
            get
            {

                return width_sf;
            }
            set
            {
                width_sf = value;
            }
        }
        public int Height_sf
        {
            get
            {

                return height_sf;
            }
            set
            {
                height_sf = value;
            }
        }
        public float Sfpec
        {
            get
            {

                return sfpec;
            }
            set
            {
                sfpec = value;
            }
        }

        /// <summary>
        /// Must be called before any R-property is set, because sfpec starts at 0, which scales
        /// every position to 0 and makes ChangeMySize and ChangeLocation divide by zero; it only
        /// stores the values and moves nothing.
        /// </summary>
        public void setSjsf(int wsj, int hsj, int wsf, int hsf, float sfpec)
        {
            width_sf = wsf;
            this.width_sj = wsj;
            height_sf = hsf;
            height_sj = hsj;
            this.sfpec = sfpec;
        }

        private int _width;
        private int _height;
        private int _left;
        private int _right;
        private int _top;
        private int _bottom;

        private int width_sj, height_sj, width_sf, height_sf;
        private float sfpec;
        private string _parentId;

        public virtual void SetValueTo(object value) { }

        /// <summary>
        /// Setting the left margin recomputes the right one from the current RWidth and moves the
        /// control: with sfpec 50 and RLeft 200, Left comes from GetIntFromFloat(100.0), and with
        /// width_sj 1920 and RWidth 400, RRight becomes 1320.
        /// </summary>
        [objs.PropertyOrder(0)]
        [Category("边距"), Description("控件的左边距")]
        public int RLeft
        {
            get
            {
                return _left;
            }
            set
            {
                _left = value;
                _right = width_sj - _left - RWidth;
                this.Left = objs.GlobalValue.GetIntFromFloat(_left * sfpec * 0.01);
            }
        }
        [objs.PropertyOrder(6)]
        [Category("边距"), Description("控件的上边距")]
        public int RTop
        {
            get
            {
                return _top;
            }
            set
            {
                _top = value;
                _bottom = height_sj - _top - RHeight;
                this.Top = objs.GlobalValue.GetIntFromFloat(_top * sfpec * 0.01);
            }
        }
        /// <summary>
        /// The mirror of RLeft: the left margin is derived from the right one, e.g. width_sj 1920,
        /// RWidth 400 and RRight 1320 give RLeft 200, and the control moves by that left margin.
        /// </summary>
        [objs.PropertyOrder(10)]
        [Category("边距"), Description("控件的右边距")]
        public int RRight
        {
            get
            {
                return _right;
            }
            set
            {
                _right = value;
                _left = width_sj - _right - RWidth;
                this.Left = objs.GlobalValue.GetIntFromFloat(_left * sfpec * 0.01);
            }
        }
        [objs.PropertyOrder(15)]
        [Category("边距"), Description("控件的下边距")]
        public int RBottom
        {
            get
            {
                return _bottom;
            }
            set
            {
                _bottom = value;
                _top = height_sj - _bottom - RHeight;
                this.Top = objs.GlobalValue.GetIntFromFloat(_top * sfpec * 0.01);
            }
        }

        /// <summary>
        /// Stores the logical left margin and recomputes the right one without moving the control,
        /// so ChangeLocation can bring the margins in line with a position the control already has.
        /// </summary>
        public void SetLeft(int left)
        {
            _left = left;
            _right = width_sj - _left - RWidth;
        }
        public void SetTop(int top)
        {
            _top = top;
            _bottom = height_sj - _top - RHeight;
        }

        [objs.PropertyOrder(12)]
        [Category("大小"), Description("控件的实际宽度")]
        public int RWidth
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;

                // A width equal to the full logical screen width takes the stored pixel width
                // width_sf directly rather than a scaled value.
                if (_width == width_sj)//原始尺寸
                {
                    this.Width = width_sf;
                }
                else
                {
                    this.Width = objs.GlobalValue.GetIntFromFloat(_width * sfpec * 0.01);
                }
                // ChangeLocation re-reads the pixel position, so RRight and RBottom are recomputed
                // against the new width.
                ChangeLocation();
            }
        }
        [objs.PropertyOrder(15)]
        [Category("大小"), Description("控件的实际高度")]
        public int RHeight
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                if (_height == height_sj)//原始尺寸
                {
                    this.Height = height_sf;
                }
                else
                {
                    this.Height = objs.GlobalValue.GetIntFromFloat(_height * sfpec * 0.01);
                }
                ChangeLocation();
            }
        }
        /// <summary>
        /// Stores a logical width without resizing the control or touching the margins;
        /// ChangeMySize uses it to adopt a size the control already has.
        /// </summary>
        public void SetWidth(int Width)
        {
            _width = Width;
        }
        public void SetHeight(int Height)
        {
            _height = Height;
        }
        /// <summary>
        /// Converts the current pixel size back to logical units by dividing by sfpec percent, e.g.
        /// Width 100 with sfpec 50 gives GetIntFromFloat(200.0), then resyncs the margins; the size
        /// goes first because the opposite margins are derived from it.
        /// </summary>
        public void ChangeMySize()
        {
            SetWidth(objs.GlobalValue.GetIntFromFloat(this.Width / (sfpec * 0.01)));
            SetHeight(objs.GlobalValue.GetIntFromFloat(this.Height / (sfpec * 0.01)));
            ChangeLocation();
        }
        /// <summary>
        /// Converts the pixel Left and Top back to logical margins and recomputes RRight and
        /// RBottom from the stored logical size.
        /// </summary>
        public void ChangeLocation()
        {
            SetLeft(objs.GlobalValue.GetIntFromFloat(this.Left / (sfpec * 0.01)));
            SetTop(objs.GlobalValue.GetIntFromFloat(this.Top / (sfpec * 0.01)));
        }

        /// <summary>
        /// Backing delegate for BaseNameChanged; add and remove lock on the control so that
        /// concurrent subscribers do not lose each other's handlers.
        /// </summary>
        NameChaged baseNameChanged;
        public event NameChaged BaseNameChanged
        {
            add
            {
                lock (this)
                {
                    baseNameChanged += value;
                }
            }
            remove
            {
                lock (this)
                {
                    baseNameChanged -= value;
                }
            }
        }
        private string _name;
        public string id;
        public SaveNewFiles saveNewFile;
        [objs.PropertyOrder(1)]
        [Category("_名称"), Description("控件的名称")]
        public string name
        {
            get
            {
                return _name;
            }
            // Every assignment raises BaseNameChanged with the new name, even when the name is
            // unchanged.
            set
            {
                _name = value;
                if (baseNameChanged != null)
                {
                    baseNameChanged(this, _name);
                }
            }
        }
        /// <summary>
        /// Writes the shared layout XML from the pixel values, not the logical R-values; the back
        /// color is written as A,R,G,B, e.g. Color.FromArgb(64, 64, 64) gives 255,64,64,64.
        /// </summary>
        public StringBuilder GetNormalProperty()
        {
            StringBuilder lb = new StringBuilder();
            lb.AppendLine("<property name=\"Left\" value=\"" + this.Left + "\" />");
            lb.AppendLine("<property name=\"Top\" value=\"" + this.Top + "\" />");
            lb.AppendLine("<property name=\"Width\" value=\"" + this.Width + "\" />");
            lb.AppendLine("<property name=\"Height\" value=\"" + this.Height + "\" />");
            lb.AppendLine("<property name=\"Zindex\" value=\"" + zindex + "\" />");
            lb.AppendLine("<property name=\"Visible\" value=\"" + this.Visible + "\" />");
            string backColor = this.BackColor.A + "," + this.BackColor.R + "," + this.BackColor.G + "," + this.BackColor.B;
            lb.AppendLine("<property name=\" BackColorx\" value=\""+ backColor + "\" />");
            return lb;
        }

        public abstract string getApplicationFiles(string flag);

        public abstract string getApplicationContent(string flag);

        public abstract object getWindowContent(string flag);

        public abstract string getNodeName();

        public abstract string getFilter();

        //得到本文件需要的文件
        public abstract string[] getApplicationFilesAndContent(string flag, string saveFs);

        /// <summary>
        /// Same export as the overload above, except that file paths are collected into dicFile
        /// instead of being returned as XML; SignleControl returns dicFile, the content XML and the
        /// object id.
        /// </summary>
        public abstract object[] getApplicationFilesAndContent(string flag, string saveFs, Dictionary<string, List<string>> dicFile);
    }
}
