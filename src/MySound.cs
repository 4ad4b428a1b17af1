/*
 * Sound window: a SignleControl of type Sound whose file filter accepts sound files.
 */
using System.Windows.Forms;

namespace MyWinFormLib
{
    /// <summary>
    /// A window for sound. Its designer size of 168x60 is lower than the video and PPT windows.
    /// </summary>
    public class MySound : SignleControl
    {
        private System.ComponentModel.IContainer components = null;

        public MySound()
        {
            InitializeComponent();
            // type is set after InitializeComponent and marks the window as Sound.
            type = ControlType.Sound;
        }

        public override string getFilter()
        {
            // Each call creates a new FileFiter and returns its soundFilter string.
            return new FileFiter().soundFilter;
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
            // MySound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 128, 128);
            this.BackgroundImage = global::MyWinFormLib.Properties.Resources.sound;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MySound";
            this.Size = new System.Drawing.Size(168, 60);
            this.ResumeLayout(false);
        }
    }
}
