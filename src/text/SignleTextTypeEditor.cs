/*
 * Edits the texts of a text or RSS window (TextControls) in SignleTextWin; after OK the dialog's
 * list becomes the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib.objs;

namespace MyWinFormLib.text
{
    public class SignleTextTypeEditor : UITypeEditor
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
                // TextControls, or the casts throw. The control is passed to the dialog along with
                // its filter.
                CustomProperty p = (CustomProperty)context.Instance;
                TextControls control = (TextControls)p.mCurrentSelectObject;
                // The using block disposes the dialog after it closes, whatever the result.
                using (SignleTextWin editor = new SignleTextWin(value, control.getFilter(), control))
                {
                    if (editor.ShowDialog().Equals(DialogResult.OK))
                    {
                        // OK returns the dialog's list as a new array. Cancel returns the old
                        // value.
                        return editor.fList.ToArray();
                    }
                }
            }
            return value;
        }
    }
}
