/*
 * Edits the images of one time slot (GroupImages.Files) in GroupImageFileWin; the list that the
 * dialog hands to its callback on OK becomes the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.objs
{
    public class GroupImageFileTypeEditer : UITypeEditor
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
                GroupImageFile[] files = null;
                using (GroupImageFileWin editor = new GroupImageFileWin(value, "", list => files = list.ToArray()))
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
