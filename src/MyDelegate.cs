/*
 * Declares callbacks for a name change, for saving an old path to a new one, and for showing save
 * logs, which SaveOrSkipFiles uses.
 */
using System;

namespace MyWinFormLib
{
	public delegate void NameChaged(Object s, string e);
	/// <summary>
	/// 保存新路径
	/// </summary>
	/// <param name="oldPath"></param>
	/// <param name="newPath"></param>
	/// <returns></returns>
	public delegate bool SaveNewFiles(string oldPath, string newPath);

	/// <summary>
	/// 显示保存或者跳过文件日志
	/// </summary>
	/// <param name="obj"></param>
	public delegate void ShowSaveOrSkipFilesMsg(Object obj);
}
