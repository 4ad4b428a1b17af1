/*
 * Editor tests through a real PropertyGrid under Xvfb: the grid shows new CustomProperty(window),
 * each editor is called with the grid item as its context, and the dialogs it opens are closed
 * from a timer through their own 确定 / 取消 buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MyWinFormLib;
using MyWinFormLib.files;
using MyWinFormLib.gloabs;
using MyWinFormLib.groupmediaswf;
using MyWinFormLib.muti;
using MyWinFormLib.objs;
using MyWinFormLib.text;
using MyWinFormLib.urls;
using Xunit;

/// <summary>
/// xUnit makes a new instance for each test, so each test gets its own shown host form and grid,
/// and Dispose closes them.
/// </summary>
public class EditorTests : IDisposable
{
    readonly Form host = new Form();
    readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

    public EditorTests() { host.Controls.Add(grid); host.Show(); }

    public void Dispose() { host.Dispose(); }

    // Shows the window in the grid and walks from the root down the labels (through categories).
    GridItem Item(object window, params string[] labels)
    {
        // A new CustomProperty each time makes the grid rebuild its items from the window's
        // current values.
        grid.SelectedObject = new CustomProperty(window);
        // The selected item can sit anywhere in the tree, so the walk climbs to the root first.
        GridItem it = grid.SelectedGridItem;
        while (it.Parent != null) it = it.Parent;
        // A label that is not found gives null, and the next step then throws.
        foreach (string l in labels) it = Below(it, l);
        return it;
    }

    static GridItem Below(GridItem p, string label)
    {
        foreach (GridItem c in p.GridItems)
        {
            // Categories are searched through but never matched. Other items match by label at
            // this level only, so a nested path must name each level, such as Files, [0], Files.
            GridItem f = c.GridItemType == GridItemType.Category ? Below(c, label) : c.Label == label ? c : null;
            if (f != null) return f;
        }
        return null;
    }

    // Mono's grid item gives no IWindowsFormsEditorService outside its own edit, so the provider
    // answers that one and asks the grid item for every other service.
    class Svc : IServiceProvider, IWindowsFormsEditorService
    {
        readonly IServiceProvider item;
        readonly Action<Control> pick;
        public Svc(GridItem item, Action<Control> pick) { this.item = (IServiceProvider)item; this.pick = pick; }
        /// <summary>
        /// The editor service is this object itself; every other service comes from the grid item.
        /// </summary>
        public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : item.GetService(t); }
        /// <summary>
        /// The drop-down control is passed to pick, which sets its value before DropDownControl
        /// returns.
        /// </summary>
        public void DropDownControl(Control c) { pick(c); }
        public void CloseDropDown() { }
        /// <summary>
        /// Shows the form modally with no owner and returns its result.
        /// </summary>
        public DialogResult ShowDialog(Form f) { return f.ShowDialog(); }
    }

    // The grid's own editor for the item, called with the grid item as context.
    static object Edit(GridItem item, object value, Action<Control> pick = null)
    {
        var ctx = (ITypeDescriptorContext)item;
        // The editor comes from the item's property descriptor, as the grid's own button would
        // use. pick may be null for editors that open a dialog.
        var editor = (UITypeEditor)ctx.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
        return editor.EditValue(ctx, new Svc(item, pick), value);
    }

    // Edits with a timer that hands the modal dialog to act, which must close it.
    static object EditModal(GridItem item, object value, Action<Form> act)
    {
        Exception err = null;
        var t = new Timer { Interval = 100 };
        t.Tick += delegate
        {
            // Only a modal form counts, so the host form is never picked.
            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
            if (f == null) return;
            // Stopped before act runs, so a dialog opened from act is not handed over again.
            t.Stop();
            try { act(f); } catch (Exception e) { err = e; }
            // A dialog that act left without a result is closed, which cancels it, so Edit
            // returns. It is also recorded as an error.
            if (f.DialogResult == DialogResult.None) { err = err ?? new Exception(f.Text + " stayed open"); f.Close(); }
        };
        t.Start();
        object r;
        // The timer is disposed whether Edit returns or throws.
        try { r = Edit(item, value); } finally { t.Dispose(); }
        if (err != null) throw new Exception("in the dialog", err);
        return r;
    }

    static Control C(Form f, string name) { return f.Controls.Find(name, true)[0]; }

    static void Click(Form f, string name) { ((Button)C(f, name)).PerformClick(); }

    /// <summary>
    /// Reads a private instance field by name, such as filter or winid. A missing name makes
    /// GetField return null, and the call then throws.
    /// </summary>
    static object Field(Form f, string name)
    {
        return f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    }

    // After fill, 取消 gives the old value back and 确定 the dialog's list, which the grid then
    // writes back through the item. The dialog must hold the given filter.
    Array OkCancel(object window, string filter, Action<Form> fill, params string[] labels)
    {
        GridItem item = Item(window, labels);
        object old = item.Value;
        // Cancel must hand back the very object it was given, not an equal copy.
        Assert.Same(old, EditModal(item, old, f => { fill(f); Click(f, "bt_cancel"); }));
        var r = (Array)EditModal(item, old, f =>
        {
            Assert.Equal(filter, Field(f, "filter"));
            fill(f);
            Click(f, "bt_ok");
        });
        var ctx = (ITypeDescriptorContext)item;
        // Writes the OK result through the descriptor as the grid would. Re-reading from a fresh
        // grid then shows the same items in order.
        ctx.PropertyDescriptor.SetValue(ctx.Instance, r);
        Assert.Equal(r.Cast<object>(), ((Array)Item(window, labels).Value).Cast<object>());
        return r;
    }

    static void AddPath(Form f, string path)
    {
        C(f, "tb_filepath").Text = path;
        Click(f, "bt_add");
    }

    [Fact]
    public void Grid_ShowsTheWindowsOwnProperties()
    {
        // The grid lists the window's listed properties and no inherited control ones such as
        // BackColor.
        GridItem root = Item(new MyGroupImages());
        foreach (string l in new[] { "RLeft", "RTop", "name", "Files", "GlkjName" })
            Assert.NotNull(Below(root, l));
        Assert.Null(Below(root, "BackColor"));
    }

    [Fact]
    public void SignleFilesEditor_PicWindow()
    {
        var w = new MyPic();
        var r = (SignleFile[])OkCancel(w, w.getFilter(), f =>
        {
            Assert.Equal("图片文件设置", f.Text);
            AddPath(f, "a.jpg");
        }, "Files");
        Assert.Equal("a.jpg", r.Single().FilePath);
        // Each file created in the dialog carries the window's filter.
        Assert.Equal(w.getFilter(), r[0].getFileFiter());
    }

    [Fact]
    public void GroupImageFilesEditor_AddsASlot()
    {
        var w = new MyGroupImages();
        var r = (GroupImages[])OkCancel(w, w.getFilter(), f => Click(f, "bt_add"), "Files");
        // A new slot ends at 23:59:59.
        Assert.Equal("23:59:59", r.Single().EndTime);
    }

    [Fact]
    public void ExeFilesEditor_ProgramWindow()
    {
        var w = new ExeControls();
        // The program window's dialog holds FileFiter's exe filter, not one from getFilter.
        var r = (ExeFile[])OkCancel(w, new FileFiter().exeFilter, f => AddPath(f, "a.exe"), "Files");
        Assert.Equal("a.exe", r.Single().FilePath);
    }

    [Fact]
    public void SaveFilesEditor_UploadWindow()
    {
        var w = new MyFiles();
        var r = (SaveFiles[])OkCancel(w, w.getFilter(), f =>
        {
            C(f, "cb_savepath").Text = "Image";
            AddPath(f, "a.txt");
        }, "Files");
        Assert.Equal("Image", r.Single().SavePath);
    }

    [Fact]
    public void GroupMediaSwfEditor_PassesWindowId()
    {
        var w = new MyGroupVideo { id = "w7" };
        var r = (GroupMediaSwf[])OkCancel(w, w.getFilter(), f =>
        {
            // The window's id reaches the dialog's winid field.
            Assert.Equal("w7", Field(f, "winid"));
            Click(f, "bt_add");
        }, "Files");
        Assert.Single(r);
    }

    [Fact]
    public void GroupMutiEditor_AddsASlot()
    {
        var w = new MyMuti();
        Assert.Single((GroupMutiFiles[])OkCancel(w, w.getFilter(), f => Click(f, "bt_add"), "Files"));
    }

    [Fact]
    public void SignleTextEditor_TextWindow()
    {
        var w = new MyText();
        var r = (SignleText[])OkCancel(w, w.getFilter(), f =>
        {
            C(f, "tb_text").Text = "你好";
            Click(f, "bt_add");
        }, "Files");
        Assert.Equal("你好", r.Single().Text);
    }

    [Fact]
    public void SignleUrlsEditor_WebWindow()
    {
        var w = new MyWeb();
        var r = (SignleUrl[])OkCancel(w, w.getFilter(), f =>
        {
            C(f, "tb_url").Text = "http://a.cn";
            Click(f, "bt_add");
        }, "Files");
        Assert.Equal("http://a.cn", r.Single().Url);
    }

    [Fact]
    public void GroupImageFileEditor_Slot()
    {
        var w = new MyGroupImages { Files = new[] { new GroupImages() } };
        // Three levels down, the context instance is the slot itself, not the window.
        Assert.IsType<GroupImages>(((ITypeDescriptorContext)Item(w, "Files", "[0]", "Files")).Instance);
        // Slot dialogs are expected to hold an empty filter.
        var r = (GroupImageFile[])OkCancel(w, "", f => AddPath(f, "b.png"), "Files", "[0]", "Files");
        Assert.Equal("b.png", r.Single().FilePath);
    }

    [Fact]
    public void ListMutiEditor_Slot()
    {
        var w = new MyMuti { Files = new[] { new GroupMutiFiles() } };
        var r = (ListMutiFiles[])OkCancel(w, "", f => AddPath(f, "c.mp4"), "Files", "[0]", "Files");
        Assert.Equal("c.mp4", r.Single().FilePath);
    }

    [Fact]
    public void ListMediaSwfEditor_Slot()
    {
        var w = new MyGroupVideo { Files = new[] { new GroupMediaSwf() } };
        var r = (ListMediaSwf[])OkCancel(w, "", f => AddPath(f, "d.mp4"), "Files", "[0]", "Files");
        Assert.Equal("d.mp4", r.Single().FilePath);
    }

    // Adds a and b, deletes the selected last row with 删除, and hands the one left on with 确定.
    void DeleteSelectedLastRow(object window, Action<Form, string> add)
    {
        GridItem item = Item(window, "Files");
        var r = (Array)EditModal(item, item.Value, f =>
        {
            add(f, "a.txt");
            add(f, "b.txt");
            var dg = (DataGridView)C(f, "dg_all");
            dg.CurrentCell = dg.Rows[1].Cells[0];
            Click(f, "bt_del");
            Click(f, "bt_ok");
        });
        Assert.Single(r);
    }

    [Fact]
    public void ListDialogs_DeleteTheSelectedLastRow()
    {
        DeleteSelectedLastRow(new MyPic(), AddPath);
        DeleteSelectedLastRow(new ExeControls(), AddPath);
        // The upload dialog needs a save path before a file can be added.
        DeleteSelectedLastRow(new MyFiles(), (f, path) => { C(f, "cb_savepath").Text = "Image"; AddPath(f, path); });
        DeleteSelectedLastRow(new MyText(), (f, text) => { C(f, "tb_text").Text = text; Click(f, "bt_add"); });
    }

    // An emptied number box gives a message; an https feed address is taken as it is, and what the
    // refresh box offers leaves the selected row where it is.
    [Fact]
    public void SignleDialogs_RefuseEmptyNumbersAndTakeHttpsFeeds()
    {
        GridItem item = Item(new MySound(), "Files");
        EditModal(item, item.Value, f =>
        {
            // An emptied volume box refuses the add. The message is checked, then the dialog is
            // cancelled.
            C(f, "cb_volumn").Text = "";
            AddPath(f, "a.mp3");
            Assert.Equal("请选择或输入声音比例...", C(f, "label4").Text);
            Click(f, "bt_cancel");
        });
        item = Item(new MyRss(), "Files");
        var r = (SignleText[])EditModal(item, item.Value, f =>
        {
            C(f, "tb_text").Text = "https://a.cn/rss";
            C(f, "tb_speed").Text = "";
            Click(f, "bt_add");
            // An empty scroll speed refuses the add. After speed 50, two identical rows are added.
            Assert.Equal("请选择或输入文字滚动速度...", C(f, "label4").Text);
            C(f, "tb_speed").Text = "50";
            Click(f, "bt_add");
            Click(f, "bt_add");
            var dg = (DataGridView)C(f, "dg_all");
            dg.CurrentCell = dg.Rows[0].Cells[0];
            var cb = (ComboBox)C(f, "cb_refresh");
            // Every entry of the refresh box is selected in turn. Then 30 is typed and row 0 is
            // changed.
            for (int i = 0; i < cb.Items.Count; i++) cb.SelectedIndex = i;
            cb.Text = "30";
            Click(f, "bt_change");
            Click(f, "bt_ok");
        });
        Assert.Equal(new[] { "https://a.cn/rss", "https://a.cn/rss" }, r.Select(t => t.Text));
        // Row 0 gets 30. Row 1 keeps 240, the refresh value both rows were added with.
        Assert.Equal(new[] { 30f, 240f }, r.Select(t => t.RefreshTime));
    }

    /// <summary>
    /// Ignores the type and offers two entries, separated by ';', each as id and name.
    /// </summary>
    static string Kjs(string type) { return "7,Video;8,Clock"; }

    [Fact]
    public void GlkjEditor_ReturnsChosenRow()
    {
        GloabValues.getAllKjs += Kjs;
        try
        {
            // pick makes row 1 current and raises OnCellClick through reflection, as a real click
            // would.
            var w = new MyGroupImages { GlkjName = "7,Video" };
            GridItem item = Item(w, "GlkjName");
            // Picks the second row the way a click on it does (DataGridView has no public click).
            Action<Form, string> pick = (f, button) =>
            {
                var dg = (DataGridView)C(f, "dg_alls");
                Assert.Equal(2, dg.Rows.Count);
                dg.CurrentCell = dg.Rows[1].Cells[0];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dg, new object[] { new DataGridViewCellEventArgs(0, 1) });
                Click(f, button);
            };
            // Cancel returns the given value unchanged, and OK returns the picked row's entry.
            Assert.Equal("7,Video", EditModal(item, "7,Video", f => pick(f, "bt_cancel")));
            Assert.Equal("8,Clock", EditModal(item, "7,Video", f => pick(f, "bt_ok")));
        }
        finally { GloabValues.getAllKjs -= Kjs; }
    }

    [Fact]
    public void FieldEditors_GiveTheirValues()
    {
        var pic = new MyPic { Files = new[] { new SignleFile("a.jpg", "08:00:00", "09:00:00") { Filter = new FileFiter().pptFilter, Option = "上" } } };
        // Only the time part of the picker's value is returned, as 13:05:09.
        Assert.Equal("13:05:09", Edit(Item(pic, "Files", "[0]", "StartTime"), "08:00:00",
            c => ((DateTimePicker)c).Value = new DateTime(2000, 1, 1, 13, 5, 9)));
        Assert.Equal(30, Edit(Item(pic, "Files", "[0]", "Volumn"), 100, c => ((ListBox)c).SelectedItem = 30));
        Assert.Equal("左", Edit(Item(pic, "Files", "[0]", "Option"), "上", c => ((ListBox)c).SelectedItem = "左"));
        var text = new MyText { Files = new[] { new SignleText { Text = "t", Option = "从右到左" } } };
        Assert.Equal("不滚动", Edit(Item(text, "Files", "[0]", "Option"), "从右到左", c => ((ListBox)c).SelectedItem = "不滚动"));

        // FileTypeEditor: Mono's file dialog lists the item's filter names in its type box.
        string[] names = new FileFiter().pptFilter.Split('|').Where((s, i) => i % 2 == 0).ToArray();
        Assert.Equal("a.jpg", EditModal(Item(pic, "Files", "[0]", "FilePath"), "a.jpg", f =>
        {
            Assert.Contains(f.Controls.OfType<ComboBox>(), cb => cb.Items.Cast<object>().Select(Convert.ToString).SequenceEqual(names));
            // The dialog is cancelled through its own Cancel button, so the path stays a.jpg.
            f.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.Cancel).PerformClick();
        }));
    }
}
