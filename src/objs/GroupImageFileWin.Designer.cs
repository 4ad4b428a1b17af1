/*
 * Designer part of GroupImageFileWin: the grid on the left, the path, play time and option fields
 * with their buttons on the right, 确定 / 取消 below.
 */
namespace MyWinFormLib.objs
{
    partial class GroupImageFileWin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 程序结束后所引发的代码清理工作。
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
            this.cb_jrfs = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_playtime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_filepath = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_llwj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg_all = new System.Windows.Forms.DataGridView();
            this.tx_filepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tx_playtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tx_option = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel2.Location = new System.Drawing.Point(0, 360);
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
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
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
            this.bt_del.Location = new System.Drawing.Point(195, 313);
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
            this.bt_add.Location = new System.Drawing.Point(41, 313);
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
            this.bt_change.Location = new System.Drawing.Point(122, 313);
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
            this.panel3.Controls.Add(this.cb_jrfs);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tb_playtime);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.tb_filepath);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.bt_del);
            this.panel3.Controls.Add(this.bt_add);
            this.panel3.Controls.Add(this.bt_change);
            this.panel3.Controls.Add(this.bt_llwj);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(438, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 360);
            this.panel3.TabIndex = 2;
            // 
            // cb_jrfs
            // 
            this.cb_jrfs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_jrfs.FormattingEnabled = true;
            this.cb_jrfs.Location = new System.Drawing.Point(30, 212);
            this.cb_jrfs.Name = "cb_jrfs";
            this.cb_jrfs.Size = new System.Drawing.Size(219, 20);
            this.cb_jrfs.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(27, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(202, 23);
            this.label5.TabIndex = 19;
            this.label5.Text = "切换方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_playtime
            // 
            this.tb_playtime.Location = new System.Drawing.Point(30, 150);
            this.tb_playtime.Name = "tb_playtime";
            this.tb_playtime.Size = new System.Drawing.Size(219, 21);
            this.tb_playtime.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(27, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 21);
            this.label2.TabIndex = 17;
            this.label2.Text = "播放时间";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.label4.Location = new System.Drawing.Point(26, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 55);
            this.label4.TabIndex = 15;
            // 
            // bt_llwj
            // 
            this.bt_llwj.Location = new System.Drawing.Point(197, 19);
            this.bt_llwj.Name = "bt_llwj";
            this.bt_llwj.Size = new System.Drawing.Size(51, 23);
            this.bt_llwj.TabIndex = 9;
            this.bt_llwj.Text = "浏 览";
            this.bt_llwj.UseVisualStyleBackColor = true;
            this.bt_llwj.Click += new System.EventHandler(this.bt_llwj_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 21);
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
            this.panel1.Size = new System.Drawing.Size(438, 360);
            this.panel1.TabIndex = 3;
            // 
            // dg_all
            // 
            this.dg_all.AllowUserToAddRows = false;
            this.dg_all.AllowUserToDeleteRows = false;
            this.dg_all.AutoGenerateColumns = false;
            this.dg_all.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg_all.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_all.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tx_filepath,
            this.tx_playtime,
            this.tx_option});
            this.dg_all.DataSource = this.ds_all;
            this.dg_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_all.Location = new System.Drawing.Point(0, 0);
            this.dg_all.Name = "dg_all";
            this.dg_all.RowTemplate.Height = 23;
            this.dg_all.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_all.Size = new System.Drawing.Size(438, 360);
            this.dg_all.TabIndex = 1;
            // 
            // tx_filepath
            // 
            this.tx_filepath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tx_filepath.DataPropertyName = "FilePath";
            this.tx_filepath.HeaderText = "文件路径";
            this.tx_filepath.MinimumWidth = 150;
            this.tx_filepath.Name = "tx_filepath";
            this.tx_filepath.ReadOnly = true;
            this.tx_filepath.Width = 150;
            // 
            // tx_playtime
            // 
            this.tx_playtime.DataPropertyName = "PlayTime";
            this.tx_playtime.HeaderText = "播放时间";
            this.tx_playtime.Name = "tx_playtime";
            this.tx_playtime.ReadOnly = true;
            // 
            // tx_option
            // 
            this.tx_option.DataPropertyName = "Option";
            this.tx_option.HeaderText = "切换方式";
            this.tx_option.Name = "tx_option";
            this.tx_option.ReadOnly = true;
            // 
            // GroupImageFileWin
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(713, 412);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "GroupImageFileWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片文件设置";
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button bt_llwj;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Button bt_change;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.RichTextBox tb_filepath;
        private System.Windows.Forms.TextBox tb_playtime;
        private System.Windows.Forms.ComboBox cb_jrfs;
        private System.Windows.Forms.BindingSource ds_all;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_filepath;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_playtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn tx_option;

        public System.Collections.Generic.IList<GroupImageFile> fList;
        private string filter;
        private int index = -1;
        private MyWinFormLib.objs.groupimage.AddImagesOver callback;
    }
}
