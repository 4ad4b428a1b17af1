namespace MyWinFormLib.objs.groupimage
{
	partial class GlkjFormWin
	{
		private System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.dg_alls = new System.Windows.Forms.DataGridView();
			this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ds_all = new System.Windows.Forms.BindingSource(this.components);
			this.bt_clear = new System.Windows.Forms.Button();
			this.tb_name = new System.Windows.Forms.TextBox();
			this.tb_id = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.bt_cancel = new System.Windows.Forms.Button();
			this.bt_ok = new System.Windows.Forms.Button();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_alls)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_all)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.dg_alls);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.bt_clear);
			this.splitContainer1.Panel2.Controls.Add(this.tb_name);
			this.splitContainer1.Panel2.Controls.Add(this.tb_id);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.bt_cancel);
			this.splitContainer1.Panel2.Controls.Add(this.bt_ok);
			this.splitContainer1.Size = new System.Drawing.Size(464, 322);
			this.splitContainer1.SplitterDistance = 274;
			this.splitContainer1.TabIndex = 0;
			// 
			// dg_alls
			// 
			this.dg_alls.AllowUserToAddRows = false;
			this.dg_alls.AllowUserToDeleteRows = false;
			this.dg_alls.AutoGenerateColumns = false;
			this.dg_alls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg_alls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.id,
			this.name});
			this.dg_alls.DataSource = this.ds_all;
			this.dg_alls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_alls.Location = new System.Drawing.Point(0, 0);
			this.dg_alls.Name = "dg_alls";
			this.dg_alls.ReadOnly = true;
			this.dg_alls.RowHeadersVisible = false;
			this.dg_alls.RowTemplate.Height = 23;
			this.dg_alls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg_alls.Size = new System.Drawing.Size(274, 322);
			this.dg_alls.TabIndex = 0;
			this.dg_alls.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dg_allsCellClick);
			// 
			// id
			// 
			this.id.DataPropertyName = "id";
			this.id.HeaderText = "编号";
			this.id.Name = "id";
			this.id.ReadOnly = true;
			// 
			// name
			// 
			this.name.DataPropertyName = "name";
			this.name.HeaderText = "名称";
			this.name.Name = "name";
			this.name.ReadOnly = true;
			this.name.Width = 150;
			// 
			// bt_clear
			// 
			this.bt_clear.Location = new System.Drawing.Point(18, 234);
			this.bt_clear.Name = "bt_clear";
			this.bt_clear.Size = new System.Drawing.Size(75, 23);
			this.bt_clear.TabIndex = 6;
			this.bt_clear.Text = "置空";
			this.bt_clear.UseVisualStyleBackColor = true;
			this.bt_clear.Click += new System.EventHandler(this.Bt_clearClick);
			// 
			// tb_name
			// 
			this.tb_name.Location = new System.Drawing.Point(24, 146);
			this.tb_name.Name = "tb_name";
			this.tb_name.ReadOnly = true;
			this.tb_name.Size = new System.Drawing.Size(150, 21);
			this.tb_name.TabIndex = 5;
			// 
			// tb_id
			// 
			this.tb_id.Location = new System.Drawing.Point(24, 59);
			this.tb_id.Name = "tb_id";
			this.tb_id.ReadOnly = true;
			this.tb_id.Size = new System.Drawing.Size(150, 21);
			this.tb_id.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(24, 110);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "控件名称";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "控件编号";
			// 
			// bt_cancel
			// 
			this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bt_cancel.Location = new System.Drawing.Point(99, 287);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(75, 23);
			this.bt_cancel.TabIndex = 1;
			this.bt_cancel.Text = "取消";
			this.bt_cancel.UseVisualStyleBackColor = true;
			// 
			// bt_ok
			// 
			this.bt_ok.Location = new System.Drawing.Point(18, 287);
			this.bt_ok.Name = "bt_ok";
			this.bt_ok.Size = new System.Drawing.Size(75, 23);
			this.bt_ok.TabIndex = 0;
			this.bt_ok.Text = "确定";
			this.bt_ok.UseVisualStyleBackColor = true;
			this.bt_ok.Click += new System.EventHandler(this.Bt_okClick);
			// 
			// GlkjFormWin
			// 
			this.AcceptButton = this.bt_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bt_cancel;
			this.ClientSize = new System.Drawing.Size(464, 322);
			this.Controls.Add(this.splitContainer1);
			this.Name = "GlkjFormWin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "关联控件设置";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg_alls)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_all)).EndInit();
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button bt_cancel;
		private System.Windows.Forms.Button bt_ok;
		private System.Windows.Forms.DataGridView dg_alls;
		private System.Windows.Forms.TextBox tb_name;
		private System.Windows.Forms.TextBox tb_id;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.BindingSource ds_all;
		private System.Windows.Forms.Button bt_clear;
		private System.Windows.Forms.DataGridViewTextBoxColumn id;
		private System.Windows.Forms.DataGridViewTextBoxColumn name;
	}
}
