/*
 * Text control preset for RSS: the constructor sets type to Rss after layout, so TextControls
 * exports it with the MyClientRss client type and "Rss" ids; in the designer it shows a built-in
 * picture at 401×66.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyWinFormLib.objs;

namespace MyWinFormLib.text
{
    public class MyRss : TextControls
    {
        private System.ComponentModel.IContainer components;

        public MyRss()
        {
            InitializeComponent();
            type = ControlType.Rss;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.BackgroundImage = MyWinFormLib.Properties.Resources.rss;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Name = "MyRss";
            this.Size = new System.Drawing.Size(401, 66);
            this.ResumeLayout(false);
        }
    }
}
