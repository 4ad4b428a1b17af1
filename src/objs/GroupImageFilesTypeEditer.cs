/*
 * Edits the time slots of a group-images window (GroupControl) in GroupImageFilesWin; after OK the
 * dialog's list becomes the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyWinFormLib.objs
{
    public class GroupImageFilesTypeEditer : UITypeEditor
    {
        /// <summary>
        /// Modal makes the property grid show a button that opens the dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // When there is no editor service, the value is returned unchanged.
            IWindowsFormsEditorService es = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (es != null)
            {
                // context.Instance must be a CustomProperty whose mCurrentSelectObject is a
                // GroupControl, or the casts throw. The control supplies the file filter.
                CustomProperty p = (CustomProperty)context.Instance;
                GroupControl control = (GroupControl)p.mCurrentSelectObject;
                // The using block disposes the dialog after it closes, whatever the result.
                using (GroupImageFilesWin editor = new GroupImageFilesWin(value, control.getFilter()))
                {
                    if (editor.ShowDialog().Equals(DialogResult.OK))
                    {
                        // OK returns the dialog's list as a new array. Cancel falls through to the
                        // old value.
                        return editor.fList.ToArray();
                    }
                }
            }
            return value;
        }
    }
}
