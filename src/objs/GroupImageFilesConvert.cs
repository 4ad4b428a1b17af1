/*
 * Expands an object in a property grid and returns its properties sorted by their order. Each
 * property is paired with its PropertyOrderAttribute value, or 0 when it has none. The pairs are
 * sorted by that value, then by name, and their names handed to Sort.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace MyWinFormLib.objs
{
	/// <summary>
	/// 文件组合转换器
	/// </summary>
	class GroupImageFilesConvert : ExpandableObjectConverter
	{
		/// <summary>
		/// Returning true lets the grid show a plus box and list the child properties.
		/// </summary>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// 取得默认的属性集合
			PropertyDescriptorCollection propertyDescriptorCollection = TypeDescriptor.GetProperties(value, attributes);
			
			// 将其转换成ArrayList设置顺序
			ArrayList arrayList = new ArrayList();
			
			foreach (PropertyDescriptor propertyDescriptor in propertyDescriptorCollection)
			{
				// Indexing Attributes by type gives null when the property has no
				// PropertyOrderAttribute, which selects the branch that uses order 0.
				Attribute attribute = propertyDescriptor.Attributes[typeof(PropertyOrderAttribute)];
				
				if(attribute != null)
				{
					PropertyOrderAttribute propertyOrderAttribute = (PropertyOrderAttribute)attribute;
					
					// 先增加该属性顺序，再增加该属性
					arrayList.Add(new PropertyOrderPair(propertyDescriptor.Name, propertyOrderAttribute.Order));
				}
				else
				{
					// 先增加该属性顺序，再增加该属性
					arrayList.Add(new PropertyOrderPair(propertyDescriptor.Name, 0));
				}
			}
			
			// Names are copied from the pairs in their sorted order.
			arrayList.Sort();
			ArrayList names = new ArrayList();
			
			foreach (PropertyOrderPair propertyOrderPair in arrayList)
			{
				names.Add(propertyOrderPair.Name);
			}
			
			// 排序
			return propertyDescriptorCollection.Sort((string[])names.ToArray(typeof(string)));
		}

	}
}
