using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace HyDrawSystem
{
	/// <summary>
	/// The grid row of one PropertySpec: caption Name, value Value, read-only when IsReadonly.
	/// A value that differs from InitalValue shows in bold and can be reset to it. The spec's
	/// owner is the set whose PropertyEditValueFromMasterListInvoked the "..." button raises.
	/// </summary>
	internal class PropertySpecDescriptor : PropertyDescriptor
	{
		private static readonly Attribute[] RowAttributes = { RefreshPropertiesAttribute.Repaint };

		public PropertySpecDescriptor(PropertySpec spec, Properties owner, string name) : base(name, RowAttributes)
		{
			Spec = spec;
			Owner = owner;
		}

		public PropertySpec Spec { get; }

		/// <summary>The set the row belongs to; null for a spec that is in none (an accessory's Quantity).</summary>
		public Properties Owner { get; }

		public override string DisplayName
		{
			get
			{
				return string.IsNullOrEmpty(Spec.Name) ? Spec.InternalName ?? string.Empty : Spec.Name;
			}
		}

		public override bool IsBrowsable
		{
			get
			{
				return Spec.Visible;
			}
		}

		public override Type ComponentType
		{
			get
			{
				return typeof(object);
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return Spec.IsReadonly;
			}
		}

		public override Type PropertyType
		{
			get
			{
				return typeof(string);
			}
		}

		public override TypeConverter Converter
		{
			get
			{
				return new PropertySpecConverter(Spec);
			}
		}

		public override object GetEditor(Type editorBaseType)
		{
			if (Spec.ValueFromMasterList && editorBaseType == typeof(UITypeEditor))
				return new MasterListEditor();
			return base.GetEditor(editorBaseType);
		}

		public override object GetValue(object component)
		{
			return Spec.Value;
		}

		public override void SetValue(object component, object value)
		{
			Spec.Value = value == null ? string.Empty : Convert.ToString(value);
			OnValueChanged(component, EventArgs.Empty);
		}

		public override bool CanResetValue(object component)
		{
			return !Spec.IsReadonly && ShouldSerializeValue(component);
		}

		public override void ResetValue(object component)
		{
			SetValue(component, Spec.InitalValue);
		}

		public override bool ShouldSerializeValue(object component)
		{
			return !string.Equals(Spec.Value, Spec.InitalValue, StringComparison.Ordinal);
		}
	}

	/// <summary>
	/// Text of a spec, with the drop-down list when ShowList is set: the SelectionList, or Yes and
	/// No for a Boolean spec without one. Boolean and ExclusiveList specs take only list values.
	/// </summary>
	internal class PropertySpecConverter : StringConverter
	{
		private readonly PropertySpec mvarSpec;

		public PropertySpecConverter(PropertySpec spec)
		{
			mvarSpec = spec;
		}

		private string[] List
		{
			get
			{
				if (!mvarSpec.ShowList)
					return null;
				if (mvarSpec.SelectionList != null)
					return mvarSpec.SelectionList;
				return mvarSpec.Datatype == PropertySpec.EnumDataType.Boolean ? PropertySpec.YesNoList() : null;
			}
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return List != null;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(List ?? new string[0]);
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return mvarSpec.ExclusiveList || mvarSpec.Datatype == PropertySpec.EnumDataType.Boolean;
		}
	}

	/// <summary>
	/// The "..." button of a ValueFromMasterList spec: raises the owner's
	/// PropertyEditValueFromMasterListInvoked and gives the grid the value the handler set.
	/// </summary>
	internal class MasterListEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			var row = context?.PropertyDescriptor as PropertySpecDescriptor;
			if (row == null || row.Owner == null)
				return value;
			row.Owner.RaiseEditValueFromMasterList(row.Spec);
			return row.Spec.Value;
		}
	}
}
