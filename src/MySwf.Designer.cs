namespace MyWinFormLib
{
    partial class MySwf
    {
        private System.ComponentModel.IContainer components = null;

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
            // MySwf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.BackgroundImage = global::MyWinFormLib.Properties.Resources.swf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Files = new MyWinFormLib.objs.SignleFile[0];
            this.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MySwf";
            this.Size = new System.Drawing.Size(148, 131);
            this.ResumeLayout(false);
        }
    }
}
