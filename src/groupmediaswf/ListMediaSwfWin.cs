/*
 * Dialog that edits the files of one group-media time slot (ListMediaSwf: path, play time, play
 * count, volume and the linked files picked in ChooseWjWin); on OK it hands the list to the callback.
 */
using MyWinFormLib.objs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyWinFormLib.groupmediaswf
{
    public partial class ListMediaSwfWin : BaseForm
    {
        /// <summary>
        /// Position of the grid's current row in fList_det, or -1 when no row is current or the row
        /// lies past the list's end; update and delete act only when it is 0 or more.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Working list that add, update and delete change; the grid never binds to it directly but
        /// to a copy rebuilt by changeDataSoucre.
        /// </summary>
        public IList<ListMediaSwf> fList_det;
        private string filter;
        private string winid;
        /// <summary>
        /// Called with fList_det when OK is pressed; the two-argument constructor leaves it null,
        /// and then OK only closes the dialog.
        /// </summary>
        private AddFilesOver addFilesOver;

        /// <summary>
        /// Passes null for both the callback and winid, so ChooseWjWin later receives a null winid.
        /// </summary>
        public ListMediaSwfWin(object value, string filter)
            : this(value, filter, null, null)
        {
        }

        public ListMediaSwfWin(object value, string filter, AddFilesOver addFilesOver, string winid)
        {
            InitializeComponent();
            // Defaults for a new entry: volume 100, play count 1.
            cb_volumn = new GlobalValue().getVolumnComboBox(cb_volumn);
            this.cb_volumn.Text = "100";
            this.tb_playcount.Text = "1";
            this.filter = filter;
            this.winid = winid;
            this.addFilesOver = addFilesOver;
            // Row clicks and selection changes both copy the current row into the input fields.
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);

            if (value == null)
            {
                fList_det = new List<ListMediaSwf>();
            }
            else
            {
                // A non-null value must be a ListMediaSwf[], otherwise the cast throws; ToList
                // makes a new list, so adding or removing rows leaves the passed array's length
                // unchanged.
                fList_det = ((ListMediaSwf[])value).ToList();
            }
            changeDataSoucre();

            // The same KeyPress filter guards play time, play count and volume.
            this.tb_playtime.KeyPress += new KeyPressEventHandler(CheckNumberText);
            this.tb_playcount.KeyPress += new KeyPressEventHandler(CheckNumberText);
            this.cb_volumn.KeyPress += new KeyPressEventHandler(CheckNumberText);
        }

        /// <summary>
        /// 添加或和更新记录
        /// </summary>
        /// <param name="isadd">true 表示添加记录 false 表示更新记录</param>
        public void addOrUpdateFile(bool isadd)
        {
            // The play time is kept as trimmed text and is never parsed, so it may be empty.
            string filepath = this.tb_filepath.Text.Trim();
            string playtime = this.tb_playtime.Text.Trim();

            // Checks run in order path, count, volume; the first failure writes its message into
            // label4 and returns before the list is touched. For example, a volume of "150" parses
            // but stops at the check for more than 100, while "abc" stops at TryParse.
            if (string.IsNullOrEmpty(filepath))
            {
                this.label4.Text = "请选择文件路径...";
                return;
            }

            int playcount;
            if (!int.TryParse(tb_playcount.Text, out playcount))
            {
                this.label4.Text = "请输入播放次数...";
                this.tb_playcount.Focus();
                return;
            }
            int volumn;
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

            // A new entry takes the dialog's filter; an update leaves the entry's Filter as it
            // was.
            if (isadd)
            {
                ListMediaSwf lm = new ListMediaSwf();
                lm.FilePath = filepath;
                lm.PlayTime = playtime;
                lm.PlayCount = playcount;
                lm.Volumn = volumn;
                lm.Imgfiles = tb_imgfiles.Text;
                lm.Filter = filter;
                fList_det.Add(lm);
            }
            else
            {
                // With no current row (index -1), an update changes nothing, but the grid is still
                // rebuilt.
                if (index >= 0)
                {
                    ListMediaSwf lm = fList_det[index];
                    lm.FilePath = filepath;
                    lm.PlayTime = playtime;
                    lm.PlayCount = playcount;
                    lm.Volumn = volumn;
                    lm.Imgfiles = tb_imgfiles.Text;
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
            // A current row whose Index is at or past fList_det.Count resets index to -1 and
            // clears the path.
            if (dg_all.CurrentRow != null)
            {
                index = dg_all.CurrentRow.Index;
                if (index >= fList_det.Count)
                {
                    index = -1;
                    tb_filepath.Text = "";
                    return;
                }
                ListMediaSwf lm = fList_det[index];
                tb_filepath.Text = lm.FilePath;
                tb_playtime.Text = lm.PlayTime;
                tb_playcount.Text = lm.PlayCount.ToString();
                cb_volumn.Text = lm.Volumn.ToString();
                tb_imgfiles.Text = lm.Imgfiles;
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
            // After RemoveAt, rebinding moves the grid's selection, and SetGridDataToForm sets
            // index again.
            if (index >= 0)
            {
                fList_det.RemoveAt(index);
                changeDataSoucre();
            }
        }

        private void bt_llwj_Click(object sender, EventArgs e)
        {
            // Uses the filter given to the constructor; only one file can be picked, and
            // cancelling keeps the old path.
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = filter;
            o.Multiselect = false;
            if (o.ShowDialog().Equals(DialogResult.OK))
            {
                this.tb_filepath.Text = o.FileName;
            }
        }

        //选择关联的文件
        private void bt_imgfiles_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current linked-files text, which its wjs value replaces
            // only on OK.
            ChooseWjWin wjWin = new ChooseWjWin(winid, tb_imgfiles.Text);
            if (wjWin.ShowDialog().Equals(DialogResult.OK))
            {
                this.tb_imgfiles.Text = wjWin.wjs;
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // The callback receives fList_det itself, not a copy.
            if (addFilesOver != null)
            {
                addFilesOver(fList_det);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void changeDataSoucre()
        {
            // EndEdit commits any pending cell edit before the rows are rebuilt.
            this.dg_all.EndEdit();
            // The grid shows a fresh copy of the list, so changes to fList_det appear only after
            // this runs; setting DataSource to null first forces the BindingSource to take the new
            // list.
            ListMediaSwf[] lms = new ListMediaSwf[fList_det.Count];
            fList_det.CopyTo(lms, 0);
            this.ds_all.DataSource = null;
            this.ds_all.DataSource = lms.ToList<ListMediaSwf>();
        }
    }
}
