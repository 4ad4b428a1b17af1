/*
 * Lets the designer's property grid show a SaveFiles value both as a single "FilePath, SavePath"
 * string and as expandable child properties. GetProperties orders the children by their
 * PropertyOrder attribute, ConvertFrom parses the edited text back into a new SaveFiles, and
 * ConvertTo formats it in the same comma-separated form, so text written by ConvertTo parses back
 * to the same two paths.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Reflection;
using MyWinFormLib.files;

namespace MyWinFormLib.objs {
    /// <summary>
    /// 本地文件类型转换器
    /// </summary>
    class SaveFileConvert : ExpandableObjectConverter {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context) {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            // Starts from the value's own properties and then reorders them by PropertyOrder
            // value.
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes);

            ArrayList orderedNames = new ArrayList();
            foreach (PropertyDescriptor pd in pdc) {
                Attribute attribute = pd.Attributes[typeof(PropertyOrderAttribute)];
                if (attribute != null) {
                    PropertyOrderAttribute poa = (PropertyOrderAttribute)attribute;
                    orderedNames.Add(new PropertyOrderPair(pd.Name, poa.Order));
                } else {
                    // A property without PropertyOrder gets order 0, so it sorts among the lowest
                    // ones.
                    orderedNames.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }
            // ArrayList.Sort uses PropertyOrderPair's own comparison to put the pairs in order.
            orderedNames.Sort();
            ArrayList names = new ArrayList();
            foreach (PropertyOrderPair pop in orderedNames) {
                names.Add(pop.Name);
            }

            // Sort by name array returns the descriptors in the order of the names given.
            return pdc.Sort((string[])names.ToArray(typeof(string)));
        }
        /// <summary>
        /// 从编辑的值转换到原来的值
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type t) {
            if (t == typeof(string)) {
                return true;
            }
            return base.CanConvertFrom(context, t);//所有其他的转换都调用base.CanConvertFrom(context, t)
        }
        /// <summary>
        /// 根据编辑的值转换为原来的值，在进行编辑完成后调用
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
            if (value is string) {
                try {
                    string s = (string)value;
                    // Parts are trimmed, so "C:\a.mp4 , /srv/a" gives FilePath "C:\a.mp4" and
                    // SavePath "/srv/a".
                    string[] ss = s.Split(new char[] { ',' }).Select(a => a.Trim()).ToArray();//将输入的字符串分开进行处理
                    // Anything other than exactly two parts fails, including a path that itself
                    // contains a comma.
                    if (ss.Length == 2) {
                        return new SaveFiles() { FilePath = ss[0], SavePath = ss[1] };//返回看到的属性值,持久到控件
                    } else {
                        throw new Exception("请数输入本地文件路径、服务器保存路径，分别以\",\"隔开。");
                    }
                } catch (Exception ex) {
                    // Every parse failure becomes an ArgumentException that quotes the input and
                    // the inner message, so the property grid can show it and keep the old value.
                    throw new ArgumentException("输入的：" + value + "在转换为基本数据时错误;" + ex.Message); //返回输入错误，给出提示
                }
            }
            return base.ConvertFrom(context, info, value);//所有其他的转换都调用base.ConvertFrom(context, info, value)
        }
        /// <summary>
        /// 转换类型
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType) {
            if (destType == typeof(string) && value is SaveFiles) {//显示控件值
                SaveFiles fs = (SaveFiles)value;

                // Writes the same comma and space form that ConvertFrom splits and trims.
                return fs.FilePath + ", " + fs.SavePath;
            } else {
                return base.ConvertTo(context, culture, value, destType);//调用基类属性转换方法
            }
        }
    }
}
