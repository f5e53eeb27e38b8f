using System;
using System.Collections;
using System.Windows.Forms;

namespace FenroVel
{
	/// <summary>
	/// Orders ListView items by the text of one column (SortColumn) in the direction Order; None
	/// leaves them as they are. A column whose two texts both read as dates (the file list's
	/// "date created") is ordered by date, any other by text, ignoring case.
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		public int SortColumn { get; set; }

		public SortOrder Order { get; set; } = SortOrder.None;

		public int Compare(object x, object y)
		{
			if (Order == SortOrder.None)
				return 0;
			string a = ColumnText((ListViewItem)x), b = ColumnText((ListViewItem)y);
			int result = DateTime.TryParse(a, out DateTime dateA) && DateTime.TryParse(b, out DateTime dateB)
				? dateA.CompareTo(dateB)
				: string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
			return Order == SortOrder.Descending ? -result : result;
		}

		private string ColumnText(ListViewItem item) => SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : string.Empty;
	}
}
