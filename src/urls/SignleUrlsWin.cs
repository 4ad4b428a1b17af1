/*
 * Dialog that edits the web address list of a web window (SignleUrl: address, start and end time,
 * volume and the toolbar flag); the type editor reads fList after OK.
 */
using MyWinFormLib.objs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyWinFormLib.urls
{
    public partial class SignleUrlsWin : BaseForm
    {
        /// <summary>
        /// Row of fList the inputs were last loaded from, or -1 when no real row is current, such
        /// as the grid's empty new-row line. Update and delete act only while it is 0 or more.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Read back by the caller after OK. ToList gives a new list, so adding and deleting leave
        /// the passed array as it was, but its items are the same SignleUrl objects, so an update
        /// through bt_change changes them in place.
        /// </summary>
        public IList<SignleUrl> fList;
        private string filter;

        public SignleUrlsWin(object value, string filter, object control)
        {
            InitializeComponent();
            // The volume box is replaced by the one GlobalValue returns for it, so the default of
            // 100 is set only after that swap.
            cb_volumn = new GlobalValue().getVolumnComboBox(cb_volumn);
            this.cb_volumn.Text = "100";
            this.filter = filter;
            // Clicks and selection moves, including those caused by rebinding the grid, both go
            // through SetGridDataToForm, so the inputs always follow the current row.
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);

            // A null value starts an empty list. Any other value must be a SignleUrl array, or the
            // cast throws.
            if (value == null)
            {
                fList = new List<SignleUrl>();
            }
            else
            {
                fList = ((SignleUrl[])value).ToList();
            }

            changeDataSoucre();
            // A new entry defaults to the whole day. Text is the string a record stores, and Value
            // is what addOrUpdateFile compares, so both are set.
            this.dt_stime.Text = "00:00:00";
            this.dt_etime.Text = "23:59:59";
            this.dt_stime.Value = DateTime.Parse("00:00:00");
            this.dt_etime.Value = DateTime.Parse("23:59:59");

            this.cb_volumn.KeyPress += new KeyPressEventHandler(CheckNumberText);
        }

        /// <summary>
        /// 添加或和更新记录
        /// </summary>
        /// <param name="isadd">true 表示添加记录 false 表示更新记录</param>
        public void addOrUpdateFile(bool isadd)
        {
            // Checks run in this order: time range, address, start, end, then volume. The first
            // failure writes its message to label4 and returns with fList unchanged. Equal times
            // are refused as well, because the test is >=. For example, start 12:00:00 and end
            // 11:00:00 stops here.
            if (this.dt_stime.Value >= this.dt_etime.Value)
            {
                this.label4.Text = "开始时间不能大于结束时间.......";
                return;
            }

            // Trimming makes an address of only spaces count as empty, so it is refused.
            string url = this.tb_url.Text.Trim();
            string stime = this.dt_stime.Text.Trim();
            string etime = this.dt_etime.Text.Trim();

            if (string.IsNullOrEmpty(url))
            {
                this.label4.Text = "请输入网页地址...";
                return;
            }
            if (string.IsNullOrEmpty(stime))
            {
                this.label4.Text = "请选择或输入开始时间...";
                this.dt_stime.Focus();
                return;
            }
            if (string.IsNullOrEmpty(etime))
            {
                this.label4.Text = "请选择或输入结束时间...";
                this.dt_etime.Focus();
                return;
            }

            int volumn;
            // Text that is empty or not a whole number fails here. A parsed value such as 101
            // passes this check and is refused by the next one.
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

            // Adding appends a new item built from the inputs. Updating writes the inputs into the
            // item at index, and when index is -1 nothing changes, though the grid is still
            // rebound.
            if (isadd)
            {
                SignleUrl su = new SignleUrl();
                su.Url = url;
                su.StartTime = stime;
                su.EndTime = etime;
                su.Volumn = volumn;
                su.IsUseTools = this.ck_tools.Checked;
                fList.Add(su);
            }
            else
            {
                if (index >= 0)
                {
                    SignleUrl su = fList[index];
                    su.Url = url;
                    su.StartTime = stime;
                    su.EndTime = etime;
                    su.Volumn = volumn;
                    su.IsUseTools = this.ck_tools.Checked;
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
                // The grid is bound to a copy of fList in the same order, so a row index is also
                // the list index. An index at or past Count is the placeholder row.
                index = dg_all.CurrentRow.Index;
                if (index >= fList.Count)
                {
                    index = -1;
                    tb_url.Text = "";
                    return;
                }
                SignleUrl su = fList[index];
                tb_url.Text = su.Url;
                dt_stime.Text = su.StartTime;
                dt_etime.Text = su.EndTime;
                // Stored times come from the pickers' Text, so they parse back here. A time the
                // pickers cannot parse would throw.
                dt_stime.Value = DateTime.Parse(su.StartTime);
                dt_etime.Value = DateTime.Parse(su.EndTime);
                this.cb_volumn.Text = su.Volumn.ToString();
                this.ck_tools.Checked = su.IsUseTools;
            }
            else
            {
                index = -1;
                tb_url.Text = "";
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
            // Removes the row last loaded into the inputs, then rebinds so the grid drops it.
            if (index >= 0)
            {
                fList.RemoveAt(index);
                changeDataSoucre();
            }
        }

        private void changeDataSoucre()
        {
            // Commits any cell edit still open before the bound list is replaced.
            this.dg_all.EndEdit();
            SignleUrl[] sus = new SignleUrl[fList.Count];
            fList.CopyTo(sus, 0);
            // Clearing the source first makes the binding let go of the old list, so the grid
            // reloads from the new copy. The grid never holds fList itself.
            this.ds_all.DataSource = null;
            this.ds_all.DataSource = sus.ToList<SignleUrl>();
        }
    }
}
