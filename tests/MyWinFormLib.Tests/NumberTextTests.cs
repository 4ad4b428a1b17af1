/*
 * Tests of BaseForm.CheckNumberText on the dialogs' number boxes: the volume combo of SignleFilsWin
 * and the speed box of SignleTextWin, each key raised through the box's own OnKeyPress.
 */
using System.Reflection;
using System.Windows.Forms;
using MyWinFormLib;
using MyWinFormLib.objs;
using MyWinFormLib.text;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class NumberTextTests
    {
        /// <summary>
        /// Raises the key through the protected Control.OnKeyPress by reflection, so the handlers
        /// the dialog attached to this box run as they would for typed input. True means a handler
        /// set Handled, so the key was rejected.
        /// </summary>
        private static bool Stopped(Control box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void VolumeComboTakesDigitsAndBackspaceOnly()
        {
            using (SignleFilsWin w = new SignleFilsWin(null, "", new MyPic()))
            {
                // Find with true searches nested containers too, and indexing [0] throws if no
                // control has that name.
                Control box = w.Controls.Find("cb_volumn", true)[0];
                Assert.False(Stopped(box, '7'));
                Assert.False(Stopped(box, '\b'));
                Assert.True(Stopped(box, 'a'));
            }
        }

        [Fact]
        public void SpeedBoxTakesOneDotOnly()
        {
            using (SignleTextWin w = new SignleTextWin(null, "", new MyText()))
            {
                Control box = w.Controls.Find("tb_speed", true)[0];
                // The text is set before each key, so the checks expect the dot to be rejected on
                // an empty box, allowed after "12", and rejected once the text already holds a
                // dot.
                box.Text = "";
                Assert.True(Stopped(box, '.'));
                box.Text = "12";
                Assert.False(Stopped(box, '.'));
                box.Text = "1.5";
                Assert.True(Stopped(box, '.'));
            }
        }
    }
}
