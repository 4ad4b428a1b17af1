/*
 * Declares a callback that takes a type string and returns a string.
 */
namespace MyWinFormLib.gloabs
{
	public delegate string GlKjEventsHandler(string type);
}
