/*
 * Drops down an HH:mm:ss time picker for a start or end time in the property grid and gives the
 * picked time back as HH:mm:ss.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.objs
{
	public class TimeTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (service != null) {
				DateTimePicker dt = new DateTimePicker();
				dt.Format = DateTimePickerFormat.Custom;
				dt.CustomFormat = "HH:mm:ss";
				dt.ShowUpDown = true;
				DateTime time;
				if (value != null && DateTime.TryParse(value.ToString(), out time)) {
					dt.Value = time;
				}
				service.DropDownControl(dt);
				return dt.Value.ToString("HH:mm:ss");
			}
			return value;
		}
	}
}
