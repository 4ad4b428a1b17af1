/*
 * Holds dialog filter strings for images, slides, programs, sound, video, and media with Flash,
 * each ending with an all-files choice.
 */
using System;

namespace MyWinFormLib
{
	public class FileFiter
	{
		/// <summary>
		/// The fields are instance fields, so callers create a FileFiter to read one, as ExeFile
		/// does.
		/// </summary>
		public String imgFilter="图片文件 (*.jpg;*.gif;*.png;*.bmp;*.jpeg)|*.jpg;*.gif;*.png;*.bmp;*.jpeg|全部文件 (*.*)|*.*||";
		public String pptFilter="PPT文件 (*.ppt;*.pps)|*.ppt;*.pps|全部文件 (*.*)|*.*||";
		public String exeFilter="可执行文件 (*.exe;)|*.exe|全部文件 (*.*)|*.*||";
		public String soundFilter="声音文件 (*.wmv;*.rmvb;*.avi;*.mp3;*.mp4;*.wav)|*.wmv;*.rmvb;*.avi;*.mp3;*.mp4;*.wav|全部文件 (*.*)|*.*||";
		public String videoFilter="视频文件 (*.wmv;*.rmvb;*.avi;*.mpeg;*.rm;*.wav;*.mp4)|*.wmv;*.rmvb;*.avi;*.mpeg;*.rm;*.wav;*.mp4|全部文件 (*.*)|*.*||";
		public String mediaSwfFilter="声音视频文件 (*.wmv;*.rmvb;*.avi;*.mpeg;*.mp3;*.mp4;*.rm)|*.wmv;*.rmvb;*.avi;*.mpeg;*.mp3;*.mp4;*.mpeg;*.rm|Flash文件 (*.swf)|*.swf|全部文件 (*.*)|*.*||";
	}
}
