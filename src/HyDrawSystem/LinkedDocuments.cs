using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace HyDrawSystem
{
	/// <summary>
	/// The ordered documents or CAD files of a model; the order is saved as the sort order.
	/// In a PropertyGrid each document is one row whose value is the LinkedDocument.
	/// </summary>
	public class LinkedDocuments : IEnumerable<LinkedDocument>, ICustomTypeDescriptor
	{
		private readonly List<LinkedDocument> mvarItems = new List<LinkedDocument>();

		public void Add(LinkedDocument document)
		{
			mvarItems.Add(document);
		}

		/// <summary>Inserts the document before the one now at index (at the end when index is Count or more).</summary>
		public void AddAtLocation(int index, LinkedDocument document)
		{
			mvarItems.Insert(Math.Max(0, Math.Min(index, mvarItems.Count)), document);
		}

		public void RemoveItem(LinkedDocument document)
		{
			mvarItems.Remove(document);
		}

		/// <summary>The 0-based position of the document, or -1.</summary>
		public int GetIndex(LinkedDocument document)
		{
			return mvarItems.IndexOf(document);
		}

		public int Count
		{
			get
			{
				return mvarItems.Count;
			}
		}

		public LinkedDocument this[int index]
		{
			get
			{
				return mvarItems[index];
			}
		}

		public IEnumerator<LinkedDocument> GetEnumerator()
		{
			return mvarItems.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private PropertyDescriptorCollection GetRowDescriptors()
		{
			var rows = new PropertyDescriptor[mvarItems.Count];
			for (int i = 0; i < mvarItems.Count; i++)
			{
				string caption = mvarItems[i].FileName;
				if (string.IsNullOrEmpty(caption))
					caption = (i + 1).ToString();
				rows[i] = new ListItemDescriptor("Document" + i, caption, mvarItems[i]);
			}
			return new PropertyDescriptorCollection(rows);
		}

		#region ICustomTypeDescriptor

		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return null;
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return null;
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return GetRowDescriptors();
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			return GetRowDescriptors();
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		#endregion
	}
}
