using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FenroVel;

[DesignerGenerated]
public class LinkedSymbol : Form
{
	private Collection mvarSymbolsInLibrary;

	private Collection mvarSelectedItems;

	private Collection mvarSelectedSymbolImages;

	private int SelectedComponentTypeID;

	private bool IsSubSystem;

	private ImageList ImageListSelectedSymbols;

	private int SelImageWidth;

	private int SelImageHeight;

	private string SelLibrary;

	private string oSelectedLibraryName;

	private const int TVM_SETEXTENDEDSTYLE = 4396;

	private const int TVS_EX_DOUBLEBUFFER = 4;

	private static VestLocalization.ResManager oResManager;

	private IContainer components;

	internal Button ButtonCancel;

	internal Button ButtonOK;

	internal SplitContainer SplitContnrMain;

	internal Panel PanelLibrary;

	internal Panel Panel5;

	internal TreeView TreeViewHyDwExplorer;

	internal Panel Panel1;

	internal Panel Panel2;

	internal Label Label1;

	internal Panel Panel3;

	internal ListView ListViewHyDwExplorer;

	internal ImageList ImageList2;

	internal ToolStrip tbSymbols;

	internal ToolStripButton tsbAddSymbols;

	internal ToolStripButton tsbSelect;

	internal SplitContainer SplitContainer1;

	internal Panel Panel4;

	internal ToolStrip ToolStrip1;

	internal ToolStripButton tsbRemove;

	internal Label Label2;

	internal Panel Panel6;

	internal ImageList ImageList1;

	internal ListView ListViewSelectedSymbols;

	internal ToolStripSeparator ToolStripSeparator1;

	internal ContextMenuStrip ContextMenuSymbols;

	internal ToolStripMenuItem tsmAddSymbols;

	internal ContextMenuStrip ContextMenuSelected;

	internal ToolStripMenuItem tsmRemove;

	internal ToolStripMenuItem tsmSelect;

	internal ToolStripSeparator ToolStripSeparator2;

	internal ComboBox cmbLibrary;

	internal Label Label3;

	[DllImport("User32", EntryPoint = "SendMessageA")]
	private static extern IntPtr SendMessageA(IntPtr hWnd, int m, IntPtr wParam, IntPtr lParam);

	public static void SetResourceManager(VestLocalization.ResManager oResMgr)
	{
		oResManager = oResMgr;
	}

	public Collection SelectedSymbols
	{
		get
		{
			return mvarSelectedItems;
		}
	}

	public string SelectedLibrary
	{
		get
		{
			return SelLibrary;
		}
	}

	private void UpdateExtendedStyles()
	{
		int flags = 0;
		if (DoubleBuffered)
		{
			flags |= TVS_EX_DOUBLEBUFFER;
		}

		if (flags != 0)
		{
			SendMessageA(TreeViewHyDwExplorer.Handle, TVM_SETEXTENDEDSTYLE, (IntPtr)TVS_EX_DOUBLEBUFFER, (IntPtr)flags);
		}
	}

    protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		UpdateExtendedStyles();
	}

	private void ImportSymbol_Load(object sender, EventArgs e)
	{
		ImageListSelectedSymbols = new ImageList();
		mvarSelectedSymbolImages = new Collection();
		ListViewSelectedSymbols.LargeImageList = ImageListSelectedSymbols;
		mvarSelectedItems = new Collection();
		if (!IsSubSystem)
		{
			PupulateDropDown();
			SelLibrary = cmbLibrary.Text;
		}
		else
		{
			SelLibrary = "SubSystems";
			cmbLibrary.Enabled = false;
			PupulateLibrary("SubSystems");
		}
		tsbAddSymbols.Enabled = false;
		tsmAddSymbols.Enabled = false;
		tsbRemove.Enabled = false;
		tsmRemove.Enabled = false;
		SplitContainer1.SplitterWidth = 7;
		TreeViewHyDwExplorer.ItemHeight = (int)HyDrawLibraryManager_Utility.CUtility.ChangeDimValueAccordingToDPI(19.0, this);
	}

	public LinkedSymbol(int ComponentTypeID, bool oIsSubSystem)
	{
		InitializeComponent();
		SelectedComponentTypeID = ComponentTypeID;
		IsSubSystem = oIsSubSystem;
		string Caption = Text;
		oResManager.UpdateFromResourceFile(Controls, ref Caption);
		Text = Caption;
		oResManager.UpdateContexControls(ContextMenuSelected);
		oResManager.UpdateContexControls(ContextMenuSymbols);
		SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, value: true);
		MComponent.myLibrary = new CLibraryList();
	}

	public void PupulateDropDown()
	{
		cmbLibrary.Items.Clear();
		int num = MComponent.myLibrary.GetCount - 1;
		for (int i = 0; i <= num; i = checked(i + 1))
		{
			if (!MComponent.myLibrary.get_IsSubSystem(i))
			{
				cmbLibrary.Items.Add(MComponent.myLibrary.get_GetLibraryName(i));
			}
		}
		try
		{
			if (!string.IsNullOrEmpty(My.MySettingsProperty.Settings.LastUsedLibrary) && cmbLibrary.Items.Contains(My.MySettingsProperty.Settings.LastUsedLibrary))
			{
				cmbLibrary.Text = My.MySettingsProperty.Settings.LastUsedLibrary;
			}
			else
			{
				cmbLibrary.Text = Conversions.ToString(cmbLibrary.Items[0]);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Exception ex2 = ex;
			ProjectData.ClearProjectError();
		}
	}

    public void PupulateLibrary(string LibraryName)
    {
        if (!(String.IsNullOrEmpty(LibraryName.Trim())))
        {
            ListViewHyDwExplorer.Items.Clear();
            MComponent.PopulateDefaultTreeViewASComponentType(TreeViewHyDwExplorer, LibraryName, SelectedComponentTypeID);
        }
        TreeViewHyDwExplorer.Refresh();
        TreeViewHyDwExplorer.SelectedNode = null;
    }

    public void CheckSymbols(TreeNode oNode, LibrariesData oDataLayer)
	{
		DataTable dataTable = oDataLayer.GetSymbolListForNodeID((int)oNode.Tag);
		if (dataTable.Rows.Count > 0)
		{
			bool flag = false;
			int num = checked(dataTable.Rows.Count - 1);
			for (int i = 0; i <= num; i = checked(i + 1))
			{
				int value = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(dataTable.Rows[i]["ComponentTypeID"]));
				if (SelectedComponentTypeID == value)
				{
					flag = true;
				}
			}
			if (!flag)
			{
				oNode.Remove();
			}
		}
		else if (oNode.Nodes.Count > 0)
		{
			for (int num2 = checked(oNode.Nodes.Count - 1); num2 >= 0; num2 = checked(num2 + -1))
			{
				CheckSymbols(oNode.Nodes[num2], oDataLayer);
			}
			if (oNode.Nodes.Count == 0)
			{
				oNode.Remove();
			}
		}
		else
		{
			oNode.Remove();
		}
	}

	private void TreeViewHyDwExplorer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
	{
		if (e.Node.Nodes.Count > 0 & e.Clicks == 1)
		{
			e.Node.TreeView.SelectedNode = e.Node;
			if (e.Node.IsExpanded)
			{
				e.Node.Collapse();
			}
			else
			{
				e.Node.Expand();
			}
		}
		ViewPageDetails(Conversions.ToInteger(RuntimeHelpers.GetObjectValue(e.Node.Tag)));
	}

	public void ViewPageDetails(int NodeID)
	{
		string Branch = string.Empty;
		string PWD = string.Empty;
		string LibraryDatabase = string.Empty;
		LibraryDatabase = MComponent.GetDatabaseNamebyLibraryName(SelLibrary, ref Branch, ref PWD);
        LibrariesData oDataLayer = new LibrariesData(PWD, string.Empty, null, 0);
        DataTable symbolListForNodeIDAndCompID = oDataLayer.GetSymbolListForNodeIDAndCompID(NodeID, SelectedComponentTypeID);
		ShowSymbols(symbolListForNodeIDAndCompID);
		oDataLayer.Dispose();
		oDataLayer = null;
		tsbAddSymbols.Enabled = false;
		tsmAddSymbols.Enabled = false;
	}

	private void ShowSymbols(DataTable SymbolsDataTable, int numberofSymbolsToShow = 0)
	{
		int num = -1;
		string DrawingName = string.Empty;
		string DrawingPath = string.Empty;
		int displayOrder = 0;
		CSymbolList cSymbolList = new CSymbolList();
		if (numberofSymbolsToShow == 0)
		{
			numberofSymbolsToShow = SymbolsDataTable.Rows.Count;
		}
		if (SymbolsDataTable.Rows.Count > 0)
		{
			int num2 = checked(numberofSymbolsToShow - 1);
			for (int i = 0; i <= num2; i = checked(i + 1))
			{
				try
				{
					DrawingName = Conversions.ToString(SymbolsDataTable.Rows[i]["DrawingName"]);
				}
				catch (Exception ex3)
				{
					ProjectData.SetProjectError(ex3);
					Exception ex4 = ex3;
					DrawingName = "";
					ProjectData.ClearProjectError();
				}
				try
				{
					DrawingPath = Conversions.ToString(SymbolsDataTable.Rows[i]["Path"]);
				}
				catch (Exception ex5)
				{
					ProjectData.SetProjectError(ex5);
					Exception ex6 = ex5;
					DrawingPath = "";
					ProjectData.ClearProjectError();
				}
				try
				{
					displayOrder = Conversions.ToInteger(SymbolsDataTable.Rows[i]["DisplayOrder"]);
				}
				catch (Exception ex7)
				{
					ProjectData.SetProjectError(ex7);
					Exception ex8 = ex7;
					displayOrder = 0;
					ProjectData.ClearProjectError();
				}
				num = checked(num + 1);
				cSymbolList.set_DrawingName(num, DrawingName);
				cSymbolList.set_DrawingPath(num, DrawingPath);
				cSymbolList.set_DisplayOrder(num, displayOrder);
			}
			MComponent.PopulateLVWithModelCode(cSymbolList, ListViewHyDwExplorer, SelLibrary, IsSubSystem, StorDrawingNameInTag: true);
			if (ListViewHyDwExplorer.LargeImageList.ImageSize.Width > SelImageWidth)
			{
				SelImageWidth = ListViewHyDwExplorer.LargeImageList.ImageSize.Width;
			}
			if (ListViewHyDwExplorer.LargeImageList.ImageSize.Height > SelImageHeight)
			{
				SelImageHeight = ListViewHyDwExplorer.LargeImageList.ImageSize.Height;
			}
		}
		else
		{
			ListViewHyDwExplorer.Items.Clear();
		}
		RemoveSelectedAndExistingSymbols();
	}

	private void RemoveSelectedAndExistingSymbols()
	{
		foreach (ListViewItem item in (IEnumerable)ListViewHyDwExplorer.Items)
		{
			if (mvarSelectedItems.Contains(Conversions.ToString(RuntimeHelpers.GetObjectValue(item.Tag))))
			{
				ListViewHyDwExplorer.Items.Remove(item);
			}
		}
		if (ListViewHyDwExplorer.Items.Count == 0)
		{
			tsbSelect.Enabled = false;
			tsmSelect.Enabled = false;
		}
		else
		{
			tsbSelect.Enabled = true;
			tsmSelect.Enabled = true;
		}
	}

	private void tsbAddSymbols_Click(object sender, EventArgs e)
	{
		foreach (ListViewItem selectedItem in ListViewHyDwExplorer.SelectedItems)
		{
            if (!mvarSelectedItems.Contains(Conversions.ToString(RuntimeHelpers.GetObjectValue(selectedItem.Tag))))
            {
                mvarSelectedItems.Add(RuntimeHelpers.GetObjectValue(selectedItem.Tag), Conversions.ToString(RuntimeHelpers.GetObjectValue(selectedItem.Tag)), null, null);
                mvarSelectedSymbolImages.Add(RuntimeHelpers.GetObjectValue(selectedItem.ImageList.Images[selectedItem.ImageIndex]), Conversions.ToString(RuntimeHelpers.GetObjectValue(selectedItem.Tag)), null, null);
            }
            ListViewHyDwExplorer.Items.Remove(selectedItem);
		}

		UpdateSelectedItemImages();
		ListViewSelectedSymbols.LargeImageList = ImageListSelectedSymbols;
		tsbSelect.Tag = 0;
		tsbSelect.Text = oResManager.GetString("SelectAll");
		tsbAddSymbols.Enabled = false;
		tsmAddSymbols.Enabled = false;
	}

	private void ListViewHyDwExplorer_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		if (ListViewHyDwExplorer.CheckedItems.Count > 1)
		{
			tsbAddSymbols.Enabled = true;
			tsmAddSymbols.Enabled = true;
		}
		else if (e.NewValue == CheckState.Checked)
		{
			tsbAddSymbols.Enabled = true;
			tsmAddSymbols.Enabled = true;
		}
		else
		{
			tsbAddSymbols.Enabled = false;
			tsmAddSymbols.Enabled = false;
		}
	}

	private void ListViewHyDwExplorer_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (ListViewHyDwExplorer.SelectedItems.Count > 0)
		{
			tsbAddSymbols.Enabled = true;
			tsmAddSymbols.Enabled = true;
		}
		else
		{
			tsbAddSymbols.Enabled = false;
			tsmAddSymbols.Enabled = false;
		}
	}

	private void tsbSelect_Click(object sender, EventArgs e)
	{
		if (ListViewHyDwExplorer.Items.Count == 0)
		{
			return;
		}
		foreach (ListViewItem item in (IEnumerable)ListViewHyDwExplorer.Items)
		{
			item.Selected = true;
		}
	}

	private void UpdateSelectedItemImages()
	{
		ListViewSelectedSymbols.Items.Clear();
		ImageListSelectedSymbols.Images.Clear();
		ImageListSelectedSymbols.ImageSize = new Size(SelImageWidth, SelImageHeight);
		foreach (Image mvarSelectedSymbolImage in mvarSelectedSymbolImages)
		{
            Bitmap bitmap = new Bitmap(SelImageWidth, SelImageHeight);
            Graphics graphics = Graphics.FromImage(bitmap);
			if (mvarSelectedSymbolImage.Width <= SelImageWidth & mvarSelectedSymbolImage.Height <= SelImageHeight)
			{
				graphics.DrawImage(mvarSelectedSymbolImage, 0, 0);
			}
			else
			{
				double num = (double)SelImageWidth / (double)mvarSelectedSymbolImage.Width;
				if (num > (double)SelImageHeight / (double)mvarSelectedSymbolImage.Height)
				{
					num = (double)SelImageHeight / (double)mvarSelectedSymbolImage.Height;
				}
				graphics.DrawImage(mvarSelectedSymbolImage, 0, 0, checked((int)Math.Round(unchecked((double)mvarSelectedSymbolImage.Width * num) - 1.0)), checked((int)Math.Round(unchecked((double)mvarSelectedSymbolImage.Height * num) - 1.0)));
			}
			ImageListSelectedSymbols.Images.Add(bitmap);
		}
		int num2 = mvarSelectedItems.Count;
		for (int i = 1; i <= num2; i = checked(i + 1))
        {
            ListViewItem listViewItem = new ListViewItem("", checked(i - 1));
            listViewItem.Tag = mvarSelectedItems[i];
            ListViewSelectedSymbols.Items.Add(listViewItem);
		}
	}

	private void tsbRemove_Click(object sender, EventArgs e)
	{
		removeSelectedSymbols();
	}

	private void removeSelectedSymbols()
	{
		if (ListViewSelectedSymbols.SelectedItems.Count > 0)
		{
			foreach (ListViewItem selectedItem in ListViewSelectedSymbols.SelectedItems)
			{
				mvarSelectedSymbolImages.Remove((string)selectedItem.Tag);
				mvarSelectedItems.Remove((string)selectedItem.Tag);
			}
		}
		UpdateSelectedItemImages();
		ListViewSelectedSymbols.LargeImageList = ImageListSelectedSymbols;
		tsbRemove.Enabled = false;
		tsmRemove.Enabled = false;
		if (TreeViewHyDwExplorer.SelectedNode != null)
		{
			ViewPageDetails(Conversions.ToInteger(RuntimeHelpers.GetObjectValue(TreeViewHyDwExplorer.SelectedNode.Tag)));
		}
	}

	private void ListViewSelectedSymbols_KeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			removeSelectedSymbols();
		}
	}

	private void ListViewSelectedSymbols_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (ListViewSelectedSymbols.SelectedItems.Count > 0)
		{
			tsbRemove.Enabled = true;
			tsmRemove.Enabled = true;
		}
		else
		{
			tsbRemove.Enabled = false;
			tsmRemove.Enabled = false;
		}
	}

	private void TreeViewHyDwExplorer_DrawNode(object sender, DrawTreeNodeEventArgs e)
	{
		Rectangle bounds = e.Node.Bounds;
		if (e.Node.IsSelected)
		{
			bounds.Width += 10;
			bounds.X += 35;
			SolidBrush brush = new SolidBrush(Color.LightSkyBlue);
			e.Graphics.FillRectangle(brush, bounds);
			bounds.X -= 35;
		}
		if (e.Node.Nodes.Count > 0)
		{
			Point point = new Point(bounds.Location.X - 1, bounds.Location.Y + 2);
			Image image = null;
			if (e.Node.Bounds.X != 0.0)
			{
				image = ((e.Node.IsExpanded || e.Node.Nodes.Count < 1) ? My.Resources.Resources.collapse_16 : My.Resources.Resources.Expand);
				Graphics imageGraphics = Graphics.FromImage(image);
				imageGraphics.GetHdc();
				imageGraphics.ReleaseHdc();
				e.Graphics.DrawImage(image, point);
				Point point2 = new Point(bounds.Location.X + 17, bounds.Location.Y + 2);
				Image image2;
				if (e.Node.IsSelected)
				{
					image2 = My.Resources.Resources.Open_standing_folder;
				}
				else
				{
					image2 = My.Resources.Resources.Closed_standing_folder_64_32_24_16;
				}
				imageGraphics = Graphics.FromImage(image2);
				imageGraphics.GetHdc();
				imageGraphics.ReleaseHdc();
				e.Graphics.DrawImage(image2, point2);
				Font font = e.Node.NodeFont;
				if (font == null)
				{
					font = TreeViewHyDwExplorer.Font;
				}
				Brush brush2 = SystemBrushes.WindowText;
				Rectangle bounds2 = bounds;
				bounds2.Width += 95;
				e.Graphics.DrawString(e.Node.Text, font, brush2, Rectangle.Inflate(bounds2, -35, 0));
				return;
			}
		}
		else if (e.Node.Bounds.X != 0.0)
		{
			Point point3 = new Point(bounds.Location.X + 17, bounds.Location.Y + 2);
			Image image3 = (e.Node.IsSelected ? My.Resources.Resources.Open_standing_folder : My.Resources.Resources.Closed_standing_folder_64_32_24_16);
			e.Graphics.DrawImage(image3, point3);
			Font font2 = e.Node.NodeFont;
			if (font2 == null)
			{
				font2 = TreeViewHyDwExplorer.Font;
			}
			Brush windowText = SystemBrushes.WindowText;
			Rectangle bounds3 = bounds;
			bounds3.Width += 95;
			e.Graphics.DrawString(e.Node.Text, font2, windowText, Rectangle.Inflate(bounds3, -35, 0));
		}
	}

	private void cmbLibrary_SelectedIndexChanged(object sender, EventArgs e)
	{
		PupulateLibrary(cmbLibrary.Text);
		SelLibrary = cmbLibrary.Text;
		My.MySettingsProperty.Settings.LastUsedLibrary = cmbLibrary.Text;
		My.MySettingsProperty.Settings.Save();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkedSymbol));
		this.SplitContnrMain = new System.Windows.Forms.SplitContainer();
		this.TreeViewHyDwExplorer = new System.Windows.Forms.TreeView();
		this.PanelLibrary = new System.Windows.Forms.Panel();
		this.Label3 = new System.Windows.Forms.Label();
		this.cmbLibrary = new System.Windows.Forms.ComboBox();
		this.Panel5 = new System.Windows.Forms.Panel();
		this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
		this.ListViewHyDwExplorer = new System.Windows.Forms.ListView();
		this.ContextMenuSymbols = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tsmSelect = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.tsmAddSymbols = new System.Windows.Forms.ToolStripMenuItem();
		this.Panel2 = new System.Windows.Forms.Panel();
		this.tbSymbols = new System.Windows.Forms.ToolStrip();
		this.tsbSelect = new System.Windows.Forms.ToolStripButton();
		this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.tsbAddSymbols = new System.Windows.Forms.ToolStripButton();
		this.Label1 = new System.Windows.Forms.Label();
		this.Panel3 = new System.Windows.Forms.Panel();
		this.ListViewSelectedSymbols = new System.Windows.Forms.ListView();
		this.ContextMenuSelected = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tsmRemove = new System.Windows.Forms.ToolStripMenuItem();
		this.Panel4 = new System.Windows.Forms.Panel();
		this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
		this.tsbRemove = new System.Windows.Forms.ToolStripButton();
		this.Label2 = new System.Windows.Forms.Label();
		this.Panel6 = new System.Windows.Forms.Panel();
		this.Panel1 = new System.Windows.Forms.Panel();
		this.ButtonCancel = new System.Windows.Forms.Button();
		this.ButtonOK = new System.Windows.Forms.Button();
		this.ImageList2 = new System.Windows.Forms.ImageList(this.components);
		this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
		((System.ComponentModel.ISupportInitialize)(this.SplitContnrMain)).BeginInit();
		this.SplitContnrMain.Panel1.SuspendLayout();
		this.SplitContnrMain.Panel2.SuspendLayout();
		this.SplitContnrMain.SuspendLayout();
		this.PanelLibrary.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
		this.SplitContainer1.Panel1.SuspendLayout();
		this.SplitContainer1.Panel2.SuspendLayout();
		this.SplitContainer1.SuspendLayout();
		this.ContextMenuSymbols.SuspendLayout();
		this.Panel2.SuspendLayout();
		this.tbSymbols.SuspendLayout();
		this.ContextMenuSelected.SuspendLayout();
		this.Panel4.SuspendLayout();
		this.ToolStrip1.SuspendLayout();
		this.Panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// SplitContnrMain
		// 
		resources.ApplyResources(this.SplitContnrMain, "SplitContnrMain");
		this.SplitContnrMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.SplitContnrMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
		this.SplitContnrMain.Name = "SplitContnrMain";
		// 
		// SplitContnrMain.Panel1
		// 
		resources.ApplyResources(this.SplitContnrMain.Panel1, "SplitContnrMain.Panel1");
		this.SplitContnrMain.Panel1.Controls.Add(this.TreeViewHyDwExplorer);
		this.SplitContnrMain.Panel1.Controls.Add(this.PanelLibrary);
		// 
		// SplitContnrMain.Panel2
		// 
		resources.ApplyResources(this.SplitContnrMain.Panel2, "SplitContnrMain.Panel2");
		this.SplitContnrMain.Panel2.Controls.Add(this.SplitContainer1);
		// 
		// TreeViewHyDwExplorer
		// 
		resources.ApplyResources(this.TreeViewHyDwExplorer, "TreeViewHyDwExplorer");
		this.TreeViewHyDwExplorer.AllowDrop = true;
		this.TreeViewHyDwExplorer.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.TreeViewHyDwExplorer.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
		this.TreeViewHyDwExplorer.FullRowSelect = true;
		this.TreeViewHyDwExplorer.HideSelection = false;
		this.TreeViewHyDwExplorer.HotTracking = true;
		this.TreeViewHyDwExplorer.ItemHeight = 19;
		this.TreeViewHyDwExplorer.Name = "TreeViewHyDwExplorer";
		this.TreeViewHyDwExplorer.ShowLines = false;
		this.TreeViewHyDwExplorer.ShowRootLines = false;
		this.TreeViewHyDwExplorer.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TreeViewHyDwExplorer_DrawNode);
		this.TreeViewHyDwExplorer.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeViewHyDwExplorer_NodeMouseClick);
		// 
		// PanelLibrary
		// 
		resources.ApplyResources(this.PanelLibrary, "PanelLibrary");
		this.PanelLibrary.Controls.Add(this.Label3);
		this.PanelLibrary.Controls.Add(this.cmbLibrary);
		this.PanelLibrary.Controls.Add(this.Panel5);
		this.PanelLibrary.Name = "PanelLibrary";
		// 
		// Label3
		// 
		resources.ApplyResources(this.Label3, "Label3");
		this.Label3.ForeColor = System.Drawing.Color.Blue;
		this.Label3.Name = "Label3";
		// 
		// cmbLibrary
		// 
		resources.ApplyResources(this.cmbLibrary, "cmbLibrary");
		this.cmbLibrary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbLibrary.FormattingEnabled = true;
		this.cmbLibrary.Name = "cmbLibrary";
		this.cmbLibrary.SelectedIndexChanged += new System.EventHandler(this.cmbLibrary_SelectedIndexChanged);
		// 
		// Panel5
		// 
		resources.ApplyResources(this.Panel5, "Panel5");
		this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Panel5.Name = "Panel5";
		// 
		// SplitContainer1
		// 
		resources.ApplyResources(this.SplitContainer1, "SplitContainer1");
		this.SplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
		this.SplitContainer1.Name = "SplitContainer1";
		// 
		// SplitContainer1.Panel1
		// 
		resources.ApplyResources(this.SplitContainer1.Panel1, "SplitContainer1.Panel1");
		this.SplitContainer1.Panel1.Controls.Add(this.ListViewHyDwExplorer);
		this.SplitContainer1.Panel1.Controls.Add(this.Panel2);
		// 
		// SplitContainer1.Panel2
		// 
		resources.ApplyResources(this.SplitContainer1.Panel2, "SplitContainer1.Panel2");
		this.SplitContainer1.Panel2.Controls.Add(this.ListViewSelectedSymbols);
		this.SplitContainer1.Panel2.Controls.Add(this.Panel4);
		// 
		// ListViewHyDwExplorer
		// 
		resources.ApplyResources(this.ListViewHyDwExplorer, "ListViewHyDwExplorer");
		this.ListViewHyDwExplorer.Activation = System.Windows.Forms.ItemActivation.OneClick;
		this.ListViewHyDwExplorer.AllowDrop = true;
		this.ListViewHyDwExplorer.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.ListViewHyDwExplorer.ContextMenuStrip = this.ContextMenuSymbols;
		this.ListViewHyDwExplorer.Name = "ListViewHyDwExplorer";
		this.ListViewHyDwExplorer.ShowItemToolTips = true;
		this.ListViewHyDwExplorer.TileSize = new System.Drawing.Size(1, 1);
		this.ListViewHyDwExplorer.UseCompatibleStateImageBehavior = false;
		this.ListViewHyDwExplorer.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ListViewHyDwExplorer_ItemCheck);
		this.ListViewHyDwExplorer.SelectedIndexChanged += new System.EventHandler(this.ListViewHyDwExplorer_SelectedIndexChanged);
		// 
		// ContextMenuSymbols
		// 
		resources.ApplyResources(this.ContextMenuSymbols, "ContextMenuSymbols");
		this.ContextMenuSymbols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSelect,
            this.ToolStripSeparator2,
            this.tsmAddSymbols});
		this.ContextMenuSymbols.Name = "ContextMenuSymbols";
		// 
		// tsmSelect
		// 
		resources.ApplyResources(this.tsmSelect, "tsmSelect");
		this.tsmSelect.Name = "tsmSelect";
		this.tsmSelect.Click += new System.EventHandler(this.tsbSelect_Click);
		// 
		// ToolStripSeparator2
		// 
		resources.ApplyResources(this.ToolStripSeparator2, "ToolStripSeparator2");
		this.ToolStripSeparator2.Name = "ToolStripSeparator2";
		// 
		// tsmAddSymbols
		// 
		resources.ApplyResources(this.tsmAddSymbols, "tsmAddSymbols");
		this.tsmAddSymbols.Name = "tsmAddSymbols";
		this.tsmAddSymbols.Click += new System.EventHandler(this.tsbAddSymbols_Click);
		// 
		// Panel2
		// 
		resources.ApplyResources(this.Panel2, "Panel2");
		this.Panel2.Controls.Add(this.tbSymbols);
		this.Panel2.Controls.Add(this.Label1);
		this.Panel2.Controls.Add(this.Panel3);
		this.Panel2.Name = "Panel2";
		// 
		// tbSymbols
		// 
		resources.ApplyResources(this.tbSymbols, "tbSymbols");
		this.tbSymbols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSelect,
            this.ToolStripSeparator1,
            this.tsbAddSymbols});
		this.tbSymbols.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.tbSymbols.Name = "tbSymbols";
		this.tbSymbols.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
		// 
		// tsbSelect
		// 
		resources.ApplyResources(this.tsbSelect, "tsbSelect");
		this.tsbSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.tsbSelect.Name = "tsbSelect";
		this.tsbSelect.Tag = "0";
		this.tsbSelect.Click += new System.EventHandler(this.tsbSelect_Click);
		// 
		// ToolStripSeparator1
		// 
		resources.ApplyResources(this.ToolStripSeparator1, "ToolStripSeparator1");
		this.ToolStripSeparator1.Name = "ToolStripSeparator1";
		// 
		// tsbAddSymbols
		// 
		resources.ApplyResources(this.tsbAddSymbols, "tsbAddSymbols");
		this.tsbAddSymbols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.tsbAddSymbols.Name = "tsbAddSymbols";
		this.tsbAddSymbols.Click += new System.EventHandler(this.tsbAddSymbols_Click);
		// 
		// Label1
		// 
		resources.ApplyResources(this.Label1, "Label1");
		this.Label1.ForeColor = System.Drawing.Color.Blue;
		this.Label1.Name = "Label1";
		// 
		// Panel3
		// 
		resources.ApplyResources(this.Panel3, "Panel3");
		this.Panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Panel3.Name = "Panel3";
		// 
		// ListViewSelectedSymbols
		// 
		resources.ApplyResources(this.ListViewSelectedSymbols, "ListViewSelectedSymbols");
		this.ListViewSelectedSymbols.Activation = System.Windows.Forms.ItemActivation.OneClick;
		this.ListViewSelectedSymbols.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.ListViewSelectedSymbols.ContextMenuStrip = this.ContextMenuSelected;
		this.ListViewSelectedSymbols.Name = "ListViewSelectedSymbols";
		this.ListViewSelectedSymbols.ShowItemToolTips = true;
		this.ListViewSelectedSymbols.TileSize = new System.Drawing.Size(1, 1);
		this.ListViewSelectedSymbols.UseCompatibleStateImageBehavior = false;
		this.ListViewSelectedSymbols.SelectedIndexChanged += new System.EventHandler(this.ListViewSelectedSymbols_SelectedIndexChanged);
		this.ListViewSelectedSymbols.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListViewSelectedSymbols_KeyUp);
		// 
		// ContextMenuSelected
		// 
		resources.ApplyResources(this.ContextMenuSelected, "ContextMenuSelected");
		this.ContextMenuSelected.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRemove});
		this.ContextMenuSelected.Name = "ContextMenuSymbols";
		// 
		// tsmRemove
		// 
		resources.ApplyResources(this.tsmRemove, "tsmRemove");
		this.tsmRemove.Name = "tsmRemove";
		this.tsmRemove.Click += new System.EventHandler(this.tsbRemove_Click);
		// 
		// Panel4
		// 
		resources.ApplyResources(this.Panel4, "Panel4");
		this.Panel4.Controls.Add(this.ToolStrip1);
		this.Panel4.Controls.Add(this.Label2);
		this.Panel4.Controls.Add(this.Panel6);
		this.Panel4.Name = "Panel4";
		// 
		// ToolStrip1
		// 
		resources.ApplyResources(this.ToolStrip1, "ToolStrip1");
		this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRemove});
		this.ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.ToolStrip1.Name = "ToolStrip1";
		this.ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
		// 
		// tsbRemove
		// 
		resources.ApplyResources(this.tsbRemove, "tsbRemove");
		this.tsbRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		this.tsbRemove.Name = "tsbRemove";
		this.tsbRemove.Click += new System.EventHandler(this.tsbRemove_Click);
		// 
		// Label2
		// 
		resources.ApplyResources(this.Label2, "Label2");
		this.Label2.ForeColor = System.Drawing.Color.Blue;
		this.Label2.Name = "Label2";
		// 
		// Panel6
		// 
		resources.ApplyResources(this.Panel6, "Panel6");
		this.Panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Panel6.Name = "Panel6";
		// 
		// Panel1
		// 
		resources.ApplyResources(this.Panel1, "Panel1");
		this.Panel1.Controls.Add(this.ButtonCancel);
		this.Panel1.Controls.Add(this.ButtonOK);
		this.Panel1.Name = "Panel1";
		// 
		// ButtonCancel
		// 
		resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
		this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.ButtonCancel.Name = "ButtonCancel";
		// 
		// ButtonOK
		// 
		resources.ApplyResources(this.ButtonOK, "ButtonOK");
		this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.ButtonOK.Name = "ButtonOK";
		// 
		// ImageList2
		// 
		this.ImageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
		// The image list's images are not shipped: three blank placeholders stand for them.
		this.ImageList2.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
		this.ImageList2.TransparentColor = System.Drawing.Color.Transparent;
		this.ImageList2.Images.SetKeyName(0, "Folder.gif");
		this.ImageList2.Images.SetKeyName(1, "openfolder.gif");
		this.ImageList2.Images.SetKeyName(2, "InsertToFolder.bmp");
		// 
		// ImageList1
		// 
		this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
		// The image list's images are not shipped: three blank placeholders stand for them.
		this.ImageList1.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
		this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.ImageList1.Images.SetKeyName(0, "Folder.gif");
		this.ImageList1.Images.SetKeyName(1, "openfolder.gif");
		this.ImageList1.Images.SetKeyName(2, "InsertToFolder.bmp");
		// 
		// LinkedSymbol
		// 
		this.AcceptButton = this.ButtonOK;
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.Controls.Add(this.SplitContnrMain);
		this.Controls.Add(this.Panel1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LinkedSymbol";
		this.ShowIcon = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
		this.Load += new System.EventHandler(this.ImportSymbol_Load);
		this.SplitContnrMain.Panel1.ResumeLayout(false);
		this.SplitContnrMain.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.SplitContnrMain)).EndInit();
		this.SplitContnrMain.ResumeLayout(false);
		this.PanelLibrary.ResumeLayout(false);
		this.PanelLibrary.PerformLayout();
		this.SplitContainer1.Panel1.ResumeLayout(false);
		this.SplitContainer1.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
		this.SplitContainer1.ResumeLayout(false);
		this.ContextMenuSymbols.ResumeLayout(false);
		this.Panel2.ResumeLayout(false);
		this.Panel2.PerformLayout();
		this.tbSymbols.ResumeLayout(false);
		this.tbSymbols.PerformLayout();
		this.ContextMenuSelected.ResumeLayout(false);
		this.Panel4.ResumeLayout(false);
		this.Panel4.PerformLayout();
		this.ToolStrip1.ResumeLayout(false);
		this.ToolStrip1.PerformLayout();
		this.Panel1.ResumeLayout(false);
		this.ResumeLayout(false);

	}
}
