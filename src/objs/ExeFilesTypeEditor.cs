/*
 * Edits the programs of a program window (ExeControls) in ExeFilsWin with the program filter;
 * after OK the dialog's list becomes the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib.files;

namespace MyWinFormLib.objs
{
    /// <summary>
    /// Opens the program list editor as a modal dialog from the property grid.
    /// </summary>
    public class ExeFilesTypeEditor : UITypeEditor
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
                // context.Instance is the CustomProperty wrapper, so the program window is read
                // from mCurrentSelectObject, and the filter comes from that window.
                CustomProperty p = (CustomProperty)context.Instance;
                ExeControls control = (ExeControls)p.mCurrentSelectObject;
                using (ExeFilsWin editor = new ExeFilsWin(value, control.getFilter()))
                {
                    if (editor.ShowDialog().Equals(DialogResult.OK))
                    {
                        // Returns a new array built from the dialog's list; on cancel, or when no
                        // editor service is available, the original value is returned and the grid
                        // sees no change.
                        return editor.fList.ToArray();
                    }
                }
            }
            return value;
        }
    }
}
