/*
 * Holds a local file path and a server folder path as a serializable object for the property grid.
 * It always reports a filter that accepts any file, whatever the paths hold.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MyWinFormLib.objs;

namespace MyWinFormLib.files
{
	/// <summary>
	/// 保存文件
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(SaveFileConvert))]
	public class SaveFiles:IFileFiter
	{
		private String _filePath;
		private String _savePath;
		
		[MyWinFormLib.objs.PropertyOrder(12)]
		[Editor(typeof(FileTypeEditor), typeof(System.Drawing.Design.UITypeEditor)),Description("本地文件的路径")]
		public string FilePath {
            get { return _filePath; }
            set { _filePath = value; }
        }
		
		[MyWinFormLib.objs.PropertyOrder(15)]
		[Description("服务器上保存文件的路径,只能写到文件夹，不能用文件名称")]
		public string SavePath {
            get { return _savePath; }
            set { _savePath = value; }
        }
		
		/// <summary>
		/// The same all-files filter is returned for every instance.
		/// </summary>
		public string getFileFiter(){
			return "所有文件 (*.*)|*.*||";
		}
	}
}
