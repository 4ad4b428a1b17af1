/*
 * One row of GlkjFormWin's grid: a window that can be linked, by its id and name.
 */
namespace MyWinFormLib.objs.groupimage
{
	public class IdNameForm
	{
		private string _id;
		private string _name;

		public string id {
			get { return _id; }
			set { _id = value; }
		}

		public string name {
			get { return _name; }
			set { _name = value; }
		}
	}
}
