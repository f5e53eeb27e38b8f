using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace HyDrawSystem
{
	/// <summary>
	/// A model linked to another model as its accessory, with the quantity used. In a grid it is
	/// a row that opens onto its model data and its quantity.
	/// </summary>
	[TypeConverter(typeof(AccessoryConverter))]
	public class Accessory
	{
		public Accessory()
		{
			ModelData = new ModelData();
			Quantity = new PropertySpec();
			Quantity.InternalName = "Quantity";
			Quantity.Name = "Quantity";
			Quantity.Datatype = PropertySpec.EnumDataType.Number;
			Quantity.Value = "1";
			LinkedData = new LinkedData();
			ShowItemID = true;
			ComponentType = string.Empty;
		}

		/// <summary>The accessory model's properties.</summary>
		public ModelData ModelData { get; }

		/// <summary>How many are used; "1" for a new accessory.</summary>
		public PropertySpec Quantity { get; }

		public LinkedData LinkedData { get; }

		/// <summary>Whether the accessory's grid row caption starts with its item number.</summary>
		public bool ShowItemID { get; set; }

		/// <summary>The component type name of the accessory model.</summary>
		public string ComponentType { get; set; }

		internal string ModelCode
		{
			get
			{
				return ModelData.Item("ModelCode")?.Value ?? string.Empty;
			}
		}
	}

	/// <summary>Shows an Accessory row as its description, expandable to its model data and quantity.</summary>
	internal class AccessoryConverter : ExpandableObjectConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is Accessory accessory)
				return accessory.ModelData.Item("Description")?.Value ?? string.Empty;
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			var accessory = value as Accessory;
			if (accessory == null)
				return base.GetProperties(context, value, attributes);
			var rows = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor row in accessory.ModelData.GetRowDescriptors())
				rows.Add(row);
			rows.Add(new PropertySpecDescriptor(accessory.Quantity, null, "Quantity"));
			return new PropertyDescriptorCollection(rows.ToArray());
		}
	}
}
