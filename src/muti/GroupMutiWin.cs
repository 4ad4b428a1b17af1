/*
 * Dialog that edits a list of GroupMutiFiles time slots. The grid lists each slot's start and end
 * time, and the pickers and buttons add, change or delete slots or open ListMutiWin to choose a
 * slot's files. Selecting a row sets index, which every edit action reads, and changeDataSoucre
 * rebinds the grid after each change. OK and Cancel only set DialogResult, so all edits land
 * directly in the public fList and in the slot objects themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
namespace MyWinFormLib.muti
{
	/// <summary>
    //  分组文件修改
	/// </summary>
	public class GroupMutiWin:Form
	{

        /// <summary>
        /// This is a new list, but its elements are the same objects as in the array passed in, so
        /// changing a slot's times also changes the caller's array.
        /// </summary>
        public IList<GroupMutiFiles> fList;
        /// <summary>
        /// Holds the position in fList of the selected row, or -1 when no valid row is selected.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Passed through unchanged to ListMutiWin.
        /// </summary>
        string filter;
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
        private DataGridViewTextBoxColumn stime;
        private DataGridViewTextBoxColumn etime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bt_addfile;
        private System.Windows.Forms.BindingSource ds_all;
        private System.ComponentModel.IContainer components;
		public GroupMutiWin()
		{
			InitializeComponent();
		}
		public GroupMutiWin(object value,string filter):this(){
			this.filter = filter;
			// Handlers are attached here rather than in InitializeComponent, so a form built with
			// the parameterless constructor does not track grid selection.
			dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
			dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            if (value == null)
            {
                fList = new List<GroupMutiFiles>();
            }
            else
            {
                // A non-null value must be a GroupMutiFiles array, otherwise the cast throws
                // InvalidCastException.
                GroupMutiFiles[] files = (GroupMutiFiles[])value;
                fList = files.ToList();
            }
			changeDataSoucre();
            dt_stime.Text = "00:00:00";
            dt_etime.Text = "23:59:59";
            // Defaults to a full-day range, 00:00:00 to 23:59:59. Parsing a bare time puts it on
            // today's date, so only the time of day matters when the pickers are compared.
            dt_stime.Value = DateTime.Parse("00:00:00");
            dt_etime.Value = DateTime.Parse("23:59:59");
		}
		
		#region 增加文件
        private void bt_add_Click(object sender, EventArgs e)
        {
            addOrUpdateFile(true);
        }
        #endregion


        #region 修改文件播放时间
        private void bt_change_Click(object sender, EventArgs e)
        {
            addOrUpdateFile(false);
        }
        #endregion

		#region btAdd_click
		private void bt_addfile_Click(object sender, EventArgs e)
        {
			// index is -1 until a row has been selected.
			if(index <0){
				showErrorMsg("请选择要增加文件的记录...");
				return;
			}
            //增加文件
			ListMutiWin lw = new ListMutiWin(fList[index].Files,filter,new AddMutiFilesOver(AddFilesOver));
			lw.ShowDialog();
			lw.Dispose();
        }
		//文件增加完成
		private void AddFilesOver(IList<ListMutiFiles> list){
			// Replaces the selected slot's whole file array with the list returned from
			// ListMutiWin.
			fList[index].Files = list.ToArray();
		}
        #endregion

		//删除文件
		private void bt_del_Click(object sender,EventArgs e){
			if(index>=0){
				// Removes the slot at the selected row, then rebinds so the grid rows line up with
				// fList again.
				fList.RemoveAt(index);
				changeDataSoucre();
			}else{
				showErrorMsg("请选择要删除的记录...");
			}
		}
		
		#region 增加或修改 isadd增加或是修改，否则修改
         public void addOrUpdateFile(bool isadd)
         {
            // Compares full DateTime values, so equal times are also rejected. For example,
            // 08:00:00 to 08:00:00 fails, and the end must be strictly later than the start.
            if (dt_stime.Value >= dt_etime.Value)
            {
                showErrorMsg("开始时间不能大于结束时间.......");
                return;
            }
            // The stored strings are the pickers' displayed text in HH:mm:ss form, which
            // SetGridDataToForm later parses back with DateTime.Parse.
            string stime = dt_stime.Text.Trim();
            string etime = dt_etime.Text.Trim();

            if (string.IsNullOrEmpty(stime))
            {
				showErrorMsg("请选择或输入开始时间...");
                dt_stime.Focus();
                return;
            }

            if (string.IsNullOrEmpty(etime))
            {
				showErrorMsg("请选择或输入结束时间...");
                dt_etime.Focus();
                return;
            }

            if (isadd)
           	{
				GroupMutiFiles f = new GroupMutiFiles();
				// A new slot starts with an empty file array, so Files is never null for slots
				// added here.
				f.Files = new List<ListMutiFiles>().ToArray();
                f.EndTime = etime;
                f.StartTime = stime;

                fList.Add( f);
            }
            else
            {
            	// Change edits the selected slot in place. With no selection it only shows the
            	// message, and the grid is still rebound below.
            	if(index >= 0 ){
	            	GroupMutiFiles f =  fList[index];
	            	f.StartTime = stime;
	            	f.EndTime = etime;
            	}else{
					showErrorMsg("请选择要修改的记录...");
            	}
            }
			changeDataSoucre();
         }
        #endregion
		
		#region selection_change
		public void dg_all_SelectionChanged(Object s,EventArgs e){
			SetGridDataToForm();
		}
		
		void dg_all_CellClick(object s, DataGridViewCellEventArgs e)
		{
			SetGridDataToForm();
		}
		#endregion
		
		/// <summary>
		/// 显示被选择的记录到Form
		/// </summary>
		private void SetGridDataToForm(){
			// If CurrentRow points past the end of fList, index is reset to -1 and the pickers
			// keep their values.
			if(dg_all.CurrentRow != null){
				index = dg_all.CurrentRow.Index;
				if(index >= fList.Count){
					index = -1;
					return;
				}
				GroupMutiFiles f =  fList[index];
				this.dt_stime.Text = f.StartTime;
				this.dt_etime.Text = f.EndTime;
				// A stored time that DateTime.Parse cannot read throws here.
				dt_stime.Value = DateTime.Parse(f.StartTime);
            	dt_etime.Value = DateTime.Parse(f.EndTime);
			}else{
				index = -1;
			}
		}
		
		/// <summary>
		/// 改变数据源
		/// </summary>
		private void changeDataSoucre(){
			// Commits any pending cell edit before the source is swapped.
			dg_all.EndEdit();
			
			// Clearing and then reassigning the list makes the BindingSource reread it. A List
			// raises no change notifications, so adds and removals would not appear otherwise.
			ds_all.DataSource = null;
			ds_all.DataSource = fList;
            dg_all.DataSource = ds_all;

            // Columns 0 and 1 are bound to StartTime and EndTime. Their width, read-only state and
            // header are reapplied after each rebind.
            dg_all.Columns[0].Width = 150;
            dg_all.Columns[0].ReadOnly = true;
            dg_all.Columns[0].HeaderText = "开始时间";
            
            dg_all.Columns[1].Width = 150;
            dg_all.Columns[1].ReadOnly = true;
            dg_all.Columns[1].HeaderText = "结束时间";
		}
		
		/// <summary>
		/// Errors are shown in the label on the right panel, and the text stays until the next
		/// message replaces it.
		/// </summary>
		private void showErrorMsg(string msg){
			label4.Text = msg;
		}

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
			this.panel1.Location = new System.Drawing.Point(0,307);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(631, 35);
			this.panel1.TabIndex = 0;
			// 
            // bt_addfile
            //
            this.bt_addfile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bt_addfile.Location = new System.Drawing.Point(346, 6);
            this.bt_addfile.Name = "bt_addfile";
            this.bt_addfile.Size = new System.Drawing.Size(66, 23);
            this.bt_addfile.TabIndex = 2;
            this.bt_addfile.Text = "增加文件";
            this.bt_addfile.UseVisualStyleBackColor = true;
            this.bt_addfile.Click += new System.EventHandler(this.bt_addfile_Click);
            // 
			// bt_cancel
			// 
			this.bt_cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
			this.bt_ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
			this.splitContainer1.Location = new System.Drawing.Point(0,0);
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
			this.dg_all.Location = new System.Drawing.Point(0,0);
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
			this.label4.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label4.Location = new System.Drawing.Point(18,171);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 70);
			this.label4.TabIndex = 21;
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16,98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(202, 23);
			this.label2.TabIndex = 20;
			this.label2.Text = "结束时间";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16,29);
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
			this.dt_etime.Location = new System.Drawing.Point(18,124);
			this.dt_etime.Name = "dt_etime";
			this.dt_etime.ShowUpDown = true;
			this.dt_etime.Size = new System.Drawing.Size(200, 21);
			this.dt_etime.TabIndex = 18;
			// 
			// dt_stime
			// 
			this.dt_stime.CustomFormat = "HH:mm:ss";
			this.dt_stime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dt_stime.Location = new System.Drawing.Point(18,58);
			this.dt_stime.Name = "dt_stime";
			this.dt_stime.ShowUpDown = true;
			this.dt_stime.Size = new System.Drawing.Size(200, 21);
			this.dt_stime.TabIndex = 17;
			// 
			// bt_del
			// 
			this.bt_del.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.bt_del.Location = new System.Drawing.Point(169, 255);
			this.bt_del.Name = "bt_del";
			this.bt_del.Size = new System.Drawing.Size(49, 28);
			this.bt_del.TabIndex = 14;
			this.bt_del.Text = "删 除";
			this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click +=new System.EventHandler(bt_del_Click);
			// 
			// bt_add
			// 
			this.bt_add.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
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
			this.bt_change.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.bt_change.Location = new System.Drawing.Point(97, 255);
			this.bt_change.Name = "bt_change";
			this.bt_change.Size = new System.Drawing.Size(49, 28);
			this.bt_change.TabIndex = 16;
			this.bt_change.Text = "修 改";
			this.bt_change.UseVisualStyleBackColor = true;
            this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
			// 
			// GroupMutiWin
			// 
            this.AcceptButton = this.bt_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bt_cancel;
			this.ClientSize = new System.Drawing.Size(631, 342);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.panel1);
			this.Name = "GroupMutiWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "文件播放增加修改";
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).EndInit();
			this.ResumeLayout(false);
        }
        /// <summary>
        /// Disposes the designer container, which owns the BindingSource, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
