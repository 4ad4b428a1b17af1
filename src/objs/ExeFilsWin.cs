/*
 * A modal editor form for a list of ExeFile entries. The list passed in is copied into fList and
 * shown in the grid through the ds_all binding source. Each entry is edited through the side
 * panel: file path, run path, start and end time, parameter, and two checkboxes. Selecting a grid
 * row copies that entry into the fields and stores its position in index. The add, change and
 * delete buttons then act on fList at that position and rebuild the grid's data. The OK and cancel
 * buttons set the dialog result, and the edited list stays in the public fList after the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

using MyWinFormLib.objs;

namespace MyWinFormLib.objs
{
    public class ExeFilsWin : Form
    {
        /// <summary>
        /// Working copy of the entries. Grid rows are matched to it by position, because the grid
        /// is fed a copy of this list in the same order.
        /// </summary>
        public IList<ExeFile> fList;
        /// <summary>
        /// Position in fList of the row last selected, or -1 when no valid row is selected. Change
        /// and delete act on this position.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// File dialog filter, also stored on each entry added here.
        /// </summary>
        private string filter;

        private System.ComponentModel.IContainer components = null;
        private Panel panel2;
        private Panel panel3;
        private Panel panel1;
        private DataGridView dg_all;
        private Label label4;
        private Label label3;
        private Label label2;
        private Button bt_llwj;
        private Label label1;
        private Button bt_del;
        private Button bt_add;
        private Button bt_change;
        private Button bt_cancel;
        private Button bt_ok;
        private DateTimePicker dt_etime;
        private DateTimePicker dt_stime;
        private RichTextBox tb_filepath;
        private Label label5;
        private TextBox tb_param;
        private BindingSource ds_all;
        private Label label6;
        private TextBox tb_exepath;
        private DataGridViewTextBoxColumn tx_filepath;
        private DataGridViewTextBoxColumn ExePath;
        private DataGridViewTextBoxColumn tx_stime;
        private DataGridViewTextBoxColumn tx_etime;
        private DataGridViewTextBoxColumn Param;
        private CheckBox ck_title;
        private CheckBox ck_enable;

        /// <summary>
        /// This constructor wires the grid events but sets neither fList nor filter, and it does
        /// not fill the grid.
        /// </summary>
        public ExeFilsWin()
        {
            InitializeComponent();
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
        }

        public ExeFilsWin(object value, string filter)
        {
            InitializeComponent();
            this.filter = filter;
            // Clicks and selection changes both reload the side fields from the current row.
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
            if (value == null)
            {
                this.fList = new List<ExeFile>();
            }
            else
            {
                // value must be an ExeFile array. ToList builds a new list, so adding or removing
                // entries leaves the caller's array as it was.
                ExeFile[] fs = (ExeFile[])value;
                this.fList = fs.ToList<ExeFile>();
            }
            // Bind the grid before setting the default times.
            this.changeDataSoucre();
            // Start with a whole-day window, 00:00:00 to 23:59:59. DateTime.Parse places these
            // times on the current date.
            this.dt_stime.Text = "00:00:00";
            this.dt_etime.Text = "23:59:59";
            this.dt_stime.Value = DateTime.Parse("00:00:00");
            this.dt_etime.Value = DateTime.Parse("23:59:59");
        }

        /// <summary>
        /// 增加或者修改 exe 文件
        /// </summary>
        /// <param name="isadd"></param>
        public void addOrUpdateFile(bool isadd)
        {
            //判断时间
            if (dt_stime.Value >= dt_etime.Value)
            {
                // The comparison uses the full DateTime values, so equal times are rejected too,
                // e.g. 08:00:00 to 08:00:00.
                label4.Text = "开始时间不能大于结束时间.......";
                return;
            }
            // The path may be empty: only the two time strings are checked before saving.
            string path = this.tb_filepath.Text.Trim();
            // The pickers' Text is in the custom HH:mm:ss format, so the stored strings look like
            // "08:30:00".
            string dateStart = this.dt_stime.Text.Trim();
            string dateend = this.dt_etime.Text.Trim();
            if (string.IsNullOrEmpty(dateStart))
            {
                this.label4.Text = "请选择或输入开始时间...";
                dt_stime.Focus();
                return;
            }
            if (string.IsNullOrEmpty(dateend))
            {
                this.label4.Text = "请选择或输入结束时间...";
                dt_etime.Focus();
                return;
            }
            //判断是添加还是修改
            if (isadd)
            {
                ExeFile single = new ExeFile();
                single.StartTime = dateStart;
                single.EndTime = dateend;
                single.FilePath = path;
                single.Param = tb_param.Text;
                // Filter is set only for new entries; changing an entry keeps the filter it
                // already had.
                single.Filter = filter;
                single.Exepath = tb_exepath.Text;
                single.IsTitle = ck_title.Checked;
                single.IsEnable = ck_enable.Checked;
                this.fList.Add(single);
            }
            else
            {
                // With no valid selection (index -1) nothing is changed, but the grid is still
                // rebuilt below.
                if (index >= 0)
                {
                    ExeFile single = this.fList[index];
                    single.StartTime = dateStart;
                    single.EndTime = dateend;
                    single.FilePath = path;
                    single.Param = tb_param.Text;
                    single.Exepath = tb_exepath.Text;
                    single.IsTitle = ck_title.Checked;
                    single.IsEnable = ck_enable.Checked;
                }
            }
            // Rebuild the grid's data so the added or changed values show.
            this.changeDataSoucre();
        }

        #region 事件处理区
        public void dg_all_SelectionChanged(object s, EventArgs e)
        {
            SetGridDataToForm();
        }

        private void dg_all_CellClick(object s, DataGridViewCellEventArgs e)
        {
            SetGridDataToForm();
        }

        /// <summary>
        /// Loads the current row's entry into the side fields and sets index. When there is no
        /// current row, or the row lies beyond fList, it sets index to -1 and clears only the path
        /// box. It relies on row position matching list position.
        /// </summary>
        private void SetGridDataToForm()
        {
            if (dg_all.CurrentRow != null)
            {
                index = dg_all.CurrentRow.Index;
                if (index >= fList.Count)
                {
                    index = -1;
                    tb_filepath.Text = "";
                    return;
                }
                ExeFile single = fList[index];
                tb_filepath.Text = single.FilePath;
                this.dt_stime.Text = single.StartTime;
                this.dt_etime.Text = single.EndTime;
                // Both Text and Value are set from the stored string, which must parse as a time.
                this.dt_stime.Value = DateTime.Parse(single.StartTime);
                this.dt_etime.Value = DateTime.Parse(single.EndTime);
                this.tb_param.Text = single.Param.ToString();
                this.ck_enable.Checked = single.IsEnable;
                this.ck_title.Checked = single.IsTitle;
                this.tb_exepath.Text = single.Exepath;
            }
            else
            {
                index = -1;
                tb_filepath.Text = "";
            }
        }

        private void bt_add_Click_1(object sender, EventArgs e)
        {
            addOrUpdateFile(true);
        }

        private void bt_change_Click(object sender, EventArgs e)
        {
            addOrUpdateFile(false);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // Nothing happens while index is -1. After a removal the grid is rebuilt from the
            // shortened list.
            if (index >= 0)
            {
                fList.RemoveAt(index);
                this.changeDataSoucre();
            }
        }

        /// <summary>
        /// Fills only the file path box, which is read-only and so is set through this dialog. The
        /// dialog lists files by filter and allows a single selection.
        /// </summary>
        private void bt_llwj_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = filter;
            dialog.Multiselect = false;
            if (dialog.ShowDialog().Equals(DialogResult.OK))
            {
                this.tb_filepath.Text = dialog.FileName;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Ends any grid edit, then binds the grid to a fresh array copy of fList turned into a
        /// list. The data source is cleared first so the binding source drops the old list before
        /// the new one is attached.
        /// </summary>
        private void changeDataSoucre()
        {
            this.dg_all.EndEdit();
            ExeFile[] changefs = new ExeFile[fList.Count];
            fList.CopyTo(changefs, 0);
            this.ds_all.DataSource = null;
            this.ds_all.DataSource = changefs.ToList();
        }
        #endregion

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
            this.panel2 = new Panel();
            this.bt_ok = new Button();
            this.bt_cancel = new Button();
            this.bt_del = new Button();
            this.bt_add = new Button();
            this.bt_change = new Button();
            this.panel3 = new Panel();
            this.tb_exepath = new TextBox();
            this.label6 = new Label();
            this.tb_param = new TextBox();
            this.label5 = new Label();
            this.tb_filepath = new RichTextBox();
            this.label4 = new Label();
            this.dt_etime = new DateTimePicker();
            this.dt_stime = new DateTimePicker();
            this.label3 = new Label();
            this.label2 = new Label();
            this.bt_llwj = new Button();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.dg_all = new DataGridView();
            this.tx_filepath = new DataGridViewTextBoxColumn();
            this.ExePath = new DataGridViewTextBoxColumn();
            this.tx_stime = new DataGridViewTextBoxColumn();
            this.tx_etime = new DataGridViewTextBoxColumn();
            this.Param = new DataGridViewTextBoxColumn();
            this.ds_all = new BindingSource(this.components);
            this.ck_title = new CheckBox();
            this.ck_enable = new CheckBox();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.bt_ok);
            this.panel2.Controls.Add(this.bt_cancel);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 451);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(713, 52);
            this.panel2.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_ok.DialogResult = DialogResult.OK;
            this.bt_ok.Location = new System.Drawing.Point(490, 12);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(85, 28);
            this.bt_ok.TabIndex = 15;
            this.bt_ok.Text = "确  定";
            this.bt_ok.UseVisualStyleBackColor = true;
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_cancel.DialogResult = DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(611, 12);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 28);
            this.bt_cancel.TabIndex = 14;
            this.bt_cancel.Text = "取  消";
            this.bt_cancel.UseVisualStyleBackColor = true;
            // 
            // bt_del
            // 
            this.bt_del.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_del.Location = new System.Drawing.Point(194, 407);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(49, 28);
            this.bt_del.TabIndex = 11;
            this.bt_del.Text = "删 除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new EventHandler(this.bt_del_Click);
            // 
            // bt_add
            // 
            this.bt_add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_add.Location = new System.Drawing.Point(40, 407);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(49, 28);
            this.bt_add.TabIndex = 12;
            this.bt_add.Text = "增 加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new EventHandler(this.bt_add_Click_1);
            // 
            // bt_change
            // 
            this.bt_change.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_change.Location = new System.Drawing.Point(121, 407);
            this.bt_change.Name = "bt_change";
            this.bt_change.Size = new System.Drawing.Size(49, 28);
            this.bt_change.TabIndex = 13;
            this.bt_change.Text = "修 改";
            this.bt_change.UseVisualStyleBackColor = true;
            this.bt_change.Click += new EventHandler(this.bt_change_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ck_enable);
            this.panel3.Controls.Add(this.ck_title);
            this.panel3.Controls.Add(this.tb_exepath);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.tb_param);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tb_filepath);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.dt_etime);
            this.panel3.Controls.Add(this.bt_del);
            this.panel3.Controls.Add(this.dt_stime);
            this.panel3.Controls.Add(this.bt_add);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.bt_change);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.bt_llwj);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(438, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(275, 451);
            this.panel3.TabIndex = 2;
            // 
            // tb_exepath
            // 
            this.tb_exepath.Location = new System.Drawing.Point(29, 126);
            this.tb_exepath.Multiline = true;
            this.tb_exepath.Name = "tb_exepath";
            this.tb_exepath.ScrollBars = ScrollBars.Both;
            this.tb_exepath.Size = new System.Drawing.Size(215, 50);
            this.tb_exepath.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(27, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(217, 21);
            this.label6.TabIndex = 19;
            this.label6.Text = "执行路径(是传输的文件时留空）";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_param
            // 
            this.tb_param.Location = new System.Drawing.Point(28, 308);
            this.tb_param.Name = "tb_param";
            this.tb_param.Size = new System.Drawing.Size(218, 21);
            this.tb_param.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(27, 283);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 21);
            this.label5.TabIndex = 17;
            this.label5.Text = "参数设置（符号不能有,?等特殊符号）";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_filepath
            // 
            this.tb_filepath.Location = new System.Drawing.Point(29, 48);
            this.tb_filepath.Name = "tb_filepath";
            this.tb_filepath.ReadOnly = true;
            this.tb_filepath.Size = new System.Drawing.Size(215, 52);
            this.tb_filepath.TabIndex = 16;
            this.tb_filepath.Text = "";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(25, 371);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 28);
            this.label4.TabIndex = 15;
            // 
            // dt_etime
            // 
            this.dt_etime.CustomFormat = "HH:mm:ss";
            this.dt_etime.Format = DateTimePickerFormat.Custom;
            this.dt_etime.Location = new System.Drawing.Point(29, 253);
            this.dt_etime.Name = "dt_etime";
            this.dt_etime.ShowUpDown = true;
            this.dt_etime.Size = new System.Drawing.Size(219, 21);
            this.dt_etime.TabIndex = 14;
            // 
            // dt_stime
            // 
            this.dt_stime.AllowDrop = true;
            this.dt_stime.CustomFormat = "HH:mm:ss";
            this.dt_stime.Format = DateTimePickerFormat.Custom;
            this.dt_stime.Location = new System.Drawing.Point(28, 205);
            this.dt_stime.Name = "dt_stime";
            this.dt_stime.ShowUpDown = true;
            this.dt_stime.Size = new System.Drawing.Size(219, 21);
            this.dt_stime.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(26, 232);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 21);
            this.label3.TabIndex = 12;
            this.label3.Text = "结束时间";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(26, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 21);
            this.label2.TabIndex = 11;
            this.label2.Text = "开始时间";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bt_llwj
            // 
            this.bt_llwj.Location = new System.Drawing.Point(197, 19);
            this.bt_llwj.Name = "bt_llwj";
            this.bt_llwj.Size = new System.Drawing.Size(51, 23);
            this.bt_llwj.TabIndex = 9;
            this.bt_llwj.Text = "浏 览";
            this.bt_llwj.UseVisualStyleBackColor = true;
            this.bt_llwj.Click += new EventHandler(this.bt_llwj_Click_1);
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
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 451);
            this.panel1.TabIndex = 3;
            // 
            // dg_all
            // 
            this.dg_all.AccessibleRole = AccessibleRole.Window;
            this.dg_all.AllowUserToAddRows = false;
            this.dg_all.AllowUserToDeleteRows = false;
            this.dg_all.AllowUserToOrderColumns = true;
            this.dg_all.AutoGenerateColumns = false;
            this.dg_all.BorderStyle = BorderStyle.Fixed3D;
            this.dg_all.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_all.Columns.AddRange(new DataGridViewColumn[] {
            this.tx_filepath,
            this.ExePath,
            this.tx_stime,
            this.tx_etime,
            this.Param});
            this.dg_all.DataSource = this.ds_all;
            this.dg_all.Dock = DockStyle.Fill;
            this.dg_all.Location = new System.Drawing.Point(0, 0);
            this.dg_all.Name = "dg_all";
            this.dg_all.RowTemplate.Height = 23;
            this.dg_all.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_all.Size = new System.Drawing.Size(438, 451);
            this.dg_all.TabIndex = 1;
            // 
            // tx_filepath
            // 
            this.tx_filepath.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.tx_filepath.DataPropertyName = "FilePath";
            this.tx_filepath.HeaderText = "文件路径";
            this.tx_filepath.MinimumWidth = 150;
            this.tx_filepath.Name = "tx_filepath";
            this.tx_filepath.ReadOnly = true;
            this.tx_filepath.Width = 150;
            // 
            // ExePath
            // 
            this.ExePath.DataPropertyName = "ExePath";
            this.ExePath.HeaderText = "执行文件路径";
            this.ExePath.Name = "ExePath";
            this.ExePath.ReadOnly = true;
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
            // Param
            // 
            this.Param.DataPropertyName = "Param";
            this.Param.HeaderText = "运行参数";
            this.Param.Name = "Param";
            this.Param.ReadOnly = true;
            // 
            // ck_title
            // 
            this.ck_title.AutoSize = true;
            this.ck_title.Location = new System.Drawing.Point(29, 341);
            this.ck_title.Name = "ck_title";
            this.ck_title.Size = new System.Drawing.Size(84, 16);
            this.ck_title.TabIndex = 21;
            this.ck_title.Text = "显示标题栏";
            this.ck_title.UseVisualStyleBackColor = true;
            // 
            // ck_enable
            // 
            this.ck_enable.AutoSize = true;
            this.ck_enable.Location = new System.Drawing.Point(152, 341);
            this.ck_enable.Name = "ck_enable";
            this.ck_enable.Size = new System.Drawing.Size(96, 16);
            this.ck_enable.TabIndex = 22;
            this.ck_enable.Text = "允许点击互动";
            this.ck_enable.UseVisualStyleBackColor = true;
            // 
            // ExeFilsWin
            // 
            this.AcceptButton = this.bt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(713, 503);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "ExeFilsWin";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EXE文件编辑修改";
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_all)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
