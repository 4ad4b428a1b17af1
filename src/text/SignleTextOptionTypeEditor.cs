/*
 * Drops down the list of scrolling ways for a text's Option in the property grid and gives the
 * chosen text back.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib.objs;

namespace MyWinFormLib.text
{
	public class SignleTextOptionTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (service != null) {
				ListBox lb = new GlobalValue().getMarqueeOption(new ListBox());
				lb.SelectedItem = value;
				lb.Click += delegate { service.CloseDropDown(); };
				service.DropDownControl(lb);
				if (lb.SelectedItem != null) {
					return lb.SelectedItem.ToString();
				}
			}
			return value;
		}
	}
}
