/*
 * Export tests: every window base class exports its items through both getApplicationFilesAndContent
 * overloads (files copied into Files/<folder>, folder listing or dictionary, client XML, id), and
 * SaveOrSkipFiles' modes 全部覆盖, 跳过已有 and 存在询问 with what showSaveMsg reports. Names with &
 * and ' are written escaped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MyWinFormLib.files;
using MyWinFormLib.groupmediaswf;
using MyWinFormLib.muti;
using MyWinFormLib.objs;
using MyWinFormLib.text;
using MyWinFormLib.urls;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class ExportTests : IDisposable
    {
        const string All = "全部覆盖";
        /// <summary>
        /// Eight hex characters from a fresh GUID, put into every source file name so that Dispose
        /// deletes only this instance's copies under the shared Files folder.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string tmp;
        /// <summary>
        /// The export calls copy into this folder under the application startup path, which is
        /// shared with other tests and runs, so cleanup removes only tagged files and then the
        /// folders left empty.
        /// </summary>
        readonly string filesDir = Path.Combine(Application.StartupPath, "Files");

        public ExportTests()
        {
            tmp = Path.Combine(Path.GetTempPath(), "exp" + tag);
            Directory.CreateDirectory(tmp);
        }

        public void Dispose()
        {
            // The message callback is static, so it is cleared here so that a later test does not
            // report into this instance's list.
            SaveOrSkipFiles.showSaveMsg = null;
            Directory.Delete(tmp, true);
            if (!Directory.Exists(filesDir)) return;
            // Copies keep their source file name, so every copy from Src carries the tag and
            // matches this pattern.
            foreach (string f in Directory.GetFiles(filesDir, "*" + tag + "*", SearchOption.AllDirectories)) File.Delete(f);
            // Sorting by path length, longest first, visits child folders before their parents, so
            // a parent emptied by deleting its children is removed in the same pass.
            foreach (string d in Directory.GetDirectories(filesDir, "*", SearchOption.AllDirectories).OrderByDescending(d => d.Length))
                if (!Directory.EnumerateFileSystemEntries(d).Any()) Directory.Delete(d);
            if (!Directory.EnumerateFileSystemEntries(filesDir).Any()) Directory.Delete(filesDir);
        }

        // A source file in the temp folder; the tag in its name lets Dispose find its copies.
        string Src(string name, string text = "x")
        {
            string p = Path.Combine(tmp, tag + name);
            File.WriteAllText(p, text);
            return p;
        }

        // 1920x1080 logical shown at 50%: the client XML holds Left 100, Top 50, Width 200, Height 100.
        static T Place<T>(T w, string name) where T : BaseControl
        {
            w.name = name;
            w.setSjsf(1920, 1080, 960, 540, 50);
            w.RWidth = 400; w.RHeight = 200; w.RLeft = 200; w.RTop = 100;
            return w;
        }

        /// <summary>
        /// Checks that the returned id matches, that the object header names the client class, and
        /// that the four geometry properties hold the pixel values set by Place; these properties
        /// use the self-closing form, not the one Prop builds.
        /// </summary>
        static void AssertObject(object xml, string id, string cls, object idGot)
        {
            Assert.Equal(id, idGot);
            Assert.Contains("<object id=\"" + id + "\" type=\"" + cls + ",ClientLib\">", (string)xml);
            foreach (string p in new[] { "Left\" value=\"100", "Top\" value=\"50", "Width\" value=\"200", "Height\" value=\"100" })
                Assert.Contains("<property name=\"" + p + "\" />", (string)xml);
        }

        /// <summary>
        /// The value is escaped with SecurityElement.Escape, so "R&amp;B" is expected as
        /// "R&amp;amp;B" and "Tom's" as "Tom&amp;apos;s" inside the XML.
        /// </summary>
        static string Prop(string name, object value) { return "<property name=\"" + name + "\" value=\"" + SecurityElement.Escape(value.ToString()) + "\"></property>"; }
        static string FileTag(string rel) { return "<File name=\"" + SecurityElement.Escape(rel) + "\"></File>"; }
        /// <summary>
        /// Regex.Escape makes the part match literally, so the quotes, dots and parentheses in the
        /// XML fragments are not read as patterns.
        /// </summary>
        static int Count(object s, string part) { return Regex.Matches((string)s, Regex.Escape(part)).Count; }
        /// <summary>
        /// The copy is expected at Files/folder/original file name, with the same content as the
        /// source.
        /// </summary>
        void AssertCopied(string folder, string src) { Assert.Equal(File.ReadAllText(src), File.ReadAllText(Path.Combine(filesDir, folder, Path.GetFileName(src)))); }

        [Fact]
        public void SignleControl_ExportsEachKindThroughBothOverloads()
        {
            // Each row holds the window, the folder under Files that is also the id prefix, the
            // folder label, and the client class name.
            var kinds = new object[][] {
                new object[] { new MyPic(), "Image", "图片文件", "MyClientImage" },
                new object[] { new MyBackImg(), "BackImage", "背景图片", "MyBackImg" },
                new object[] { new MySwf(), "Swf", "Flash文件", "MyClientSwf" },
                new object[] { new MyPPt(), "PPT", "PPT文件", "MyClientPpt" },
                new object[] { new MySound(), "Sound", "声音文件", "MyClientSound" },
                new object[] { new MyVideo(), "Video", "视频文件", "MyClientVideo" } };
            string item = "<object type=\"ClientLib.signlefile.ClientSignleFiles,ClientLib\">";
            foreach (object[] k in kinds)
            {
                SignleControl w = Place((SignleControl)k[0], "W");
                string folder = (string)k[1], label = (string)k[2], cls = "ClientLib.signlefile." + k[3];
                // The ampersand in the name checks that the file path is escaped both in the
                // folder listing and in the FilePath property.
                string src = Src(folder + "R&B.dat"), rel = folder + "/" + Path.GetFileName(src);
                // The second entry has an empty path; the counts of one below show that it
                // produces neither a file entry nor a client object.
                w.Files = new[] { new SignleFile(src, "08:00:00", "09:00:00") { Volumn = 40, Option = "左移" }, new SignleFile("", "08:00:00", "09:00:00") };

                // The first argument becomes the id suffix, so "3" gives, for example, "Image_3"
                // as r[2].
                string[] r = w.getApplicationFilesAndContent("3", All);
                AssertCopied(folder, src);
                // For single-file windows the folder in the listing is named by the label alone,
                // without the window name.
                Assert.Contains("<Folder name=\"" + label + "\" type=\"folder\">", r[0]);
                Assert.Equal(1, Count(r[0], FileTag(rel)));
                AssertObject(r[1], folder + "_3", cls, r[2]);
                Assert.Equal(1, Count(r[1], item));
                foreach (string p in new[] { Prop("FilePath", rel), Prop("StartTime", "08:00:00"), Prop("EndTime", "09:00:00"), Prop("Volumn", 40), Prop("Option", "左移") })
                    Assert.Contains(p, r[1]);

                var dic = new Dictionary<string, List<string>>();
                // The dictionary overload fills the caller's dictionary and returns it as o[0];
                // the key here is the window name with the label in parentheses.
                object[] o = w.getApplicationFilesAndContent("4", All, dic);
                Assert.Same(dic, o[0]);
                Assert.Equal(new[] { rel }, dic["W(" + label + ")"]);
                AssertObject(o[1], folder + "_4", cls, o[2]);
                Assert.Equal(1, Count(o[1], item));
                Assert.Contains(Prop("FilePath", rel), (string)o[1]);
            }
        }

        [Fact]
        public void GroupControl_ExportsGImgAndLinksMediaCtrl()
        {
            MyGroupImages w = Place(new MyGroupImages(), "G");
            // The group image copies go to Files/GroupImage.
            string src = Src("g.jpg"), rel = "GroupImage/" + Path.GetFileName(src);
            // An empty-path file inside the group and a second, empty group are added; each is
            // expected to be dropped, leaving one list object and one file object.
            w.Files = new[] {
                new GroupImages("08:00:00", "09:00:00", new List<GroupImageFile> {
                    new GroupImageFile { FilePath = src, PlayTime = "5", Option = "淡入" }, new GroupImageFile { FilePath = "" } }),
                new GroupImages() };

            string[] r = w.getApplicationFilesAndContent("3", All);
            AssertCopied("GroupImage", src);
            // Unlike single-file windows, this folder name carries the window name before the
            // label.
            Assert.Contains("<Folder name=\"G(分组显示图片)\" type=\"folder\">", r[0]);
            Assert.Equal(1, Count(r[0], "<File name=\"" + rel + "\"></File>"));
            AssertObject(r[1], "GroupImage_3", "ClientLib.groupimg.MyClientGroupImg", r[2]);
            Assert.Equal(1, Count(r[1], "<object type=\"ClientLib.groupimg.ClientGroupImageFile,ClientLib\">"));
            Assert.Equal(1, Count(r[1], "<object type=\"ClientLib.groupimg.ClientListGroupImage,ClientLib\">"));
            foreach (string p in new[] { Prop("StartTime", "08:00:00"), Prop("FilePath", rel), Prop("PlayTime", "5"), Prop("Option", "淡入") })
                Assert.Contains(p, r[1]);

            var dic = new Dictionary<string, List<string>>();
            // The part before the comma gives the id GroupImage_7; the part after it is written as
            // a MediaCtrl reference to Video_2.
            object[] o = w.getApplicationFilesAndContent("7,Video_2", All, dic);
            Assert.Equal(new[] { rel }, dic["G(分组显示图片)"]);
            AssertObject(o[1], "GroupImage_7", "ClientLib.groupimg.MyClientGroupImg", o[2]);
            Assert.Contains("<property name=\"MediaCtrl\"><ref local=\"Video_2\"/></property>", (string)o[1]);
            Assert.Equal(1, Count(o[1], "<object type=\"ClientLib.groupimg.ClientListGroupImage,ClientLib\">"));
            // An id without a comma writes no MediaCtrl property; the dictionary from the call
            // before is passed again.
            o = w.getApplicationFilesAndContent("8", All, dic);
            Assert.Equal("GroupImage_8", o[2]);
            Assert.DoesNotContain("MediaCtrl", (string)o[1]);
        }

        [Fact]
        public void MediaSwfControls_ExportsEachKindWithImgFiles()
        {
            var kinds = new object[][] {
                new object[] { new MyGroupVideo(), "GroupVideo", "分组视频文件", "MyClientGroupVideo" },
                new object[] { new MediaSwfControls { type = BaseControl.ControlType.GSound }, "GroupSound", "分组音频文件", "MyClientGroupSound" },
                new object[] { new MediaSwfControls { type = BaseControl.ControlType.GSwf }, "GroupSwf", "分组Flash文件", "MyClientGroupSwf" },
                new object[] { new MediaSwfControls { type = BaseControl.ControlType.BlueTooth }, "BlueTooth", "蓝牙文件", "MyClientBluetooth" } };
            string item = "<object type=\"ClientLib.groupmedia.ClientListGroupMediaSwf,ClientLib\">";
            foreach (object[] k in kinds)
            {
                MediaSwfControls w = Place((MediaSwfControls)k[0], "M");
                string folder = (string)k[1], label = (string)k[2], cls = "ClientLib.groupmedia." + k[3];
                // The apostrophe checks escaping in the file name as well as the ampersand case.
                string src = Src(folder + "Tom's.dat"), rel = folder + "/" + Path.GetFileName(src);
                w.Files = new[] { new GroupMediaSwf("08:00:00", "09:00:00", new List<ListMediaSwf> {
                    new ListMediaSwf { FilePath = src, PlayTime = "10", PlayCount = 2, Volumn = 60, Imgfiles = "a&b.jpg,b.jpg" },
                    new ListMediaSwf { FilePath = "" } }) { IsSj = "True" } };

                string[] r = w.getApplicationFilesAndContent("1", All);
                AssertCopied(folder, src);
                Assert.Contains("<Folder name=\"M(" + label + ")\" type=\"folder\">", r[0]);
                Assert.Equal(1, Count(r[0], FileTag(rel)));
                AssertObject(r[1], folder + "_1", cls, r[2]);
                Assert.Equal(1, Count(r[1], item));
                foreach (string p in new[] { Prop("EndTime", "09:00:00"), Prop("FilePath", rel), Prop("PlayTime", "10"), Prop("PlayCount", 2), Prop("Volumn", 60) })
                    Assert.Contains(p, r[1]);

                var dic = new Dictionary<string, List<string>>();
                object[] o = w.getApplicationFilesAndContent("2", All, dic);
                // For these kinds the dictionary key is the label alone, while the folder listing
                // above names the folder "M(label)".
                Assert.Equal(new[] { rel }, dic[label]);
                AssertObject(o[1], folder + "_2", cls, o[2]);
                Assert.Equal(1, Count(o[1], item));
                foreach (string p in new[] { Prop("IsSj", "True"), Prop("FilePath", rel), Prop("ImgFiles", "GroupImage/a&b.jpg,GroupImage/b.jpg") })
                    Assert.Contains(p, (string)o[1]);
            }
        }

        [Fact]
        public void MutiGroupControl_ExportsMuti()
        {
            MyMuti w = Place(new MyMuti(), "X");
            string src = Src("R&B.mp4"), rel = "GroupMuti/" + Path.GetFileName(src);
            // A single group with one real file and one empty-path file; only the real file is
            // expected in the listing and as a list object.
            w.Files = new[] { new GroupMutiFiles { StartTime = "08:00:00", EndTime = "09:00:00", Files = new[] {
                new ListMutiFiles { FilePath = src, PlayTime = "5", Option = "淡入", Volumn = 30, FileType = "视频文件" },
                new ListMutiFiles { FilePath = "" } } } };
            string item = "<object type=\"ClientLib.muti.ClientListGroupMuti,ClientLib\">";

            string[] r = w.getApplicationFilesAndContent("1", All);
            AssertCopied("GroupMuti", src);
            Assert.Contains("<Folder name=\"X(混合文件)\" type=\"folder\">", r[0]);
            Assert.Equal(1, Count(r[0], FileTag(rel)));
            AssertObject(r[1], "GroupMuti_1", "ClientLib.muti.MyClientMuti", r[2]);
            Assert.Equal(1, Count(r[1], item));
            foreach (string p in new[] { Prop("StartTime", "08:00:00"), Prop("FilePath", rel), Prop("PlayTime", "5"), Prop("Option", "淡入"), Prop("Volumn", 30), Prop("FileType", "视频文件") })
                Assert.Contains(p, r[1]);

            var dic = new Dictionary<string, List<string>>();
            object[] o = w.getApplicationFilesAndContent("2", All, dic);
            // As with media groups, the dictionary key is the bare label, not "X(label)".
            Assert.Equal(new[] { rel }, dic["混合文件"]);
            AssertObject(o[1], "GroupMuti_2", "ClientLib.muti.MyClientMuti", o[2]);
            Assert.Equal(1, Count(o[1], item));
            Assert.Contains(Prop("FilePath", rel), (string)o[1]);
        }

        [Fact]
        public void SignleUrlControls_ExportsWebAndSVideo()
        {
            var kinds = new object[][] {
                new object[] { new MyWeb(), "Web_", "ClientLib.urls.MyClientWeb" },
                new object[] { new SignleUrlControls { type = BaseControl.ControlType.SVideo }, "Svideo_", "ClientLib.urls.MyClientSVideo" } };
            foreach (object[] k in kinds)
            {
                SignleUrlControls w = Place((SignleUrlControls)k[0], "U");
                w.Files = new[] { new SignleUrl("http://a.b/c", "08:00:00", "09:00:00") { Volumn = 50 }, new SignleUrl("", "08:00:00", "09:00:00") };
                string[] r = w.getApplicationFilesAndContent("1", All);
                // URL windows copy no files, so the folder listing is an empty string and the
                // dictionary stays empty.
                Assert.Equal("", r[0]);
                AssertObject(r[1], k[1] + "1", (string)k[2], r[2]);
                Assert.Equal(1, Count(r[1], "<object type=\"ClientLib.urls.ClientSignleUrl,ClientLib\">"));
                // The Url property holds the fixed string asserted here, not the raw address;
                // IsUseTools is expected true although the test never sets it.
                foreach (string p in new[] { Prop("Url", "aHR0cDovL2EuYi9j"), Prop("StartTime", "08:00:00"), Prop("Volumn", 50), Prop("IsUseTools", true) })
                    Assert.Contains(p, r[1]);

                var dic = new Dictionary<string, List<string>>();
                object[] o = w.getApplicationFilesAndContent("2", All, dic);
                Assert.Empty(dic);
                AssertObject(o[1], k[1] + "2", (string)k[2], o[2]);
                Assert.Contains(Prop("Url", "aHR0cDovL2EuYi9j"), (string)o[1]);
            }
        }

        [Fact]
        public void TextControls_ExportsTextRssAndScaledText()
        {
            MyText t = Place(new MyText(), "T");
            t.Files = new[] {
                new SignleText("hello", "08:00:00", "09:00:00", new Font("Arial", 9f), Color.FromArgb(255, 1, 2, 3), 3, "左移") { BackColor = Color.FromArgb(128, 4, 5, 6), Transparent = "True", RefreshTime = 2 },
                new SignleText { Text = "" } };
            string item = "<object type=\"ClientLib.text.ClientSignleText,ClientLib\">";

            string[] r = t.getApplicationFilesAndContent("1", All);
            Assert.Equal("", r[0]);
            AssertObject(r[1], "Text_1", "ClientLib.text.MyClientText", r[2]);
            Assert.Equal(1, Count(r[1], item));
            // Colors are written as comma-joined A,R,G,B values; Transparent "True" comes out as
            // IsTm, and the Text property holds the fixed string asserted rather than the raw
            // text.
            foreach (string p in new[] { Prop("Text", "aGVsbG8="), Prop("Colorx", "255,1,2,3"), Prop("BackColorx", "128,4,5,6"), Prop("Option", "左移"), Prop("Speed", 3), Prop("IsTm", "True"), Prop("RefreshTime", 2) })
                Assert.Contains(p, r[1]);
            // The font is written as fields separated by 】; the 9-point size appears unchanged
            // here.
            Assert.Contains("】9】Regular】Point】", r[1]);

            // The overload with a third string "200" writes the same 9-point font as 18, twice the
            // size.
            string[] s = t.getApplicationFilesAndContent("5", All, "200");
            AssertObject(s[1], "Text_5", "ClientLib.text.MyClientText", s[2]);
            Assert.Equal(1, Count(s[1], item));
            Assert.Contains("】18】Regular】Point】", s[1]);

            MyRss rss = Place(new MyRss(), "R");
            // The RSS window reuses the text entries, so the same Text value is expected under the
            // Rss_ ids.
            rss.Files = t.Files;
            r = rss.getApplicationFilesAndContent("1", All);
            AssertObject(r[1], "Rss_1", "ClientLib.text.MyClientRss", r[2]);
            s = rss.getApplicationFilesAndContent("6", All, "200");
            AssertObject(s[1], "Rss_6", "ClientLib.text.MyClientRss", s[2]);
            var dic = new Dictionary<string, List<string>>();
            object[] o = rss.getApplicationFilesAndContent("2", All, dic);
            Assert.Empty(dic);
            AssertObject(o[1], "Rss_2", "ClientLib.text.MyClientRss", o[2]);
            Assert.Equal(1, Count(o[1], item));
            Assert.Contains(Prop("Text", "aGVsbG8="), (string)o[1]);
        }

        [Fact]
        public void ExeControls_ExportsFilesAndProgramPaths()
        {
            ExeControls w = Place(new ExeControls(), "E");
            string src = Src("p.exe"), rel = "Exe/" + Path.GetFileName(src);
            // The second entry has no file but an ExePath and is still exported; the third is
            // entirely empty and is dropped, which gives two objects.
            w.Files = new[] {
                new ExeFile(src, "08:00:00", "09:00:00", "-x&y") { IsTitle = true },
                new ExeFile { FilePath = "", Exepath = "C:/Tom's/run.exe", StartTime = "10:00:00" },
                new ExeFile { FilePath = "" } };
            string item = "<object type=\"ClientLib.exe.ClientExeFiles,ClientLib\">";

            string[] r = w.getApplicationFilesAndContent("1", All);
            AssertCopied("Exe", src);
            // The listing folder here has no window name, while the dictionary key below is
            // "E(可执行文件)".
            Assert.Contains("<Folder name=\"可执行文件\" type=\"folder\">", r[0]);
            Assert.Equal(1, Count(r[0], "<File name=\"" + rel + "\"></File>"));
            AssertObject(r[1], "Exe_1", "ClientLib.exe.MyClientExe", r[2]);
            Assert.Equal(2, Count(r[1], item));
            // Only the copied entry gets a FilePath property; the program-path entry has only
            // ExePath.
            Assert.Equal(1, Count(r[1], "<property name=\"FilePath\""));
            foreach (string p in new[] { Prop("FilePath", rel), Prop("Param", "-x&y"), Prop("IsTitle", true), Prop("ExePath", "C:/Tom's/run.exe"), Prop("StartTime", "10:00:00") })
                Assert.Contains(p, r[1]);

            var dic = new Dictionary<string, List<string>>();
            object[] o = w.getApplicationFilesAndContent("2", All, dic);
            Assert.Equal(new[] { rel }, dic["E(可执行文件)"]);
            AssertObject(o[1], "Exe_2", "ClientLib.exe.MyClientExe", o[2]);
            Assert.Equal(2, Count(o[1], item));
            Assert.Equal(1, Count(o[1], "<property name=\"FilePath\""));
            Assert.Contains(Prop("ExePath", "C:/Tom's/run.exe"), (string)o[1]);
        }

        [Fact]
        public void FilesControl_CopiesUploadsIntoTheirSavePaths()
        {
            MyFiles w = Place(new MyFiles(), "F");
            string a = Src("a.txt", "A"), b = Src("b.txt", "B");
            // Each copy goes to Files/SavePath/file name; the "up" + tag folder is removed by
            // Dispose once its tagged files are gone.
            string ra = "up" + tag + "/sub/" + Path.GetFileName(a), rb = "up" + tag + "/" + Path.GetFileName(b);
            w.Files = new[] {
                new SaveFiles { FilePath = a, SavePath = "up" + tag + "/sub" },
                new SaveFiles { FilePath = b, SavePath = "up" + tag + "/" },
                new SaveFiles { FilePath = a, SavePath = "" } };

            string[] r = w.getApplicationFilesAndContent("1", All);
            AssertCopied("up" + tag + "/sub", a);
            AssertCopied("up" + tag, b);
            Assert.Contains("<Folder name=\"上传文件\" type=\"folder\">", r[0]);
            Assert.Equal(2, Count(r[0], "<File name="));
            Assert.Contains("<File name=\"" + ra + "\"></File>", r[0]);
            Assert.Contains("<File name=\"" + rb + "\"></File>", r[0]);
            // An upload window writes no client object, so the XML is empty and the id is null in
            // both overloads.
            Assert.Equal("", r[1]);
            Assert.Null(r[2]);

            var dic = new Dictionary<string, List<string>>();
            object[] o = w.getApplicationFilesAndContent("2", All, dic);
            // The list keeps the order of the Files array.
            Assert.Equal(new[] { ra, rb }, dic["F(上传文件)"]);
            Assert.Equal("", o[1]);
            Assert.Null(o[2]);
        }

        [Fact]
        public void SaveFiles_OverwritesOrSkipsAndReports()
        {
            var msgs = new List<string>();
            SaveOrSkipFiles.showSaveMsg = m => msgs.Add(m.ToString());
            string src = Src("s.txt", "one"), name = Path.GetFileName(src), target = Path.Combine(filesDir, "Image", name);

            // The target does not exist yet, so skip mode still copies; the call returns the bare
            // file name.
            Assert.Equal(name, SaveOrSkipFiles.SaveFiles(src, "Image", "跳过已有"));
            Assert.Equal("one", File.ReadAllText(target));
            File.WriteAllText(src, "two");
            // The source now holds "two", but skip mode leaves the existing copy at "one" and
            // reports a skip.
            Assert.Equal(name, SaveOrSkipFiles.SaveFiles(src, "Image", "跳过已有"));
            Assert.Equal("one", File.ReadAllText(target));
            // Overwrite mode replaces the existing copy with the new content.
            Assert.Equal(name, SaveOrSkipFiles.SaveFiles(src, "Image", "全部覆盖"));
            Assert.Equal("two", File.ReadAllText(target));
            // One message per call, in call order: copy, skip, copy.
            Assert.Equal(new[] { "复制文件:" + src, "跳过文件:" + src, "复制文件:" + src }, msgs);
        }

        [Fact]
        public void AskModeCopiesNewFileAndReportsIt()
        {
            // The folder and file names carry no tag, so this test cleans up for itself in finally
            // rather than relying on Dispose.
            string folder = "asktest" + Guid.NewGuid().ToString("N");
            string src = Path.Combine(Path.GetTempPath(), folder + ".txt");
            string dir = Application.StartupPath + "/Files/" + folder;
            File.WriteAllText(src, "abc");
            List<object> msgs = new List<object>();
            SaveOrSkipFiles.showSaveMsg = m => msgs.Add(m);
            try
            {
                // In ask mode a target that does not exist yet is copied and reported like a plain
                // copy.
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
    }
}
