/*
 * Designer part of SignleUrlsWin: the address grid and the fields and buttons of the dialog.
 */
namespace MyWinFormLib.urls
{
    partial class SignleUrlsWin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_add = new System.Windows.Forms.Button();
            this.bt_change = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ck_tools = new System.Windows.Forms.CheckBox();
            this.cb_volumn = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_url = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dt_etime = new System.Windows.Forms.DateTimePicker();
            this.dt_stime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg_all = new System.Windows.Forms.DataGridView();
            this.tx_url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tx_stime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tx_etime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Volumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsUseTools = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ds_all = new System.Windows.Forms.BindingSource(this.components);
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.bt_ok);
            this.panel2.Controls.Add(this.bt_cancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 412);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(713, 52);
            this.panel2.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Location = new System.Drawing.Point(490, 12);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(85, 28);
            this.bt_ok.TabIndex = 15;
            this.bt_ok.Text = "确  定";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(611, 12);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 14;
            this.bt_cancel.Text = "取  消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(195, 373);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(49, 28);
            this.bt_del.TabIndex = 11;
            this.bt_del.Text = "删 除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_add
            // 
            this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_add.Location = new System.Drawing.Point(41, 373);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(49, 28);
            this.bt_add.TabIndex = 12;
            this.bt_add.Text = "增 加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_change
            // 
            this.bt_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_change.Location = new System.Drawing.Point(122, 373);
            this.bt_change.Name = "bt_change";
            this.bt_change.Size = new System.Drawing.Size(49, 28);
            this.bt_change.TabIndex = 13;
            this.bt_change.Text = "修 改";
            this.bt_change.UseVisualStyleBackColor = true;
            this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ck_tools);
            this.panel3.Controls.Add(this.cb_volumn);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tb_url);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.dt_etime);
            this.panel3.Controls.Add(this.bt_del);
            this.panel3.Controls.Add(this.dt_stime);
            this.panel3.Controls.Add(this.bt_add);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.bt_change);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(438, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 412);
            this.panel3.TabIndex = 2;
            // 
            // ck_tools
            // 
            this.ck_tools.AutoSize = true;
            this.ck_tools.Checked = true;
            this.ck_tools.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_tools.Location = new System.Drawing.Point(30, 274);
            this.ck_tools.Name = "ck_tools";
            this.ck_tools.Size = new System.Drawing.Size(84, 16);
            this.ck_tools.TabIndex = 19;
            this.ck_tools.Text = "使用工具栏";
            this.ck_tools.UseVisualStyleBackColor = true;
            // 
            // cb_volumn
            // 
            this.cb_volumn.FormattingEnabled = true;
            this.cb_volumn.Location = new System.Drawing.Point(30, 242);
            this.cb_volumn.MaxLength = 3;
            this.cb_volumn.Name = "cb_volumn";
            this.cb_volumn.Size = new System.Drawing.Size(219, 20);
            this.cb_volumn.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(28, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 21);
            this.label5.TabIndex = 17;
            this.label5.Text = "声音调节(如果是有声文件时使用)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_url
            // 
            this.tb_url.Location = new System.Drawing.Point(29, 48);
            this.tb_url.Multiline = true;
            this.tb_url.Name = "tb_url";
            this.tb_url.Size = new System.Drawing.Size(219, 64);
            this.tb_url.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(26, 300);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 65);
            this.label4.TabIndex = 15;
            // 
            // dt_etime
            // 
            this.dt_etime.CustomFormat = "HH:mm:ss";
            this.dt_etime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_etime.Location = new System.Drawing.Point(30, 189);
            this.dt_etime.Name = "dt_etime";
            this.dt_etime.ShowUpDown = true;
            this.dt_etime.Size = new System.Drawing.Size(219, 21);
            this.dt_etime.TabIndex = 14;
            // 
            // dt_stime
            // 
            this.dt_stime.CustomFormat = "HH:mm:ss";
            this.dt_stime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_stime.Location = new System.Drawing.Point(29, 141);
            this.dt_stime.Name = "dt_stime";
            this.dt_stime.ShowUpDown = true;
            this.dt_stime.Size = new System.Drawing.Size(219, 21);
            this.dt_stime.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(27, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 21);
            this.label3.TabIndex = 12;
            this.label3.Text = "结束时间";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(27, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 21);
            this.label2.TabIndex = 11;
            this.label2.Text = "开始时间";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "网页地址";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dg_all);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 412);
            this.panel1.TabIndex = 3;
            // 
            // dg_all
            // 
            this.dg_all.AllowUserToAddRows = false;
            this.dg_all.AllowUserToDeleteRows = false;
            this.dg_all.AllowUserToOrderColumns = true;
            this.dg_all.AutoGenerateColumns = false;
            this.dg_all.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg_all.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_all.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tx_url,
            this.tx_stime,
            this.tx_etime,
            this.Volumn,
            this.IsUseTools});
            this.dg_all.DataSource = this.ds_all;
            this.dg_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_all.Location = new System.Drawing.Point(0, 0);
            this.dg_all.Name = "dg_all";
            this.dg_all.RowTemplate.Height = 23;
            this.dg_all.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_all.Size = new System.Drawing.Size(438, 412);
            this.dg_all.TabIndex = 1;
            // 
            // tx_url
            // 
            this.tx_url.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tx_url.DataPropertyName = "Url";
            this.tx_url.HeaderText = "网页地址";
            this.tx_url.MinimumWidth = 150;
            this.tx_url.Name = "tx_url";
            this.tx_url.ReadOnly = true;
            this.tx_url.Width = 150;
            // 
            // tx_stime
            // 
            this.tx_stime.DataPropertyName = "StartTime";
            this.tx_stime.HeaderText = "开始时间";
            this.tx_stime.Name = "tx_stime";
            this.tx_stime.ReadOnly = true;
            // 
            // tx_etime
            // 
            this.tx_etime.DataPropertyName = "EndTime";
            this.tx_etime.HeaderText = "结束时间";
            this.tx_etime.Name = "tx_etime";
            this.tx_etime.ReadOnly = true;
            // 
            // Volumn
            // 
            this.Volumn.DataPropertyName = "Volumn";
            this.Volumn.HeaderText = "播放声音";
            this.Volumn.Name = "Volumn";
            this.Volumn.ReadOnly = true;
            // 
            // IsUseTools
            // 
            this.IsUseTools.DataPropertyName = "IsUseTools";
            this.IsUseTools.HeaderText = "使用工具栏";
            this.IsUseTools.Name = "IsUseTools";
            this.IsUseTools.ReadOnly = true;
            // 
            // SignleUrlsWin
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(713, 464);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "SignleUrlsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网页设置";
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dg_all;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Button bt_change;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.DateTimePicker dt_etime;
        private System.Windows.Forms.DateTimePicker dt_stime;
        private System.Windows.Forms.TextBox tb_url;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_volumn;
        private System.Windows.Forms.CheckBox ck_tools;
        private System.Windows.Forms.BindingSource ds_all;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_url;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_stime;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_etime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Volumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsUseTools;
    }
}
