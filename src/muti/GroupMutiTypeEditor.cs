/*
 * Edits the time slots of a mixed-media window (MutiGroupControl) in GroupMutiWin; after OK the
 * dialog's list becomes the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib.objs;

namespace MyWinFormLib.muti
{
    /// <summary>
    /// Modal style makes the property grid show a button that opens GroupMutiWin through EditValue.
    /// </summary>
    public class GroupMutiTypeEditor : UITypeEditor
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
                // context.Instance must be a CustomProperty whose mCurrentSelectObject is a
                // MutiGroupControl, otherwise the casts throw; the control's filter is passed to
                // the dialog.
                CustomProperty p = (CustomProperty)context.Instance;
                MutiGroupControl control = (MutiGroupControl)p.mCurrentSelectObject;
                using (GroupMutiWin editor = new GroupMutiWin(value, control.getFilter()))
                {
                    if (editor.ShowDialog().Equals(DialogResult.OK))
                    {
                        // On OK, editor.fList is copied into a new array, which becomes the
                        // property value.
                        return editor.fList.ToArray();
                    }
                }
            }
            // With no editor service or no OK, the original value is returned unchanged.
            return value;
        }
    }
}
