/*
 * A time slot of image files, made of a start time, an end time and a list of GroupImageFile
 * entries. These are shown in a property grid with a file-list editor and time editors. The list
 * is held as an IList and converted to and from an array at the Files property.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Design;
namespace MyWinFormLib.objs
{

	/// <summary>
	/// 组件文件，以时间段划分文件
	/// </summary>
	
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GroupImages{

		
		private string _stime;   //开始时间,格式HH:mm:ss
		private string _etime;   //结束时间,格式HH:mm:ss
		private IList<GroupImageFile> flist=new List<GroupImageFile>(); // 文件列表


		public GroupImages(){
			
		}
		public GroupImages(string stime,string etime,List<GroupImageFile> list){
			_stime = stime;
			_etime = etime;
			// The caller's list is stored by reference, so later changes the caller makes to it
			// show through Files.
			flist = list;
		}
		
		
		
		[ 
     Description("播放文件明细内容"),
     PropertyOrder(10),
     Editor(typeof(GroupImageFileTypeEditer),typeof(UITypeEditor))]
    	public GroupImageFile[] Files {
        	// Each get returns a new array. Changing its elements changes the stored items, but
        	// resizing the array leaves flist untouched.
        	get { return flist.ToArray(); }
        	// Assigning null throws from ToList.
        	set { flist = value.ToList(); }
   		}
		
		// 开始时间
      	[ Editor(typeof(TimeTypeEditor),typeof(UITypeEditor)),
      	 Description("文件开始播放的时间"),
      	 PropertyOrder(15)]
      	public string StartTime {
        	get { return _stime; }
        	set { _stime = value; }
      	}
		
		// 结束时间
      	[ 
      	  Description("文件播放结束的时间"),
      	  PropertyOrder(18),
      	  Editor(typeof(TimeTypeEditor),typeof(UITypeEditor))]
      	public string EndTime {
        	get { return _etime; }
        	set { _etime = value; }
      	}
		
	}
}
