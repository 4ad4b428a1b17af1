/*
 * Tests of window layout in logical screen units (BaseControl): the R-setters after setSjsf,
 * ChangeMySize after a drag, and the BaseNameChanged event.
 */
using MyWinFormLib;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class LayoutTests
    {
        private static MyPic Placed()
        {
            // At scale 50 on a 1920 logical screen shown 960 wide, logical values are halved into
            // pixels.
            MyPic p = new MyPic();
            p.setSjsf(1920, 1080, 960, 540, 50);
            p.RWidth = 400;
            p.RLeft = 200;
            return p;
        }

        [Fact]
        public void RLeftAndRWidthGivePixelsAndRRight()
        {
            MyPic p = Placed();
            Assert.Equal(100, p.Left);
            Assert.Equal(200, p.Width);
            // RRight is the logical gap to the right edge: 1920 − (200 + 400) = 1320.
            Assert.Equal(1320, p.RRight);
            // Setting RRight moves the window and keeps its width: RLeft = 1920 − 1000 − 400 =
            // 520, which is 260 pixels.
            p.RRight = 1000;
            Assert.Equal(520, p.RLeft);
            Assert.Equal(260, p.Left);
        }

        [Fact]
        public void ChangeMySizeTurnsPixelsBackToLogical()
        {
            MyPic p = Placed();
            p.Width = 300;
            p.Height = 100;
            p.Left = 50;
            // ChangeMySize doubles the pixel values back into logical units: 300→600, 100→200,
            // 50→100, and RRight = 1920 − 100 − 600 = 1220.
            p.ChangeMySize();
            Assert.Equal(600, p.RWidth);
            Assert.Equal(200, p.RHeight);
            Assert.Equal(100, p.RLeft);
            Assert.Equal(1220, p.RRight);
        }

        [Fact]
        public void SettingNameRaisesBaseNameChanged()
        {
            MyPic p = new MyPic();
            object sender = null;
            string got = null;
            // The handler receives the window itself and the new name.
            p.BaseNameChanged += (s, n) => { sender = s; got = n; };
            p.name = "窗口1";
            Assert.Same(p, sender);
            Assert.Equal("窗口1", got);
        }
    }
}
