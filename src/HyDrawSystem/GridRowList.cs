/*
 * Makes a list appear in a PropertyGrid as one row per item: property queries are answered with
 * rows built by the subclass, while attributes, converter, editor and events come from the default
 * class-based description.
 */
using System;
using System.ComponentModel;

namespace HyDrawSystem
{
	/// <summary>
	/// A set shown in a PropertyGrid one row per item (Properties, Accessories, LinkedDocuments):
	/// the grid asks the type descriptor for its properties and gets the rows.
	/// </summary>
	public abstract class GridRowList : ICustomTypeDescriptor
	{
		/// <summary>
		/// Rebuilt on every property query, so the rows follow the items as they are when the grid
		/// reads them.
		/// </summary>
		internal abstract PropertyDescriptorCollection GetRowDescriptors();

		/// <summary>
		/// Passing true skips custom descriptors, so these calls cannot loop back into this
		/// implementation.
		/// </summary>
		AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes(this, true);
		string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName(this, true);
		string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName(this, true);
		TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter(this, true);
		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => null;
		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => null;
		object ICustomTypeDescriptor.GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents(this, true);
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);
		/// <summary>
		/// Both overloads ignore the attribute filter, so no row is dropped by such a filter.
		/// </summary>
		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => GetRowDescriptors();
		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) => GetRowDescriptors();
		/// <summary>
		/// The list itself owns each row; ListItemDescriptor ignores that component and returns its
		/// own item.
		/// </summary>
		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) => this;
	}
}
