/*
 * Group-image control: it starts as a built-in picture centred on a blue background, offers the
 * image file filter, and when handed a GroupImageFile loads that file and shows it stretched
 * across the control.
 */
using System.ComponentModel;
using System.Windows.Forms;

using System;
using System.Drawing;

using MyWinFormLib.objs;




namespace MyWinFormLib
{
    public class MyGroupImages : GroupControl
    {
        private System.ComponentModel.IContainer components;

        public MyGroupImages()
        {
            InitializeComponent();
            type = ControlType.GImg;
        }



        public override string getFilter()
        {
            FileFiter ff = new FileFiter();
            return ff.imgFilter;

        }

        public override void SetValueTo(object value)
        {


            if (value is GroupImageFile)
            {
                GroupImageFile file = (GroupImageFile)value;
                // Any failure to load the image is swallowed, so the control keeps the background
                // it already had, at first the centred placeholder; values of other types are
                // ignored.
                try
                {
                    Image img = GlobalValue.GetImageFromFile(file.FilePath);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                    this.BackgroundImage = img;
                }
                catch (Exception)
                {
                }
            }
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
            this.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BackgroundImage = MyWinFormLib.Properties.Resources.gimg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Name = "MyGroupImages";
            this.ResumeLayout(false);
        }
    }
}
