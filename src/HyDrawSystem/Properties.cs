using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace HyDrawSystem
{
	/// <summary>
	/// An ordered set of PropertySpec, found by InternalName (ignoring case) or by 0-based index.
	/// Set as a PropertyGrid's SelectedObject it shows one row per visible spec, in the order added.
	/// A spec may be in several sets at once; each raises PropertyValueChanged when its Value
	/// changes, from the grid or from code.
	/// </summary>
	public class Properties : GridRowList, IEnumerable<PropertySpec>
	{
		public delegate void PropertyEditValueFromMasterListInvokedEventHandler(object sender, PropertyValueChangedEventArgs e);
		public delegate void PropertyValueChangedEventHandler(object sender, PropertyValueChangedEventArgs e);

		/// <summary>
		/// The "..." button of a spec with ValueFromMasterList was pressed. The handler picks a value
		/// and sets e.PropertyChanged.Value; the grid then shows it.
		/// </summary>
		public event PropertyEditValueFromMasterListInvokedEventHandler PropertyEditValueFromMasterListInvoked;

		/// <summary>The Value of a spec in this set changed.</summary>
		public event PropertyValueChangedEventHandler PropertyValueChanged;

		private readonly List<PropertySpec> mvarItems = new List<PropertySpec>();

		/// <summary>
		/// Appends the spec. A spec with the same non-empty InternalName is replaced in its place.
		/// </summary>
		public void AddProperty(PropertySpec item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			int index = string.IsNullOrEmpty(item.InternalName) ? -1 : IndexOf(item.InternalName);
			if (index >= 0)
			{
				mvarItems[index].ValueChanged -= Spec_ValueChanged;
				mvarItems[index] = item;
			}
			else
			{
				mvarItems.Add(item);
			}
			item.ValueChanged += Spec_ValueChanged;
		}

		/// <summary>The spec with that InternalName, ignoring case, or null when there is none.</summary>
		public PropertySpec Item(string internalName)
		{
			int index = IndexOf(internalName);
			return index >= 0 ? mvarItems[index] : null;
		}

		/// <summary>The spec at the 0-based index.</summary>
		public PropertySpec Item(int index)
		{
			return mvarItems[index];
		}

		public bool PropertyExists(string internalName)
		{
			return IndexOf(internalName) >= 0;
		}

		public int Count
		{
			get
			{
				return mvarItems.Count;
			}
		}

		/// <summary>The same as Count.</summary>
		public int PropertyCount
		{
			get
			{
				return mvarItems.Count;
			}
		}

		/// <summary>Removes every spec; the event handlers hooked on this set stay.</summary>
		public void Clear()
		{
			foreach (PropertySpec spec in mvarItems)
				spec.ValueChanged -= Spec_ValueChanged;
			mvarItems.Clear();
		}

		public IEnumerator<PropertySpec> GetEnumerator()
		{
			return mvarItems.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>Raises PropertyEditValueFromMasterListInvoked for the spec; the grid's "..." button calls it.</summary>
		internal void RaiseEditValueFromMasterList(PropertySpec spec)
		{
			PropertyEditValueFromMasterListInvoked?.Invoke(this, new PropertyValueChangedEventArgs(spec));
		}

		/// <summary>One grid row for each visible spec, in order, for a grid that shows this set or a parent row.</summary>
		internal override PropertyDescriptorCollection GetRowDescriptors()
		{
			var rows = new List<PropertyDescriptor>();
			foreach (PropertySpec spec in mvarItems)
			{
				if (spec.Visible)
					rows.Add(new PropertySpecDescriptor(spec, this, string.IsNullOrEmpty(spec.InternalName) ? "Property" + rows.Count : spec.InternalName));
			}
			return new PropertyDescriptorCollection(rows.ToArray());
		}

		private int IndexOf(string internalName)
		{
			if (internalName == null)
				return -1;
			return mvarItems.FindIndex(spec => string.Equals(spec.InternalName, internalName, StringComparison.OrdinalIgnoreCase));
		}

		private void Spec_ValueChanged(object sender, EventArgs e)
		{
			PropertyValueChanged?.Invoke(this, new PropertyValueChangedEventArgs((PropertySpec)sender));
		}
	}
}
