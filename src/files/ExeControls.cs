/*
 * Designer control that holds a list of executable entries and turns them into XML for a
 * client-side program runner. The Files property, edited through ExeFilesTypeEditor, reads and
 * replaces the flist cache. Both getApplicationFilesAndContent overloads walk that cache, pass
 * each file path to SaveOrSkipFiles.SaveFiles under the "Exe" folder, and write one ClientExeFiles
 * object per usable entry inside a MyClientExe wrapper. The two-argument form also returns a
 * folder manifest, while the dictionary form records saved paths in a map that the caller passes
 * in. The type field set in the constructor decides whether anything is written at all.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;

using System.Linq;
using System.Security;
using System.Text;

using System.Windows.Forms;
using MyWinFormLib.objs;

namespace MyWinFormLib.files
{
    /// <summary>
    /// 可执行文件（程序）选择控件，可以选择binary的可执行程序
    /// 以及执行路径的程序选择
    /// </summary>
    public class ExeControls : BaseControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// list缓存
        /// </summary>
        public IList<ExeFile> flist = new List<ExeFile>();


        public ExeControls()
        {
            InitializeComponent();
            // The export methods switch on this value; only ControlType.Exe gives them a folder,
            // and with any other type they produce nothing.
            type = ControlType.Exe;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }


        [MyWinFormLib.objs.PropertyOrder(50)]
        [Editor(typeof(ExeFilesTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("全部播放文件")]
        [Category("总概/全部文件")]
        public ExeFile[] Files
        {
            // Returns a new array each time, so replacing slots in it leaves flist unchanged.
            get
            {
                return flist.ToArray();
            }
            // Swaps in a new list built from the array; a null array makes ToList throw
            // ArgumentNullException.
            set
            {
                flist = value.ToList();
            }
        }



        public override string getApplicationFiles(string flag)
        {
            throw new NotImplementedException();
        }

        public override string getApplicationContent(string flag)
        {
            throw new NotImplementedException();
        }

        public override object getWindowContent(string flag)
        {
            throw new NotImplementedException();
        }

        public override string getNodeName()
        {
            return "NormalControl";
        }

        public override string getFilter()
        {
            return new FileFiter().exeFilter;
        }

        /// <summary>
        /// Builds the folder manifest and the application XML for this control. It returns three
        /// strings: the manifest (empty when no file name came back), the application object (empty
        /// when no entry qualified) and that object's id, which is null in that case.
        /// </summary>
        public override string[] getApplicationFilesAndContent(string flag, string saveFs)
        {
            StringBuilder sbIdeFile = new StringBuilder();
            StringBuilder sbApplication = new StringBuilder();
            string ref_id = null;


            string clientType = "ClientLib.exe.MyClientExe,ClientLib";
            string folder = "";

            string folderName = "";

            // Only the Exe case fills folder; any other type leaves it empty, and the guard below
            // then skips the whole list.
            switch (type)
            {
                case ControlType.Exe:
                    folder = "Exe";

                    folderName = "可执行文件";
                    break;

            }




            if (flist.Count > 0 && !string.IsNullOrEmpty(folder))
            {
                foreach (ExeFile exeFile in flist)
                {
                    // An entry counts if it has either a file path or an executable path, so an
                    // entry with only Exepath still gets an object, just without a FilePath
                    // property when SaveFiles yields no name.
                    if (!string.IsNullOrEmpty(exeFile.FilePath) || !string.IsNullOrEmpty(exeFile.Exepath))
                    {
                        string fileName = SaveOrSkipFiles.SaveFiles(exeFile.FilePath, folder, saveFs);
                        sbApplication.AppendLine("<object type=\"ClientLib.exe.ClientExeFiles,ClientLib\">");
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            // Stored paths are relative, folder plus file name, e.g.
                            // "Exe/tool.exe", and escaped so quotes or ampersands cannot break the
                            // attribute.
                            sbIdeFile.AppendLine("<File name=\"" + SecurityElement.Escape(folder + "/" + fileName) + "\"></File>");
                            sbApplication.AppendLine("<property name=\"FilePath\" value=\"" + SecurityElement.Escape(folder + "/" + fileName) + "\"></property>");
                        }

                        sbApplication.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(exeFile.StartTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(exeFile.EndTime) + "\"></property>");

                        sbApplication.AppendLine("<property name=\"Param\" value=\"" + SecurityElement.Escape(exeFile.Param) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"ExePath\" value=\"" + SecurityElement.Escape(exeFile.Exepath) + "\"></property>");



                        // These two values are written from their ToString output without
                        // escaping.
                        sbApplication.AppendLine("<property name=\"IsEnable\" value=\"" + exeFile.IsEnable + "\"></property>");
                        sbApplication.AppendLine("<property name=\"IsTitle\" value=\"" + exeFile.IsTitle + "\"></property>");

                        sbApplication.AppendLine("</object>");
                    }
                }
            }

            // The folder and object wrappers are inserted at index 0 only after the loop, because
            // whether they are needed is known only once something has been written.
            if (sbIdeFile.Length > 0)
            {
                sbIdeFile.Insert(0, "<Folder name=\"" + folderName + "\" type=\"folder\">\r\n");
                sbIdeFile.AppendLine("</Folder>");
            }

            if (sbApplication.Length > 0)
            {
                // With flag "2" the id is "Exe_2"; the wrapper holds the entries in an FList list,
                // followed by the shared properties from GetNormalProperty.
                ref_id = folder + "_" + flag;
                sbApplication.Insert(0, "<object id=\"" + ref_id + "\" type=\"" + clientType + "\">\r\n<property name=\"FList\">\r\n<list element-type=\"ClientLib.exe.ClientExeFiles,ClientLib\">");
                sbApplication.AppendLine("</list>\r\n</property>");
                sbApplication.Append(GetNormalProperty());
                sbApplication.AppendLine("</object>");
            }

            return new string[] { sbIdeFile.ToString(), sbApplication.ToString(), ref_id };
        }

        /// <summary>
        /// Writes the same per-entry XML as the overload above. Instead of a folder manifest, it
        /// records each saved path in dicFile under a key made from this control's name and the
        /// folder label, and returns that same dictionary as the first element.
        /// </summary>
        public override object[] getApplicationFilesAndContent(string flag, string saveFs, Dictionary<string, List<string>> dicFile)
        {
            StringBuilder sbApplication = new StringBuilder();
            string ref_id = null;


            string clientType = "ClientLib.exe.MyClientExe,ClientLib";
            string folder = "";
            string folderName = "";

            switch (type)
            {
                case ControlType.Exe:
                    folder = "Exe";
                    folderName = this.name + "(可执行文件)";
                    break;

            }



            List<string> objLists = null;
            // The key is created with an empty list even when no entry ends up saved; controls
            // with the same name share one list.
            if (dicFile.ContainsKey(folderName))
            {
                objLists = dicFile[folderName];
            }
            else
            {
                objLists = new List<string>();
                dicFile.Add(folderName, objLists);
            }


            if (flist.Count > 0 && !string.IsNullOrEmpty(folder))
            {
                foreach (ExeFile exeFile in flist)
                {
                    if (!string.IsNullOrEmpty(exeFile.FilePath) || !string.IsNullOrEmpty(exeFile.Exepath))
                    {
                        string fileName = SaveOrSkipFiles.SaveFiles(exeFile.FilePath, folder, saveFs);
                        sbApplication.AppendLine("<object type=\"ClientLib.exe.ClientExeFiles,ClientLib\">");
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            // Contains keeps each relative path once per key, so two entries that
                            // resolve to the same saved file add it a single time.
                            if (!objLists.Contains(folder + "/" + fileName))
                            {
                                objLists.Add(folder + "/" + fileName);
                            }
                            sbApplication.AppendLine("<property name=\"FilePath\" value=\"" + SecurityElement.Escape(folder + "/" + fileName) + "\"></property>");
                        }
                        sbApplication.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(exeFile.StartTime) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(exeFile.EndTime) + "\"></property>");

                        sbApplication.AppendLine("<property name=\"Param\" value=\"" + SecurityElement.Escape(exeFile.Param) + "\"></property>");
                        sbApplication.AppendLine("<property name=\"ExePath\" value=\"" + SecurityElement.Escape(exeFile.Exepath) + "\"></property>");



                        sbApplication.AppendLine("<property name=\"IsEnable\" value=\"" + exeFile.IsEnable + "\"></property>");
                        sbApplication.AppendLine("<property name=\"IsTitle\" value=\"" + exeFile.IsTitle + "\"></property>");

                        sbApplication.AppendLine("</object>");
                    }
                }
            }

            if (sbApplication.Length > 0)
            {
                ref_id = folder + "_" + flag;
                sbApplication.Insert(0, "<object id=\"" + ref_id + "\" type=\"" + clientType + "\">\r\n<property name=\"FList\">\r\n<list element-type=\"ClientLib.exe.ClientExeFiles,ClientLib\">");
                sbApplication.AppendLine("</list>\r\n</property>");
                sbApplication.Append(GetNormalProperty());
                sbApplication.AppendLine("</object>");
            }

            // ref_id stays null when no entry qualified, as in the other overload.
            return new object[] { dicFile, sbApplication.ToString(), ref_id };
        }
    }
}
