/*
 * Property-grid editor that opens ListMediaSwfWin as a modal dialog on the current value. When the
 * dialog ends with OK, it returns the dialog's fList_det as an array.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.groupmediaswf
{
    public class ListMediaSwfTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the Windows Forms editor service no dialog opens and the value comes back as
            // is.
            IWindowsFormsEditorService svr = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (svr != null)
            {
                ListMediaSwfWin winListMedia = new ListMediaSwfWin(value,"");
                if (winListMedia.ShowDialog().Equals(DialogResult.OK))
                {
                    winListMedia.Dispose();
                    return winListMedia.fList_det.ToArray();
                }
                else
                {
                    winListMedia.Dispose();
                }
            }
            return value;
        }
    }
}
