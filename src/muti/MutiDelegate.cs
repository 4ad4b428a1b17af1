/*
 * Declares a callback that receives a finished list of multi-file entries.
 */
using System.Collections.Generic;

namespace MyWinFormLib.muti
{
	public delegate void AddMutiFilesOver(IList<ListMutiFiles> list);
}
