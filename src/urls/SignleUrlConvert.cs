/*
 * Lets a SignleUrl show in the property grid as one comma-separated line and expand into its
 * sub-properties. GetProperties gives each property its PropertyOrderAttribute rank and sorts the
 * names by rank, then by name. ConvertFrom parses the line back into a new SignleUrl, and
 * ConvertTo writes the same four fields, so the text round-trips.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Linq;
using MyWinFormLib.objs;

namespace MyWinFormLib.urls
{
    class SignleUrlConvert : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes);

            ArrayList orderedProperties = new ArrayList();
            foreach (PropertyDescriptor pd in pdc)
            {
                Attribute attribute = pd.Attributes[typeof(PropertyOrderAttribute)];
                if (attribute != null)
                {
                    PropertyOrderAttribute poa = (PropertyOrderAttribute)attribute;
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, poa.Order));
                }
                else
                {
                    // A property without the attribute gets rank 0, so it sorts before any
                    // positive rank.
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }

            // Sorting uses PropertyOrderPair.CompareTo. For example, Url rank 1, StartTime rank 2
            // and an unranked X give the order X, Url, StartTime.
            orderedProperties.Sort();
            ArrayList sortArray = new ArrayList();
            foreach (PropertyOrderPair pop in orderedProperties)
            {
                sortArray.Add(pop.Name);
            }

            return pdc.Sort((string[])sortArray.ToArray(typeof(string)));
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type t)
        {
            return (t == typeof(string)) || base.CanConvertFrom(context, t);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value)
        {
            if (value is string)
            {
                try
                {
                    string s = (string)value;
                    // Each part is trimmed, so "a.htm, 08:00:00,09:00:00,50" gives four parts. A
                    // url containing a comma gives more than four parts and is rejected.
                    string[] arrays = s.Split(new char[] { ',' }).Select(a => a.Trim()).ToArray();
                    if (arrays.Length == 4)
                    {
                        // A volume that is not an integer makes int.Parse throw, and the catch
                        // below reports it.
                        return new SignleUrl { Url = arrays[0], StartTime = arrays[1], EndTime = arrays[2], Volumn = int.Parse(arrays[3]) };
                    }
                    else
                    {
                        throw new Exception("请数输入链接路径、开始时间、结束时间、声音限制，分别以\",\"隔开。");
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, including the wrong-count message, is rethrown as an
                    // ArgumentException that quotes the input text.
                    throw new ArgumentException("输入的：" + value + "在转换为基本数据时错误;" + ex.Message);
                }
            }
            return base.ConvertFrom(context, info, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(string) && value is SignleUrl)
            {
                var su = (SignleUrl)value;
                // The space after the url is dropped again by Trim when the text is parsed back.
                return su.Url + ", " + su.StartTime + "," + su.EndTime + "," + su.Volumn;
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
