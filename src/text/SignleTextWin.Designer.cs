namespace MyWinFormLib.text
{
    partial class SignleTextWin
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.ds_all = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.tb_text = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cb_refresh = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_trans = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_back = new System.Windows.Forms.Button();
            this.tb_speed = new System.Windows.Forms.TextBox();
            this.cb_speed = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_color = new System.Windows.Forms.Button();
            this.bt_wzzt = new System.Windows.Forms.Button();
            this.cb_option = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dt_etime = new System.Windows.Forms.DateTimePicker();
            this.bt_del = new System.Windows.Forms.Button();
            this.dt_stime = new System.Windows.Forms.DateTimePicker();
            this.bt_add = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_change = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg_all = new System.Windows.Forms.DataGridView();
            this.tx_Text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tx_stime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tx_etime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Option = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefreshTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isTm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.bt_ok);
            this.panel2.Controls.Add(this.bt_cancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 526);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(768, 52);
            this.panel2.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.Location = new System.Drawing.Point(545, 12);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(85, 28);
            this.bt_ok.TabIndex = 15;
            this.bt_ok.Text = "确  定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(666, 12);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 14;
            this.bt_cancel.Text = "取  消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // ds_all
            // 
            this.ds_all.AllowNew = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tb_text);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(768, 100);
            this.panel4.TabIndex = 4;
            // 
            // tb_text
            // 
            this.tb_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_text.Location = new System.Drawing.Point(0, 0);
            this.tb_text.Multiline = true;
            this.tb_text.Name = "tb_text";
            this.tb_text.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_text.Size = new System.Drawing.Size(768, 100);
            this.tb_text.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cb_refresh);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.cb_trans);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.bt_back);
            this.panel3.Controls.Add(this.tb_speed);
            this.panel3.Controls.Add(this.cb_speed);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.bt_color);
            this.panel3.Controls.Add(this.bt_wzzt);
            this.panel3.Controls.Add(this.cb_option);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.dt_etime);
            this.panel3.Controls.Add(this.bt_del);
            this.panel3.Controls.Add(this.dt_stime);
            this.panel3.Controls.Add(this.bt_add);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.bt_change);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(493, 100);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 426);
            this.panel3.TabIndex = 5;
            // 
            // cb_refresh
            // 
            this.cb_refresh.FormattingEnabled = true;
            this.cb_refresh.Location = new System.Drawing.Point(30, 309);
            this.cb_refresh.MaxLength = 5;
            this.cb_refresh.Name = "cb_refresh";
            this.cb_refresh.Size = new System.Drawing.Size(219, 20);
            this.cb_refresh.TabIndex = 28;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(29, 284);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(221, 21);
            this.label7.TabIndex = 27;
            this.label7.Text = "RSS刷新间隔时间（分钟）";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_trans
            // 
            this.cb_trans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_trans.FormattingEnabled = true;
            this.cb_trans.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cb_trans.Location = new System.Drawing.Point(31, 261);
            this.cb_trans.Name = "cb_trans";
            this.cb_trans.Size = new System.Drawing.Size(219, 20);
            this.cb_trans.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(29, 236);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 21);
            this.label1.TabIndex = 25;
            this.label1.Text = "是否透明";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_back
            // 
            this.bt_back.Location = new System.Drawing.Point(180, 5);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(68, 23);
            this.bt_back.TabIndex = 24;
            this.bt_back.Text = "背景设置";
            this.bt_back.UseVisualStyleBackColor = true;
            this.bt_back.Click += new System.EventHandler(this.bt_back_Click);
            // 
            // tb_speed
            // 
            this.tb_speed.Location = new System.Drawing.Point(31, 212);
            this.tb_speed.MaxLength = 4;
            this.tb_speed.Name = "tb_speed";
            this.tb_speed.Size = new System.Drawing.Size(100, 21);
            this.tb_speed.TabIndex = 23;
            // 
            // cb_speed
            // 
            this.cb_speed.FormattingEnabled = true;
            this.cb_speed.Items.AddRange(new object[] {
            "很快",
            "快",
            "正常",
            "慢",
            "很慢"});
            this.cb_speed.Location = new System.Drawing.Point(141, 213);
            this.cb_speed.Name = "cb_speed";
            this.cb_speed.Size = new System.Drawing.Size(108, 20);
            this.cb_speed.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(28, 188);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 21);
            this.label6.TabIndex = 21;
            this.label6.Text = "文字滚动速度(毫秒)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_color
            // 
            this.bt_color.Location = new System.Drawing.Point(109, 5);
            this.bt_color.Name = "bt_color";
            this.bt_color.Size = new System.Drawing.Size(68, 23);
            this.bt_color.TabIndex = 20;
            this.bt_color.Text = "颜色设置";
            this.bt_color.UseVisualStyleBackColor = true;
            this.bt_color.Click += new System.EventHandler(this.bt_color_Click);
            // 
            // bt_wzzt
            // 
            this.bt_wzzt.Location = new System.Drawing.Point(31, 5);
            this.bt_wzzt.Name = "bt_wzzt";
            this.bt_wzzt.Size = new System.Drawing.Size(72, 23);
            this.bt_wzzt.TabIndex = 19;
            this.bt_wzzt.Text = "字体设置";
            this.bt_wzzt.UseVisualStyleBackColor = true;
            this.bt_wzzt.Click += new System.EventHandler(this.bt_wzzt_Click);
            // 
            // cb_option
            // 
            this.cb_option.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_option.FormattingEnabled = true;
            this.cb_option.Location = new System.Drawing.Point(31, 165);
            this.cb_option.Name = "cb_option";
            this.cb_option.Size = new System.Drawing.Size(219, 20);
            this.cb_option.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(29, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 21);
            this.label5.TabIndex = 17;
            this.label5.Text = "文字滚动方向";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(29, 352);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 23);
            this.label4.TabIndex = 15;
            // 
            // dt_etime
            // 
            this.dt_etime.CustomFormat = "HH:mm:ss";
            this.dt_etime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_etime.Location = new System.Drawing.Point(31, 112);
            this.dt_etime.Name = "dt_etime";
            this.dt_etime.ShowUpDown = true;
            this.dt_etime.Size = new System.Drawing.Size(219, 21);
            this.dt_etime.TabIndex = 14;
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(196, 378);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(49, 28);
            this.bt_del.TabIndex = 11;
            this.bt_del.Text = "删 除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // dt_stime
            // 
            this.dt_stime.AllowDrop = true;
            this.dt_stime.CustomFormat = "HH:mm:ss";
            this.dt_stime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_stime.Location = new System.Drawing.Point(30, 64);
            this.dt_stime.Name = "dt_stime";
            this.dt_stime.ShowUpDown = true;
            this.dt_stime.Size = new System.Drawing.Size(219, 21);
            this.dt_stime.TabIndex = 13;
            // 
            // bt_add
            // 
            this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_add.Location = new System.Drawing.Point(42, 378);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(49, 28);
            this.bt_add.TabIndex = 12;
            this.bt_add.Text = "增 加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(28, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 21);
            this.label3.TabIndex = 12;
            this.label3.Text = "结束时间";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_change
            // 
            this.bt_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_change.Location = new System.Drawing.Point(123, 378);
            this.bt_change.Name = "bt_change";
            this.bt_change.Size = new System.Drawing.Size(49, 28);
            this.bt_change.TabIndex = 13;
            this.bt_change.Text = "修 改";
            this.bt_change.UseVisualStyleBackColor = true;
            this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(28, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 21);
            this.label2.TabIndex = 11;
            this.label2.Text = "开始时间";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dg_all);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(493, 426);
            this.panel1.TabIndex = 6;
            // 
            // dg_all
            // 
            this.dg_all.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dg_all.AllowUserToAddRows = false;
            this.dg_all.AllowUserToDeleteRows = false;
            this.dg_all.AllowUserToOrderColumns = true;
            this.dg_all.AutoGenerateColumns = false;
            this.dg_all.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg_all.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_all.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tx_Text,
            this.tx_stime,
            this.tx_etime,
            this.Option,
            this.Speed,
            this.RefreshTime,
            this.isTm});
            this.dg_all.DataSource = this.ds_all;
            this.dg_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_all.Location = new System.Drawing.Point(0, 0);
            this.dg_all.Name = "dg_all";
            this.dg_all.RowTemplate.Height = 23;
            this.dg_all.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_all.Size = new System.Drawing.Size(493, 426);
            this.dg_all.TabIndex = 1;
            // 
            // tx_Text
            // 
            this.tx_Text.DataPropertyName = "Text";
            this.tx_Text.HeaderText = "文字内容";
            this.tx_Text.Name = "tx_Text";
            this.tx_Text.ReadOnly = true;
            this.tx_Text.Width = 150;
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
            // Option
            // 
            this.Option.DataPropertyName = "Option";
            this.Option.HeaderText = "滚动方向";
            this.Option.Name = "Option";
            this.Option.ReadOnly = true;
            // 
            // Speed
            // 
            this.Speed.DataPropertyName = "Speed";
            this.Speed.HeaderText = "滚动速度";
            this.Speed.Name = "Speed";
            this.Speed.ReadOnly = true;
            // 
            // RefreshTime
            // 
            this.RefreshTime.DataPropertyName = "RefreshTime";
            this.RefreshTime.HeaderText = "RSS刷新时间";
            this.RefreshTime.Name = "RefreshTime";
            this.RefreshTime.ReadOnly = true;
            // 
            // isTm
            // 
            this.isTm.DataPropertyName = "Transparent";
            this.isTm.HeaderText = "是否透明";
            this.isTm.Name = "isTm";
            this.isTm.ReadOnly = true;
            // 
            // SignleTextWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(768, 578);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Name = "SignleTextWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件编辑修改";
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.BindingSource ds_all;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox tb_speed;
        private System.Windows.Forms.ComboBox cb_speed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button bt_color;
        private System.Windows.Forms.Button bt_wzzt;
        private System.Windows.Forms.ComboBox cb_option;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dt_etime;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.DateTimePicker dt_stime;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_change;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dg_all;
        private System.Windows.Forms.Button bt_back;
        private System.Windows.Forms.TextBox tb_text;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_Text;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_stime;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_etime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Option;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed;
        private System.Windows.Forms.ComboBox cb_trans;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefreshTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn isTm;
        private System.Windows.Forms.ComboBox cb_refresh;
        private System.Windows.Forms.Label label7;
    }
}
