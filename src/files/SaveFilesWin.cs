/*
 * A dialog for editing a list of file and save-path pairs held in fList. Entries come from the
 * constructor's array, from browsing files or a folder tree, or from the add and change buttons,
 * which read tb_filepath and cb_savepath. Every edit changes fList and then calls changeDataSoucre
 * to rebind a copy to the grid. Selecting a row copies its values into the edit fields and records
 * its position in index, so grid row positions must stay aligned with fList positions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyWinFormLib.files;

namespace MyWinFormLib.files
{
    public partial class SaveFilesWin : Form
    {
        /// <summary>
        /// The grid only ever shows a copy, so this is the list to read and change.
        /// </summary>
        public IList<SaveFiles> fList;
        /// <summary>
        /// File dialog filter from the caller, used only when browsing individual files.
        /// </summary>
        private string filter;
        public SaveFilesWin()
        {
            InitializeComponent();
            dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
        }

        public SaveFilesWin(object value,string filter)
        {
            InitializeComponent();
            this.filter = filter;
            dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
            if(value == null)
                fList = new List<SaveFiles>();
            else
            {
                // A non-null value must be a SaveFiles array, otherwise the cast throws
                // InvalidCastException.
                SaveFiles[] aValue = (SaveFiles[])value;
                fList = aValue.ToList();
            }

            changeDataSoucre();
        }

        /// <summary>
        /// Position in fList of the current grid row, or -1 when nothing valid is selected.
        /// </summary>
        int index = -1;
        public void addOrUpdateFile(bool isadd)
        {
            // The file path is trimmed at both ends but the save path only at its start, so
            // trailing spaces in the save path are kept.
            string filepath = tb_filepath.Text.Trim();
            string savepath = cb_savepath.Text.TrimStart();
            if (string.IsNullOrEmpty(filepath))
            {
                label4.Text = "请选择文件路径...";
                return;
            }
            if (string.IsNullOrEmpty(savepath))
            {
                label4.Text = "请选择保存路径...";
                cb_savepath.Focus();
                return;
            }
            if (isadd)
            {
                SaveFiles fs = new SaveFiles();
                fs.FilePath = filepath;
                fs.SavePath = savepath;
                fList.Add(fs);
                
            }
            else
            {
                if (index >= 0)
                {
                    SaveFiles fs = fList[index];
                    fs.FilePath = filepath;
                    fs.SavePath = savepath;
                }

            }
            changeDataSoucre();
        }

        //单元格变化
        public void dg_all_SelectionChanged(object s, EventArgs e)
        {
            //选中行
            if (dg_all.CurrentRow != null)
            {
                index = dg_all.CurrentRow.Index;
                if (index < 0)
                    return;

                // Treats a grid row with no matching entry in fList as no selection.
                if (index >= fList.Count)
                {
                    index = -1;
                    tb_filepath.Text = "";
                    return;
                }
                SaveFiles s1 = fList[index];
                tb_filepath.Text = s1.FilePath;
                cb_savepath.Text = s1.SavePath;
            }
            else
            {
                index = -1;
                tb_filepath.Text = "";
            }
        }
        #region 增加
        private void bt_add_Click_1(object sender, EventArgs e)
        {
            addOrUpdateFile(true);
        }
        #endregion
        #region 修改
        private void bt_change_Click(object sender, EventArgs e)
        {
            addOrUpdateFile(false);
        }
        #endregion
        #region 删除
        private void bt_del_Click(object sender, EventArgs e)
        {
            if (index >= 0)
            {
                fList.RemoveAt(index);
                changeDataSoucre();
            }
        }
        #endregion
        private void bt_llwj_Click_1(object sender, EventArgs e)
        {
            // A save path is required before browsing, since every file found is given that path.
            string savepath = cb_savepath.Text.TrimStart();
            if (string.IsNullOrEmpty(savepath))
            {
                label4.Text = "请选择保存路径...";
                cb_savepath.Focus();
                return;
            }
            if (ck_wjj.Checked)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog().Equals(DialogResult.OK))
                {
                    string path = fbd.SelectedPath;
                    AddAllFiles(path, savepath);
                    changeDataSoucre();
                }
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = filter;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog().Equals(DialogResult.OK))
            {
                string[] filepaths = openFileDialog.FileNames;
                foreach (string file in filepaths)
                {
                    SaveFiles fs = new SaveFiles();
                    fs.FilePath = file;
                    fs.SavePath = savepath;
                    fList.Add(fs);
                }
                changeDataSoucre();
            }
        }

        /// <summary>
        /// 修改数据源
        /// </summary>
        private void changeDataSoucre()
        {
            dg_all.EndEdit();

            SaveFiles[] fs = new SaveFiles[fList.Count];
            fList.CopyTo(fs, 0);
            ds_all.DataSource = null;
            // The grid is bound to a fresh list copied from fList; clearing DataSource first drops
            // the old binding so the grid rebuilds its rows from the new list.
            ds_all.DataSource = fs.ToList();
        }
        //修改接受
        private void bt_setsavepath_Click(object sender, EventArgs e)
        {
            string savepath = cb_savepath.Text.TrimStart();
            if (string.IsNullOrEmpty(savepath))
            {
                label4.Text = "请选择保存路径...";
                cb_savepath.Focus();
                return;
            }
            // Grid row positions are used directly as fList positions. This holds because the
            // bound list is built in fList order and the columns sort only programmatically.
            foreach (DataGridViewRow dr in dg_all.SelectedRows)
            {
                SaveFiles fs = fList[dr.Index];
                fs.SavePath = savepath;
            }
            changeDataSoucre();
        }
        //增加所有的文件
        private void AddAllFiles(string path,string fpath)
        {
            //循环所有文件
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                SaveFiles fs = new SaveFiles();
                fs.FilePath = file;
                fs.SavePath = fpath;
                fList.Add(fs);
            }
            //循环所有文件夹
            string[] paths = Directory.GetDirectories(path);
            foreach (string pat in paths)
            {
                // Each subfolder appends its last name to the save path with '/'. For example,
                // folder C:\a with subfolder b and save path Image gives Image for the files in a
                // and Image/b for the files in b, matching the format described in label5.
                string[] names = pat.Split(new char[] { '\\' });
                AddAllFiles(pat, fpath +"/"+ names[names.Length - 1]);
            }
        }

        private void bt_delselected_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection drs = dg_all.SelectedRows;
            if (drs.Count > 0)
            {
                // Rows are removed from the highest index down so each removal leaves the
                // positions of the rows still waiting unchanged; for example, selecting rows 1 and
                // 3 removes 3, then 1. Any exception from a single removal is ignored and the loop
                // continues.
                foreach (DataGridViewRow dr in drs.Cast<DataGridViewRow>().OrderByDescending(r => r.Index))
                    try
                    {
                        fList.RemoveAt(dr.Index);
                    }
                    catch (Exception)
                    {
                    }
                changeDataSoucre();
            }

        }
    }
}
