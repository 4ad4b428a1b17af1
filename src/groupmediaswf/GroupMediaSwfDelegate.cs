/*
 * Declares a callback that receives a finished list of media entries.
 */
using System.Collections.Generic;

namespace MyWinFormLib.groupmediaswf
{
	public delegate void AddFilesOver(IList<ListMediaSwf> list);
}
