/*
 * Dialog tests: GroupImageFileWin, ListMutiWin and ListMediaSwfWin (with ChooseWjWin) reached from
 * their slot dialogs' 增加文件, and SignleUrlsWin through SignleUrlsTypeEditor in a PropertyGrid;
 * each driven through its own controls: add, change, delete, refused input (an emptied volume box
 * among it), list handed on by 确定.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib.gloabs;
using MyWinFormLib.groupmediaswf;
using MyWinFormLib.muti;
using MyWinFormLib.objs;
using MyWinFormLib.urls;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// First exception thrown while a dialog was being driven. A timer tick runs inside
        /// ShowDialog's message loop, so a failed assertion there cannot reach the test directly.
        /// Rethrow raises it after the opening call returns, and `fault ?? x` keeps only the first.
        /// </summary>
        Exception fault;

        /// <summary>
        /// Find searches nested containers. [0] throws when no control has the name.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }
        static void Click(Form f, string name) { C<Button>(f, name).PerformClick(); }
        /// <summary>
        /// Moving CurrentCell changes the selection, and the dialog then loads that row into its
        /// inputs. Changes made through bt_change therefore start from the row's own values.
        /// </summary>
        static void Row(Form f, int i) { var g = C<DataGridView>(f, "dg_all"); g.CurrentCell = g.Rows[i].Cells[0]; }
        /// <summary>
        /// Depth-first: each child comes before its own descendants, and the starting control is
        /// left out.
        /// </summary>
        static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }
        static string Msg(Form f) { return C<Label>(f, "label4").Text; }
        /// <summary>
        /// Cell values of one column joined by commas, for example rows a.jpg and b.jpg give
        /// "a.jpg,b.jpg".
        /// </summary>
        static string Col(Form f, string grid = "dg_all", int col = 0) { return string.Join(",", C<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value)); }

        // Sets controls by name/value pairs, then clicks the named button.
        static void Set(Form f, string button, params string[] pairs)
        {
            // Pairs are read as name then text. Setting Text works for both text boxes and combo
            // boxes.
            for (int i = 0; i < pairs.Length; i += 2) C<Control>(f, pairs[i]).Text = pairs[i + 1];
            Click(f, button);
        }

        // Drives the dialog of type T once the code under test has opened it with ShowDialog; a failed
        // assertion is kept in fault and the dialog cancelled, so the test does not hang.
        void OnDialog<T>(Action<T> drive) where T : Form
        {
            // Windows Forms timer ticks run on the UI thread, so they keep firing while a modal
            // dialog's loop is running.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible dialog counts, so the tick waits until ShowDialog has actually
                // shown it.
                T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (d == null) return;
                // Disposed before driving, so a nested dialog opened by drive does not trigger
                // this handler again.
                timer.Dispose();
                // Cancelling lets the blocked ShowDialog return, so the test reaches Rethrow
                // instead of hanging.
                try { drive(d); } catch (Exception x) { fault = fault ?? x; d.DialogResult = DialogResult.Cancel; }
            };
            // Started before the click that opens the dialog, because that click blocks until the
            // dialog closes.
            timer.Start();
        }

        void Rethrow() { if (fault != null) throw new Exception("in dialog", fault); }

        [Fact]
        public void GroupImageFileWin_FromGroupImageFilesWin_EditsTheSlotsImages()
        {
            using (var host = new GroupImageFilesWin(null, "图片|*.jpg"))
            {
                host.Show();
                // bt_add creates one slot and selecting it lets bt_addfile open the image list for
                // that slot.
                Click(host, "bt_add"); Row(host, 0);
                OnDialog<GroupImageFileWin>(d =>
                {
                    Set(d, "bt_add", "tb_filepath", "a.jpg", "tb_playtime", "5", "cb_jrfs", "上");
                    Set(d, "bt_add", "tb_filepath", "b.jpg", "tb_playtime", "7", "cb_jrfs", "下");
                    Assert.Equal("a.jpg,b.jpg", Col(d));
                    // Selecting row 1 loads b.jpg's play time 7 and mode 下 into the inputs. Only
                    // the path is replaced, so the kept file ends up c.jpg, 7, 下.
                    Row(d, 1); Set(d, "bt_change", "tb_filepath", "c.jpg");
                    Assert.Equal("a.jpg,c.jpg", Col(d));
                    // Deleting row 0 leaves c.jpg, and the path of a single space is then refused
                    // without adding anything.
                    Row(d, 0); Click(d, "bt_del");
                    Set(d, "bt_add", "tb_filepath", " ");
                    Assert.Equal("请选择文件路径...", Msg(d));
                    Assert.Equal("c.jpg", Col(d));
                    Click(d, "bt_ok");
                });
                Click(host, "bt_addfile");
                Rethrow();
                GroupImageFile f = host.fList[0].Files.Single();
                // The filter given to the host reaches each file the dialog creates.
                Assert.Equal(new[] { "c.jpg", "7", "下", "图片|*.jpg" }, new[] { f.FilePath, f.PlayTime, f.Option, f.Filter });
            }
        }

        [Fact]
        public void ListMutiWin_FromGroupMutiWin_EditsTheSlotsFiles()
        {
            using (var host = new GroupMutiWin(null, "所有|*.*"))
            {
                host.Show();
                Click(host, "bt_add"); Row(host, 0);
                OnDialog<ListMutiWin>(d =>
                {
                    Set(d, "bt_add", "tb_filepath", "a.jpg", "tb_playtime", "5", "cb_jrfs", "左", "cb_filetype", "图片文件");
                    Set(d, "bt_add", "tb_filepath", "b.mp4", "tb_playtime", "60", "cb_volumn", "50", "cb_filetype", "视频文件");
                    // An emptied volume box refuses the add before the list changes.
                    Set(d, "bt_add", "tb_filepath", "x.mp4", "cb_volumn", "");
                    Assert.Equal("请选择或输入声音比例...", Msg(d));
                    Assert.Equal("a.jpg,b.mp4", Col(d));
                    // Row 1 loads b.mp4's values. Volume 200 is refused, and the next change keeps
                    // c.mp4 already in the path box and sets only volume 30.
                    Row(d, 1); Set(d, "bt_change", "tb_filepath", "c.mp4", "cb_volumn", "200");
                    Assert.Equal("声音比例大小不能超过100...", Msg(d));
                    Set(d, "bt_change", "cb_volumn", "30");
                    Assert.Equal("a.jpg,c.mp4", Col(d));
                    Row(d, 0); Click(d, "bt_del");
                    Set(d, "bt_add", "tb_filepath", "");
                    Assert.Equal("请选择文件路径...", Msg(d));
                    Assert.Equal("c.mp4", Col(d));
                    Click(d, "bt_ok");
                });
                Click(host, "bt_addfile");
                Rethrow();
                ListMutiFiles f = host.fList[0].Files.Single();
                // Option 左 comes from a.jpg's add, because b.mp4 was added without resetting the
                // mode box. Play time 60 and file type come from b.mp4.
                Assert.Equal(new object[] { "c.mp4", "60", "左", 30, "视频文件", "所有|*.*" }, new object[] { f.FilePath, f.PlayTime, f.Option, f.Volumn, f.FileType, f.Filter });
            }
        }

        [Fact]
        public void ListMediaSwfWin_FromGroupMediaSwfWin_EditsFilesAndChoosesImgfilesInChooseWjWin()
        {
            string asked = null;
            // Stands in for the program's file source. It records the argument it is asked with
            // and offers three names.
            GlKjEventsHandler all = t => { asked = t; return "a.jpg,ba.jpg,c.jpg"; };
            // The event is static, so the finally block removes the handler and later tests do not
            // see it.
            GloabValues.getAllFiles += all;
            try
            {
                using (var host = new GroupMediaSwfWin(null, "媒体|*.*", "win7"))
                {
                    host.Show();
                    Click(host, "bt_add"); Row(host, 0);
                    OnDialog<ListMediaSwfWin>(d =>
                    {
                        Set(d, "bt_add", "tb_filepath", "a.swf", "tb_playtime", "10", "tb_playcount", "2", "cb_volumn", "50");
                        Set(d, "bt_add", "tb_filepath", "b.swf", "tb_playtime", "20", "tb_playcount", "3", "cb_volumn", "100");
                        // Three refusals in turn: volume 150, an empty volume, then an empty play
                        // count. None of them adds a row.
                        Set(d, "bt_add", "tb_filepath", "x.swf", "cb_volumn", "150");
                        Assert.Equal("声音比例大小不能超过100...", Msg(d));
                        Set(d, "bt_add", "cb_volumn", "");
                        Assert.Equal("请选择或输入声音比例...", Msg(d));
                        Set(d, "bt_add", "tb_playcount", "");
                        Assert.Equal("请输入播放次数...", Msg(d));
                        Assert.Equal("a.swf,b.swf", Col(d));
                        // Row 1 loads b.swf's play time 20, count 3 and volume 100 back into the
                        // boxes emptied by the refused adds.
                        Row(d, 1);
                        OnDialog<ChooseWjWin>(w =>
                        {
                            // Each name starts unticked ("0") in the first column, and the names
                            // fill the second.
                            Assert.Equal("0,0,0", Col(w, "dg_wjs"));
                            Assert.Equal("a.jpg,ba.jpg,c.jpg", Col(w, "dg_wjs", 1));
                            // Ticking row 1 chooses ba.jpg, which OK writes into tb_imgfiles.
                            C<DataGridView>(w, "dg_wjs").Rows[1].Cells["isck"].Value = "1";
                            Click(w, "bt_ok");
                        });
                        Click(d, "bt_imgfiles");
                        Assert.Equal("ba.jpg", C<TextBox>(d, "tb_imgfiles").Text);
                        // Opened again, only the chosen name is ticked, not a.jpg that lies inside it.
                        OnDialog<ChooseWjWin>(w => { Assert.Equal("0,1,0", Col(w, "dg_wjs")); Click(w, "bt_cancel"); });
                        Click(d, "bt_imgfiles");
                        Rethrow();
                        Set(d, "bt_change", "tb_filepath", "c.swf");
                        Assert.Equal("a.swf,c.swf", Col(d));
                        Row(d, 0); Click(d, "bt_del");
                        Set(d, "bt_add", "tb_filepath", "");
                        Assert.Equal("请选择文件路径...", Msg(d));
                        Assert.Equal("c.swf", Col(d));
                        Click(d, "bt_ok");
                    });
                    Click(host, "bt_addfile");
                    Rethrow();
                    // The window id given to the host is what the file source was asked for.
                    Assert.Equal("win7", asked);
                    ListMediaSwf f = host.fList[0].Files.Single();
                    Assert.Equal(new object[] { "c.swf", "20", 3, 100, "ba.jpg", "媒体|*.*" }, new object[] { f.FilePath, f.PlayTime, f.PlayCount, f.Volumn, f.Imgfiles, f.Filter });
                }
            }
            finally { GloabValues.getAllFiles -= all; }
        }

        [Fact]
        public void SignleUrlsWin_FromSignleUrlsTypeEditor_EditsTheWebList()
        {
            using (var web = new MyWeb())
            using (var form = new Form())
            {
                var grid = new PropertyGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.SelectedObject = new CustomProperty(web);
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // Looks at top-level items and their children, so the search also finds the Files
                // property when the grid groups properties into categories.
                GridItem item = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>().Concat(new[] { c }))
                    .First(i => i.PropertyDescriptor != null && i.PropertyDescriptor.Name == "Files");
                var editor = (UITypeEditor)item.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
                // As the grid's own 「...」 does: the item is the context, the grid's view the editor service.
                var provider = new ServiceContainer((IServiceProvider)item);
                // The grid's own view control implements the editor service, and All finds it
                // among the grid's descendants.
                provider.AddService(typeof(IWindowsFormsEditorService), All(grid).OfType<IWindowsFormsEditorService>().First());
                OnDialog<SignleUrlsWin>(d =>
                {
                    Set(d, "bt_add", "tb_url", "http://a", "cb_volumn", "40");
                    C<CheckBox>(d, "ck_tools").Checked = false;
                    Set(d, "bt_add", "tb_url", "http://b");
                    Assert.Equal("http://a,http://b", Col(d));
                    // Start 12:00 after end 11:00 is refused as an add.
                    C<DateTimePicker>(d, "dt_stime").Value = DateTime.Parse("12:00:00");
                    C<DateTimePicker>(d, "dt_etime").Value = DateTime.Parse("11:00:00");
                    Set(d, "bt_add", "tb_url", "http://x");
                    Assert.Equal("开始时间不能大于结束时间.......", Msg(d));
                    Row(d, 1); Set(d, "bt_change", "tb_url", "http://c", "cb_volumn", "101");
                    Assert.Equal("声音比例大小不能超过100...", Msg(d));
                    Set(d, "bt_change", "cb_volumn", "");
                    Assert.Equal("请选择或输入声音比例...", Msg(d));
                    Set(d, "bt_change", "cb_volumn", "60");
                    Assert.Equal("http://a,http://c", Col(d));
                    Row(d, 0); Click(d, "bt_del");
                    Set(d, "bt_add", "tb_url", "  ");
                    Assert.Equal("请输入网页地址...", Msg(d));
                    Assert.Equal("http://c", Col(d));
                    Click(d, "bt_ok");
                });
                // Blocks while the dialog is open and returns the list OK left, as a SignleUrl
                // array.
                object got = editor.EditValue((ITypeDescriptorContext)item, provider, web.Files);
                Rethrow();
                SignleUrl u = ((SignleUrl[])got).Single();
                Assert.Equal(new object[] { "http://c", "00:00:00", "23:59:59", 60, false }, new object[] { u.Url, u.StartTime, u.EndTime, u.Volumn, u.IsUseTools });
            }
        }
    }
}
