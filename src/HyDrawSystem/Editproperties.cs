using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace HyDrawSystem
{
	/// <summary>A toolbar button of Editproperties was clicked; SelectedItem is the value of the selected grid row.</summary>
	public delegate void GridItemButtonClickEventHandler(object sender, EventArgs e, object SelectedItem);

	/// <summary>
	/// A captioned property grid with a small toolbar, stacked (docked Top) in the model and
	/// sub-system screens. It shows a Properties, Accessories or LinkedDocuments object and keeps
	/// that same instance as SelectedObject. The callers set which buttons show and are enabled
	/// and size it to its rows with SetGridMinHeight; Expand/Collapse folds it to its caption.
	/// </summary>
	public class Editproperties : UserControl
	{
		public event GridItemButtonClickEventHandler DeleteButtonClick;
		public event GridItemButtonClickEventHandler BtnSortUpClick;
		public event GridItemButtonClickEventHandler BtnSortDownClick;
		public event EventHandler FetchButtonClick;
		public event SelectedGridItemChangedEventHandler SelectedGridItemChanged;

		internal readonly ToolStrip ToolBar = new ToolStrip();
		internal readonly PropertyGrid Grid = new PropertyGrid();
		internal readonly ToolStripButton ExpandCollapseButton = new ToolStripButton("-");
		internal readonly ToolStripLabel CaptionLabel = new ToolStripLabel();
		internal readonly ToolStripButton FetchButton = new ToolStripButton("Add");
		internal readonly ToolStripButton DeleteButton = new ToolStripButton("Delete");
		internal readonly ToolStripButton SortUpButton = new ToolStripButton("Up");
		internal readonly ToolStripButton SortDownButton = new ToolStripButton("Down");
		internal readonly ToolStripButton NewButton = new ToolStripButton("New");
		internal readonly ToolStripButton NoteButton = new ToolStripButton("Note");
		internal readonly ToolStripButton SaveButton = new ToolStripButton("Save");
		internal readonly ToolStripButton PropertyButton = new ToolStripButton("Property");
		internal readonly ToolStripButton IncludeinPartListButton = new ToolStripButton("Include in part list") { CheckOnClick = true };
		private object mvarSelectedObject;
		private int mvarColumnWidth = 100;
		private int mvarExpandedHeight;
		private bool mvarCollapsed;
		private bool mvarFitToRows;

		public Editproperties()
		{
			ToolBar.GripStyle = ToolStripGripStyle.Hidden;
			ToolBar.Dock = DockStyle.Top;
			ToolBar.Items.AddRange(new ToolStripItem[] { ExpandCollapseButton, CaptionLabel });
			// Right-aligned items line up from the right edge in the order added.
			foreach (ToolStripButton button in new[] { PropertyButton, SaveButton, NoteButton, NewButton, SortDownButton, SortUpButton, DeleteButton, FetchButton, IncludeinPartListButton })
			{
				button.Alignment = ToolStripItemAlignment.Right;
				button.DisplayStyle = ToolStripItemDisplayStyle.Text;
				ToolBar.Items.Add(button);
			}
			NewButton.Available = NoteButton.Available = SaveButton.Available = PropertyButton.Available = IncludeinPartListButton.Available = false;
			CaptionFontBold = true;
			Grid.Dock = DockStyle.Fill;
			Grid.ToolbarVisible = false;
			Grid.HelpVisible = false;
			Grid.PropertySort = PropertySort.NoSort;
			Grid.SizeChanged += (sender, e) => SetPropertyGridColumnWidth(mvarColumnWidth);
			// The callers read e.NewSelection.Value, so a selection cleared by a new object is not passed on.
			Grid.SelectedGridItemChanged += (sender, e) =>
			{
				if (e.NewSelection != null)
					SelectedGridItemChanged?.Invoke(this, e);
			};
			ExpandCollapseButton.Click += (sender, e) => ExpandCollapse();
			FetchButton.Click += (sender, e) => FetchButtonClick?.Invoke(this, e);
			DeleteButton.Click += (sender, e) => DeleteButtonClick?.Invoke(this, e, SelectedItem);
			SortUpButton.Click += (sender, e) => BtnSortUpClick?.Invoke(this, e, SelectedItem);
			SortDownButton.Click += (sender, e) => BtnSortDownClick?.Invoke(this, e, SelectedItem);
			Controls.Add(Grid);
			Controls.Add(ToolBar);
		}

		/// <summary>
		/// The object shown, kept as the same instance. Setting the object already shown
		/// re-reads its rows, so added, removed or moved items appear.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SelectedObject
		{
			get
			{
				return mvarSelectedObject;
			}

			set
			{
				if (value != null && ReferenceEquals(value, mvarSelectedObject))
					Grid.SelectedObject = null;
				mvarSelectedObject = value;
				Grid.SelectedObject = value;
				// Mono selects the first row of the new object without raising SelectedGridItemChanged; the callers set their buttons from it.
				if (Grid.SelectedGridItem != null)
					SelectedGridItemChanged?.Invoke(this, new SelectedGridItemChangedEventArgs(null, Grid.SelectedGridItem));
				if (mvarFitToRows)
					SetGridMinHeight();
			}
		}

		private object SelectedItem
		{
			get
			{
				return Grid.SelectedGridItem?.Value;
			}
		}

		public string Caption
		{
			get
			{
				return CaptionLabel.Text;
			}

			set
			{
				CaptionLabel.Text = value;
			}
		}

		public bool CaptionFontBold
		{
			get
			{
				return CaptionLabel.Font.Bold;
			}

			set
			{
				CaptionLabel.Font = new Font(ToolBar.Font, value ? FontStyle.Bold : FontStyle.Regular);
			}
		}

		/// <summary>The width of the label column when the control is made.</summary>
		public int InitialColumnWidth
		{
			get
			{
				return mvarColumnWidth;
			}

			set
			{
				SetPropertyGridColumnWidth(value);
			}
		}

		public bool DeleteButtonVisible { get { return DeleteButton.Available; } set { DeleteButton.Available = value; } }
		public bool DeleteButtonEnabled { get { return DeleteButton.Enabled; } set { DeleteButton.Enabled = value; } }
		public bool FetchButtonVisible { get { return FetchButton.Available; } set { FetchButton.Available = value; } }
		public bool FetchButtonEnabled { get { return FetchButton.Enabled; } set { FetchButton.Enabled = value; } }
		public bool BtnSortUpVisible { get { return SortUpButton.Available; } set { SortUpButton.Available = value; } }
		public bool BtnSortUpEnabled { get { return SortUpButton.Enabled; } set { SortUpButton.Enabled = value; } }
		public bool BtnSortDownVisible { get { return SortDownButton.Available; } set { SortDownButton.Available = value; } }
		public bool BtnSortDownEnabled { get { return SortDownButton.Enabled; } set { SortDownButton.Enabled = value; } }
		public bool ExpandCollapseButtonVisible { get { return ExpandCollapseButton.Available; } set { ExpandCollapseButton.Available = value; } }
		public bool IncludeinPartListVisible { get { return IncludeinPartListButton.Available; } set { IncludeinPartListButton.Available = value; } }
		public bool NewButtonVisible { get { return NewButton.Available; } set { NewButton.Available = value; } }
		public bool NoteButtonVisible { get { return NoteButton.Available; } set { NoteButton.Available = value; } }
		public bool PropertyVisible { get { return PropertyButton.Available; } set { PropertyButton.Available = value; } }
		public bool SaveButtonVisible { get { return SaveButton.Available; } set { SaveButton.Available = value; } }

		/// <summary>
		/// Sets the label column to width pixels; it keeps that width when the control is resized.
		/// The grid has no public member for it, so its view is moved through reflection: .NET's
		/// MoveSplitterTo, or Mono's SplitterPercent.
		/// </summary>
		public void SetPropertyGridColumnWidth(int width)
		{
			mvarColumnWidth = width;
			const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (FieldInfo field in typeof(PropertyGrid).GetFields(Any))
			{
				object view = field.FieldType.Name == "PropertyGridView" ? field.GetValue(Grid) : null;
				if (view == null)
					continue;
				MethodInfo moveSplitter = view.GetType().GetMethod("MoveSplitterTo", Any);
				PropertyInfo percent = view.GetType().GetProperty("SplitterPercent", Any);
				if (moveSplitter != null)
					moveSplitter.Invoke(view, new object[] { width });
				else if (percent != null && ((Control)view).Width > width)
					percent.SetValue(view, (double)width / ((Control)view).Width, null);
				return;
			}
		}

		/// <summary>
		/// Makes the control just high enough to show every row now open in the grid under the
		/// caption (only the caption while collapsed); from then on it keeps fitting the rows of
		/// each object set.
		/// </summary>
		public void SetGridMinHeight()
		{
			mvarFitToRows = true;
			int rows = 0;
			GridItem root = Grid.SelectedGridItem;
			while (root?.Parent != null)
				root = root.Parent;
			if (root != null)
				rows = CountRows(root.GridItems);
			else if (mvarSelectedObject != null)
				rows = TypeDescriptor.GetProperties(mvarSelectedObject).Count;
			mvarExpandedHeight = ToolBar.Height + Math.Max(rows, 1) * (Grid.Font.Height + 3) + 4;
			if (!mvarCollapsed)
				Height = mvarExpandedHeight;
		}

		private static int CountRows(GridItemCollection items)
		{
			int rows = 0;
			foreach (GridItem item in items)
				rows += 1 + (item.Expanded ? CountRows(item.GridItems) : 0);
			return rows;
		}

		private void ExpandCollapse()
		{
			if (!mvarCollapsed)
				mvarExpandedHeight = Height;
			mvarCollapsed = !mvarCollapsed;
			Grid.Visible = !mvarCollapsed;
			Height = mvarCollapsed ? ToolBar.Height : mvarExpandedHeight;
			ExpandCollapseButton.Text = mvarCollapsed ? "+" : "-";
		}
	}
}
