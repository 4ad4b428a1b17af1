/*
 * Supplies a modal property-grid editor that opens GlkjFormWin with the current value and returns
 * the dialog's "id,name" string after OK.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using MyWinFormLib.objs.groupimage;
namespace MyWinFormLib.objs
{
	public class GlkjTypeEditer:UITypeEditor
	{
		
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
		
		public override object EditValue(ITypeDescriptorContext context,IServiceProvider provider,object value)
		{
			// Without the editor service, or after Cancel, the original value comes back
			// unchanged.
			IWindowsFormsEditorService service=provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if(service!=null){
				using(GlkjFormWin win=new GlkjFormWin(value)){
					DialogResult result=win.ShowDialog();
					if(result.Equals(DialogResult.OK)){
						win.Dispose();
						return win.files;
					}
				}
			}
			return value;
		}
	}
}
