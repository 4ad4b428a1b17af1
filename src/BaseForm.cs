/*
 * A base form offering CheckNumberText, a KeyPress handler that derived forms can attach to text
 * boxes or combo boxes so that only digits, backspace and a decimal point that keeps the text a
 * number can be typed.
 */
using System.Windows.Forms;

namespace MyWinFormLib
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public partial class BaseForm : Form
    {
        public BaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 检查输入的文本格式是否正确text类型组件
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        protected void CheckNumberText(object s, KeyPressEventArgs e)
        { 
            // Accepted keys are '0' to '9' (48 to 57), backspace (8) and '.' (46); any other key
            // is swallowed by setting Handled.
            if(!(e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == 8 || e.KeyChar == 46))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == 46)
            {
                string oldtext = "";
                if (s is TextBox)
                {
                    oldtext = ((TextBox)s).Text;
                }else if(s is ComboBox)
                {
                    oldtext = ((ComboBox)s).Text;
                }
                else
                {
                    // For any other sender type the dot is let through unchecked.
                    return;
                }
                if(oldtext.Length <=0)
                {
                    e.Handled = true;
                    return;
                }
                float a;
                float b;
                // Both the current text and the text with '.' appended are parsed. If the old text
                // parses but the new one does not, as with "1.5" becoming "1.5." when '.' is the
                // decimal separator, the dot is rejected. Otherwise Handled stays false and the
                // key goes through.
                bool issuccess = float.TryParse(oldtext, out a);
                bool issuccess2 = float.TryParse(oldtext + e.KeyChar.ToString(), out b);
                
                //如果第二次转化失败
                if (!issuccess2)
                {
                    if (issuccess)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }

        }
    }
}
