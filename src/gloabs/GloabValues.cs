/*
 * Static hub for lookups that the hosting program supplies. It holds two event delegates that
 * return all files or all controls for a type name. It also maps a control type to a save folder
 * name and can drop both delegates at once.
 */
namespace MyWinFormLib.gloabs
{
	/// <summary>
	/// 框架的全局变量
	/// </summary>
	public class GloabValues
	{
		//获取当前所有的文件
        public static event GlKjEventsHandler getAllFiles;
		//获取当前所有的控件
        public static event GlKjEventsHandler getAllKjs;
        
		/// <summary>
		/// 获取保存的文件路径名称
		/// </summary>
		/// <param name="type">控件类型:<see cref="BaseControl.ControlType"/></param>
		/// <returns>保存的文件路径名称</returns>
        public static string getSavePath(BaseControl.ControlType type)
        {
        	// Only GImg maps to a folder name, and every other type gives an empty string.
        	string path =	 "";
        	switch(type){
        		case BaseControl.ControlType.GImg:
					path = "GroupImage";
					break;
        		default:
        			path = "";
        			break;
        	}
        	return path;
        }
        #region 触发事件
        public static string GetAllFiles(string type)
        {
            // With no subscriber the result is an empty string. With several subscribers, only the
            // last handler's return value is kept.
            if (getAllFiles != null)
                return getAllFiles(type);
            else
                return "";
        }
        public static string GetAllKjs(string type)
        {
            if (getAllKjs != null)
                return getAllKjs(type);
            else
                return "";
        }
        #endregion

        /// <summary>
        /// 当进行编辑时将讲全局控件和文件清空
        /// </summary>
        public static void resetEvs()
        {
            // Assigning null inside the declaring class removes every subscriber, so both lookups
            // return empty until handlers are added again.
            getAllKjs = null;
            getAllFiles = null;
        }
		
	}
}
