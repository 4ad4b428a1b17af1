/*
 * Drops down the volume list (0 to 100 in steps of 10) for an item's Volumn in the property grid and
 * gives the chosen volume back as an int.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.objs
{
	public class VolumnTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (service != null) {
				ListBox lb = new GlobalValue().getVolumnComboBox(new ListBox());
				lb.SelectedItem = value;
				lb.Click += delegate { service.CloseDropDown(); };
				service.DropDownControl(lb);
				if (lb.SelectedItem != null) {
					return (int)lb.SelectedItem;
				}
			}
			return value;
		}
	}
}
