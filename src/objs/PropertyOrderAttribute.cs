/*
 * Attribute that tags a property with an integer display rank, which the property converters read.
 */
using System;

namespace MyWinFormLib.objs
{

	public class PropertyOrderAttribute : Attribute  {
		
		private int _order;
		// 构造函数
		public PropertyOrderAttribute(int order) {
			_order = order;
		}
		// 属性
		public int Order {
			get { return _order; }
		}
	}
}
