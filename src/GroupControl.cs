/*
 * Describes a grouped-image control for the designer and turns its groups of image files into XML
 * for a client. The designer edits the groups through Files, which reads and replaces the shared
 * flist list, and getImageFileNames and both getApplicationFilesAndContent overloads walk flist in
 * order. Each export overload passes every image path through SaveOrSkipFiles.SaveFiles, writes
 * one ClientGroupImageFile object for each group that has files, with a nested image list, and
 * wraps the result in a root object whose id joins the folder prefix and the flag. Only the GImg
 * control type yields any output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security;
using System.Text;
using MyWinFormLib.objs;
using System.IO;
using MyWinFormLib.gloabs;
using System.Linq;
namespace MyWinFormLib {
    /// <summary>
    /// 组件;第五层控件
    /// </summary>
    public class GroupControl : BaseControl {
        #region 定义属性

        private string _glkjName;
        /// <summary>
        /// 联系的小控件，显示在背景中
        /// </summary>
        [PropertyOrder(49), Editor(typeof(GlkjTypeEditer), typeof(UITypeEditor)), Description("关联的视频控件"), Category("关联控件")]
        public string GlkjName {
            get { return _glkjName; }
            set { _glkjName = value; }
        }

        /// <summary>
        /// 全部播放文件
        /// </summary> 
        [PropertyOrder(50), Editor(typeof(GroupImageFilesTypeEditer), typeof(UITypeEditor)), Description("全部播放文件"), Category("总概/全部文件")]
        public GroupImages[] Files {
            get {
                // ToArray builds a new array, so a caller that edits the returned array does not
                // change flist; the designer must assign the array back through the setter.
                return this.flist.ToArray();
            }
            set {
                // Replaces flist with a new list built from the edited array; Enumerable.ToList
                // throws ArgumentNullException if null is assigned.
                this.flist = value.ToList();
            }
        } 

        #endregion

        #region 输出属性

        /// <summary>
        /// Collects the bare file name of every image in every group, in flist order, into one
        /// comma-separated string, for example x.jpg and y.png become "x.jpg,y.png"; with no images
        /// it returns an empty string.
        /// </summary>
        public string getImageFileNames() {
            StringBuilder sbImgFiles = new StringBuilder("");
            foreach (GroupImages gi in flist) {
                foreach (GroupImageFile gif in gi.Files) {
                    // Testing whether the builder is still empty puts a comma between names only,
                    // never before the first one.
                    if (string.IsNullOrEmpty(sbImgFiles.ToString())) {
                        sbImgFiles.Append(Path.GetFileName(gif.FilePath));
                    } else {
                        sbImgFiles.Append("," + Path.GetFileName(gif.FilePath));
                    }
                }
            }
            return sbImgFiles.ToString();
        }

        #endregion


        /// <summary>
        /// The one store of groups shared by Files, getImageFileNames and both export overloads; a
        /// group's position in this list is its position in the exported FList.
        /// </summary>
        public IList<GroupImages> flist = new List<GroupImages>();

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
            // Dialog filter in "description|pattern" form that lets the file dialog show every
            // file type.
            return "全部文件 (*.*)|*.*||";
        }

        /// <summary>
        /// 获取组件文件列表、组件播放文件的XML文件节点
        /// </summary>
        /// <returns>组件文件节点、组件播放文件的XML文件节点和组件启动对象Id，共三个值。对控件不存在的播放文件，则第一个值为空串（非空）</returns>
        public override string[] getApplicationFilesAndContent(string flag, string saveFs) {
            // Builds three results together: the File entries of the saved images wrapped in a
            // Folder element, the client object XML, and the root object id, which stays null when
            // nothing is written.
            StringBuilder sbFile = new StringBuilder();
            StringBuilder sbSubFile = new StringBuilder();

            string mediaCtrl = null;
            // The save folder comes from GloabValues by control type; the default branch clears
            // it, so the check below skips the loop and every type except GImg returns "", "" and
            // null.
            string prefixFolder = GloabValues.getSavePath(type);
            string prefixXmlClass = "";
            string folderName = "";
            switch (type) {
                case ControlType.GImg:
                    folderName = name + "(分组显示图片)";
                    prefixXmlClass = "ClientLib.groupimg.MyClientGroupImg";
                    break;
                default:
                    prefixFolder = "";
                    break;
            }

            if (flist.Count > 0 && !string.IsNullOrEmpty(prefixFolder)) {
                foreach (GroupImages gi in flist) {
                    // A group with a null or empty Files array writes nothing at all, so it never
                    // appears in the client list.
                    if (gi.Files != null && gi.Files.Length > 0) {
                        sbSubFile.AppendLine(@"<object type=""ClientLib.groupimg.ClientGroupImageFile,ClientLib"">");
                        sbSubFile.AppendLine(@"<property name=""StartTime"" value=""" + SecurityElement.Escape(gi.StartTime) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""EndTime"" value=""" + SecurityElement.Escape(gi.EndTime) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""ImgList"">");
                        sbSubFile.AppendLine(@"<list element-type=""ClientLib.groupimg.ClientListGroupImage,ClientLib"">");
                        foreach (GroupImageFile gif in gi.Files) {
                            // An empty path from SaveFiles leaves that image out of both the file
                            // list and the XML, but the surrounding group object is still written,
                            // possibly with an empty ImgList.
                            string filePath = SaveOrSkipFiles.SaveFiles(gif.FilePath, prefixFolder, saveFs);
                            if (!string.IsNullOrEmpty(filePath)) {
                                // The stored path is the save folder, a slash and the path
                                // SaveFiles returned; the same string becomes the client FilePath,
                                // so the two outputs stay in step.
                                sbFile.AppendLine(@"<File name=""" + SecurityElement.Escape(prefixFolder + @"/" + filePath) + @"""></File>" + "\r");
                                sbSubFile.AppendLine(@"<object type=""ClientLib.groupimg.ClientListGroupImage,ClientLib"">");
                                sbSubFile.AppendLine(@"<property name=""FilePath"" value=""" + SecurityElement.Escape(prefixFolder + @"/" + filePath) + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""PlayTime"" value=""" + SecurityElement.Escape(gif.PlayTime) + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""Option"" value=""" + SecurityElement.Escape(gif.Option) + @"""></property>");
                                sbSubFile.AppendLine(@"</object>");
                            }
                        }

                        sbSubFile.AppendLine(@"</list>");
                        sbSubFile.AppendLine(@"</property>");
                        sbSubFile.AppendLine(@"</object>");
                    }
                }
            }

            // The Folder wrapper is added only once at least one file was saved, so a control with
            // no saved files returns an empty string here instead of an empty folder.
            if (sbFile.Length > 0) {
                sbFile.Insert(0, @"<Folder name=""" + SecurityElement.Escape(folderName) + @""" type=""folder"">" + "\r\n");
                sbFile.AppendLine(@"</Folder>");
            }

            if (sbSubFile.Length > 0) {
                // The root id joins the prefix and the flag, for example prefix "P" and flag "3"
                // give "P_3"; it is returned so the caller can refer to this object.
                mediaCtrl = prefixFolder + "_" + flag;
                sbSubFile.Insert(0, @"<object id=""" + mediaCtrl + @""" type=""" + prefixXmlClass + @",ClientLib"">" + "\r\n" + @"<property name=""FList"">" + "\r\n" + @"<list element-type=""ClientLib.groupimg.ClientGroupImageFile,ClientLib"">");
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
            // Same export as the overload above, but file paths are merged into the caller's
            // dictionary, keyed by folder name, instead of being returned as XML, and the flag may
            // also name a media control to reference.
            StringBuilder sbFile = new StringBuilder();
            StringBuilder sbSubFile = new StringBuilder();

            string mediaCtrl = null;
            string prefixFolder = "";
            string prefixXmlClass = "";
            string folderName = "";
            List<string> lsFile;
            switch (type) {
                case ControlType.GImg:
                    // Here the folder prefix is the fixed name "GroupImage" instead of the value
                    // from GloabValues.
                    prefixFolder = "GroupImage";//分组显示图片文件夹
                    folderName = name + "(分组显示图片)";//图片打包名称
                    prefixXmlClass = "ClientLib.groupimg.MyClientGroupImg";
                    break;
                default:
                    prefixFolder = "";
                    break;
            }

            // Gets or creates the caller's list for this folder name, so controls that share a
            // name add to one list across calls.
            if (dicFile.ContainsKey(folderName)) {
                lsFile = dicFile[folderName];
            } else {
                lsFile = new List<string>();
                dicFile.Add(folderName, lsFile);
            }

            if (flist.Count > 0 && !string.IsNullOrEmpty(prefixFolder)) {
                foreach (GroupImages gi in flist) {
                    if (gi.Files != null && gi.Files.Length > 0) {
                        sbSubFile.AppendLine(@"<object type=""ClientLib.groupimg.ClientGroupImageFile,ClientLib"">");
                        sbSubFile.AppendLine(@"<property name=""StartTime"" value=""" + SecurityElement.Escape(gi.StartTime) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""EndTime"" value=""" + SecurityElement.Escape(gi.EndTime) + @"""></property>");
                        sbSubFile.AppendLine(@"<property name=""ImgList"">");
                        sbSubFile.AppendLine(@"<list element-type=""ClientLib.groupimg.ClientListGroupImage,ClientLib"">");
                        foreach (GroupImageFile gif in gi.Files) {
                            string filePath = SaveOrSkipFiles.SaveFiles(gif.FilePath, prefixFolder, saveFs);
                            if (!string.IsNullOrEmpty(filePath)) {
                                // A path already in the list is not added again, so two images
                                // saved to the same path appear once in the package list but still
                                // appear twice in the XML.
                                if (!lsFile.Contains(prefixFolder + @"/" + filePath)) {
                                    lsFile.Add(prefixFolder + @"/" + filePath);
                                }
                                sbSubFile.AppendLine(@"<object type=""ClientLib.groupimg.ClientListGroupImage,ClientLib"">");
                                sbSubFile.AppendLine(@"<property name=""FilePath"" value=""" + SecurityElement.Escape(prefixFolder + @"/" + filePath) + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""PlayTime"" value=""" + SecurityElement.Escape(gif.PlayTime) + @"""></property>");
                                sbSubFile.AppendLine(@"<property name=""Option"" value=""" + SecurityElement.Escape(gif.Option) + @"""></property>");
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
                // A flag such as "5,video1" gives the id "GroupImage_5" and a MediaCtrl property
                // that refers to the object "video1"; parts after the second are ignored, and a
                // flag without a comma is used whole as the id suffix.
                string[] flagParts = flag.Split(new char[] { ',' });
                if (flagParts.Length > 1) {
                    mediaCtrl = prefixFolder + "_" + flagParts[0];
                    sbSubFile.Insert(0, @"<object id=""" + mediaCtrl + @""" type=""" + prefixXmlClass + @",ClientLib"">" + "\r\n" + @"<property name=""MediaCtrl""><ref local=""" + flagParts[1] + @"""/></property>" + "\r\n" +
                            @"<property name=""FList"">" + "\r\n" + @"<list element-type=""ClientLib.groupimg.ClientGroupImageFile,ClientLib"">");
                } else {
                    mediaCtrl = prefixFolder + "_" + flag;
                    sbSubFile.Insert(0, @"<object id=""" + mediaCtrl + @""" type=""" + prefixXmlClass + @",ClientLib"">" + "\r\n" +
                        @"<property name=""FList"">" + "\r\n" + @"<list element-type=""ClientLib.groupimg.ClientGroupImageFile,ClientLib"">");
                }
                sbSubFile.AppendLine(@"</list>" + "\r\n" + @"</property>");
                sbSubFile.Append(GetNormalProperty());
                sbSubFile.AppendLine(@"</object>");
            }

            // The dictionary passed in is returned as the first value, now holding this control's
            // paths.
            return new object[] { dicFile, sbSubFile.ToString(), mediaCtrl };
        }
    }
}
