/*
 * Turns the control's list of timed file groups into export output for the playback client. Both
 * overloads save every file through SaveOrSkipFiles into the GroupMuti folder under saveFs. For
 * each group they write an XML object holding its start and end time, plus one entry per saved
 * file with its play time, option, volume and type. The first overload also returns a folder
 * listing of the saved files. The second instead records each saved path once in a shared
 * dictionary keyed by group name, so several controls can build up one file list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using MyWinFormLib.objs;
using System.Security;
using System.Text;
namespace MyWinFormLib.muti
{
	public class MutiGroupControl: BaseControl
	{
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
		/// Dialog filter in the Windows Forms pattern that matches every file.
		/// </summary>
		public override string getFilter()
		{
			return "所有文件 (*.*)|*.*||";
		}
		
		/// <summary>
		/// Backing list for Files: reading copies it to an array, and writing replaces it with a
		/// new list, so editing a returned array leaves the control unchanged.
		/// </summary>
		public IList<GroupMutiFiles> flist=new List<GroupMutiFiles>();
		[PropertyOrder(50)]
		[Category("总概/全部文件")]
		[Editor(typeof(GroupMutiTypeEditor), typeof(UITypeEditor))]
		[Description("全部播放文件")]
		public GroupMutiFiles[] Files
		{
			get{
				return flist.ToArray();
			}
			set{
				flist = value.ToList();
			}
		}
		/// <summary>
		/// Returns [folder listing, object XML, id]. The listing is empty when no file was saved.
		/// The XML is empty and id null when the type is not Muti or no group has files.
		/// </summary>
		public override string[] getApplicationFilesAndContent(string flag,string saveFs){
			StringBuilder sb = new StringBuilder();
			StringBuilder group = new StringBuilder();
			string id = null;
			string folderTypeName="";
			string groupType="";
			string groupTypeName="";
			// Only the Muti type sets a folder name; any other type leaves it empty, which skips
			// all output below.
			switch (type) {
				case BaseControl.ControlType.Muti:
					folderTypeName = "GroupMuti";
					groupTypeName=this.name+"(混合文件)";
					groupType="ClientLib.muti.MyClientMuti";
					break;
				default:
					folderTypeName="";
					break;
			}
			if(flist.Count>0 && !string.IsNullOrEmpty(folderTypeName))
			{
				foreach (var item in flist) {
					// Groups without files are skipped. A group whose files all fail to save still
					// writes an empty GList.
					if(item.Files!=null && item.Files.Length>0){
						group.AppendLine("<object type=\"ClientLib.muti.ClientGroupMuti,ClientLib\">");
						group.AppendLine("<property name=\"StartTime\" value=\""+SecurityElement.Escape(item.StartTime)+"\"></property>");
						group.AppendLine("<property name=\"EndTime\" value=\""+SecurityElement.Escape(item.EndTime)+"\"></property>");
						group.AppendLine("<property name=\"GList\">");
						group.AppendLine("<list element-type=\"ClientLib.muti.ClientListGroupMuti,ClientLib\">");
						foreach (var itemf in item.Files) {
							// The returned name is joined to the folder, so "a.mp4" gives
							// GroupMuti/a.mp4. An empty result drops the file from both outputs.
							string fileName=SaveOrSkipFiles.SaveFiles(itemf.FilePath,folderTypeName,saveFs);
							if(!string.IsNullOrEmpty(fileName)){
								sb.AppendLine("<File name=\""+SecurityElement.Escape(folderTypeName+"/"+fileName)+"\"></File>\r");
								group.AppendLine("<object type=\"ClientLib.muti.ClientListGroupMuti,ClientLib\">");
								group.AppendLine("<property name=\"FilePath\" value=\""+SecurityElement.Escape(folderTypeName+"/"+fileName)+"\"></property>");
								group.AppendLine("<property name=\"PlayTime\" value=\""+SecurityElement.Escape(itemf.PlayTime)+"\"></property>");
								group.AppendLine("<property name=\"Option\" value=\""+SecurityElement.Escape(itemf.Option)+"\"></property>");
								group.AppendLine("<property name=\"Volumn\" value=\""+itemf.Volumn+"\"></property>");
								group.AppendLine("<property name=\"FileType\" value=\""+SecurityElement.Escape(itemf.FileType)+"\"></property>");
								group.AppendLine("</object>");
							}
						}
						group.AppendLine("</list>");
						group.AppendLine("</property>");
						group.AppendLine("</object>");
					}
				}
			}
			if(sb.Length>0){
				// Wrapping happens after the loop, so the Folder element appears only when at
				// least one file entry exists.
				sb.Insert(0,"<Folder name=\""+SecurityElement.Escape(groupTypeName)+"\" type=\"folder\">\r\n");
				sb.AppendLine("</Folder>");
			}
			if(group.Length>0){
				// The id joins folder and flag, so flag 3 gives GroupMuti_3; distinct flags keep
				// ids distinct.
				id=folderTypeName+"_"+flag;
				// The MyClientMuti object and its FList list open before the group objects.
				// GetNormalProperty's output follows the closed list, before the object ends.
				group.Insert(0,"<object id=\""+id+"\" type=\""+groupType+",ClientLib\">\r\n<property name=\"FList\">\r\n<list element-type=\"ClientLib.muti.ClientGroupMuti,ClientLib\">");
				group.AppendLine("</list>\r\n</property>");
				group.Append(GetNormalProperty());
				group.AppendLine("</object>");
			}
			return new string[]{sb.ToString(),group.ToString(),id};
		}
		
		/// <summary>
		/// Builds the same XML as the other overload, but collects saved paths into dicFile instead
		/// of a listing, under a group name that omits the control's name. Returns [dicFile, object
		/// XML, id].
		/// </summary>
		public override object[] getApplicationFilesAndContent(string flag, string saveFs, Dictionary<string, List<string>> dicFile)
		{
			StringBuilder group = new StringBuilder();
			string id = null;
			string folderTypeName="";
			string groupType="";
			string groupTypeName="";
			
			List<string> values;
			switch (type) {
				case BaseControl.ControlType.Muti:
					folderTypeName = "GroupMuti";
					groupTypeName="混合文件";
					groupType="ClientLib.muti.MyClientMuti";
					break;
				default:
					folderTypeName="";
					break;
			}
			// The dictionary entry is created even when nothing is saved. For a non-Muti type the
			// key is the empty group name.
			if(dicFile.ContainsKey(groupTypeName))
				values= dicFile[groupTypeName];
			else{
				values=new List<string>();
				dicFile.Add(groupTypeName,values);
			}
			if(flist.Count>0 && !string.IsNullOrEmpty(folderTypeName))
			{
				foreach (var item in flist) {
					if(item.Files!=null && item.Files.Length>0){
						group.AppendLine("<object type=\"ClientLib.muti.ClientGroupMuti,ClientLib\">");
						group.AppendLine("<property name=\"StartTime\" value=\""+SecurityElement.Escape(item.StartTime)+"\"></property>");
						group.AppendLine("<property name=\"EndTime\" value=\""+SecurityElement.Escape(item.EndTime)+"\"></property>");
						group.AppendLine("<property name=\"GList\">");
						group.AppendLine("<list element-type=\"ClientLib.muti.ClientListGroupMuti,ClientLib\">");
						foreach (var itemf in item.Files) {
							string fileName=SaveOrSkipFiles.SaveFiles(itemf.FilePath,folderTypeName,saveFs);
							if(!string.IsNullOrEmpty(fileName)){
								// A path used by several groups or controls is listed only once
								// under its group name.
								if(!values.Contains(folderTypeName+"/"+fileName))
									values.Add(folderTypeName+"/"+fileName);
								group.AppendLine("<object type=\"ClientLib.muti.ClientListGroupMuti,ClientLib\">");
								group.AppendLine("<property name=\"FilePath\" value=\""+SecurityElement.Escape(folderTypeName+"/"+fileName)+"\"></property>");
								group.AppendLine("<property name=\"PlayTime\" value=\""+SecurityElement.Escape(itemf.PlayTime)+"\"></property>");
								group.AppendLine("<property name=\"Option\" value=\""+SecurityElement.Escape(itemf.Option)+"\"></property>");
								group.AppendLine("<property name=\"Volumn\" value=\""+itemf.Volumn+"\"></property>");
								group.AppendLine("<property name=\"FileType\" value=\""+SecurityElement.Escape(itemf.FileType)+"\"></property>");
								group.AppendLine("</object>");
							}
						}
						group.AppendLine("</list>");
						group.AppendLine("</property>");
						group.AppendLine("</object>");
					}
				}
			}
			if(group.Length>0){
				id=folderTypeName+"_"+flag;
				group.Insert(0,"<object id=\""+id+"\" type=\""+groupType+",ClientLib\">\r\n<property name=\"FList\">\r\n<list element-type=\"ClientLib.muti.ClientGroupMuti,ClientLib\">");
				group.AppendLine("</list>\r\n</property>");
				group.Append(GetNormalProperty());
				group.AppendLine("</object>");
			}
			return new object[]{dicFile,group.ToString(),id};
		}
	}
}
