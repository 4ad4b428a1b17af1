/*
 * Tests of two mended slips: SaveOrSkipFiles in mode 存在询问 copying a file whose target is new,
 * and SaveFileConvert showing a SaveFiles on one line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MyWinFormLib.files;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class SlipTests
    {
        [Fact]
        public void AskModeCopiesNewFileAndReportsIt()
        {
            string folder = "sliptest" + Guid.NewGuid().ToString("N");
            string src = Path.Combine(Path.GetTempPath(), folder + ".txt");
            string dir = Application.StartupPath + "/Files/" + folder;
            File.WriteAllText(src, "abc");
            List<object> msgs = new List<object>();
            SaveOrSkipFiles.showSaveMsg = m => msgs.Add(m);
            try
            {
                Assert.Equal(folder + ".txt", SaveOrSkipFiles.SaveFiles(src, folder, "存在询问"));
                Assert.Equal("abc", File.ReadAllText(dir + "/" + folder + ".txt"));
                Assert.Equal(new object[] { "复制文件:" + src }, msgs);
            }
            finally
            {
                SaveOrSkipFiles.showSaveMsg = null;
                File.Delete(src);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SaveFileConvertShowsPathAndSavePath()
        {
            SaveFiles f = new SaveFiles { FilePath = "c:/a.txt", SavePath = "/srv/up" };
            Assert.Equal("c:/a.txt, /srv/up", TypeDescriptor.GetConverter(typeof(SaveFiles)).ConvertTo(f, typeof(string)));
        }
    }
}
