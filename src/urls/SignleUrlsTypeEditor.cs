/*
 * A modal property-grid editor that opens a SignleUrlsWin dialog for the selected control. When
 * the dialog closes with OK, the editor returns the dialog's fList as an array; otherwise it
 * returns the incoming value unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using MyWinFormLib.objs;

namespace MyWinFormLib.urls
{
    class SignleUrlsTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService es = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (es != null)
            {
                // The grid's instance must be a CustomProperty whose selected object is a
                // BaseControl. That control's getFilter supplies the dialog's file filter.
                CustomProperty p = (CustomProperty)context.Instance;
                object so =  p.mCurrentSelectObject;
                BaseControl basecontrol = (BaseControl)so;
                SignleUrlsWin editor = new SignleUrlsWin(value, basecontrol.getFilter(),so);
                if (editor.ShowDialog().Equals(DialogResult.OK))
                {
                    return editor.fList.ToArray();
                }
            }

            return value;
        }
    }
}
