/*
 * Modal checklist dialog for picking files: it lists every file that GloabValues.GetAllFiles
 * returns for winid, pre-ticks those already named in wjs, and on OK rewrites wjs as the
 * comma-separated ticked names for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using gloabs=MyWinFormLib.gloabs;

namespace MyWinFormLib.groupmediaswf
{
    public partial class ChooseWjWin : Form
    {
        public string winid;
        public string wjs;
        public ChooseWjWin(string winid,String wjs)
        {
            InitializeComponent();
            this.winid = winid;
            this.wjs = wjs;
            initGrid();
        }
        private void initGrid()
        {
            String str = gloabs.GloabValues.GetAllFiles(winid);//得到可以全部选择的文件
            string[] files = str.Split(',');
            IList<CkNames> list = new List<CkNames>();
            foreach (String f in files) {
                CkNames ck = new CkNames();
                // A name counts as ticked when it is one of the comma-separated items of wjs.
                if (!string.IsNullOrEmpty(wjs)) {
                   if (Array.IndexOf(wjs.Split(','), f) >= 0) {
                        ck.isck = "1";
                    }else{
                        ck.isck = "0";//没有选中
                    }
                }else {
                    ck.isck = "0";//没有选中
                }
                ck.names = f;
                list.Add(ck);
            }
            ds_wjs.DataSource = list;
        }

        /// <summary>
        /// Cancel closes through bt_cancel's DialogResult without reaching this handler, so wjs
        /// keeps the value it was given; OK joins the ticked names in grid row order.
        /// </summary>
        private void bt_ok_Click(object sender, EventArgs e)
        {
            //开始装换
            wjs = "";
            for (int i = 0; i < dg_wjs.Rows.Count; i++) {
                DataGridViewRow dr = dg_wjs.Rows[i];
                if (dr.Cells["isck"].Value.ToString().Equals("1")) {//选中了
                    if (string.IsNullOrEmpty(wjs))
                    {
                       wjs = dr.Cells["names"].Value.ToString();
                    }
                    else {
                        wjs = wjs + "," + dr.Cells["names"].Value.ToString();
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Row item bound to the grid; isck holds "1" or "0" to match the check column's TrueValue
        /// and FalseValue, and the columns find both properties by name through DataPropertyName.
        /// </summary>
        private class CkNames {
            private string _isck;
            private string _names;
            public string isck {
                get {
                    return _isck;
                }
                set {
                    _isck = value;
                }
            }
            public string names{
                get {
                    return _names;
                }
                set {
                    _names = value;
                }
            }
        }


    }
}
