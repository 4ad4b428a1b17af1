/*
 * Edits the upload files of a FilesControl in SaveFilesWin; after OK the dialog's list becomes the
 * new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib.objs;

namespace MyWinFormLib.files
{
    /// <summary>
    /// Opens the upload-file list in a dialog from the property grid.
    /// </summary>
    public class SaveFilesTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show a button that opens a dialog, rather than a drop-down.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service, the value is returned unchanged.
            IWindowsFormsEditorService es = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (es != null)
            {
                // Both casts assume the grid's object is a CustomProperty wrapping a FilesControl,
                // and any other object throws InvalidCastException.
                CustomProperty p = (CustomProperty)context.Instance;
                FilesControl control = (FilesControl)p.mCurrentSelectObject;
                // The using block disposes the dialog on every path, including the early return.
                using (SaveFilesWin editor = new SaveFilesWin(value, control.getFilter()))
                {
                    if (editor.ShowDialog().Equals(DialogResult.OK))
                    {
                        // On OK, the edited list is returned as an array. Cancel or closing the
                        // dialog falls through and returns the original value.
                        return editor.fList.ToArray();
                    }
                }
            }
            return value;
        }
    }
}
