/*
 * Dialog that edits the files of one mixed-media slot: each ListMutiFiles' path, play time, switch
 * option, volume and file type, listed in the grid. 增加 / 修改 / 删除 work on fList and the
 * selected row; 确定 hands fList to the callback.
 */
using MyWinFormLib.objs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyWinFormLib.muti
{
    public partial class ListMutiWin : BaseForm
    {
        /// <summary>
        /// value is either null, which starts an empty list, or an array of ListMutiFiles. ToList
        /// builds a new list from that array, so adding and deleting rows does not change the
        /// caller's array. The filter is used by the file dialog, and each added item is stamped
        /// with it.
        /// </summary>
        public ListMutiWin(object value, string filter, AddMutiFilesOver callback)
        {
            InitializeComponent();
            this.filter = filter;
            this.callback = callback;
            // Both events call SetGridDataToForm, so the input fields follow the current row
            // whether it changes by keyboard or by a click on the row that is already current.
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);

            if (value == null)
            {
                fList = new List<ListMutiFiles>();
            }
            else
            {
                fList = ((ListMutiFiles[])value).ToList();
            }

            cb_volumn = new GlobalValue().getVolumnComboBox(cb_volumn);
            // Set after the combo is filled, so a new entry starts at volume 100.
            this.cb_volumn.Text = "100";
            this.cb_jrfs = new GlobalValue().getComboBox(this.cb_jrfs);
            // Binds the initial list to the grid, which fills the fields from the first row if
            // there is one.
            changeDataSoucre();
            this.tb_playtime.KeyPress += new KeyPressEventHandler(CheckNumberText);
            this.cb_volumn.KeyPress += new KeyPressEventHandler(CheckNumberText);
        }

        /// <summary>
        /// 添加或和更新记录
        /// </summary>
        /// <param name="isadd">true 表示添加记录 false 表示更新记录</param>
        public void addOrUpdateFile(bool isadd)
        {
            // Play time is stored as typed; only the path and the volume are validated, so an
            // empty play time is accepted.
            string filepath = this.tb_filepath.Text.Trim();
            string playtime = this.tb_playtime.Text.Trim();

            // Every failed check writes its message to label4 and returns before fList is touched.
            if (string.IsNullOrEmpty(filepath))
            {
                this.label4.Text = "请选择文件路径...";
                return;
            }

            int volumn;
            // Text such as "abc" fails the parse, while "150" parses but is stopped by the next
            // check; no lower bound is checked here.
            if (!int.TryParse(cb_volumn.Text, out volumn))
            {
                this.label4.Text = "请选择或输入声音比例...";
                this.cb_volumn.Focus();
                return;
            }
            if (volumn > 100)
            {
                this.label4.Text = "声音比例大小不能超过100...";
                return;
            }

            // An added item goes to the end of fList, and only an added item gets Filter set; an
            // update keeps the item's existing Filter.
            if (isadd)
            {
                ListMutiFiles lf = new ListMutiFiles();
                lf.FilePath = filepath;
                lf.PlayTime = playtime;
                lf.Option = this.cb_jrfs.Text;
                lf.Volumn = volumn;
                lf.FileType = this.cb_filetype.Text;
                lf.Filter = filter;
                fList.Add(lf);
            }
            else
            {
                // index is -1 when no row is selected, so 修改 changes nothing but still rebinds the
                // grid.
                if (index >= 0)
                {
                    ListMutiFiles lf = fList[index];
                    lf.FilePath = filepath;
                    lf.PlayTime = playtime;
                    lf.Option = this.cb_jrfs.Text;
                    lf.Volumn = volumn;
                    lf.FileType = this.cb_filetype.Text;
                }
            }
            changeDataSoucre();
        }

        public void dg_all_SelectionChanged(Object s, EventArgs e)
        {
            SetGridDataToForm();
        }
        private void dg_all_CellClick(object s, DataGridViewCellEventArgs e)
        {
            SetGridDataToForm();
        }
        /// <summary>
        /// GridView数据设置到界面输入中
        /// </summary>
        private void SetGridDataToForm()
        {
            if (dg_all.CurrentRow != null)
            {
                // Grid rows are bound to a copy of fList in the same order, so the row index is
                // also the fList index.
                index = dg_all.CurrentRow.Index;
                // A row index past the end of fList is treated the same as having no selection.
                if (index >= fList.Count)
                {
                    index = -1;
                    tb_filepath.Text = "";
                    return;
                }
                ListMutiFiles lf = fList[index];
                tb_filepath.Text = lf.FilePath;
                tb_playtime.Text = lf.PlayTime;
                this.cb_jrfs.Text = lf.Option;
                this.cb_volumn.Text = lf.Volumn.ToString();
                this.cb_filetype.Text = lf.FileType;
            }
            else
            {
                index = -1;
                tb_filepath.Text = "";
            }
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            addOrUpdateFile(true);
        }

        private void bt_change_Click(object sender, EventArgs e)
        {
            addOrUpdateFile(false);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // Deletes only when a row is selected, then rebinds so the grid shows the shorter
            // list.
            if (index >= 0)
            {
                fList.RemoveAt(index);
                changeDataSoucre();
            }
        }

        private void bt_llwj_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            // Only the path field is filled; play time, option and volume keep whatever the form
            // shows.
            o.Filter = filter;
            o.Multiselect = false;
            if (o.ShowDialog().Equals(DialogResult.OK))
            {
                this.tb_filepath.Text = o.FileName;
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // The callback receives fList itself, with all adds, updates and deletes; setting
            // DialogResult closes the modal dialog with OK.
            callback(fList);
            this.DialogResult = DialogResult.OK;
        }

        private void changeDataSoucre()
        {
            // Commits any pending cell edit before the bound list is replaced.
            this.dg_all.EndEdit();
            ListMutiFiles[] lfs = new ListMutiFiles[fList.Count];
            fList.CopyTo(lfs, 0);
            // The grid is bound to a fresh copy, never to fList itself, so changes to fList appear
            // only after this method runs. Clearing DataSource first makes the grid drop its old
            // rows before the new list is bound.
            this.ds_all.DataSource = null;
            this.ds_all.DataSource = lfs.ToList<ListMutiFiles>();
        }
    }
}
