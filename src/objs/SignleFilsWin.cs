/*
 * Edits a list of SignleFile entries (file path, start and end time of day, volume, switch mode)
 * shown in the dg_all grid. fList is the working list, and changeDataSoucre rebinds a copy of it
 * to the grid after every change. Selecting a grid row loads that entry into the input controls
 * and records its position in index. The add, change and delete buttons then act on fList through
 * that index. The constructor that takes a control uses the control's type to set the window title
 * and hide unused inputs.
 */
using MyWinFormLib.files;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyWinFormLib.objs
{
    public partial class SignleFilsWin : BaseForm
    {

        public SignleFilsWin()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because the grid does not exist
            // before that call.
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
            cb_volumn = new GlobalValue().getVolumnComboBox(cb_volumn);
            // The default volume of 100 is also the highest value addOrUpdateFile accepts.
            this.cb_volumn.Text = "100";
            this.cb_jrfs = new GlobalValue().getComboBox(this.cb_jrfs);
        }

        /// <summary>
        /// value, when not null, must be a SignleFile array. filter is used both as the open-file
        /// dialog filter and as the Filter of every entry added here.
        /// </summary>
        public SignleFilsWin(object value, string filter,object control)
        {
            InitializeComponent();
            cb_volumn = new GlobalValue().getVolumnComboBox(cb_volumn);
            this.cb_volumn.Text = "100";
            this.filter = filter;
            this.dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
            this.dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);

            if (value == null)
            {
                fList = new List<SignleFile>();
            }
            else
            {
                // ToList builds a new list, so adding or removing entries here leaves the passed
                // array unchanged.
                fList = ((SignleFile[])value).ToList();
            }


            changeDataSoucre();
            this.dt_stime.Text = "00:00:00";
            this.dt_etime.Text = "23:59:59";
            // DateTime.Parse on a time-only string gives today's date at that time. Both pickers
            // therefore share a date, and the check in addOrUpdateFile compares time of day only.
            this.dt_stime.Value = DateTime.Parse("00:00:00");
            this.dt_etime.Value = DateTime.Parse("23:59:59");

            this.cb_jrfs = new GlobalValue().getComboBox(this.cb_jrfs);
            // MyBackImg, MyPPt, MySwf and MyFiles hide both volume and switch mode. MyPic hides
            // volume only, and MySound and MyVideo hide switch mode only. Any other control keeps
            // all columns and the designer title.
            if (control is MyBackImg)
            {
                this.HideColumns(new string[] { "volumn", "option" });
                this.Text = "背景图片设置";

            }
            else if (control is MyPPt)
            {
                this.HideColumns(new string[] { "volumn", "option" });
                this.Text = "Ppt设置";
            }
            else if (control is MySwf)
            {
                this.HideColumns(new string[] { "volumn", "option" });
                this.Text = "Flash设置";
            }
            else if (control is MyFiles)
            {
                this.HideColumns(new string[] { "volumn", "option" });
                this.Text = "文件传输设置";
            }
            else if (control is MyPic)
            {
                this.HideColumns(new string[] { "volumn" });
                this.Text = "图片文件设置";
            }
            else if (control is MySound)
            {
                this.HideColumns(new string[] { "option" });
                this.Text = "音频文件设置";
            }
            else if (control is MyVideo)
            {
                this.HideColumns(new string[] { "option" });
                this.Text = "视频设置";
            }

            // Together with the designer's MaxLength of 3, this limits what can be typed into the
            // volume box.
            this.cb_volumn.KeyPress += new KeyPressEventHandler(CheckNumberText);
        }

        /// <summary>
        /// 添加或和更新记录
        /// </summary>
        /// <param name="isadd">true 表示添加记录 false 表示更新记录</param>
        public void addOrUpdateFile(bool isadd)
        {
            // Equal times are also rejected. For example, a start and end of 10:00:00 show the
            // message and nothing is saved.
            if (this.dt_stime.Value >= this.dt_etime.Value)
            {
                this.label4.Text = "开始时间不能大于结束时间.......";
                return;
            }

            // The pickers use the HH:mm:ss format, so the stored strings look like "08:30:00",
            // which SetGridDataToForm later parses back.
            string filepath = this.tb_filepath.Text.Trim();
            string stime = this.dt_stime.Text.Trim();
            string etime = this.dt_etime.Text.Trim();

            if (string.IsNullOrEmpty(filepath))
            {
                this.label4.Text = "请选择文件路径...";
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

            // Adding appends a new entry that carries the constructor's filter. Updating changes
            // fList[index] in place and keeps its Filter, and when no row is loaded (index -1) it
            // does nothing.
            if (isadd)
            {
                SignleFile sf = new SignleFile();
                sf.StartTime = stime;
                sf.EndTime = etime;
                sf.FilePath = filepath;
                sf.Volumn = volumn;
                sf.Filter = filter;
                sf.Option = this.cb_jrfs.Text;
                fList.Add(sf);
            }
            else
            {
                if (index >= 0)
                {
                    SignleFile sf = fList[index];
                    sf.StartTime = stime;
                    sf.EndTime = etime;
                    sf.FilePath = filepath;
                    sf.Option = this.cb_jrfs.Text;
                    sf.Volumn = volumn;
                }
            }
            // The grid only shows the change once it is rebound.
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
            // With no current row, index resets to -1 and the path is cleared. A row index past
            // the end of fList is treated the same way.
            if (dg_all.CurrentRow != null)
            {
                index = dg_all.CurrentRow.Index;
                if (index >= fList.Count)
                {
                    index = -1;
                    tb_filepath.Text = "";
                    return;
                }
                SignleFile sf = fList[index];
                tb_filepath.Text = sf.FilePath;
                dt_stime.Text = sf.StartTime;
                dt_etime.Text = sf.EndTime;

                this.cb_jrfs.Text = sf.Option;

                // The stored time strings are parsed back into picker values. DateTime.Parse
                // throws FormatException if a string is not a valid time.
                dt_stime.Value = DateTime.Parse(sf.StartTime);
                dt_etime.Value = DateTime.Parse(sf.EndTime);
                this.cb_volumn.Text = sf.Volumn.ToString();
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
            // Removes the entry last loaded into the form by SetGridDataToForm.
            if (index >= 0)
            {
                fList.RemoveAt(index);
                changeDataSoucre();
            }
        }

        private void bt_llwj_Click_1(object sender, EventArgs e)
        {
            // Only one file may be picked, and the dialog is disposed whether or not a file was
            // chosen.
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = filter;
            o.Multiselect = false;
            if (o.ShowDialog().Equals(DialogResult.OK))
            {
                this.tb_filepath.Text = o.FileName;
            }
            o.Dispose();
        }

        private void changeDataSoucre()
        {

            // Any pending grid edit is committed first. A fresh list is then bound after clearing
            // DataSource, so the BindingSource gets a new list object and the grid redraws from
            // fList.
            this.dg_all.EndEdit();
            SignleFile[] sfs = new SignleFile[fList.Count];
            fList.CopyTo(sfs, 0);
            this.ds_all.DataSource = null;
            this.ds_all.DataSource = sfs.ToList<SignleFile>();
        }

        /// <summary>
        /// 隐藏那一列
        /// </summary>
        private void HideColumns(string[] columns)
        {
            // Only the keys "volumn" and "option" have any effect, and other names are ignored.
            // Each key hides its grid column together with its input box and label.
            foreach (var column in columns)
            {
                switch (column)
                {
                    case "volumn":
                        this.dg_all.Columns["Volumn"].Visible = false;
                        this.cb_volumn.Visible = false;
                        this.label5.Visible = false;
                        break;

                    case "option":
                        this.dg_all.Columns["Option"].Visible = false;
                        this.cb_jrfs.Visible = false;
                        this.label6.Visible = false;
                        break;
                }
            }
        }
    }
}
