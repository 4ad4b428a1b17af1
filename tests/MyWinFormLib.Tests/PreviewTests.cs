/*
 * Tests of the preview SetValueTo: MyPic, MyBackImg, MyGroupImages and MyMuti show an item's image
 * file stretched; MyMuti only for 图片文件 items, and an unreadable file keeps the old image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MyWinFormLib;
using MyWinFormLib.muti;
using MyWinFormLib.objs;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class PreviewTests : IDisposable
    {
        /// <summary>
        /// The file name gets a new Guid for each test instance, since xUnit builds one per test,
        /// so tests never share or overwrite the image file.
        /// </summary>
        private readonly string png = Path.Combine(Path.GetTempPath(), "preview" + Guid.NewGuid().ToString("N") + ".png");

        public PreviewTests()
        {
            // The 5 by 3 size is unusual, so the Size check below shows that the control is
            // displaying this file and not some default image.
            using (Bitmap b = new Bitmap(5, 3)) b.Save(png, ImageFormat.Png);
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so the temporary file is removed even when an
            // assertion fails.
            File.Delete(png);
        }

        [Fact]
        public void ImageItemsShowStretched()
        {
            // Each pair holds a preview control and the item type its SetValueTo takes. The MyMuti
            // item also needs FileType set to the image kind.
            var cases = new Tuple<BaseControl, object>[] {
                Tuple.Create<BaseControl, object>(new MyPic(), new SignleFile { FilePath = png }),
                Tuple.Create<BaseControl, object>(new MyBackImg(), new SignleFile { FilePath = png }),
                Tuple.Create<BaseControl, object>(new MyGroupImages(), new GroupImageFile { FilePath = png }),
                Tuple.Create<BaseControl, object>(new MyMuti(), new ListMutiFiles { FilePath = png, FileType = "图片文件" }) };
            foreach (var c in cases)
            {
                c.Item1.SetValueTo(c.Item2);
                // If no image was loaded, BackgroundImage is null and reading Size throws, so the
                // test fails here as well.
                Assert.Equal(new Size(5, 3), c.Item1.BackgroundImage.Size);
                Assert.Equal(ImageLayout.Stretch, c.Item1.BackgroundImageLayout);
            }
        }

        [Fact]
        public void NonImageMutiItemOrUnreadableFileKeepsOldImage()
        {
            MyMuti m = new MyMuti();
            Image old = m.BackgroundImage;
            // The file is a readable image, but the item's FileType marks it as video, so the
            // control is expected to ignore it.
            m.SetValueTo(new ListMutiFiles { FilePath = png, FileType = "视频文件" });
            Assert.Same(old, m.BackgroundImage);
            MyPic p = new MyPic();
            p.SetValueTo(new SignleFile { FilePath = png });
            old = p.BackgroundImage;
            // Assert.Same compares references, so the control must keep the very image object it
            // already has, not load a new one.
            p.SetValueTo(new SignleFile { FilePath = png + ".missing" });
            Assert.Same(old, p.BackgroundImage);
        }
    }
}
