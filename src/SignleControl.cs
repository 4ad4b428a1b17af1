/*
 * Single-playlist window base: it holds the window's media files in flist and exports them for the
 * client. Both getApplicationFilesAndContent overloads take a target folder, a folder label and a
 * client object type from the control's type. They pass each file path to
 * SaveOrSkipFiles.SaveFiles and write one ClientSignleFiles entry, with timing, volume and option,
 * for every file that returns a name. The entries are wrapped in one object whose id is the folder
 * plus flag, and the GetNormalProperty layout lines close it. One overload returns a
 * folder-and-file XML listing; the other records the relative paths in a shared dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using MyWinFormLib.objs;
using System.ComponentModel;
using System.Drawing.Design;

namespace MyWinFormLib
{
    public class SignleControl : BaseControl
    {
        /// <summary>
        /// Backing list for Files; the property editor and both exports work on it.
        /// </summary>
        public IList<SignleFile> flist = new List<SignleFile>();
        [objs.PropertyOrder(50)]
        [Editor(typeof(SignleFilesTypeEditor), typeof(UITypeEditor)), Description("全部播放文件")]
        [Category("总概/全部文件")]
        public SignleFile[] Files
        {
            // Returns a new array on each call, so editing that array does not change flist.
            get
            {
                return flist.ToArray();
            }
            // Replaces the list with a fresh copy of the array, so later changes to the array do
            // not reach flist; a null array throws from ToList.
            set
            {
                flist = value.ToList<SignleFile>();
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

        /// <summary>
        /// Returns the same node name for every window kind that derives from this class and does
        /// not override it.
        /// </summary>
        public override string getNodeName()
        {
            return "NormalControl";
        }

        public override string getFilter()
        {
            throw new NotImplementedException();
        }

        //得到本文件需要的文件
        public override string[] getApplicationFilesAndContent(string flag, string saveFs)
        {
            StringBuilder sbfile = new StringBuilder();
            StringBuilder sbcontent = new StringBuilder();
            string id = null;
            string folder = "";
            string folderName = "";
            string clientType = "";
            //创建文件保存目录
            switch (type)
            {
                // Only these six types are exported; any other type leaves folder empty, so the
                // loop is skipped and the method returns two empty strings and a null id.
                case ControlType.BackImg: folder = "BackImage"; folderName = "背景图片"; clientType = "ClientLib.signlefile.MyBackImg"; break;
                case ControlType.Jpg: folder = "Image"; folderName = "图片文件"; clientType = "ClientLib.signlefile.MyClientImage"; break;
                case ControlType.Sound: folder = "Sound"; folderName = "声音文件"; clientType = "ClientLib.signlefile.MyClientSound"; break;
                case ControlType.Swf: folder = "Swf"; folderName = "Flash文件"; clientType = "ClientLib.signlefile.MyClientSwf"; break;
                case ControlType.Video: folder = "Video"; folderName = "视频文件"; clientType = "ClientLib.signlefile.MyClientVideo"; break;
                case ControlType.Ppt: folder = "PPT"; folderName = "PPT文件"; clientType = "ClientLib.signlefile.MyClientPpt"; break;
                default: folder = ""; break;
            }
            if (flist.Count > 0 && !String.IsNullOrEmpty(folder))
            {
                foreach (SignleFile sf in flist)
                {
                    if (!String.IsNullOrEmpty(sf.FilePath))
                    {
                        // SaveFiles receives the source path, the folder and saveFs; a null or
                        // empty result skips the file entirely, and a returned name is written as
                        // folder/name, e.g. a.swf under Swf becomes Swf/a.swf.
                        string sffile = SaveOrSkipFiles.SaveFiles(sf.FilePath, folder, saveFs);
                        if (!string.IsNullOrEmpty(sffile))
                        {
                            sbfile.AppendLine("<File name=\"" + SecurityElement.Escape(folder + "/" + sffile) + "\"></File>\r\n");
                            sbcontent.AppendLine("<object type=\"ClientLib.signlefile.ClientSignleFiles,ClientLib\">");
                            sbcontent.AppendLine("<property name=\"FilePath\" value=\"" + SecurityElement.Escape(folder + "/" + sffile) + "\"></property>");
                            sbcontent.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(sf.StartTime) + "\"></property>");
                            sbcontent.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(sf.EndTime) + "\"></property>");
                            sbcontent.AppendLine("<property name=\"Volumn\" value=\"" + sf.Volumn + "\"></property>");
                            sbcontent.AppendLine("<property name=\"Option\" value=\"" + SecurityElement.Escape(sf.Option) + "\"></property>");
                            sbcontent.AppendLine("</object>");
                        }
                    }
                }
            }
            // The folder wrapper is added only when at least one file was written, and it is
            // inserted in front after the loop so it encloses all File entries.
            if (sbfile.Length > 0)
            {
                sbfile.Insert(0, "<Folder name=\"" + folderName + "\" type=\"folder\">\r\n");
                sbfile.AppendLine("</Folder>");
            }
            if (sbcontent.Length > 0)
            {
                // The id joins folder and flag, e.g. Swf with flag 3 gives Swf_3; it stays null
                // when no file was exported.
                id = (folder + "_" + flag);
                // Inserted at position 0 after the loop so the object and list opening tags come
                // before the entries; the closing tags and layout properties follow at the end.
                sbcontent.Insert(0, "<object id=\"" + id + "\" type=\"" + clientType + ",ClientLib\">\r\n" +
                    "<property name=\"FList\">\r\n" +
                    "<list element-type=\"ClientLib.signlefile.ClientSignleFiles,ClientLib\">");//添加播放列表
                sbcontent.AppendLine("</list>\r\n</property>");//添加播放列表结束标签
                sbcontent.Append(GetNormalProperty());//添加对象的其他属性
                sbcontent.AppendLine("</object>");
            }
            return new string[] { sbfile.ToString(), sbcontent.ToString(), id };
        }

        //得到本文件需要的文件
        public override object[] getApplicationFilesAndContent(string flag, string saveFs, Dictionary<string, List<string>> dicFile)
        {
            StringBuilder sbcontent = new StringBuilder();
            string id = null;
            string folder = "";
            string folderName = "";
            string clientType = "";
            //创建文件保存目录
            switch (type)
            {
                // Unlike the other overload, the label includes the window name, e.g. name Lobby
                // with type Swf gives Lobby(Flash文件), so windows of one type but different names
                // get separate dictionary entries.
                case ControlType.BackImg: folder = "BackImage"; folderName = name + "(背景图片)"; clientType = "ClientLib.signlefile.MyBackImg"; break;
                case ControlType.Jpg: folder = "Image"; folderName = name + "(图片文件)" ; clientType = "ClientLib.signlefile.MyClientImage"; break;
                case ControlType.Sound: folder = "Sound"; folderName = name + "(声音文件)"; clientType = "ClientLib.signlefile.MyClientSound"; break;
                case ControlType.Swf: folder = "Swf"; folderName = name + "(Flash文件)"; clientType = "ClientLib.signlefile.MyClientSwf"; break;
                case ControlType.Video: folder = "Video"; folderName = name + "(视频文件)"; clientType = "ClientLib.signlefile.MyClientVideo"; break;
                case ControlType.Ppt: folder = "PPT"; folderName = name + "(PPT文件)"; clientType = "ClientLib.signlefile.MyClientPpt"; break;
                default: folder = ""; folderName = ""; break;
            }
            List<string> subFile;
            // Windows with the same name and type share one list, and an entry is created even
            // when nothing gets exported, including for types that have no folder.
            if (dicFile.ContainsKey(folderName))
            {
                subFile = dicFile[folderName];
            }
            else
            {
                subFile = new List<string>();
                dicFile.Add(folderName, subFile);
            }

            if (flist.Count > 0 && !String.IsNullOrEmpty(folder))
            {
                foreach (SignleFile sf in flist)
                {
                    if (!String.IsNullOrEmpty(sf.FilePath))
                    {
                        string sffile = SaveOrSkipFiles.SaveFiles(sf.FilePath, folder, saveFs);
                        if (!string.IsNullOrEmpty(sffile))
                        {
                            // A path already in the shared list is not added again, but its
                            // playlist entry is still written, so a file repeated in flist plays
                            // twice while being listed once.
                            if (!subFile.Contains(folder + "/" + sffile))
                            {
                                subFile.Add(folder + "/" + sffile);
                            }
                            sbcontent.AppendLine("<object type=\"ClientLib.signlefile.ClientSignleFiles,ClientLib\">");
                            sbcontent.AppendLine("<property name=\"FilePath\" value=\"" + SecurityElement.Escape(folder + "/" + sffile) + "\"></property>");
                            sbcontent.AppendLine("<property name=\"StartTime\" value=\"" + SecurityElement.Escape(sf.StartTime) + "\"></property>");
                            sbcontent.AppendLine("<property name=\"EndTime\" value=\"" + SecurityElement.Escape(sf.EndTime) + "\"></property>");
                            sbcontent.AppendLine("<property name=\"Volumn\" value=\"" + sf.Volumn + "\"></property>");
                            sbcontent.AppendLine("<property name=\"Option\" value=\"" + SecurityElement.Escape(sf.Option) + "\"></property>");
                            sbcontent.AppendLine("</object>");
                        }
                    }
                }
            }
            if (sbcontent.Length > 0)
            {
                id = (folder + "_" + flag);
                sbcontent.Insert(0, "<object id=\"" + id + "\" type=\"" + clientType + ",ClientLib\">\r\n" +
                    "<property name=\"FList\">\r\n" +
                    "<list element-type=\"ClientLib.signlefile.ClientSignleFiles,ClientLib\">");//添加播放列表
                sbcontent.AppendLine("</list>\r\n</property>");//添加播放列表结束标签
                sbcontent.Append(GetNormalProperty());//添加对象的其他属性
                sbcontent.AppendLine("</object>");
            }
            // dicFile is the dictionary that was passed in, now updated; the content string is
            // empty and the id null when nothing was exported.
            return new object[] { dicFile,sbcontent.ToString(), id };
        }
    }
}
