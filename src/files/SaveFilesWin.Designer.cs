using MyWinFormLib.files;

namespace MyWinFormLib.files
{
    partial class SaveFilesWin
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.bt_delselected = new System.Windows.Forms.Button();
            this.ck_wjj = new System.Windows.Forms.CheckBox();
            this.bt_setsavepath = new System.Windows.Forms.Button();
            this.cb_savepath = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_filepath = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_del = new System.Windows.Forms.Button();
            this.bt_add = new System.Windows.Forms.Button();
            this.bt_change = new System.Windows.Forms.Button();
            this.bt_llwj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg_all = new System.Windows.Forms.DataGridView();
            this.tx_filepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tx_savePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel2.Location = new System.Drawing.Point(0, 333);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(707, 52);
            this.panel2.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_ok.Location = new System.Drawing.Point(484, 12);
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
            this.bt_cancel.Location = new System.Drawing.Point(605, 12);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 14;
            this.bt_cancel.Text = "取  消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.bt_delselected);
            this.panel3.Controls.Add(this.ck_wjj);
            this.panel3.Controls.Add(this.bt_setsavepath);
            this.panel3.Controls.Add(this.cb_savepath);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tb_filepath);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.bt_del);
            this.panel3.Controls.Add(this.bt_add);
            this.panel3.Controls.Add(this.bt_change);
            this.panel3.Controls.Add(this.bt_llwj);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(432, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 333);
            this.panel3.TabIndex = 2;
            // 
            // bt_delselected
            // 
            this.bt_delselected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delselected.Location = new System.Drawing.Point(187, 285);
            this.bt_delselected.Name = "bt_delselected";
            this.bt_delselected.Size = new System.Drawing.Size(75, 28);
            this.bt_delselected.TabIndex = 21;
            this.bt_delselected.Text = "删除选中";
            this.bt_delselected.UseVisualStyleBackColor = true;
            this.bt_delselected.Click += new System.EventHandler(this.bt_delselected_Click);
            // 
            // ck_wjj
            // 
            this.ck_wjj.AutoSize = true;
            this.ck_wjj.Location = new System.Drawing.Point(97, 23);
            this.ck_wjj.Name = "ck_wjj";
            this.ck_wjj.Size = new System.Drawing.Size(84, 16);
            this.ck_wjj.TabIndex = 20;
            this.ck_wjj.Text = "是否文件夹";
            this.ck_wjj.UseVisualStyleBackColor = true;
            // 
            // bt_setsavepath
            // 
            this.bt_setsavepath.Location = new System.Drawing.Point(173, 177);
            this.bt_setsavepath.Name = "bt_setsavepath";
            this.bt_setsavepath.Size = new System.Drawing.Size(75, 23);
            this.bt_setsavepath.TabIndex = 19;
            this.bt_setsavepath.Text = "选中接受";
            this.bt_setsavepath.UseVisualStyleBackColor = true;
            this.bt_setsavepath.Click += new System.EventHandler(this.bt_setsavepath_Click);
            // 
            // cb_savepath
            // 
            this.cb_savepath.FormattingEnabled = true;
            this.cb_savepath.Items.AddRange(new object[] {
            "Image",
            "BackImage",
            "GroupImage",
            "BlueTooth",
            "Exe",
            "Sound",
            "GroupSound",
            "Swf",
            "GroupSwf",
            "Video",
            "GroupVideo",
            "GroupMuti",
            "PPT"});
            this.cb_savepath.Location = new System.Drawing.Point(25, 180);
            this.cb_savepath.Name = "cb_savepath";
            this.cb_savepath.Size = new System.Drawing.Size(141, 20);
            this.cb_savepath.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(23, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 45);
            this.label5.TabIndex = 17;
            this.label5.Text = "保存路径(分级之间用\"/\"，不能以\"/\"结尾,EX:Image、Image/jpg)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_filepath
            // 
            this.tb_filepath.Location = new System.Drawing.Point(29, 48);
            this.tb_filepath.Name = "tb_filepath";
            this.tb_filepath.ReadOnly = true;
            this.tb_filepath.Size = new System.Drawing.Size(215, 64);
            this.tb_filepath.TabIndex = 16;
            this.tb_filepath.Text = "";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(22, 203);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 63);
            this.label4.TabIndex = 15;
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(132, 285);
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
            this.bt_add.Location = new System.Drawing.Point(16, 285);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(49, 28);
            this.bt_add.TabIndex = 12;
            this.bt_add.Text = "增 加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click_1);
            // 
            // bt_change
            // 
            this.bt_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_change.Location = new System.Drawing.Point(71, 285);
            this.bt_change.Name = "bt_change";
            this.bt_change.Size = new System.Drawing.Size(49, 28);
            this.bt_change.TabIndex = 13;
            this.bt_change.Text = "修 改";
            this.bt_change.UseVisualStyleBackColor = true;
            this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
            // 
            // bt_llwj
            // 
            this.bt_llwj.Location = new System.Drawing.Point(197, 19);
            this.bt_llwj.Name = "bt_llwj";
            this.bt_llwj.Size = new System.Drawing.Size(51, 23);
            this.bt_llwj.TabIndex = 9;
            this.bt_llwj.Text = "浏 览";
            this.bt_llwj.UseVisualStyleBackColor = true;
            this.bt_llwj.Click += new System.EventHandler(this.bt_llwj_Click_1);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "文件路径";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dg_all);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 333);
            this.panel1.TabIndex = 3;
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
            this.tx_filepath,
            this.tx_savePath});
            this.dg_all.DataSource = this.ds_all;
            this.dg_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_all.Location = new System.Drawing.Point(0, 0);
            this.dg_all.Name = "dg_all";
            this.dg_all.RowTemplate.Height = 23;
            this.dg_all.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_all.Size = new System.Drawing.Size(432, 333);
            this.dg_all.TabIndex = 1;
            // 
            // tx_filepath
            // 
            this.tx_filepath.DataPropertyName = "FilePath";
            this.tx_filepath.HeaderText = "文件路径";
            this.tx_filepath.Name = "tx_filepath";
            this.tx_filepath.ReadOnly = true;
            this.tx_filepath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tx_filepath.Width = 200;
            // 
            // tx_savePath
            // 
            this.tx_savePath.DataPropertyName = "SavePath";
            this.tx_savePath.HeaderText = "保存路径";
            this.tx_savePath.Name = "tx_savePath";
            this.tx_savePath.ReadOnly = true;
            this.tx_savePath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tx_savePath.Width = 200;
            // 
            // SaveFilesWin
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(707, 385);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "SaveFilesWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件编辑修改";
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
        private System.Windows.Forms.Button bt_llwj;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Button bt_change;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.RichTextBox tb_filepath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_savepath;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_filepath;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_savePath;
        private System.Windows.Forms.Button bt_setsavepath;
        private System.Windows.Forms.BindingSource ds_all;
        private System.Windows.Forms.CheckBox ck_wjj;
        private System.Windows.Forms.Button bt_delselected;
    }
}
