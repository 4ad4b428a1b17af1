/*
 * Copies a chosen file into a subfolder of the application's Files folder and returns the bare
 * file name. The mode text decides what happens when the target already exists: overwrite it, skip
 * it, or ask with a dialog. Each copy or skip is reported through the static showSaveMsg callback,
 * if one is assigned.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace MyWinFormLib
{
	public class SaveOrSkipFiles{
	    public static ShowSaveOrSkipFilesMsg showSaveMsg;

		public static String SaveFiles(String oldPath,String newPath,String saveFs){
			// A path with no separator gives an empty name, so no folder is made, nothing is
			// copied, and an empty string is returned.
			String oldName= GetFileName(oldPath);
			if(!String.IsNullOrEmpty(oldName)){
				newPath=Application.StartupPath+"/Files/"+newPath;
				if(!Directory.Exists(newPath)){
					Directory.CreateDirectory(newPath);
				}
				// Makes the separators uniform before the name is added, so a trailing backslash
				// is also seen as a trailing slash.
				newPath=newPath.Replace("\\","/");
				if(newPath.EndsWith("/")){
					newPath=newPath+oldName;
				}else{
					newPath=newPath+"/"+oldName;
				}
					// A mode that matches none of the three texts copies nothing, but the name is
					// still returned.
					if("全部覆盖".Equals(saveFs)){
						showMsg("复制文件:"+oldPath);
						File.Copy(oldPath,newPath,true);
					}else if("跳过已有".Equals(saveFs)){
						if(!File.Exists(newPath)){
							showMsg("复制文件:"+oldPath);
							File.Copy(oldPath,newPath);
						}else
										showMsg("跳过文件:"+oldPath);
					}else if("存在询问".Equals(saveFs)){
						if(File.Exists(newPath)){
							DialogResult dr=MessageBox.Show("文件"+newPath+"已经存在，是否覆盖？","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
							if(dr.Equals(DialogResult.OK)){
								showMsg("复制文件:"+oldPath);
						       	File.Copy(oldPath,newPath,true);
							}else{
								showMsg("跳过文件:"+oldPath);
								return oldName;
							}
						}else{
							showMsg("复制文件:"+oldPath);
							File.Copy(oldPath,newPath);
						}
					} 
			}
			return oldName;
		}

		/// <summary>
		/// For example, "C:\a\b.txt" becomes "C:/a/b.txt" and returns "b.txt". A path ending in a
		/// separator returns an empty string.
		/// </summary>
		public static String GetFileName(String path){
			path = path.Replace("\\","/");
			String[] ps = path.Split(new []{'/'});
			if(ps.Length>1){
				return ps[ps.Length-1];
			}
			return "";
		}

		/// <summary>
		/// Does nothing when no callback is set.
		/// </summary>
		public static void showMsg(Object obj){
			if(showSaveMsg!=null){
				showSaveMsg(obj);
			}
		}
	}
}
