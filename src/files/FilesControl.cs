/*
 * Holds a list of source and target file pairs edited in the property grid, and during project
 * generation copies each pair into the output folder named by saveFs through
 * SaveOrSkipFiles.SaveFiles. Both getApplicationFilesAndContent overloads walk the shared flist
 * field. They skip entries that lack a source or target path, and they build each stored path from
 * SavePath plus the name that SaveFiles returns. The first overload reports the results as an XML
 * folder fragment. The second adds them to a caller-supplied dictionary keyed by control name, so
 * repeated calls build up results in one dictionary.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using MyWinFormLib.objs;
using System.Drawing.Design;
using System.IO;

namespace MyWinFormLib.files
{
    /// <summary>
    /// 上传文件，暂时不支持其它将要保存的文件，
    /// </summary>
    public class FilesControl : BaseControl
    {
        /// <summary>
        /// Backing list for Files and the sole input of both generation methods; it starts empty,
        /// so generation produces nothing until files are assigned.
        /// </summary>
        public IList<SaveFiles> flist = new List<SaveFiles>();

        /// <summary>
        /// The grid edits a copy: the getter returns a new array, so changes to that array only
        /// take effect when it is assigned back through the setter.
        /// </summary>
        [PropertyOrder(50)]
        [Editor(typeof(SaveFilesTypeEditor), typeof(UITypeEditor))]
        [Description("全部需要上传保存的文件")]
        [CategoryAttribute("总概/全部文件")]
        public SaveFiles[] Files
        {
            get
            {
                return flist.ToArray();
            }
            set
            {
                // Replaces the whole list; assigning null makes ToList throw
                // ArgumentNullException.
                flist = value.ToList();
            }
        }

        #region 复制输出文件到指定文件夹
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

        /// <summary>
        /// Standard file-dialog filter text: the description, then the pattern, separated by pipes.
        /// </summary>
        public override string getFilter()
        {
            return "所有文件 (*.*)|*.*||";
        }
        #endregion

        #region 提供给项目生成
        /// <summary>
        /// Returns three strings: the XML fragment, an empty content string and a null name.
        /// </summary>
        public override string[] getApplicationFilesAndContent(string flag, string saveFs)
        {
            StringBuilder xmlBuild = new StringBuilder();
            StringBuilder returnResult = new StringBuilder();
            string savename = null;

            #region 复制单个文件到指定文件夹
            if (flist.Count > 0)
            {
                foreach (SaveFiles u in flist)
                {
                    // Entries missing either path are skipped silently and never copied.
                    if (!string.IsNullOrEmpty(u.FilePath) && !string.IsNullOrEmpty(u.SavePath))
                    {
                        string s = SaveOrSkipFiles.SaveFiles(u.FilePath, u.SavePath, saveFs);
                        // A null or empty name from SaveFiles means nothing was saved, so no
                        // element is written; otherwise a slash is added only when SavePath lacks
                        // a trailing separator, e.g. "Files/images" plus "1.jpg" gives
                        // "Files/images/1.jpg".
                        if (!string.IsNullOrEmpty(s))
                        {
                            //Files/images/第二题/1.jpg
                            //Files/ images/第二题/
                            if (u.SavePath.EndsWith("/") || u.SavePath.EndsWith("\\"))
                            {
                                // SecurityElement.Escape turns quotes, ampersands and angle
                                // brackets into entities, so the path stays a valid attribute
                                // value.
                                xmlBuild.AppendLine("<File name=\"" + SecurityElement.Escape(u.SavePath + s) + "\"></File>");
                            }
                            else
                            {
                                xmlBuild.AppendLine("<File name=\"" + SecurityElement.Escape(u.SavePath + "/" + s) + "\"></File>");
                            }
                        }
                    }
                }
            }
            #endregion
            // Stays empty unless at least one file was saved, so callers receive an empty string
            // rather than an empty folder element.
            string returnXmlBuild = returnResult.ToString();
            if (xmlBuild.Length > 0)
            {
                // The wrapper is added only after the loop, so it appears only when there are
                // children.
                xmlBuild.Insert(0, "<Folder name=\"上传文件\" type=\"folder\">\r\n");
                xmlBuild.AppendLine("</Folder>");
                returnXmlBuild = xmlBuild.ToString();
            }
            return new string[] { returnXmlBuild, returnResult.ToString(), savename };
        }
        /// <summary>
        /// Returns the dictionary (mutated in place), an empty string and a null string.
        /// </summary>
        public override object[] getApplicationFilesAndContent(string flag, string saveFs, Dictionary<string, List<string>> dicFile)
        {
            StringBuilder xmlBuild = new StringBuilder();
            //返回的xml内容
            string returnXmlBuild = null;
            // All files of this control share one key built from its name, so two controls with
            // the same name share one list.
            string savename = this.name + "(上传文件)";
            List<string> newFile = null;
            if (dicFile.ContainsKey(savename))
            {
                newFile = dicFile[savename];
            }
            else
            {
                newFile = new List<string>();
                dicFile.Add(savename, newFile);
            }
            #region 复制单个文件到指定文件夹
            if (flist.Count > 0)
            {
                foreach (SaveFiles u in flist)
                {
                    if (!string.IsNullOrEmpty(u.FilePath) && !string.IsNullOrEmpty(u.SavePath))
                    {
                        string s = SaveOrSkipFiles.SaveFiles(u.FilePath, u.SavePath, saveFs);
                        if (!string.IsNullOrEmpty(s))
                        {
                            if (u.SavePath.EndsWith("/") || u.SavePath.EndsWith("\\"))
                            {
                                // The Contains check keeps the list free of duplicates when the
                                // same target is produced twice or the method runs again with the
                                // same dictionary.
                                if (!newFile.Contains(u.SavePath + s))
                                {
                                    newFile.Add(u.SavePath + s);
                                }
                            }
                            else
                            {
                                if (!newFile.Contains(u.SavePath + "/" + s))
                                {
                                    newFile.Add(u.SavePath + "/" + s);
                                }
                            }

                        }
                    }
                }
            }
            #endregion
            return new object[] { dicFile, xmlBuild.ToString(), returnXmlBuild };
        }
        #endregion
    }
}
