/*
 * Modal editor for a list of GroupMediaSwf time slots, where each row holds a start time, an end
 * time, a random flag stored as "0" or "1", and a Files array. The grid is bound to fList.
 * Selecting a row copies its values into the pickers and checkbox and records its position in
 * index. The add-file, change and delete handlers then act on that position. Every change to the
 * list is followed by changeDataSoucre so the grid rebinds, and a slot's files are edited in a
 * ListMediaSwfWin dialog whose callback writes the result back.
 */
using MyWinFormLib.objs;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace MyWinFormLib.groupmediaswf
{ 
    public class GroupMediaSwfWin : Form
    {
        /// <summary>
        /// Position in fList of the selected grid row, or -1 when none; only SetGridDataToForm
        /// assigns it.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Bound to the grid through ds_all; always a List built in the main constructor.
        /// </summary>
        public IList<GroupMediaSwf> fList;
		/// <summary>
		/// filter and winid are only passed on to ListMediaSwfWin.
		/// </summary>
		private string filter;
		private string winid;
		private IContainer components;
		private Panel panel1;
		private Button bt_cancel;
		private Button bt_ok;
		private SplitContainer splitContainer1;
		private DataGridView dg_all;
		private Button bt_del;
		private Button bt_add;
		private Button bt_change;
		private Label label2;
		private Label label1;
		private DateTimePicker dt_etime;
		private DateTimePicker dt_stime;
		private Label label4;
		private Button bt_addfile;
		private BindingSource ds_all;
		private CheckBox cb_sj;
		private DataGridViewTextBoxColumn stime;
		private DataGridViewTextBoxColumn etime;
		private DataGridViewTextBoxColumn IsSj;
		
        public GroupMediaSwfWin()
        {            
            InitializeComponent();
        }	
			
		/// <summary>
		/// value must be null or a GroupMediaSwf[], and any other type makes the cast throw. ToList
		/// copies the array into a new list, so adding or removing slots leaves the caller's array
		/// untouched.
		/// </summary>
		public GroupMediaSwfWin(object value,string filter,string winid)
		{
			InitializeComponent();
			this.winid=winid;
			this.filter=filter;
			// The parameterless constructor skips this wiring, so its grid never updates index.
			dg_all.SelectionChanged+=new EventHandler(dg_all_SelectionChanged);
            dg_all.CellClick+=new DataGridViewCellEventHandler(dg_all_CellClick);
            if(value==null)
            {
               fList=new List<GroupMediaSwf>(); 
            }else
            {
                GroupMediaSwf[] fValue=(GroupMediaSwf[])value;
                fList=fValue.ToList();                
            }
            changeDataSoucre();
            // Set after the binding above, so the pickers open on the full-day range whatever row
            // the binding selected.
            dt_stime.Text="00:00:00";
            dt_etime.Text="23:59:59";
            dt_stime.Value=DateTime.Parse("00:00:00");
            dt_etime.Value=DateTime.Parse("23:59:59");
		}
		
		private void bt_add_Click(object sender, EventArgs e)
		{
			addOrUpdateFile(true);
		}
			
		private void bt_change_Click(object sender, EventArgs e)
		{
			addOrUpdateFile(false);
		}
		
		private void bt_addfile_Click(object sender, EventArgs e)
		{			
            if (index < 0)
			{
				showErrorMsg("请选择要增加文件的记录...");
				return;
			}
            // The slot's current Files go to the dialog, which reports back through AddFilesOver;
            // that callback reads index as it is when it fires.
            ListMediaSwfWin mediaswfWin = new ListMediaSwfWin(fList.ElementAt(index).Files,filter , new AddFilesOver(AddFilesOver), winid);
            mediaswfWin.ShowDialog();				
            mediaswfWin.Dispose();
		}
		
        private void AddFilesOver(IList<ListMediaSwf> list)
        {
            fList.ElementAt(index).Files=list.ToArray();
        }
			
		private void bt_del_Click(object sender, EventArgs e)
		{
            if (index >= 0)
            {
                // Rebinding afterwards changes the current row, and the selection handler then
                // resets index from it.
                fList.RemoveAt(index);
                changeDataSoucre();
            }
            else
            {
                showErrorMsg("请选择要删除的记录...");
            }
		}
		
		/// <summary>
		/// Validates the pickers, then either appends a new slot or overwrites the selected slot's
		/// times and flag, and rebinds in both branches. Times are stored as the pickers' HH:mm:ss
		/// text, e.g. 08:30:00.
		/// </summary>
		public void addOrUpdateFile(bool isadd)
		{
			// Equal times are rejected too: 08:00:00 to 08:00:00 fails.
			if(dt_stime.Value>=dt_etime.Value)
			{
				showErrorMsg("开始时间不能大于结束时间.......");
				return;
			}
			string stime = dt_stime.Text.Trim();
			string etime = dt_etime.Text.Trim();
			string IsSj = "0";
			if (cb_sj.Checked)
			{
				IsSj = "1";
			}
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
				GroupMediaSwf t = new GroupMediaSwf();
                // New slots start with no files; files are attached later through bt_addfile.
                t.Files=new List<ListMediaSwf>().ToArray();
                t.EndTime=etime;
                t.StartTime=stime;
                t.IsSj=IsSj;
                fList.Add(t);
            }
            else
            {
                if (index >= 0)
                {
                    GroupMediaSwf t = fList.ElementAt(index);
                    t.StartTime = stime;
                    t.EndTime = etime;
                    t.IsSj = IsSj;
                }
                else
                {
                    showErrorMsg("请选择要修改的记录...");
                }
            }
            // Also runs after the no-selection error, where it only rebinds the unchanged list.
            changeDataSoucre();
		}

        public void dg_all_SelectionChanged(Object s, EventArgs e)
        {
            SetGridDataToForm();
        }

        private void dg_all_CellClick(Object s, DataGridViewCellEventArgs e)
        {
            SetGridDataToForm();
        }

        /// <summary>
        /// Copies the current row's slot into the editors. An index past the end of fList, e.g. row
        /// 3 in a 3-item list, sets index back to -1 instead. Stored times go through
        /// DateTime.Parse, so a StartTime that is not a time string throws here.
        /// </summary>
        private void SetGridDataToForm()
        {
            if (dg_all.CurrentRow is DataGridViewRow)
            {
                index = dg_all.CurrentRow.Index;
                if (index >= fList.Count)
                {
                    index = -1;
                    return;
                }
                GroupMediaSwf t = fList.ElementAt(index);
                dt_stime.Text = t.StartTime;
                dt_etime.Text = t.EndTime;
                dt_stime.Value = DateTime.Parse(t.StartTime);
                dt_etime.Value = DateTime.Parse(t.EndTime);
                // Only the exact string "1" checks the box; any other value, null included, clears
                // it.
                if ("1".Equals(t.IsSj))
                {
                    cb_sj.Checked = true;
                }
                else
                {
                    cb_sj.Checked = false;
                }
            }
            else
            {
                index = -1;
            }
        }
		
		/// <summary>
		/// Clearing DataSource before assigning the same list again makes the BindingSource re-read
		/// fList, since a List does not report additions or removals. Column settings are then
		/// reapplied by position, so they depend on the three columns declared in
		/// InitializeComponent coming first.
		/// </summary>
		private void changeDataSoucre()
		{					
			dg_all.EndEdit();
			ds_all.DataSource=null;
			ds_all.DataSource=fList;
			dg_all.DataSource=ds_all;
			dg_all.Columns[0].Width=150;
			dg_all.Columns[0].ReadOnly=true;
			dg_all.Columns[0].HeaderText="开始时间";
			dg_all.Columns[1].Width=150;
			dg_all.Columns[1].ReadOnly=true;
			dg_all.Columns[1].HeaderText="结束时间";
			dg_all.Columns[2].Width=150;
			dg_all.Columns[2].ReadOnly=true;
			dg_all.Columns[2].HeaderText="是否随机";
		}
		
		/// <summary>
		/// Errors appear in label4 instead of a dialog; nothing shown clears the text, so the last
		/// message stays until replaced.
		/// </summary>
		private void showErrorMsg(string msg)
		{
			label4.Text=msg;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// bt_ok and bt_cancel close the dialog with OK or Cancel through DialogResult and also
		/// serve as Accept and Cancel buttons; the columns bind by DataPropertyName to StartTime,
		/// EndTime and IsSj.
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
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dt_etime = new System.Windows.Forms.DateTimePicker();
			this.dt_stime = new System.Windows.Forms.DateTimePicker();
			this.bt_del = new System.Windows.Forms.Button();
			this.bt_add = new System.Windows.Forms.Button();
			this.bt_change = new System.Windows.Forms.Button();
			this.ds_all = new System.Windows.Forms.BindingSource(this.components);
			this.cb_sj = new System.Windows.Forms.CheckBox();
			this.stime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.etime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IsSj = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_all)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_all)).BeginInit();
			this.SuspendLayout();
			this.panel1.Controls.Add(this.bt_addfile);
			this.panel1.Controls.Add(this.bt_cancel);
			this.panel1.Controls.Add(this.bt_ok);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 307);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(631, 35);
			this.panel1.TabIndex = 0;
			this.bt_addfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_addfile.Location = new System.Drawing.Point(346, 6);
			this.bt_addfile.Name = "bt_addfile";
			this.bt_addfile.Size = new System.Drawing.Size(66, 23);
			this.bt_addfile.TabIndex = 2;
			this.bt_addfile.Text = "增加文件";
			this.bt_addfile.UseVisualStyleBackColor = true;
			this.bt_addfile.Click += new System.EventHandler(this.bt_addfile_Click);
			this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bt_cancel.Location = new System.Drawing.Point(551, 6);
			this.bt_cancel.Name = "bt_cancel";
			this.bt_cancel.Size = new System.Drawing.Size(62, 23);
			this.bt_cancel.TabIndex = 1;
			this.bt_cancel.Text = "取 消";
			this.bt_cancel.UseVisualStyleBackColor = true;
			this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bt_ok.Location = new System.Drawing.Point(451, 6);
			this.bt_ok.Name = "bt_ok";
			this.bt_ok.Size = new System.Drawing.Size(63, 23);
			this.bt_ok.TabIndex = 0;
			this.bt_ok.Text = "确 定";
			this.bt_ok.UseVisualStyleBackColor = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.dg_all);
			this.splitContainer1.Panel2.Controls.Add(this.cb_sj);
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
			this.dg_all.AllowUserToAddRows = false;
			this.dg_all.AllowUserToDeleteRows = false;
			this.dg_all.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg_all.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.stime,
			this.etime,
			this.IsSj});
			this.dg_all.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_all.Location = new System.Drawing.Point(0, 0);
			this.dg_all.Name = "dg_all";
			this.dg_all.RowTemplate.Height = 23;
			this.dg_all.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg_all.Size = new System.Drawing.Size(380, 307);
			this.dg_all.TabIndex = 0;
			this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label4.Location = new System.Drawing.Point(18, 200);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 41);
			this.label4.TabIndex = 21;
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.Location = new System.Drawing.Point(16, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(202, 23);
			this.label2.TabIndex = 20;
			this.label2.Text = "结束时间";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(16, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(202, 23);
			this.label1.TabIndex = 19;
			this.label1.Text = "开始时间";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dt_etime.CustomFormat = "HH:mm:ss";
			this.dt_etime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dt_etime.Location = new System.Drawing.Point(18, 124);
			this.dt_etime.Name = "dt_etime";
			this.dt_etime.ShowUpDown = true;
			this.dt_etime.Size = new System.Drawing.Size(200, 21);
			this.dt_etime.TabIndex = 18;
			this.dt_stime.CustomFormat = "HH:mm:ss";
			this.dt_stime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dt_stime.Location = new System.Drawing.Point(18, 58);
			this.dt_stime.Name = "dt_stime";
			this.dt_stime.ShowUpDown = true;
			this.dt_stime.Size = new System.Drawing.Size(200, 21);
			this.dt_stime.TabIndex = 17;
			this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_del.Location = new System.Drawing.Point(169, 255);
			this.bt_del.Name = "bt_del";
			this.bt_del.Size = new System.Drawing.Size(49, 28);
			this.bt_del.TabIndex = 14;
			this.bt_del.Text = "删 除";
			this.bt_del.UseVisualStyleBackColor = true;
			this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
			this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_add.Location = new System.Drawing.Point(18, 255);
			this.bt_add.Name = "bt_add";
			this.bt_add.Size = new System.Drawing.Size(49, 28);
			this.bt_add.TabIndex = 15;
			this.bt_add.Text = "增 加";
			this.bt_add.UseVisualStyleBackColor = true;
			this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
			this.bt_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_change.Location = new System.Drawing.Point(97, 255);
			this.bt_change.Name = "bt_change";
			this.bt_change.Size = new System.Drawing.Size(49, 28);
			this.bt_change.TabIndex = 16;
			this.bt_change.Text = "修 改";
			this.bt_change.UseVisualStyleBackColor = true;
			this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
			this.cb_sj.AutoSize = true;
			this.cb_sj.Location = new System.Drawing.Point(21, 169);
			this.cb_sj.Name = "cb_sj";
			this.cb_sj.Size = new System.Drawing.Size(72, 16);
			this.cb_sj.TabIndex = 22;
			this.cb_sj.Text = "是否随机";
			this.cb_sj.UseVisualStyleBackColor = true;
			this.stime.DataPropertyName = "StartTime";
			this.stime.HeaderText = "开始时间";
			this.stime.Name = "stime";
			this.stime.ReadOnly = true;
			this.stime.Width = 150;
			this.etime.DataPropertyName = "EndTime";
			this.etime.HeaderText = "结束时间";
			this.etime.Name = "etime";
			this.etime.ReadOnly = true;
			this.etime.Width = 150;
			this.IsSj.DataPropertyName = "IsSj";
			this.IsSj.HeaderText = "是否随机";
			this.IsSj.Name = "IsSj";
			this.IsSj.ReadOnly = true;
			this.IsSj.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.AcceptButton = this.bt_ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bt_cancel;
			this.ClientSize = new System.Drawing.Size(631, 342);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.panel1);
			this.Name = "GroupMediaSwfWin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "文件播放增加修改";
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg_all)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_all)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
