/*
 * Shows a background image inside a designer-style control. InitializeComponent gives it a default
 * look: the embedded back bitmap, centred on a silver face, with an empty Files array. The
 * constructor then tags the control with the BackImg type. When SetValueTo is given a SignleFile,
 * it swaps in the image loaded from that file and stretches it to fill the control.
 */
using System;
using MyWinFormLib.Properties;
using System.ComponentModel;
using MyWinFormLib.objs;

namespace MyWinFormLib
{
    /// <summary>
    /// 背景组件序列
    /// </summary>
    [Serializable()]
    public class MyBackImg : SignleControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public MyBackImg()
        {
            InitializeComponent();
            this.type = BaseControl.ControlType.BackImg;
        }
        /// <summary>
        /// 获取资源文件路径的浏览过滤器字符串格式
        /// </summary>
        /// <returns></returns>
        public override string getFilter()
        {
            FileFiter f = new FileFiter();
            // Returns the image filter of a new FileFiter, the same filter MyPic offers.
            return f.imgFilter;
        }

        /// <summary>
        /// 在子类中创建包含在对象集合中的对象，并设置相应属性
        /// </summary>
        /// <param name="value"></param>
        public override void SetValueTo(object value)
        {
            // Only a SignleFile is handled; any other value, null included, leaves the control as
            // it was.
            if (value is SignleFile)
            {
                SignleFile file = (SignleFile)value;
                try
                {
                    System.Drawing.Image aImg = GlobalValue.GetImageFromFile(file.FilePath);
                    // Stretch is set only after GetImageFromFile returns, so if loading throws,
                    // the exception is caught and the default image stays centred.
                    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    this.BackgroundImage = aImg;
                }
                catch (Exception e) { }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default look: 168x146 pixels, no margin, and the back bitmap centred. Files
        /// starts as a zero-length array rather than null.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyBackImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = MyWinFormLib.Properties.Resources.back;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Files = new MyWinFormLib.objs.SignleFile[0];
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyBackImg";
            this.Size = new System.Drawing.Size(168, 146);
            this.ResumeLayout(false);
        }
    }
}
