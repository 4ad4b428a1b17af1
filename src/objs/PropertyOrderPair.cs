/*
 * Pairs a property name with its PropertyOrder rank, as the property converters collect them; the
 * converters sort the pairs by rank, then by name, before they hand the names to Sort.
 */
using System;

namespace MyWinFormLib.objs
{
	public class PropertyOrderPair : IComparable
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

		public int CompareTo(object obj)
		{
			PropertyOrderPair other = (PropertyOrderPair)obj;
			return _order == other._order ? string.Compare(_name, other._name) : _order.CompareTo(other._order);
		}
	}
}
