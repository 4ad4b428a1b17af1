/*
 * Lets an object supply its own file dialog filter string.
 */
namespace MyWinFormLib
{
	public interface IFileFiter
	{
		string getFileFiter();
	}
}
