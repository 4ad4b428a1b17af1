namespace MyWinFormLib.groupmediaswf
{
    partial class ChooseWjWin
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
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dg_wjs = new System.Windows.Forms.DataGridView();
            this.isck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.names = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_wjs = new System.Windows.Forms.BindingSource(this.components);
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_ok = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_wjs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_wjs)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dg_wjs);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.bt_cancel);
            this.splitContainer1.Panel2.Controls.Add(this.bt_ok);
            this.splitContainer1.Size = new System.Drawing.Size(277, 435);
            this.splitContainer1.SplitterDistance = 381;
            this.splitContainer1.TabIndex = 0;
            // 
            // dg_wjs
            // 
            this.dg_wjs.AllowUserToAddRows = false;
            this.dg_wjs.AllowUserToDeleteRows = false;
            this.dg_wjs.AutoGenerateColumns = false;
            this.dg_wjs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_wjs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isck,
            this.names});
            this.dg_wjs.DataSource = this.ds_wjs;
            this.dg_wjs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_wjs.Location = new System.Drawing.Point(0, 0);
            this.dg_wjs.Name = "dg_wjs";
            this.dg_wjs.RowHeadersVisible = false;
            this.dg_wjs.RowTemplate.Height = 23;
            this.dg_wjs.Size = new System.Drawing.Size(277, 381);
            this.dg_wjs.TabIndex = 0;
            // 
            // isck
            // 
            this.isck.DataPropertyName = "isck";
            this.isck.FalseValue = "0";
            this.isck.HeaderText = "选择";
            this.isck.Name = "isck";
            this.isck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isck.TrueValue = "1";
            this.isck.Width = 80;
            // 
            // names
            // 
            this.names.DataPropertyName = "names";
            this.names.HeaderText = "名称";
            this.names.Name = "names";
            this.names.ReadOnly = true;
            this.names.Width = 190;
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(190, 15);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_cancel.TabIndex = 2;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(69, 15);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 23);
            this.bt_ok.TabIndex = 1;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // ChooseWjWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(277, 435);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ChooseWjWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件选择";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_wjs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_wjs)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dg_wjs;
        private System.Windows.Forms.BindingSource ds_wjs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isck;
        private System.Windows.Forms.DataGridViewTextBoxColumn names;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_ok;
    }
}
