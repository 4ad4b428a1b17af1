/*
 * What the host puts into PropertyGrid.SelectedObject: it wraps the selected window and shows the
 * properties that this library declares on it (RLeft, RTop, name, Files, GlkjName ...). Each one is
 * read from and written to the window, while the grid and the type editors see the CustomProperty
 * itself as context.Instance, so a list editor finds the window in mCurrentSelectObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MyWinFormLib.objs
{
	public class CustomProperty : ICustomTypeDescriptor
	{
		/// <summary>
		/// 当前选择的控件
		/// </summary>
		public object mCurrentSelectObject;

		public CustomProperty(object selectObject)
		{
			mCurrentSelectObject = selectObject;
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			List<PropertyDescriptor> list = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(mCurrentSelectObject, attributes)) {
				if (pd.ComponentType.Assembly == typeof(CustomProperty).Assembly) {
					list.Add(new SelectObjectProperty(this, pd));
				}
			}
			return new PropertyDescriptorCollection(list.ToArray());
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(null);
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return null;
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return null;
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return EventDescriptorCollection.Empty;
		}

		public EventDescriptorCollection GetEvents()
		{
			return EventDescriptorCollection.Empty;
		}

		/// <summary>
		/// One property of the selected window, read and written on the window itself.
		/// </summary>
		private class SelectObjectProperty : PropertyDescriptor
		{
			private CustomProperty owner;
			private PropertyDescriptor pd;

			public SelectObjectProperty(CustomProperty owner, PropertyDescriptor pd) : base(pd)
			{
				this.owner = owner;
				this.pd = pd;
			}

			public override Type ComponentType {
				get { return typeof(CustomProperty); }
			}

			public override bool IsReadOnly {
				get { return pd.IsReadOnly; }
			}

			public override Type PropertyType {
				get { return pd.PropertyType; }
			}

			public override TypeConverter Converter {
				get { return pd.Converter; }
			}

			public override object GetEditor(Type editorBaseType)
			{
				return pd.GetEditor(editorBaseType);
			}

			public override bool CanResetValue(object component)
			{
				return pd.CanResetValue(owner.mCurrentSelectObject);
			}

			public override object GetValue(object component)
			{
				return pd.GetValue(owner.mCurrentSelectObject);
			}

			public override void ResetValue(object component)
			{
				pd.ResetValue(owner.mCurrentSelectObject);
			}

			public override void SetValue(object component, object value)
			{
				pd.SetValue(owner.mCurrentSelectObject, value);
				OnValueChanged(component, EventArgs.Empty);
			}

			public override bool ShouldSerializeValue(object component)
			{
				return pd.ShouldSerializeValue(owner.mCurrentSelectObject);
			}
		}
	}
}
