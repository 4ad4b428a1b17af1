/*
 * A designer-built control derived from MediaSwfControls. On construction it runs the designer
 * setup, then sets its control type to GVideo. It gives the video filter from FileFiter as its
 * file filter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.groupmediaswf
{
    public class MyGroupVideo :MediaSwfControls
    {
        private System.ComponentModel.IContainer components = null;

        public MyGroupVideo()
        {
            InitializeComponent();
            this.type=MyWinFormLib.BaseControl.ControlType.GVideo;
        }

        public override string getFilter()
        {
            // A new FileFiter is built on each call, and only its videoFilter string is returned.
            return new MyWinFormLib.FileFiter().videoFilter;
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
            // MyGroupVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lime;
            this.BackgroundImage = global::MyWinFormLib.Properties.Resources.gvideo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Name = "MyGroupVideo";
            this.ResumeLayout(false);
        }
    }
}
