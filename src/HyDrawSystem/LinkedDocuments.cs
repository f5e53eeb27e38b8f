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
	public class LinkedDocuments : GridRowList, IEnumerable<LinkedDocument>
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

		internal override PropertyDescriptorCollection GetRowDescriptors()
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
	}
}
