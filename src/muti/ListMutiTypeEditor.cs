/*
 * Edits the files of one mixed-media time slot (GroupMutiFiles.Files) in ListMutiWin; the list
 * that the dialog hands to its callback on OK becomes the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.muti
{
    public class ListMutiTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService es = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (es != null)
            {
                ListMutiFiles[] files = null;
                using (ListMutiWin editor = new ListMutiWin(value, "", list => files = list.ToArray()))
                {
                    if (editor.ShowDialog().Equals(DialogResult.OK))
                    {
                        return files;
                    }
                }
            }
            return value;
        }
    }
}
