/*
 * Runs a dialog that edits a list of GroupImages time slots. The left grid lists each slot's start
 * and end time, and the pickers and buttons on the right add, change or delete slots. Selecting a
 * row stores its position in index and copies its times into the pickers. That index then drives
 * change, delete and the add-images button, which opens GroupImageFileWin on the selected slot's
 * files and stores the result through AddImagesOver. Every change to fList is followed by
 * changeDataSoucre so that the grid shows it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MyWinFormLib.Properties;
using MyWinFormLib.objs.groupimage;

namespace MyWinFormLib.objs
{
    /// <summary>
    /// 图片文件列表管理窗口
    /// </summary>
    public partial class GroupImageFilesWin : Form
    {
        /// <summary>
        /// 图片文件列表
        /// </summary>
        public IList<GroupImages> fList;

        /// <summary>
        /// -1 means no slot is selected; SetGridDataToForm keeps it in step with the grid's current
        /// row.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Passed on unchanged to GroupImageFileWin.
        /// </summary>
        private string filter;
        /// <summary>
        /// 构造方法
        /// </summary>
        public GroupImageFilesWin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="value"></param>
        /// <param name="filter"></param>
        public GroupImageFilesWin(object value,string filter)
        {
            InitializeComponent();
            this.filter = filter;
            // Both events lead to SetGridDataToForm, so selecting a row by keyboard or by click
            // refreshes index and the pickers.
            this.dg_all.SelectionChanged += dg_all_SelectionChanged;
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            // A null value starts an empty list; otherwise value must be a GroupImages array.
            // ToList copies the array, but the GroupImages objects are shared, so time edits reach
            // the caller's objects.
            if (value == null)
            {
                fList = new List<GroupImages>();
            }
            else
            {
                fList = ((GroupImages[])value).ToList();
            }
            this.changeDataSoucre();
            // Defaults cover the whole day. DateTime.Parse of a time-only string gives that time
            // on today's date.
            dt_stime.Text = "00:00:00";
            dt_etime.Text = "23:59:59";
            dt_stime.Value = DateTime.Parse("00:00:00");
            dt_etime.Value = DateTime.Parse("23:59:59");
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            this.addOrUpdateFile(true);
        }
        private void bt_change_Click(object sender, EventArgs e)
        {
            this.addOrUpdateFile(false);
        }

        private void bt_addfile_Click(object sender, EventArgs e)
        {
            if (index < 0)
            {
                this.showErrorMsg("请选择要增加图片的记录...");
                return;
            }
            // AddImagesOver is passed to the dialog as the callback that stores a file list into
            // the slot at index.
            GroupImageFileWin dlg = new GroupImageFileWin(this.fList[index].Files, filter, AddImagesOver);
            dlg.ShowDialog();
        }

        private void AddImagesOver(IList<GroupImageFile> list)
        {
            // Replaces the slot's files with an array copy of the returned list.
            this.fList[index].Files = list.ToArray();
        }

        

        private void bt_del_Click(object sender, EventArgs e)
        {

            if (index >=0)
            {
                this.fList.RemoveAt(index);
                this.changeDataSoucre();
                
            }
            else
            {
                this.showErrorMsg("请选择要删除的记录...");
            }
        }


       

        /// <summary>
        /// 新增或修改
        /// </summary>
        public  void addOrUpdateFile(bool isadd)
        {
            // Start must be strictly earlier than end, compared on the full DateTime values; for
            // example, 08:00:00 to 08:00:00 is rejected. The empty-text checks follow.
            if (dt_stime.Value >= dt_etime.Value)
            {
                this.showErrorMsg("开始时间不能大于结束时间.......");
                return;
            }
            // The stored strings are the pickers' texts in the HH:mm:ss format, for example
            // 08:30:00.
            string stime = dt_stime.Text.Trim();
            string etime = dt_etime.Text.Trim();
            if (string.IsNullOrEmpty(stime))
            {
                this.showErrorMsg("请选择或输入开始时间...");
                dt_stime.Focus();
                return;
            }
            if (string.IsNullOrEmpty(etime))
            {
                this.showErrorMsg("请选择或输入结束时间...");
                dt_etime.Focus();
                return;
            }
            if(isadd)
            {
                GroupImages gi = new GroupImages();
                // A new slot starts with an empty file array, so AddImagesOver's caller never
                // receives null Files for it.
                gi.Files = new List<GroupImageFile>().ToArray();
                gi.EndTime = etime;
                gi.StartTime = stime;
                this.fList.Add(gi);
            }
            else 
            {
                // A change edits the selected object in place. With no selection only the message
                // is shown, but the grid is still rebound below.
                if (index >= 0)
                {
                    GroupImages gi = this.fList[index];
                    gi.StartTime = stime;
                    gi.EndTime = etime;
                }
                else
                { 
                    this.showErrorMsg("请选择要修改的记录...");
                }
            }
            this.changeDataSoucre();

        }

        /// <summary>
        /// 选择行变化
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        public void dg_all_SelectionChanged(object s, EventArgs e)
        {
            this.SetGridDataToForm();
        }
        private void dg_all_CellClick(object s, DataGridViewCellEventArgs e)
        {
            this.SetGridDataToForm();
        }

        /// <summary>
        /// A current row whose position lies past the end of fList resets index to -1. Stored times
        /// are read back with DateTime.Parse, so a slot whose time text does not parse throws here.
        /// </summary>
        private void SetGridDataToForm()
        {
            if (dg_all.CurrentRow != null)
            {
                index = dg_all.CurrentRow.Index;
                if (index >= this.fList.Count)
                {
                    index = -1;
                    return;
                }
                GroupImages gi = this.fList[index];
                this.dt_stime.Text = gi.StartTime;
                this.dt_etime.Text = gi.EndTime;
                this.dt_stime.Value = DateTime.Parse(gi.StartTime);
                this.dt_etime.Value = DateTime.Parse(gi.EndTime);
                
            }
            else
            {
                index = -1;
            }

        }

        private void changeDataSoucre()
        {
            // The source is cleared before fList is assigned again. A plain List raises no change
            // notifications, so rebinding is how the grid picks up adds and removals.
            this.dg_all.EndEdit();
            this.ds_all.DataSource = null;
            this.ds_all.DataSource = fList;
            this.dg_all.DataSource = ds_all;


            // Width, read-only state and header are set again on the first two columns after every
            // rebind.
            this.dg_all.Columns[0].Width = 150;
            this.dg_all.Columns[0].ReadOnly = true;
            this.dg_all.Columns[0].HeaderText = "开始时间";

            this.dg_all.Columns[1].Width = 150;
            this.dg_all.Columns[1].ReadOnly = true;
            this.dg_all.Columns[1].HeaderText = "结束时间";
        }
        /// <summary>
        /// Messages go to label4 and stay there until the next message; a successful action does
        /// not clear them.
        /// </summary>
        private void showErrorMsg(string msg)
        {
            this.label4.Text = msg;
        }

    }
}
