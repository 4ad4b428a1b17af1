/*
 * The example host: a panel stands for the screen (1920x1080 shown at 50%) with one window of each
 * kind, an AnyControls item for each window, a PropertyGrid over the selected window, and the
 * export of all windows into Files/ with the client XML shown in the log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using MyWinFormLib.files;
using MyWinFormLib.gloabs;
using MyWinFormLib.groupmediaswf;
using MyWinFormLib.muti;
using MyWinFormLib.objs;
using MyWinFormLib.text;
using MyWinFormLib.urls;

namespace MyWinFormLib.Example
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Insertion order matters here. AddWindow reads Count to build each id and grid slot, and
        /// GetAllKjs, GetAllFiles and the export all walk this list in that order; Del removes from
        /// it.
        /// </summary>
        private List<BaseControl> windows = new List<BaseControl>();

        public MainForm()
        {
            InitializeComponent();
            // Selecting the first entry up front means cb_mode.Text, which bt_export_Click passes
            // on, is never empty before the user picks a mode.
            this.cb_mode.SelectedIndex = 0;
            AddWindow(new MyPic(), "图片");
            AddWindow(new MyBackImg(), "背景图片");
            AddWindow(new MySwf(), "Flash");
            AddWindow(new MyPPt(), "PPT");
            AddWindow(new MySound(), "音乐");
            AddWindow(new MyVideo(), "视频");
            AddWindow(new MyGroupImages(), "分组图片");
            AddWindow(new MyGroupVideo(), "分组视频");
            AddWindow(new MyMuti(), "视频+字幕");
            AddWindow(new MyWeb(), "网页");
            AddWindow(new MyText(), "文本");
            AddWindow(new MyRss(), "RSS");
            AddWindow(new ExeControls(), "程序");
            AddWindow(new MyFiles(), "上传文件");
            // These handlers let the library ask the host for its windows and file names, and send
            // save messages into the log box.
            GloabValues.getAllKjs += GetAllKjs;
            GloabValues.getAllFiles += GetAllFiles;
            SaveOrSkipFiles.showSaveMsg = Log;
        }

        /// <summary>
        /// Places the window on the screen panel in logical units, four windows a row.
        /// </summary>
        private void AddWindow(BaseControl window, string name)
        {
            // Position in the list sets both id and slot. The sixth window has i = 5, so it gets
            // id "w6", RLeft = 20 + 1*470 = 490 and RTop = 20 + 1*260 = 280. The steps are the 440
            // width plus 30 and the 240 height plus 20.
            int i = windows.Count;
            window.id = "w" + (i + 1);
            window.name = name;
            window.setSjsf(1920, 1080, this.pn_screen.Width, this.pn_screen.Height, 50);
            window.RWidth = 440;
            window.RHeight = 240;
            window.RLeft = 20 + (i % 4) * 470;
            window.RTop = 20 + (i / 4) * 260;
            windows.Add(window);
            this.pn_screen.Controls.Add(window);

            AnyControls item = new AnyControls(true, name, window.id, window.BackgroundImage);
            // The anonymous method captures this item and this window, so each list item drives
            // only its own window.
            item.AnyControlEvent += delegate(object s, AnyControlEventArgs e) { OnItemEvent(item, window, e); };
            // Keeps the item's caption in step when the window is renamed.
            window.BaseNameChanged += delegate(object s, string newName) { item.TypeName = newName; };
            this.fl_items.Controls.Add(item);
        }

        private void OnItemEvent(AnyControls item, BaseControl window, AnyControlEventArgs e)
        {
            switch (e.Type)
            {
                case AnyControlEnum.Click:
                    // The grid gets a CustomProperty wrapper rather than the window itself. The
                    // type editors cast context.Instance to CustomProperty and read
                    // mCurrentSelectObject from it.
                    this.pg_props.SelectedObject = new CustomProperty(window);
                    break;
                case AnyControlEnum.Show:
                    // Toggles visibility and mirrors the new state on the item so the two cannot
                    // disagree.
                    window.Visible = !window.Visible;
                    item.IsVisible = window.Visible;
                    break;
                case AnyControlEnum.Front:
                    window.BringToFront();
                    break;
                case AnyControlEnum.Del:
                    // Deletion takes the window out of the list, the screen panel and the item
                    // panel, then clears the grid so it no longer edits a removed window.
                    windows.Remove(window);
                    this.pn_screen.Controls.Remove(window);
                    this.fl_items.Controls.Remove(item);
                    this.pg_props.SelectedObject = null;
                    break;
                default:
                    // Any other event kind is only logged.
                    Log(e.Type + ": " + window.name);
                    break;
            }
        }

        /// <summary>
        /// Shows the element of Files that is selected in the grid on its window, as the host's preview.
        /// </summary>
        private void pg_props_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            CustomProperty prop = this.pg_props.SelectedObject as CustomProperty;
            // The as-cast yields null when the grid shows nothing or another type, and then the
            // selection is ignored.
            if (prop != null && e.NewSelection != null)
            {
                ((BaseControl)prop.mCurrentSelectObject).SetValueTo(e.NewSelection.Value);
            }
        }

        /// <summary>
        /// The type argument is not used. Two windows give "w1,图片;w2,背景图片", and no windows give an
        /// empty string.
        /// </summary>
        private string GetAllKjs(string type)
        {
            List<string> rows = new List<string>();
            foreach (BaseControl w in windows)
            {
                rows.Add(w.id + "," + w.name);
            }
            return string.Join(";", rows.ToArray());
        }

        private string GetAllFiles(string winid)
        {
            List<string> names = new List<string>();
            // Windows that are not GroupControl are skipped, and so are group windows without
            // images, so no empty entries appear between commas. The winid argument is not used.
            foreach (GroupControl w in windows.OfType<GroupControl>())
            {
                string files = w.getImageFileNames();
                if (files.Length > 0)
                {
                    names.Add(files);
                }
            }
            return string.Join(",", names.ToArray());
        }

        private void Log(object msg)
        {
            // Concatenation turns msg into text, so a null msg appends an empty line.
            this.tb_log.AppendText(msg + Environment.NewLine);
        }

        private void bt_export_Click(object sender, EventArgs e)
        {
            // One dictionary is shared by every window. Each getApplicationFilesAndContent call
            // adds its folder-to-files entries to it, and result[1] is that window's XML fragment.
            Dictionary<string, List<string>> dicFile = new Dictionary<string, List<string>>();
            StringBuilder objects = new StringBuilder();
            foreach (BaseControl w in windows)
            {
                object[] result = w.getApplicationFilesAndContent(w.id, this.cb_mode.Text, dicFile);
                objects.Append(result[1]);
            }
            StringBuilder xml = new StringBuilder();
            xml.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            xml.AppendLine("<Application>");
            foreach (KeyValuePair<string, List<string>> folder in dicFile)
            {
                // Folders with no files produce no element.
                if (folder.Value.Count == 0)
                {
                    continue;
                }
                // SecurityElement.Escape keeps quotes, ampersands and angle brackets in names from
                // breaking the attribute.
                xml.AppendLine("<Folder name=\"" + SecurityElement.Escape(folder.Key) + "\" type=\"folder\">");
                foreach (string file in folder.Value)
                {
                    xml.AppendLine("<File name=\"" + SecurityElement.Escape(file) + "\"></File>");
                }
                xml.AppendLine("</Folder>");
            }
            // All folder elements come before the window fragments.
            xml.Append(objects);
            xml.AppendLine("</Application>");
            string dir = Path.Combine(Application.StartupPath, "Files");
            // CreateDirectory does nothing when Files already exists. WriteAllText replaces any
            // earlier Application.xml, and with Encoding.UTF8 it writes a byte order mark first.
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "Application.xml");
            File.WriteAllText(path, xml.ToString(), Encoding.UTF8);
            Log("导出完成: " + path);
            Log(xml.ToString());
        }
    }
}
