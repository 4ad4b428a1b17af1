/*
 * Dialog that edits the images of one group: each GroupImageFile's path, play time and switch
 * option, listed in the grid. 增加 / 修改 / 删除 work on fList and the selected row; 确定 hands
 * fList to the callback.
 */
using MyWinFormLib.objs.groupimage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyWinFormLib.objs
{
    public partial class GroupImageFileWin : BaseForm
    {
        /// <summary>
        /// value must be null or a GroupImageFile[], and any other type makes the cast below throw.
        /// filter is kept for new items and for the file dialog, and callback is what 确定 hands the
        /// list to.
        /// </summary>
        public GroupImageFileWin(object value, string filter, AddImagesOver callback)
        {
            InitializeComponent();
            this.filter = filter;
            this.callback = callback;
            // Both events refresh the edit fields, so the fields follow the current row whether it
            // is clicked or moved to with the keyboard.
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);

            if (value == null)
            {
                fList = new List<GroupImageFile>();
            }
            else
            {
                // ToList builds a new list, so adding or removing rows here does not resize the
                // caller's array.
                fList = ((GroupImageFile[])value).ToList();
            }

            // Fills the switching-way choices, the same list that GroupImageOptionTypeEditor drops
            // down.
            this.cb_jrfs = new GlobalValue().getComboBox(this.cb_jrfs);
            changeDataSoucre();
            // Key presses in the play-time box are filtered by CheckNumberText.
            this.tb_playtime.KeyPress += new KeyPressEventHandler(CheckNumberText);
        }

        /// <summary>
        /// 添加或和更新记录
        /// </summary>
        /// <param name="isadd">true 表示添加记录 false 表示更新记录</param>
        public void addOrUpdateFile(bool isadd)
        {
            string filepath = this.tb_filepath.Text.Trim();
            string playtime = this.tb_playtime.Text.Trim();

            // Only the path is required. An empty play time is stored as an empty string.
            if (string.IsNullOrEmpty(filepath))
            {
                this.label4.Text = "请选择文件路径...";
                return;
            }

            // A new item takes the filter given to the constructor. An update leaves the existing
            // item's Filter as it was.
            if (isadd)
            {
                GroupImageFile gf = new GroupImageFile();
                gf.FilePath = filepath;
                gf.PlayTime = playtime;
                gf.Option = this.cb_jrfs.Text;
                gf.Filter = filter;
                fList.Add(gf);
            }
            else
            {
                // index is -1 when no row is selected or the row lies past the end of fList, and
                // then 修改 changes nothing.
                if (index >= 0)
                {
                    GroupImageFile gf = fList[index];
                    gf.FilePath = filepath;
                    gf.PlayTime = playtime;
                    gf.Option = this.cb_jrfs.Text;
                }
            }
            // Rebinds the grid so that the added or changed item shows.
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
            // Copies the current row's item into the edit fields and records its position in
            // index, which 修改 and 删除 then use.
            if (dg_all.CurrentRow != null)
            {
                index = dg_all.CurrentRow.Index;
                // Guards against a grid row with no matching list item, for example while the grid
                // is being rebound. The fields are cleared and index is set to -1.
                if (index >= fList.Count)
                {
                    index = -1;
                    tb_filepath.Text = "";
                    return;
                }
                GroupImageFile gf = fList[index];
                tb_filepath.Text = gf.FilePath;
                tb_playtime.Text = gf.PlayTime;
                this.cb_jrfs.Text = gf.Option;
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

        /// <summary>
        /// index is refreshed only when a selection event calls SetGridDataToForm, so 删除 acts on
        /// the last row those events recorded.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            if (index >= 0)
            {
                fList.RemoveAt(index);
                changeDataSoucre();
            }
        }

        /// <summary>
        /// Only fills the path box. Nothing enters the list until 增加 or 修改 is pressed.
        /// </summary>
        private void bt_llwj_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = filter;
            o.Multiselect = false;
            if (o.ShowDialog().Equals(DialogResult.OK))
            {
                this.tb_filepath.Text = o.FileName;
            }
        }

        /// <summary>
        /// The callback receives the live fList, not a copy. Setting DialogResult closes the modal
        /// dialog with OK.
        /// </summary>
        private void bt_ok_Click(object sender, EventArgs e)
        {
            callback(fList);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// EndEdit commits any open cell edit first. Copying into a fresh array and list, then
        /// clearing DataSource before assigning it, makes the BindingSource rebuild all rows. For
        /// example, a 3-item fList gives a 3-row grid.
        /// </summary>
        private void changeDataSoucre()
        {
            this.dg_all.EndEdit();
            GroupImageFile[] gfs = new GroupImageFile[fList.Count];
            fList.CopyTo(gfs, 0);
            this.ds_all.DataSource = null;
            this.ds_all.DataSource = gfs.ToList<GroupImageFile>();
        }
    }
}
