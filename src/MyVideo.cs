/*
 * Video window: a SignleControl of type Video whose file filter accepts video files.
 */
using System.Windows.Forms;

namespace MyWinFormLib
{
    /// <summary>
    /// A window for video on a black background.
    /// </summary>
    public class MyVideo : SignleControl
    {
        private System.ComponentModel.IContainer components = null;

        public MyVideo()
        {
            InitializeComponent();
            // type is set after InitializeComponent and marks the window as Video.
            type = ControlType.Video;
        }

        public override string getFilter()
        {
            // Each call creates a new FileFiter and returns its videoFilter string.
            return new FileFiter().videoFilter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::MyWinFormLib.Properties.Resources.vdio;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyVideo";
            this.Size = new System.Drawing.Size(168, 146);
            this.ResumeLayout(false);
        }
    }
}
