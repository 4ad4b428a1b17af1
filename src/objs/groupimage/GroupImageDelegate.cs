/*
 * Declares a callback that receives a finished list of group image files.
 */
using System.Collections.Generic;

namespace MyWinFormLib.objs.groupimage
{
	public delegate void AddImagesOver(IList<GroupImageFile> list);
}
