/*
 * Edits the time slots of a group-media window (MediaSwfControls) in GroupMediaSwfWin, with the
 * window's id as winid; after OK the dialog's list becomes the new value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib.objs;

namespace MyWinFormLib.groupmediaswf
{
    public class GroupMediaSwfTypeEditor : UITypeEditor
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
                CustomProperty p = (CustomProperty)context.Instance;
                MediaSwfControls control = (MediaSwfControls)p.mCurrentSelectObject;
                using (GroupMediaSwfWin editor = new GroupMediaSwfWin(value, control.getFilter(), control.id))
                {
                    if (editor.ShowDialog().Equals(DialogResult.OK))
                    {
                        return editor.fList.ToArray();
                    }
                }
            }
            return value;
        }
    }
}
