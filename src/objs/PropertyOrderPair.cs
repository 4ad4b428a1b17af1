/*
 * Pairs a property name with its PropertyOrder rank, as the property converters collect them
 * before they hand the names to Sort.
 */
namespace MyWinFormLib.objs
{
	public class PropertyOrderPair
	{
		private string _name;
		private int _order;

		public PropertyOrderPair(string name, int order)
		{
			_name = name;
			_order = order;
		}

		public string Name {
			get { return _name; }
		}
	}
}
