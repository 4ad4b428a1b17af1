/*
 * Picks one file for an item's path in the property grid: the file dialog takes its filter from
 * the item itself (IFileFiter.getFileFiter), and after OK the chosen file name is the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.objs
{
	public class FileTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (service != null) {
				using (OpenFileDialog o = new OpenFileDialog()) {
					o.Filter = ((IFileFiter)context.Instance).getFileFiter();
					o.Multiselect = false;
					if (o.ShowDialog().Equals(DialogResult.OK)) {
						return o.FileName;
					}
				}
			}
			return value;
		}
	}
}
