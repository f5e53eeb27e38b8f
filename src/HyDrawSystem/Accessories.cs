using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace HyDrawSystem
{
	/// <summary>
	/// The accessories of a model, in order. In a PropertyGrid each accessory is one row whose
	/// value is the Accessory, captioned with its model code.
	/// </summary>
	public class Accessories : GridRowList, IEnumerable<Accessory>
	{
		private readonly List<Accessory> mvarItems = new List<Accessory>();

		/// <summary>An accessory was added; Component hooks its model data.</summary>
		internal event Action<Accessory> ItemAdded;

		/// <summary>An accessory was removed, or the list cleared; Component unhooks it.</summary>
		internal event Action<Accessory> ItemRemoved;

		/// <summary>Appends the accessory. The flag is kept for the callers, which all pass false; it has no effect.</summary>
		public void Add(Accessory item, bool flag = false)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			mvarItems.Add(item);
			ItemAdded?.Invoke(item);
		}

		/// <summary>Removes that accessory object.</summary>
		public void RemoveItem(Accessory item)
		{
			if (mvarItems.Remove(item))
				ItemRemoved?.Invoke(item);
		}

		/// <summary>The accessory at the 0-based index.</summary>
		public Accessory Item(int index)
		{
			return mvarItems[index];
		}

		public int Count
		{
			get
			{
				return mvarItems.Count;
			}
		}

		public void Clear()
		{
			var removed = mvarItems.ToArray();
			mvarItems.Clear();
			foreach (Accessory item in removed)
				ItemRemoved?.Invoke(item);
		}

		public IEnumerator<Accessory> GetEnumerator()
		{
			return mvarItems.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal override PropertyDescriptorCollection GetRowDescriptors()
		{
			var rows = new PropertyDescriptor[mvarItems.Count];
			for (int i = 0; i < mvarItems.Count; i++)
			{
				Accessory item = mvarItems[i];
				string caption = item.ModelCode;
				if (item.ShowItemID || string.IsNullOrEmpty(caption))
					caption = ((i + 1).ToString() + " " + caption).Trim();
				rows[i] = new ListItemDescriptor("Accessory" + i, caption, item);
			}
			return new PropertyDescriptorCollection(rows);
		}
	}
}
