/*
 * Tests of the control list item AnyControls: its buttons and picture raise their event kinds to
 * the AnyControlEvent handler (Del after its confirmation box is answered OK, nothing while no
 * handler is subscribed), and an invisible
 * window is marked 不可见 in red.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyWinFormLib;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class AnyControlsTests
    {
        [Fact]
        public void ButtonsAndPictureRaiseTheirEvents()
        {
            using (Form host = new Form())
            using (Timer t = new Timer { Interval = 100 })
            {
                AnyControls a = new AnyControls(false, "图片", "id1", new Bitmap(4, 4));
                host.Controls.Add(a);
                host.Show();
                // With no handler subscribed yet, a click raises nothing and throws nothing.
                ((Button)a.Controls.Find("bt_visible", true)[0]).PerformClick();
                List<AnyControlEnum> got = new List<AnyControlEnum>();
                a.AnyControlEvent += (s, e) => got.Add(e.Type);
                // Answers the Del confirmation with its OK button (or closes it, so nothing hangs).
                t.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != host);
                    if (box == null) return;
                    t.Stop();
                    Button ok = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    if (ok != null) ok.PerformClick(); else box.Close();
                };
                t.Start();
                foreach (string n in new[] { "bt_visible", "bt_zd", "bt_sd", "bt_js", "bt_del" })
                    ((Button)a.Controls.Find(n, true)[0]).PerformClick();
                Control pic = a.Controls.Find("pb_pic", true)[0];
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pic, new object[] { System.EventArgs.Empty });
                Assert.Equal(new[] { AnyControlEnum.Show, AnyControlEnum.Front, AnyControlEnum.Sd,
                    AnyControlEnum.Js, AnyControlEnum.Del, AnyControlEnum.Click }, got.ToArray());
                Label lb = (Label)a.Controls.Find("lb_visible", true)[0];
                Assert.Equal("不可见", lb.Text);
                Assert.Equal(Color.Red, lb.ForeColor);
            }
        }
    }
}
