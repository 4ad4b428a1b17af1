/*
 * Converts ExeFile values for a property grid. It lists their properties for expansion, sorted by
 * their PropertyOrder values. It also turns an ExeFile into one comma-separated string of
 * path, start time, end time and parameter, and parses that string back. The two conversions
 * round-trip only when no field contains a comma.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace MyWinFormLib.objs
{
	class ExeFileConvert:ExpandableObjectConverter
	{
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		/// <summary>
		/// Builds the name list the same way as GroupImageFilesConvert: each property is paired
		/// with its PropertyOrder value or 0, then the names go to Sort in the pairs' sorted order.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// 取得默认的属性集合
			PropertyDescriptorCollection propertyDescriptorCollection = TypeDescriptor.GetProperties(value, attributes);
			
			// 将其转换成ArrayList设置顺序
			ArrayList arrayList = new ArrayList();
			
			foreach (PropertyDescriptor propertyDescriptor in propertyDescriptorCollection)
			{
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
			
			arrayList.Sort();
			ArrayList names = new ArrayList();
			
			foreach (PropertyOrderPair propertyOrderPair in arrayList)
			{
				names.Add(propertyOrderPair.Name);
			}
			
			// 排序
			return propertyDescriptorCollection.Sort((string[])names.ToArray(typeof(string)));
		}
		
		#region CanConvertFrom
		/// <summary>
		/// Accepting strings lets the user type a whole entry on one line in the grid.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type t)
		{
		    // 只能是字符串
		    if (t == typeof(string))
		    {
		        return true;
		    }
		    return base.CanConvertFrom(context, t);
		}
		#endregion
		
		# region ConvertFrom
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value)
		{
			// 字符串类型
		    if (value is string)
		    {
		        try
		        {
		            // 进行转换
		            string v = (string)value;
		            // The text must split into exactly four parts. For example,
		            // "a.exe,08:00:00,18:00:00,-x" gives path a.exe, times 08:00:00 and 18:00:00,
		            // and parameter -x, while a path or parameter containing a comma yields five
		            // parts and fails.
		            string[] words = v.Split(',');
		            if (words.Length == 4)
					{
						ExeFile exeFile = new ExeFile();
						exeFile.FilePath = words[0];
						exeFile.StartTime = words[1];
						exeFile.EndTime = words[2];
						exeFile.Param = words[3];
						return exeFile;
					}else
					{
						// This is caught just below and rewrapped, so callers always see an
						// ArgumentException for a bad string.
						throw new Exception("请数输入文件路径、开始时间、结束时间、参数，分别以\",\"隔开。");
					}
		        }
		        catch (Exception e)
		        {
		            throw new ArgumentException("输入的：" + value + "在转换为基本数据时错误;" + e.Message);
		        }
		    }
		
		    return base.ConvertFrom(context, info, value);
		}
		#endregion
		
		#region ConvertTo
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
  		{
  		    // Only ExeFile-to-string is handled here. A null field becomes an empty part, so an
  		    // ExeFile with all fields null gives ",,,".
  		    if (destType == typeof(string) && value is ExeFile)
  		    {
  		        ExeFile exeFile = (ExeFile)value;
  		        return exeFile.FilePath +","+ exeFile.StartTime + "," + exeFile.EndTime+ ","+exeFile.Param;
  		    }
  		    return base.ConvertTo(context, culture, value, destType);
  		}
		#endregion
	}
}
