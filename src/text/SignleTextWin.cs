/*
 * Edits a list of SignleText entries (scrolling text items or, in RSS mode, feed addresses) in a
 * dialog. The constructor copies the incoming array into fList and binds the grid. Selecting a row
 * copies that entry into the editor controls and sets index. Add and change validate the editor,
 * write into fList and rebind the grid, while delete removes fList[index]. OK closes with
 * DialogResult.OK so the caller can read fList, and the window title set in the constructor also
 * acts as the mode flag that addOrUpdateFile checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using MyWinFormLib.objs;



namespace MyWinFormLib.text
{
    public partial class SignleTextWin : BaseForm
    {
        /// <summary>
        /// Position in fList of the row last loaded into the editor, or -1 when none is, and the
        /// target of change and delete.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Entries being edited, read back by the caller after OK; the grid shows a copy, so every
        /// change must go through this list and then changeDataSoucre.
        /// </summary>
        public IList<SignleText> fList;

        private string filter;

        public SignleTextWin()
        {
            InitializeComponent();
            dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
            cb_option = new objs.GlobalValue().getMarqueeOption(cb_option);
            cb_option.Text = "从左到右";

        }
        /// <summary>
        /// value must be null or a SignleText array, since any other type makes the cast below
        /// throw; control only chooses the mode and title.
        /// </summary>
        public SignleTextWin(object value, string filter, object control)
        {
            InitializeComponent();
            dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
            cb_option = new objs.GlobalValue().getMarqueeOption(cb_option);
            cb_option.Text = "从右到左";

           
            this.filter = filter;

            dg_all.SelectionChanged += new EventHandler(dg_all_SelectionChanged);
            cb_speed.SelectedIndexChanged += new EventHandler(cb_speed_SelectedIndexChanged);
            dg_all.CellClick += new DataGridViewCellEventHandler(dg_all_CellClick);
           
           if (value == null)
           {
               fList = new List<SignleText>();
           }
           else
           {
               SignleText[] items = (SignleText[])value;
               fList = items.ToList<SignleText>();
           }

       
            // Defaults give a whole-day window, a 50 ms speed, not transparent and a 240-minute
            // refresh; the refresh default also lets validation pass in static-text mode, where
            // that box is hidden.
            changeDataSoucre();
            dt_stime.Text = "00:00:00";
            dt_etime.Text = "23:59:59";
            dt_stime.Value = DateTime.Parse("00:00:00");
            dt_etime.Value = DateTime.Parse("23:59:59");

            tb_speed.Text = "50";
            cb_trans.Text = "否";
            cb_refresh.Text = "240";
          
            if(control is MyRss)
            {
                // addOrUpdateFile compares against this exact title to decide whether to check the
                // text as a URL, so both strings must change together.
                this.Text = "RSS设置";
       
            }
            else if (control is MyText)
            {
                HideColumns(new string[] { "refreshtime" });
                this.Text = "静态文本设置";
            }
            // Both numeric fields share the CheckNumberText key filter.
            this.tb_speed.KeyPress += new KeyPressEventHandler(CheckNumberText);

            this.cb_refresh.KeyPress += new KeyPressEventHandler(CheckNumberText);

        }

        private void cb_speed_SelectedIndexChanged(object s, EventArgs e)
        {
            // Each preset scales 50 ms, so very fast gives 10, fast 25, normal 50, slow 100 and
            // very slow 250; an unknown item leaves 50. The result only fills tb_speed, which is
            // what is saved.
            int baseSpeed = 50;

            switch (cb_speed.SelectedItem.ToString())
            {
                case "很快":
                    baseSpeed = (int)(0.2 * baseSpeed);
                    break;
                case "快":
                    baseSpeed = (int)(0.5 * baseSpeed);
                    break;
                case "正常":
                    baseSpeed = 1 * baseSpeed;
                    break;
                case "慢":
                    baseSpeed = (int)(2 * baseSpeed);
                    break;
                case "很慢":
                    baseSpeed = (int)(5 * baseSpeed);
                    break;
                default:
                    break;
            }

            tb_speed.Text = baseSpeed.ToString();
        }

        //增加或修改资料


        public void addOrUpdateFile(Boolean isadd)
        {
            // Compares the full picker values, so equal times are rejected too; the checks then
            // run in a fixed order and stop at the first failure, with the message shown in
            // label4.
            if (this.dt_stime.Value >= this.dt_etime.Value)
            {
                label4.Text = "开始时间不能大于结束时间.......";
                return;
            }
            string text = tb_text.Text.Trim();
            string stime = dt_stime.Text.Trim();
            string etime = dt_etime.Text.Trim();

            if (string.IsNullOrEmpty(text))
            {
                label4.Text = "请输入文字内容......";
                return;
            }
            if (string.IsNullOrEmpty(stime))
            {
                label4.Text = "请选择或输入开始时间...";
                dt_stime.Focus();
                return;
            }
            if (string.IsNullOrEmpty(etime))
            {
                label4.Text = "请选择或输入结束时间...";
                dt_etime.Focus();
                return;
            }
            int speed;
            if (!int.TryParse(tb_speed.Text, out speed))
            {
                label4.Text = "请选择或输入文字滚动速度...";
                tb_speed.Focus();
                return;
            }
            float refresh;
            // Checked in every mode, so a hidden refresh box still needs a number.
            if (!float.TryParse(cb_refresh.Text, out refresh))
            {
                label4.Text = "请输入RSS刷新间隔时间...";
                cb_refresh.Focus();
                return;
            }
            if (this.Text.Equals("RSS设置"))
            {
                string pattern = @"(https?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?)";
                if (!text.Contains("http://") && !text.Contains("https://")) text = "http://" + text;
                if (!Regex.IsMatch(text, pattern))
                {
                    MessageBox.Show("输入正确格式的网址...");
                    return;
                }
            }
           

            //单击了增加按钮

            if (isadd)
            {
                SignleText st = new SignleText();
                st.StartTime = stime;
                st.EndTime = etime;
                st.Text = text;

                st.Option = cb_option.Text;
                st.Speed = speed;
                // Font and colours come from tb_text, which the font and colour buttons change, so
                // the editor box doubles as the style preview.
                st.TextFont = tb_text.Font;
                st.TextColor = tb_text.ForeColor;
                st.BackColor = tb_text.BackColor;
                st.Transparent = cb_trans.Text;
                st.RefreshTime = refresh;
                fList.Add(st);
            }
            else
            {
                // With no row loaded, change does nothing, though the grid is still rebound below.
                if (index >= 0)
                {
                    // Edits the stored object in place rather than replacing it, so the rebind
                    // only has to refresh the display.
                    SignleText st = fList[index];
                    st.StartTime = stime;
                    st.EndTime = etime;
                    st.Text = text;

                    st.Option = cb_option.Text;
                    st.Speed = speed;
                    st.TextFont = tb_text.Font;
                    st.TextColor = tb_text.ForeColor;
                    st.BackColor = tb_text.BackColor;
                    st.Transparent = cb_trans.Text;
                    st.RefreshTime = refresh;

                }

            }
            changeDataSoucre();
        }

        public void dg_all_SelectionChanged(object s, EventArgs e)
        {
            SetGridDataToForm();
        }

        private void dg_all_CellClick(object s, DataGridViewCellEventArgs e)
        {
            SetGridDataToForm();
        }

        /// <summary>
        /// Keeps the editor in step with the current grid row; grid row number and list position
        /// match because the grid is bound to an in-order copy of fList.
        /// </summary>
        private void SetGridDataToForm()
        {
            if (dg_all.CurrentRow != null)
            {
                index = dg_all.CurrentRow.Index;

                // Guards against a grid row beyond the list, which clears the editor and the
                // selection instead of indexing past the end.
                if (index >= fList.Count)
                {
                    index = -1;
                    tb_text.Text = "";
                    return;
                }

                SignleText st = fList[index];

                tb_text.Text = st.Text;
                dt_stime.Text = st.StartTime;
                dt_etime.Text = st.EndTime;
                // StartTime and EndTime are stored as "HH:mm:ss" picker text, which parses to that
                // time on today's date; text that cannot be parsed throws here.
                dt_stime.Value= DateTime.Parse(st.StartTime);
                dt_etime.Value = DateTime.Parse(st.EndTime);
                cb_option.Text = st.Option;
                tb_speed.Text = st.Speed.ToString();
                tb_text.Font = st.TextFont;
                tb_text.ForeColor = st.TextColor;
                tb_text.BackColor = st.BackColor;
                cb_trans.Text = st.Transparent;
                cb_refresh.Text = st.RefreshTime.ToString();
            }
            else
            {
                index = -1;
                tb_text.Text = "";
            }
        }

        private void bt_change_Click(object sender, EventArgs e)
        {

            addOrUpdateFile(false);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // Removes by the index of the last loaded row; with nothing loaded nothing is deleted.
            if (index >= 0)
            {
                fList.RemoveAt(index);
                changeDataSoucre();
            }
        }



        //更改dg_all 里面的数据源，如果不更改，无法查看增加或删除修改后的结果
        private void changeDataSoucre()
        {
            // Ends any grid edit first, then binds a fresh list made from an array copy; clearing
            // DataSource to null before the new list forces the grid to rebuild its rows.
            this.dg_all.EndEdit();
            SignleText[] sts = new SignleText[fList.Count];
            fList.CopyTo(sts, 0);
            ds_all.DataSource = null;
            ds_all.DataSource = sts.ToList<SignleText>();
        }

        // 设置动字体
        private void bt_wzzt_Click(object sender, EventArgs e)
        {
            // Starts from the current preview font, so cancelling leaves it unchanged.
            FontDialog dialog = new FontDialog();
            dialog.Font = tb_text.Font;
            if (dialog.ShowDialog().Equals(DialogResult.OK))
            {
                tb_text.Font = dialog.Font;
            }
        }

        //设置动字体颜色
        private void bt_color_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = tb_text.ForeColor;
            if (dialog.ShowDialog().Equals(DialogResult.OK))
            {
                tb_text.ForeColor = dialog.Color;
            }
        }


        //增加资料
        private void bt_add_Click(object sender, EventArgs e)
        {
            addOrUpdateFile(true);
        }

     

        private void bt_back_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = tb_text.BackColor;
            if (dialog.ShowDialog().Equals(DialogResult.OK))
            {
                tb_text.BackColor = dialog.Color;
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form with OK; Cancel is wired through
            // bt_cancel as the form's CancelButton.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 隐藏指定的列及其输入控件
        /// </summary>
        /// <param name="columns"></param>
        private void HideColumns(string[] columns)
        {
            foreach (string column in columns)
            {
                // Keys are lower-case names mapped to the real column and its input controls; any
                // name not listed is ignored.
                switch( column )
                {
                    case "refreshtime":
                       
                        dg_all.Columns["RefreshTime"].Visible = false;
                        cb_refresh.Visible = false;
                        label7.Visible = false;
                       
                        break;

                }
            }
        }
      
    }
}
