/*
 * Text window: a TextControls of type Text that scrolls the texts of its list.
 */
using System.Windows.Forms;

namespace MyWinFormLib.text
{
    public class MyText : TextControls
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the inherited type field to Text after the designer setup.
        /// </summary>
        public MyText()
        {
            InitializeComponent();
            type = ControlType.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so only the base disposal does work
            // here.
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
            // MyText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 128);
            this.BackgroundImage = global::MyWinFormLib.Properties.Resources.text;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyText";
            this.Size = new System.Drawing.Size(401, 66);
            this.ResumeLayout(false);
        }
    }
}
