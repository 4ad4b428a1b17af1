/*
 * Web-page control for the design surface: a white box showing the web resource image. Its type is
 * ControlType.Web, so the inherited export uses the Web prefix and the MyClientWeb client type.
 */
using MyWinFormLib.objs;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyWinFormLib.urls
{
    public class MyWeb : SignleUrlControls
    {
        private IContainer components;

        public MyWeb()
        {
            InitializeComponent();
            this.type = ControlType.Web;
        }

        public override string getFilter()
        {
            return "";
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
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = MyWinFormLib.Properties.Resources.web;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyWeb";
            this.Size = new System.Drawing.Size(175, 161);
            this.ResumeLayout(false);
        }
    }
}
