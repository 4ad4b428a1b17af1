/*
 * Upload-files window: a FilesControl of type Files whose Files are the files to upload and save.
 */
using System.Windows.Forms;

namespace MyWinFormLib.files
{
    /// <summary>
    /// Has no getFilter override, so the filter SaveFilesTypeEditor passes to its dialog is
    /// whatever FilesControl returns.
    /// </summary>
    public class MyFiles : FilesControl
    {
        private System.ComponentModel.IContainer components = null;

        public MyFiles()
        {
            InitializeComponent();
            // type is set after InitializeComponent and marks the window as Files.
            type = ControlType.Files;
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
            // MyFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 128, 64);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyFiles";
            this.Size = new System.Drawing.Size(168, 146);
            this.ResumeLayout(false);
        }
    }
}
