/*
 * PPT window: a SignleControl of type Ppt whose file filter accepts slide shows.
 */
using System.Windows.Forms;

namespace MyWinFormLib
{
    /// <summary>
    /// A window for slide shows. It differs from its base only in its type, its filter and its
    /// look.
    /// </summary>
    public class MyPPt : SignleControl
    {
        private System.ComponentModel.IContainer components = null;

        public MyPPt()
        {
            InitializeComponent();
            // type is set after InitializeComponent and marks this window as Ppt.
            type = ControlType.Ppt;
        }

        public override string getFilter()
        {
            // Each call creates a new FileFiter and returns its pptFilter string.
            return new FileFiter().pptFilter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses the pppt resource, centred on an orange 168x146 surface.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyPPt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(192, 96, 0);
            this.BackgroundImage = global::MyWinFormLib.Properties.Resources.pppt;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyPPt";
            this.Size = new System.Drawing.Size(168, 146);
            this.ResumeLayout(false);
        }
    }
}
