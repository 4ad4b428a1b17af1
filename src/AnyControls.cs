/*
 * A tile control that shows a picture, a type name and a visibility label, with buttons for show,
 * bring to front, delete, lock and unlock. Button clicks become an AnyControlEventArgs carrying an
 * AnyControlEnum value, and so do clicks on the tile or its picture when the control is built with
 * the four-argument constructor. Each of these is passed to ExcuteEvent, which raises
 * AnyControlEvent. The control performs none of these actions itself; subscribers decide what each
 * value means. Its properties only store values and update the matching label or picture box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MyWinFormLib;

namespace MyWinFormLib
{
    public partial class AnyControls : UserControl
    { 
        //控件名称
        private string _name;
        //控件ID
        private string _id;
        /// <summary>
        /// Backing delegate for AnyControlEvent; the custom add and remove accessors combine and
        /// remove handlers here, and ExcuteEvent invokes it directly.
        /// </summary>
        private AnyControlEventHandler anyControlHandler;

        //事件绑定
        public event AnyControlEventHandler AnyControlEvent
        {
            add
            {
                anyControlHandler += value;
            }
            remove
            {
                anyControlHandler -= value;
            }
        }

        //图片
        private Image _picImage;
        /// <summary>
        /// Setting the image also pushes it into pb_pic, which stretches it to fit the 58x57 box.
        /// </summary>
        public Image PicImage
        {
            get
            {
                return _picImage;
            }
            set
            {
                _picImage = value;
                pb_pic.Image = _picImage;
            }
        }
        public string TypeName
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                lb_name.Text = _name;
            }
        }
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        //是否可见标记
        private bool isVisible = true;
        /// <summary>
        /// Only changes the label's text and colour (black when true, red when false); the
        /// control's own Visible property is left as it is.
        /// </summary>
        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                isVisible = value;
                if (isVisible)
                {
                    lb_visible.ForeColor = Color.Black;
                    lb_visible.Text = "可见的";
                }
                else
                {
                    lb_visible.ForeColor = Color.Red;
                    lb_visible.Text = "不可见";
                }
            }
        }
        /// <summary>
        /// Wires the buttons through InitializeComponent but not the tile and picture click
        /// handlers, so clicks on the body raise no event with this constructor.
        /// </summary>
        public AnyControls()
        {
            InitializeComponent();
        }

        public AnyControls(bool visible,string name,string id,Image picImage)
        {
            // InitializeComponent must run first because the property setters below write into
            // lb_visible, pb_pic and lb_name.
            InitializeComponent();
            //图标
            IsVisible = visible;
            PicImage = picImage;
            TypeName = name;
            _id = id;
            this.MouseClick += new MouseEventHandler(AnyControls_MouseClick);
            this.pb_pic.Click += new EventHandler(AnyControls_Click);
        }



        //触发事件
        public void ExcuteEvent(AnyControlEventArgs args)
        {
            // With no subscribers the call does nothing.
            if (anyControlHandler != null)
            {
                anyControlHandler(this, args);
            }
        }

        //鼠标点击空间
        private void AnyControls_MouseClick(object s , MouseEventArgs e)
        {
            AnyControlEventArgs args = new AnyControlEventArgs(AnyControlEnum.Click);
            ExcuteEvent(args);
        }
        private void AnyControls_Click(object s,EventArgs e)
        {
            AnyControlEventArgs args = new AnyControlEventArgs(AnyControlEnum.Click);
            ExcuteEvent(args);
        }
        //显示控件
        private void bt_visible_Click(object sender, EventArgs e)
        {
            AnyControlEventArgs args = new AnyControlEventArgs(AnyControlEnum.Show);
            ExcuteEvent(args);
        }
        //置顶
        private void bt_zd_Click(object sender, EventArgs e)
        {
            AnyControlEventArgs args = new AnyControlEventArgs(AnyControlEnum.Front);
            ExcuteEvent(args);
        }

        //删除控件
        private void bt_del_Click(object sender, EventArgs e)
        {
            // The second button (Cancel) is the default, so pressing Enter cancels; only OK raises
            // Del.
            DialogResult dr = MessageBox.Show("你确定要删除此控件吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr.Equals(DialogResult.OK))
            {
                AnyControlEventArgs args = new AnyControlEventArgs(AnyControlEnum.Del);
                ExcuteEvent(args);
            }
        }
        //锁定控件
        private void bt_sd_Click(object sender, EventArgs e)
        {
            AnyControlEventArgs args = new AnyControlEventArgs(AnyControlEnum.Sd);
            ExcuteEvent(args);
        }

        //解锁控件
        private void bt_js_Click(object sender, EventArgs e)
        {
            AnyControlEventArgs args = new AnyControlEventArgs(AnyControlEnum.Js);
            ExcuteEvent(args);
        }
    }
}
