/*
 * Dialog that lists selectable controls in a grid and holds the chosen one as an "id,name" string
 * in files, which the type editor reads after OK. The constructor fills the text boxes from the
 * incoming value. Grid clicks replace the selection, the clear button empties it, and OK
 * normalises files before closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MyWinFormLib.gloabs;
namespace MyWinFormLib.objs.groupimage
{
	public partial class GlkjFormWin : Form
	{
		public string files="";
		
		public GlkjFormWin(object values)
		{
			// A null value becomes empty; "7,Clock" fills id 7 and name Clock.
			values=(values==null?"":values);
			this.files = values.ToString();
			InitializeComponent();
			if(!string.IsNullOrEmpty(files)){
				string[] vals = files.Split(',');
				if(vals.Length>=2){
					tb_id.Text = vals[0];
					tb_name.Text = vals[1];
				}
			}
			initGrid();
		}
		
		public void initGrid(){
			// Parses ';'-separated "id,name" entries into IdNameForm rows for the bound grid.
			string strs = GloabValues.GetAllKjs("");
			string[] vss = strs.Split(';');
			IList list = new System.Collections.ArrayList();
			foreach (var item in vss) {
				string[] vs = item.Split(',');
				IdNameForm row=new IdNameForm();
				row.id = vs[0];
				row.name = vs[1];
				list.Add(row);
			}
			ds_all.DataSource = list;
		}
		void Dg_allsCellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow row = dg_alls.CurrentRow;
			if(row==null)
				return;
			tb_id.Text = row.Cells["id"].Value.ToString();
			tb_name.Text = row.Cells["name"].Value.ToString();
			this.files = tb_id.Text+","+tb_name.Text;
		}
		void Bt_clearClick(object sender, EventArgs e)
		{
			tb_id.Text="";
			tb_name.Text="";
			this.files = "";
		}
		
		void Bt_okClick(object sender, EventArgs e)
		{
			// An empty id gives an empty files value, never a lone comma.
			if(!string.IsNullOrEmpty(tb_id.Text))
				this.files = tb_id.Text+","+tb_name.Text;
			else
				this.files = "";
			this.DialogResult=DialogResult.OK;
		}
	}
}
