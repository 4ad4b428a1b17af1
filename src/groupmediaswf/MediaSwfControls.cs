/*
 * Describes a designer control that plays groups of media files and turns them into XML for a
 * client. The control type picks the save folder, the package folder name and the client class:
 * BlueTooth, GSound, GVideo and GSwf each have their own, and any other type produces no output.
 * Files reads and replaces the shared flist list, and both getApplicationFilesAndContent overloads
 * walk it in order, passing each media path through SaveOrSkipFiles.SaveFiles and writing a
 * ClientGroupMediaSwf object per group, with a nested list of files and their play settings. One
 * overload returns the file list as XML, and the other merges it into a dictionary shared by the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MyWinFormLib.objs;
using MyWinFormLib.files;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security;
using System.Text;
using MyWinFormLib.gloabs;

namespace MyWinFormLib.groupmediaswf {
    /// <summary>
    /// 蓝牙，分组视频、音频、Flash播放控件;第四层控件;
    /// </summary>
    public class MediaSwfControls : BaseControl {
        /// <summary>
        /// The one store of media groups used by Files and by both export overloads; list order
        /// sets the order of groups in the exported FList.
        /// </summary>
        public IList<GroupMediaSwf> flist = new List<GroupMediaSwf>();
        public override string getApplicationFiles(string flag) {
            throw new NotImplementedException();
        }

        public override string getApplicationContent(string flag) {
            throw new NotImplementedException();
        }

        public override object getWindowContent(string flag) {
            throw new NotImplementedException();
        }

        public override string getNodeName() {
            return "NormalControl";
        }

        /// <summary>
        /// 文件操作筛选器
        /// </summary>
        public override string getFilter() {
            // Dialog filter in "description|pattern" form that shows every file type.
            return "全部 (*.*)|*.*||";
        }

        /// <summary>   
        /// 全部播放文件
        /// </summary>
        [Editor(typeof(GroupMediaSwfTypeEditor), typeof(UITypeEditor))]
        [PropertyOrder(50), Description("全部播放文件"), Category("总概/全部文件")]
        public GroupMediaSwf[] Files {
            get {
                // Returns a new array, so changes to it reach flist only when the array is
                // assigned back.
                return flist.ToArray();
            }
            set {
                // Replaces the whole list; assigning null makes ToList throw
                // ArgumentNullException.
                flist = value.ToList();
            }
        }

        /// <summary>
        /// 获取组件文件列表、组件播放文件的XML文件节点
        /// </summary>
        /// <returns>组件文件节点、组件播放文件的XML文件节点和组件启动对象Id，共三个值。对控件不存在的播放文件，则第一个值为空串（非空）</returns>
        public override string[] getApplicationFilesAndContent(string flag, string saveFs) {
            // Returns the Folder-wrapped File entries, the client object XML and the root id; the
            // first two are empty strings and the id is null when no group has a saved file.
            StringBuilder sbFile = new StringBuilder();
            StringBuilder sbSubFile = new StringBuilder();

            string mediaCtrl = null;
            string prefixFolder = "";
            string prefixXmlClass = "";
            string folderName = "";
            // Each media type maps to its own folder, package folder name and client class; the
            // default clears the prefix, so the export loop is skipped.
            switch (type) {
                case ControlType.BlueTooth:
                    prefixFolder = "BlueTooth";//蓝牙文件夹               
                    folderName = name + "(蓝牙文件)";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientBluetooth";
                    break;
                case ControlType.GSound:
                    prefixFolder = "GroupSound";//分组音频文件夹               
                    folderName = name + "(分组音频文件)";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientGroupSound";
                    break;
                case ControlType.GVideo:
                    prefixFolder = "GroupVideo";//分组视频文件夹              
                    folderName = name + "(分组视频文件)";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientGroupVideo";
                    break;
                case ControlType.GSwf:
                    prefixFolder = "GroupSwf";//分组Flash文件夹               
                    folderName = name + "(分组Flash文件)";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientGroupSwf";
                    break;
                default:
                    prefixFolder = "";
                    break;
            }

            // Groups with a null or empty Files array are skipped entirely; a group whose files
            // are all skipped is still written, with an empty GList.
            if (flist.Count > 0 && !string.IsNullOrEmpty(prefixFolder)) {
                foreach (GroupMediaSwf gi in flist) {
                    if (gi.Files != null && gi.Files.Length > 0) {
                        sbSubFile.AppendLine(@"<object type=""ClientLib.groupmedia.ClientGroupMediaSwf,ClientLib"">");
                        sbSubFile.AppendLine(@"<property name=""StartTime"" value=""" + SecurityElement.Escape(gi.StartTime) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""EndTime"" value=""" + SecurityElement.Escape(gi.EndTime) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""GList"">");
                        sbSubFile.AppendLine(@"<list element-type=""ClientLib.groupmedia.ClientListGroupMediaSwf,ClientLib"">");
                        foreach (ListMediaSwf lm in gi.Files) {
                            // An empty return from SaveFiles drops that file from both outputs;
                            // otherwise the folder, a slash and the returned path form both the
                            // File name and the client FilePath.
                            string filePath = SaveOrSkipFiles.SaveFiles(lm.FilePath, prefixFolder, saveFs);
                            if (!string.IsNullOrEmpty(filePath)) {
                                sbFile.AppendLine(@"<File name=""" + SecurityElement.Escape(prefixFolder + @"/" + filePath) + @"""></File>" + "\r");
                                sbSubFile.AppendLine(@"<object type=""ClientLib.groupmedia.ClientListGroupMediaSwf,ClientLib"">");
                                sbSubFile.AppendLine(@"<property name=""FilePath"" value=""" + SecurityElement.Escape(prefixFolder + @"/" + filePath) + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""PlayTime"" value=""" + SecurityElement.Escape(lm.PlayTime) + @"""></property>");
                                // PlayCount and Volumn are joined in with their own string form
                                // and no XML escaping, unlike the string fields.
                                sbSubFile.AppendLine(@"<property name=""PlayCount"" value=""" + lm.PlayCount + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""Volumn"" value=""" + lm.Volumn + @"""></property>");
                                sbSubFile.AppendLine(@"</object>");
                            }
                        }
                        sbSubFile.AppendLine(@"</list>");
                        sbSubFile.AppendLine(@"</property>");
                        sbSubFile.AppendLine(@"</object>");
                    }
                }
            }

            // The Folder element is added only when at least one File entry exists.
            if (sbFile.Length > 0) {
                sbFile.Insert(0, @"<Folder name=""" + SecurityElement.Escape(folderName) + @""" type=""folder"">" + "\r\n");
                sbFile.AppendLine(@"</Folder>");
            }

            if (sbSubFile.Length > 0) {
                // The root id joins the folder prefix and the flag, for example "GroupVideo" and
                // "2" give "GroupVideo_2".
                mediaCtrl = prefixFolder + "_" + flag;
                sbSubFile.Insert(0, @"<object id=""" + mediaCtrl + @""" type=""" + prefixXmlClass + @",ClientLib"">" + "\r\n" + @"<property name=""FList"">" + "\r\n" + @"<list element-type=""ClientLib.groupmedia.ClientGroupMediaSwf,ClientLib"">");
                sbSubFile.AppendLine(@"</list>" + "\r\n" + @"</property>");
                sbSubFile.Append(GetNormalProperty());
                sbSubFile.AppendLine(@"</object>");
            }

            return new string[] { sbFile.ToString(), sbSubFile.ToString(), mediaCtrl };
        }

        /// <summary>
        /// 获取组件文件列表、组件播放文件的XML文件节点
        /// </summary>
        /// <returns>文件列表字典、组件播放文件的XML文件节点和组件启动对象Id，共三个值</returns>
        public override object[] getApplicationFilesAndContent(string flag, string saveFs, Dictionary<string, List<string>> dicFile) {
            // Like the overload above, but saved paths are added without duplicates to the
            // caller's dictionary, and each group also writes IsSj and each file its ImgFiles
            // list.
            StringBuilder sbSubFile = new StringBuilder();

            string mediaCtrl = null;
            string prefixFolder = "";
            string prefixXmlClass = "";
            string folderName = "";

            List<string> lsFile;
            switch (type) {
                case ControlType.BlueTooth:
                    prefixFolder = "BlueTooth";
                    // The folder names here are fixed per media type and do not include the
                    // control name, so every control of one type adds to the same dictionary list.
                    folderName = "蓝牙文件";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientBluetooth";
                    break;
                case ControlType.GSound:
                    prefixFolder = "GroupSound";
                    folderName = "分组音频文件";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientGroupSound";
                    break;
                case ControlType.GVideo:
                    prefixFolder = "GroupVideo";
                    folderName = "分组视频文件";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientGroupVideo";
                    break;
                case ControlType.GSwf:
                    prefixFolder = "GroupSwf";
                    folderName = "分组Flash文件";
                    prefixXmlClass = "ClientLib.groupmedia.MyClientGroupSwf";
                    break;
                default:
                    prefixFolder = "";
                    break;
            }

            // Gets or creates the caller's list for this folder name; the returned dictionary is
            // that same instance.
            if (dicFile.ContainsKey(folderName)) {
                lsFile = dicFile[folderName];
            } else {
                lsFile = new List<string>();
                dicFile.Add(folderName, lsFile);
            }

            if (flist.Count > 0 && !string.IsNullOrEmpty(prefixFolder)) {
                foreach (GroupMediaSwf gi in flist) {
                    if (gi.Files != null && gi.Files.Length > 0) {
                        sbSubFile.AppendLine(@"<object type=""ClientLib.groupmedia.ClientGroupMediaSwf,ClientLib"">");
                        sbSubFile.AppendLine(@"<property name=""StartTime"" value=""" + SecurityElement.Escape(gi.StartTime) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""EndTime"" value=""" + SecurityElement.Escape(gi.EndTime) + @"""></property>");
                        // IsSj is written for every group in this overload only.
                        sbSubFile.AppendLine(@"<property name=""IsSj"" value=""" + SecurityElement.Escape(gi.IsSj) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""GList"">");
                        sbSubFile.AppendLine(@"<list element-type=""ClientLib.groupmedia.ClientListGroupMediaSwf,ClientLib"">");
                        foreach (ListMediaSwf lm in gi.Files) {
                            string filePath = SaveOrSkipFiles.SaveFiles(lm.FilePath, prefixFolder, saveFs);
                            if (!string.IsNullOrEmpty(filePath)) {
                                // A path already in the list is added once, while the XML still
                                // lists every occurrence.
                                if (!lsFile.Contains(prefixFolder + @"/" + filePath)) {
                                    lsFile.Add(prefixFolder + @"/" + filePath);
                                }
                                sbSubFile.AppendLine(@"<object type=""ClientLib.groupmedia.ClientListGroupMediaSwf,ClientLib"">");
                                sbSubFile.AppendLine(@"<property name=""FilePath"" value=""" + SecurityElement.Escape(prefixFolder + @"/" + filePath) + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""PlayTime"" value=""" + SecurityElement.Escape(lm.PlayTime) + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""PlayCount"" value=""" + lm.PlayCount + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""Volumn"" value=""" + lm.Volumn + @"""></property>");
                                if (!string.IsNullOrEmpty(lm.Imgfiles)) {
                                    // Each comma-separated image name gets the "GroupImage/"
                                    // prefix, so "a.jpg,b.jpg" becomes
                                    // "GroupImage/a.jpg,GroupImage/b.jpg"; no image file is saved
                                    // here, only the names are written.
                                    string[] imgf = lm.Imgfiles.Split(new char[] { ',' });
                                    string imgFiles = @"GroupImage/" + imgf[0];
                                    for (int i = 1; i < imgf.Length; i++)
                                        imgFiles = imgFiles + @",GroupImage/" + imgf[i];

                                    sbSubFile.AppendLine(@"<property name=""ImgFiles"" value=""" + SecurityElement.Escape(imgFiles) + @"""></property>");
                                }
                                sbSubFile.AppendLine(@"</object>");
                            }
                        }
                        sbSubFile.AppendLine(@"</list>");
                        sbSubFile.AppendLine(@"</property>");
                        sbSubFile.AppendLine(@"</object>");
                    }
                }
            }

            if (sbSubFile.Length > 0) {
                // Unlike the image control, the flag is used whole as the id suffix, with no comma
                // split and no MediaCtrl reference.
                mediaCtrl = prefixFolder + "_" + flag;
                sbSubFile.Insert(0, @"<object id=""" + mediaCtrl + @""" type=""" + prefixXmlClass + @",ClientLib"">" + "\r\n" + @"<property name=""FList"">" + "\r\n" + @"<list element-type=""ClientLib.groupmedia.ClientGroupMediaSwf,ClientLib"">");
                sbSubFile.AppendLine(@"</list>" + "\r\n" + @"</property>");
                sbSubFile.Append(GetNormalProperty());
                sbSubFile.AppendLine(@"</object>");
            }

            return new object[] { dicFile, sbSubFile.ToString(), mediaCtrl };
        }
    }
}
