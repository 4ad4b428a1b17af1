namespace MyWinFormLib.objs
{
    partial class GroupImageFilesWin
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
        ///  设计器支持所需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_addfile = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_ok = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dg_all = new System.Windows.Forms.DataGridView();
            this.stime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.etime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dt_etime = new System.Windows.Forms.DateTimePicker();
            this.dt_stime = new System.Windows.Forms.DateTimePicker();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_add = new System.Windows.Forms.Button();
            this.bt_change = new System.Windows.Forms.Button();
            this.ds_all = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_addfile);
            this.panel1.Controls.Add(this.bt_cancel);
            this.panel1.Controls.Add(this.bt_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 307);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(631, 35);
            this.panel1.TabIndex = 0;
            // 
            // bt_addfile
            // 
            this.bt_addfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_addfile.Location = new System.Drawing.Point(346, 6);
            this.bt_addfile.Name = "bt_addfile";
            this.bt_addfile.Size = new System.Drawing.Size(66, 23);
            this.bt_addfile.TabIndex = 2;
            this.bt_addfile.Text = "增加图像";
            this.bt_addfile.UseVisualStyleBackColor = true;
            this.bt_addfile.Click += new System.EventHandler(this.bt_addfile_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(551, 6);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(62, 23);
            this.bt_cancel.TabIndex = 1;
            this.bt_cancel.Text = "取 消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Location = new System.Drawing.Point(451, 6);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(63, 23);
            this.bt_ok.TabIndex = 0;
            this.bt_ok.Text = "确 定";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dg_all);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.dt_etime);
            this.splitContainer1.Panel2.Controls.Add(this.dt_stime);
            this.splitContainer1.Panel2.Controls.Add(this.bt_del);
            this.splitContainer1.Panel2.Controls.Add(this.bt_add);
            this.splitContainer1.Panel2.Controls.Add(this.bt_change);
            this.splitContainer1.Size = new System.Drawing.Size(631, 307);
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.TabIndex = 1;
            // 
            // dg_all
            // 
            this.dg_all.AllowUserToAddRows = false;
            this.dg_all.AllowUserToDeleteRows = false;
            this.dg_all.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_all.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stime,
            this.etime});
            this.dg_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_all.Location = new System.Drawing.Point(0, 0);
            this.dg_all.Name = "dg_all";
            this.dg_all.RowTemplate.Height = 23;
            this.dg_all.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_all.Size = new System.Drawing.Size(380, 307);
            this.dg_all.TabIndex = 0;
            // 
            // stime
            // 
            this.stime.DataPropertyName = "StartTime";
            this.stime.HeaderText = "开始时间";
            this.stime.Name = "stime";
            this.stime.ReadOnly = true;
            this.stime.Width = 150;
            // 
            // etime
            // 
            this.etime.DataPropertyName = "EndTime";
            this.etime.HeaderText = "结束时间";
            this.etime.Name = "etime";
            this.etime.ReadOnly = true;
            this.etime.Width = 150;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label4.Location = new System.Drawing.Point(18, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 70);
            this.label4.TabIndex = 21;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 23);
            this.label2.TabIndex = 20;
            this.label2.Text = "结束时间";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 23);
            this.label1.TabIndex = 19;
            this.label1.Text = "开始时间";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dt_etime
            // 
            this.dt_etime.CustomFormat = "HH:mm:ss";
            this.dt_etime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_etime.Location = new System.Drawing.Point(18, 124);
            this.dt_etime.Name = "dt_etime";
            this.dt_etime.ShowUpDown = true;
            this.dt_etime.Size = new System.Drawing.Size(200, 21);
            this.dt_etime.TabIndex = 18;
            // 
            // dt_stime
            // 
            this.dt_stime.CustomFormat = "HH:mm:ss";
            this.dt_stime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_stime.Location = new System.Drawing.Point(18, 58);
            this.dt_stime.Name = "dt_stime";
            this.dt_stime.ShowUpDown = true;
            this.dt_stime.Size = new System.Drawing.Size(200, 21);
            this.dt_stime.TabIndex = 17;
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(169, 255);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(49, 28);
            this.bt_del.TabIndex = 14;
            this.bt_del.Text = "删 除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_add
            // 
            this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_add.Location = new System.Drawing.Point(18, 255);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(49, 28);
            this.bt_add.TabIndex = 15;
            this.bt_add.Text = "增 加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_change
            // 
            this.bt_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_change.Location = new System.Drawing.Point(97, 255);
            this.bt_change.Name = "bt_change";
            this.bt_change.Size = new System.Drawing.Size(49, 28);
            this.bt_change.TabIndex = 16;
            this.bt_change.Text = "修 改";
            this.bt_change.UseVisualStyleBackColor = true;
            this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
            // 
            // GroupImageFilesWin
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(631, 342);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "GroupImageFilesWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片文件增加修改";
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dg_all;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Button bt_change;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dt_etime;
        private System.Windows.Forms.DateTimePicker dt_stime;
        private System.Windows.Forms.DataGridViewTextBoxColumn stime;
        private System.Windows.Forms.DataGridViewTextBoxColumn etime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bt_addfile;
        private System.Windows.Forms.BindingSource ds_all;
    }
}
