namespace MyWinFormLib.Example
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.fl_items = new System.Windows.Forms.FlowLayoutPanel();
            this.pn_screen = new System.Windows.Forms.Panel();
            this.pg_props = new System.Windows.Forms.PropertyGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_export = new System.Windows.Forms.Button();
            this.cb_mode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_log = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fl_items
            // 
            this.fl_items.AutoScroll = true;
            this.fl_items.Dock = System.Windows.Forms.DockStyle.Left;
            this.fl_items.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fl_items.Location = new System.Drawing.Point(0, 0);
            this.fl_items.Name = "fl_items";
            this.fl_items.Size = new System.Drawing.Size(230, 540);
            this.fl_items.TabIndex = 0;
            this.fl_items.WrapContents = false;
            // 
            // pn_screen
            // 
            this.pn_screen.BackColor = System.Drawing.Color.DimGray;
            this.pn_screen.Location = new System.Drawing.Point(230, 0);
            this.pn_screen.Name = "pn_screen";
            this.pn_screen.Size = new System.Drawing.Size(960, 540);
            this.pn_screen.TabIndex = 1;
            // 
            // pg_props
            // 
            this.pg_props.Dock = System.Windows.Forms.DockStyle.Right;
            this.pg_props.Location = new System.Drawing.Point(1190, 0);
            this.pg_props.Name = "pg_props";
            this.pg_props.Size = new System.Drawing.Size(300, 540);
            this.pg_props.TabIndex = 2;
            this.pg_props.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.pg_props_SelectedGridItemChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tb_log);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cb_mode);
            this.panel1.Controls.Add(this.bt_export);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 540);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1490, 180);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "复制方式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_mode
            // 
            this.cb_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mode.Items.AddRange(new object[] {
            "全部覆盖",
            "跳过已有",
            "存在询问"});
            this.cb_mode.Location = new System.Drawing.Point(72, 12);
            this.cb_mode.Name = "cb_mode";
            this.cb_mode.Size = new System.Drawing.Size(120, 20);
            this.cb_mode.TabIndex = 1;
            // 
            // bt_export
            // 
            this.bt_export.Location = new System.Drawing.Point(10, 44);
            this.bt_export.Name = "bt_export";
            this.bt_export.Size = new System.Drawing.Size(182, 28);
            this.bt_export.TabIndex = 2;
            this.bt_export.Text = "导  出";
            this.bt_export.UseVisualStyleBackColor = true;
            this.bt_export.Click += new System.EventHandler(this.bt_export_Click);
            // 
            // tb_log
            // 
            this.tb_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_log.Location = new System.Drawing.Point(210, 8);
            this.tb_log.Multiline = true;
            this.tb_log.Name = "tb_log";
            this.tb_log.ReadOnly = true;
            this.tb_log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_log.Size = new System.Drawing.Size(1270, 164);
            this.tb_log.TabIndex = 3;
            this.tb_log.WordWrap = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1490, 720);
            this.Controls.Add(this.pn_screen);
            this.Controls.Add(this.pg_props);
            this.Controls.Add(this.fl_items);
            this.Controls.Add(this.panel1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyWinFormLib 示例";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel fl_items;
        private System.Windows.Forms.Panel pn_screen;
        private System.Windows.Forms.PropertyGrid pg_props;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_export;
        private System.Windows.Forms.ComboBox cb_mode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_log;
    }
}
