using System;
using System.ComponentModel;

namespace HyDrawSystem
{
	/// <summary>
	/// The grid row of one item of a list (an Accessory of Accessories, a LinkedDocument of
	/// LinkedDocuments). Its value is the item itself, so a grid selection gives the item; the
	/// item's converter makes the row expandable. The row cannot be replaced from the grid.
	/// </summary>
	internal class ListItemDescriptor : PropertyDescriptor
	{
		private readonly object mvarItem;
		private readonly string mvarDisplayName;

		public ListItemDescriptor(string name, string displayName, object item) : base(name, null)
		{
			mvarItem = item;
			mvarDisplayName = displayName;
		}

		public override string DisplayName
		{
			get
			{
				return mvarDisplayName;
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
				return false;
			}
		}

		public override Type PropertyType
		{
			get
			{
				return mvarItem.GetType();
			}
		}

		public override object GetValue(object component)
		{
			return mvarItem;
		}

		public override void SetValue(object component, object value)
		{
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override void ResetValue(object component)
		{
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}
}
