using VestLocalization;

namespace FenroVel;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class ComponentModelProperties : global::System.Windows.Forms.Form
{

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

	[global::System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components is not null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	internal global::System.Windows.Forms.DataGridView DGVProperties;
	internal global::System.Windows.Forms.Label Label4;
	internal global::System.Windows.Forms.Label Label16;
	internal global::System.Windows.Forms.TextBox TxtModelPropName;
	internal global::System.Windows.Forms.ComboBox cmbModelPropDataType;
	internal global::System.Windows.Forms.Button butClose;
	internal global::System.Windows.Forms.SplitContainer SplitContainerMdelProp;
	internal global::System.Windows.Forms.Panel Panel3;
	internal global::System.Windows.Forms.Label Label3;
	internal global::System.Windows.Forms.ToolStrip ToolStrip3;
	internal global::System.Windows.Forms.ToolStripButton tsbNewModelProp;
	internal global::System.Windows.Forms.ToolStripButton tsbDeleteModelProp;
	internal global::System.Windows.Forms.Panel Panel4;
	internal global::System.Windows.Forms.Panel Panel5;
	internal global::System.Windows.Forms.Label Label5;
	internal global::System.Windows.Forms.ToolStrip ToolStrip4;
	internal global::System.Windows.Forms.ToolStripButton tsbSaveModelProp;
	internal global::System.Windows.Forms.Panel Panel8;
	internal global::System.Windows.Forms.Panel PanelClose;
	internal global::System.Windows.Forms.ContextMenuStrip ContextMenuList;
	internal global::System.Windows.Forms.ToolStripMenuItem tsmNewProperty;
	internal global::System.Windows.Forms.ToolStripMenuItem tsmDeleteProperty;
	internal global::System.Windows.Forms.Button butOK;
	internal global::System.Windows.Forms.ToolTip ToolTip1;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn PorpertyName;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataType;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn Category;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn Unit;
	internal global::System.Windows.Forms.DataGridViewCheckBoxColumn DisplayInDrawing;
	internal global::System.Windows.Forms.DataGridViewCheckBoxColumn ReadFromERP;
	internal global::System.Windows.Forms.DataGridViewTextBoxColumn ERPFieldName;
	internal global::System.Windows.Forms.DataGridViewCheckBoxColumn UseMasterList;
	internal global::System.Windows.Forms.CheckBox LongTextCheckBox;
	internal global::System.Windows.Forms.Panel Panel1;
	internal global::System.Windows.Forms.Panel Panel6;
	internal global::System.Windows.Forms.Panel PanelLongText;
	internal global::System.Windows.Forms.Button ButAssignToCompType;
	internal global::System.Windows.Forms.Button butEditUnitCategory;
	internal global::System.Windows.Forms.Label lblModelPropERPField;
	internal global::System.Windows.Forms.Label LblModelPropUnit;
	internal global::System.Windows.Forms.ComboBox cmbModelPropUnitCategory;
	internal global::System.Windows.Forms.Label LblModelPropCategory;
	internal global::System.Windows.Forms.TextBox TxtModelPropERPFieldName;
	internal global::System.Windows.Forms.CheckBox chkUseMasterList;
	internal global::System.Windows.Forms.CheckBox chkModelPropReadFromERP;
	internal global::System.Windows.Forms.TextBox txtModelPropUnit;
	internal global::System.Windows.Forms.CheckBox ChkModelPropdisplay;
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentModelProperties));
		SplitContainerMdelProp = new System.Windows.Forms.SplitContainer();
		DGVProperties = new System.Windows.Forms.DataGridView();
		PorpertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
		Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
		Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DisplayInDrawing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		ReadFromERP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		ERPFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		UseMasterList = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		Panel3 = new System.Windows.Forms.Panel();
		Label3 = new System.Windows.Forms.Label();
		ToolStrip3 = new System.Windows.Forms.ToolStrip();
		tsbNewModelProp = new System.Windows.Forms.ToolStripButton();
		tsbDeleteModelProp = new System.Windows.Forms.ToolStripButton();
		Panel4 = new System.Windows.Forms.Panel();
		Panel1 = new System.Windows.Forms.Panel();
		Panel6 = new System.Windows.Forms.Panel();
		ButAssignToCompType = new System.Windows.Forms.Button();
		butEditUnitCategory = new System.Windows.Forms.Button();
		lblModelPropERPField = new System.Windows.Forms.Label();
		LblModelPropUnit = new System.Windows.Forms.Label();
		cmbModelPropUnitCategory = new System.Windows.Forms.ComboBox();
		LblModelPropCategory = new System.Windows.Forms.Label();
		TxtModelPropERPFieldName = new System.Windows.Forms.TextBox();
		chkUseMasterList = new System.Windows.Forms.CheckBox();
		chkModelPropReadFromERP = new System.Windows.Forms.CheckBox();
		txtModelPropUnit = new System.Windows.Forms.TextBox();
		ChkModelPropdisplay = new System.Windows.Forms.CheckBox();
		PanelLongText = new System.Windows.Forms.Panel();
		LongTextCheckBox = new System.Windows.Forms.CheckBox();
		Panel5 = new System.Windows.Forms.Panel();
		Label5 = new System.Windows.Forms.Label();
		ToolStrip4 = new System.Windows.Forms.ToolStrip();
		tsbSaveModelProp = new System.Windows.Forms.ToolStripButton();
		Panel8 = new System.Windows.Forms.Panel();
		Label4 = new System.Windows.Forms.Label();
		Label16 = new System.Windows.Forms.Label();
		TxtModelPropName = new System.Windows.Forms.TextBox();
		cmbModelPropDataType = new System.Windows.Forms.ComboBox();
		butClose = new System.Windows.Forms.Button();
		PanelClose = new System.Windows.Forms.Panel();
		butOK = new System.Windows.Forms.Button();
		ContextMenuList = new System.Windows.Forms.ContextMenuStrip(components);
		tsmNewProperty = new System.Windows.Forms.ToolStripMenuItem();
		tsmDeleteProperty = new System.Windows.Forms.ToolStripMenuItem();
		ToolTip1 = new System.Windows.Forms.ToolTip(components);
		DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)SplitContainerMdelProp).BeginInit();
		SplitContainerMdelProp.Panel1.SuspendLayout();
		SplitContainerMdelProp.Panel2.SuspendLayout();
		SplitContainerMdelProp.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)DGVProperties).BeginInit();
		Panel3.SuspendLayout();
		ToolStrip3.SuspendLayout();
		Panel1.SuspendLayout();
		Panel6.SuspendLayout();
		PanelLongText.SuspendLayout();
		Panel5.SuspendLayout();
		ToolStrip4.SuspendLayout();
		PanelClose.SuspendLayout();
		ContextMenuList.SuspendLayout();
		SuspendLayout();
		// 
		// SplitContainerMdelProp
		// 
		SplitContainerMdelProp.BackColor = System.Drawing.SystemColors.Window;
		SplitContainerMdelProp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		SplitContainerMdelProp.Dock = System.Windows.Forms.DockStyle.Fill;
		SplitContainerMdelProp.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
		SplitContainerMdelProp.Location = new System.Drawing.Point(0, 0);
		SplitContainerMdelProp.Name = "SplitContainerMdelProp";
		// 
		// SplitContainerMdelProp.Panel1
		// 
		SplitContainerMdelProp.Panel1.Controls.Add(DGVProperties);
		SplitContainerMdelProp.Panel1.Controls.Add(Panel3);
		SplitContainerMdelProp.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		// 
		// SplitContainerMdelProp.Panel2
		// 
		SplitContainerMdelProp.Panel2.Controls.Add(Panel1);
		SplitContainerMdelProp.Panel2.Controls.Add(Panel5);
		SplitContainerMdelProp.Panel2.Controls.Add(Label4);
		SplitContainerMdelProp.Panel2.Controls.Add(Label16);
		SplitContainerMdelProp.Panel2.Controls.Add(TxtModelPropName);
		SplitContainerMdelProp.Panel2.Controls.Add(cmbModelPropDataType);
		SplitContainerMdelProp.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
		SplitContainerMdelProp.Size = new System.Drawing.Size(856, 554);
		SplitContainerMdelProp.SplitterDistance = 587;
		SplitContainerMdelProp.SplitterWidth = 7;
		SplitContainerMdelProp.TabIndex = 117;
		// 
		// DGVProperties
		// 
		DGVProperties.AllowUserToAddRows = false;
		DGVProperties.AllowUserToDeleteRows = false;
		DGVProperties.AllowUserToResizeRows = false;
		DataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
		DGVProperties.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
		DGVProperties.BackgroundColor = System.Drawing.Color.WhiteSmoke;
		DGVProperties.BorderStyle = System.Windows.Forms.BorderStyle.None;
		DGVProperties.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
		DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
		DataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
		DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
		DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		DGVProperties.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
		DGVProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		DGVProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { PorpertyName, DataType, Category, Unit, DisplayInDrawing, ReadFromERP, ERPFieldName, UseMasterList });
		DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
		DataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
		DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
		DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		DGVProperties.DefaultCellStyle = DataGridViewCellStyle3;
		DGVProperties.Dock = System.Windows.Forms.DockStyle.Fill;
		DGVProperties.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
		DGVProperties.Location = new System.Drawing.Point(0, 30);
		DGVProperties.MultiSelect = false;
		DGVProperties.Name = "DGVProperties";
		DGVProperties.ReadOnly = true;
		DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
		DataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F);
		DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
		DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		DGVProperties.RowHeadersDefaultCellStyle = DataGridViewCellStyle4;
		DGVProperties.RowHeadersVisible = false;
		DGVProperties.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		DGVProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		DGVProperties.ShowCellErrors = false;
		DGVProperties.ShowEditingIcon = false;
		DGVProperties.ShowRowErrors = false;
		DGVProperties.Size = new System.Drawing.Size(585, 522);
		DGVProperties.TabIndex = 0;
		DGVProperties.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(DGVProperties_CellMouseClick);
		DGVProperties.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(DGVProperties_RowLeave);
		DGVProperties.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(DGVProperties_RowValidating);
		DGVProperties.SelectionChanged += new global::System.EventHandler(DGVProperties_SelectionChanged);
		DGVProperties.MouseUp += new System.Windows.Forms.MouseEventHandler(DGVProperties_MouseUp);
		// 
		// PorpertyName
		// 
		PorpertyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		PorpertyName.HeaderText = "Name";
		PorpertyName.MinimumWidth = 100;
		PorpertyName.Name = "PorpertyName";
		PorpertyName.ReadOnly = true;
		// 
		// DataType
		// 
		DataType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		DataType.HeaderText = "Data Type";
		DataType.MinimumWidth = 15;
		DataType.Name = "DataType";
		DataType.ReadOnly = true;
		// 
		// Category
		// 
		Category.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		Category.HeaderText = "Unit Category";
		Category.MinimumWidth = 15;
		Category.Name = "Category";
		Category.ReadOnly = true;
		// 
		// Unit
		// 
		Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		Unit.HeaderText = "Unit";
		Unit.MinimumWidth = 15;
		Unit.Name = "Unit";
		Unit.ReadOnly = true;
		// 
		// DisplayInDrawing
		// 
		DisplayInDrawing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		DisplayInDrawing.HeaderText = "Display in Drawing";
		DisplayInDrawing.MinimumWidth = 15;
		DisplayInDrawing.Name = "DisplayInDrawing";
		DisplayInDrawing.ReadOnly = true;
		DisplayInDrawing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		DisplayInDrawing.Width = 119;
		// 
		// ReadFromERP
		// 
		ReadFromERP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
		ReadFromERP.HeaderText = "Read from ERP Database";
		ReadFromERP.MinimumWidth = 15;
		ReadFromERP.Name = "ReadFromERP";
		ReadFromERP.ReadOnly = true;
		ReadFromERP.Visible = false;
		// 
		// ERPFieldName
		// 
		ERPFieldName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
		ERPFieldName.HeaderText = "ERP Field Name";
		ERPFieldName.MinimumWidth = 15;
		ERPFieldName.Name = "ERPFieldName";
		ERPFieldName.ReadOnly = true;
		ERPFieldName.Visible = false;
		// 
		// UseMasterList
		// 
		UseMasterList.HeaderText = "UseMasterList";
		UseMasterList.MinimumWidth = 15;
		UseMasterList.Name = "UseMasterList";
		UseMasterList.ReadOnly = true;
		UseMasterList.Visible = false;
		UseMasterList.Width = 75;
		// 
		// Panel3
		// 
		Panel3.BackColor = System.Drawing.SystemColors.Control;
		Panel3.Controls.Add(Label3);
		Panel3.Controls.Add(ToolStrip3);
		Panel3.Controls.Add(Panel4);
		Panel3.Dock = System.Windows.Forms.DockStyle.Top;
		Panel3.Location = new System.Drawing.Point(0, 0);
		Panel3.Name = "Panel3";
		Panel3.Size = new System.Drawing.Size(585, 30);
		Panel3.TabIndex = 8;
		// 
		// Label3
		// 
		Label3.AutoSize = true;
		Label3.Font = new System.Drawing.Font("Segoe UI", 9F);
		Label3.ForeColor = System.Drawing.Color.Blue;
		Label3.Location = new System.Drawing.Point(7, 8);
		Label3.Name = "Label3";
		Label3.Size = new System.Drawing.Size(97, 15);
		Label3.TabIndex = 0;
		Label3.Text = "Model properties";
		Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// ToolStrip3
		// 
		ToolStrip3.Dock = System.Windows.Forms.DockStyle.Right;
		ToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbNewModelProp, tsbDeleteModelProp });
		ToolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		ToolStrip3.Location = new System.Drawing.Point(501, 0);
		ToolStrip3.Name = "ToolStrip3";
		ToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
		ToolStrip3.Size = new System.Drawing.Size(84, 29);
		ToolStrip3.TabIndex = 0;
		ToolStrip3.Text = "ToolStrip3";
		// 
		// tsbNewModelProp
		// 
		tsbNewModelProp.Image = (System.Drawing.Image)resources.GetObject("tsbNewModelProp.Image");
		tsbNewModelProp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		tsbNewModelProp.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbNewModelProp.Name = "tsbNewModelProp";
		tsbNewModelProp.Size = new System.Drawing.Size(49, 26);
		tsbNewModelProp.Text = "New";
		tsbNewModelProp.ToolTipText = "Add new property";
		tsbNewModelProp.Click += new global::System.EventHandler(tsbNewModelProp_Click);
		// 
		// tsbDeleteModelProp
		// 
		tsbDeleteModelProp.AccessibleName = "tsbDelete";
		tsbDeleteModelProp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		tsbDeleteModelProp.Enabled = false;
		tsbDeleteModelProp.Image = (System.Drawing.Image)resources.GetObject("tsbDeleteModelProp.Image");
		tsbDeleteModelProp.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbDeleteModelProp.Name = "tsbDeleteModelProp";
		tsbDeleteModelProp.Size = new System.Drawing.Size(23, 26);
		tsbDeleteModelProp.Text = "Delete Property";
		tsbDeleteModelProp.ToolTipText = "Delete selected property";
		tsbDeleteModelProp.Click += new global::System.EventHandler(tsbDeleteModelProp_Click);
		// 
		// Panel4
		// 
		Panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		Panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
		Panel4.Location = new System.Drawing.Point(0, 29);
		Panel4.Name = "Panel4";
		Panel4.Size = new System.Drawing.Size(585, 1);
		Panel4.TabIndex = 2;
		// 
		// Panel1
		// 
		Panel1.Controls.Add(Panel6);
		Panel1.Controls.Add(PanelLongText);
		Panel1.Location = new System.Drawing.Point(3, 122);
		Panel1.Name = "Panel1";
		Panel1.Size = new System.Drawing.Size(269, 425);
		Panel1.TabIndex = 118;
		// 
		// Panel6
		// 
		Panel6.Controls.Add(ButAssignToCompType);
		Panel6.Controls.Add(butEditUnitCategory);
		Panel6.Controls.Add(lblModelPropERPField);
		Panel6.Controls.Add(LblModelPropUnit);
		Panel6.Controls.Add(cmbModelPropUnitCategory);
		Panel6.Controls.Add(LblModelPropCategory);
		Panel6.Controls.Add(TxtModelPropERPFieldName);
		Panel6.Controls.Add(chkUseMasterList);
		Panel6.Controls.Add(chkModelPropReadFromERP);
		Panel6.Controls.Add(txtModelPropUnit);
		Panel6.Controls.Add(ChkModelPropdisplay);
		Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
		Panel6.Location = new System.Drawing.Point(0, 23);
		Panel6.Name = "Panel6";
		Panel6.Size = new System.Drawing.Size(269, 402);
		Panel6.TabIndex = 1;
		// 
		// ButAssignToCompType
		// 
		ButAssignToCompType.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		ButAssignToCompType.Location = new System.Drawing.Point(9, 115);
		ButAssignToCompType.Name = "ButAssignToCompType";
		ButAssignToCompType.Size = new System.Drawing.Size(169, 25);
		ButAssignToCompType.TabIndex = 111;
		ButAssignToCompType.Text = "Assign to Component Type";
		ButAssignToCompType.UseVisualStyleBackColor = true;
		ButAssignToCompType.Click += new global::System.EventHandler(ButAssignToCompType_Click);
		// 
		// butEditUnitCategory
		// 
		butEditUnitCategory.Location = new System.Drawing.Point(218, 18);
		butEditUnitCategory.Name = "butEditUnitCategory";
		butEditUnitCategory.Size = new System.Drawing.Size(25, 25);
		butEditUnitCategory.TabIndex = 102;
		butEditUnitCategory.Text = "...";
		ToolTip1.SetToolTip(butEditUnitCategory, "Edit unit category");
		butEditUnitCategory.UseVisualStyleBackColor = true;
		butEditUnitCategory.Click += new global::System.EventHandler(butEditUnitCategory_Click);
		// 
		// lblModelPropERPField
		// 
		lblModelPropERPField.AutoSize = true;
		lblModelPropERPField.Enabled = false;
		lblModelPropERPField.Location = new System.Drawing.Point(4, 305);
		lblModelPropERPField.Name = "lblModelPropERPField";
		lblModelPropERPField.Size = new System.Drawing.Size(65, 15);
		lblModelPropERPField.TabIndex = 108;
		lblModelPropERPField.Text = "Field name";
		lblModelPropERPField.Visible = false;
		// 
		// LblModelPropUnit
		// 
		LblModelPropUnit.AutoSize = true;
		LblModelPropUnit.Enabled = false;
		LblModelPropUnit.Location = new System.Drawing.Point(5, 47);
		LblModelPropUnit.Name = "LblModelPropUnit";
		LblModelPropUnit.Size = new System.Drawing.Size(29, 15);
		LblModelPropUnit.TabIndex = 109;
		LblModelPropUnit.Text = "Unit";
		// 
		// cmbModelPropUnitCategory
		// 
		cmbModelPropUnitCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbModelPropUnitCategory.FormattingEnabled = true;
		cmbModelPropUnitCategory.Location = new System.Drawing.Point(8, 21);
		cmbModelPropUnitCategory.Name = "cmbModelPropUnitCategory";
		cmbModelPropUnitCategory.Size = new System.Drawing.Size(204, 23);
		cmbModelPropUnitCategory.TabIndex = 101;
		cmbModelPropUnitCategory.SelectedIndexChanged += new global::System.EventHandler(cmbModelPropUnitCategory_SelectedIndexChanged);
		cmbModelPropUnitCategory.EnabledChanged += new global::System.EventHandler(cmbModelPropUnitCategory_EnabledChanged);
		// 
		// LblModelPropCategory
		// 
		LblModelPropCategory.AutoSize = true;
		LblModelPropCategory.Enabled = false;
		LblModelPropCategory.Location = new System.Drawing.Point(5, 3);
		LblModelPropCategory.Name = "LblModelPropCategory";
		LblModelPropCategory.Size = new System.Drawing.Size(78, 15);
		LblModelPropCategory.TabIndex = 110;
		LblModelPropCategory.Text = "Unit category";
		// 
		// TxtModelPropERPFieldName
		// 
		TxtModelPropERPFieldName.Enabled = false;
		TxtModelPropERPFieldName.Location = new System.Drawing.Point(71, 307);
		TxtModelPropERPFieldName.Name = "TxtModelPropERPFieldName";
		TxtModelPropERPFieldName.Size = new System.Drawing.Size(170, 23);
		TxtModelPropERPFieldName.TabIndex = 107;
		TxtModelPropERPFieldName.Visible = false;
		// 
		// chkUseMasterList
		// 
		chkUseMasterList.AutoSize = true;
		chkUseMasterList.Location = new System.Drawing.Point(9, 260);
		chkUseMasterList.Name = "chkUseMasterList";
		chkUseMasterList.Size = new System.Drawing.Size(169, 19);
		chkUseMasterList.TabIndex = 105;
		chkUseMasterList.Text = "User Value from Master List";
		chkUseMasterList.UseVisualStyleBackColor = true;
		chkUseMasterList.Visible = false;
		// 
		// chkModelPropReadFromERP
		// 
		chkModelPropReadFromERP.AutoSize = true;
		chkModelPropReadFromERP.Location = new System.Drawing.Point(9, 283);
		chkModelPropReadFromERP.Name = "chkModelPropReadFromERP";
		chkModelPropReadFromERP.Size = new System.Drawing.Size(154, 19);
		chkModelPropReadFromERP.TabIndex = 106;
		chkModelPropReadFromERP.Text = "Read from ERP database";
		chkModelPropReadFromERP.UseVisualStyleBackColor = true;
		chkModelPropReadFromERP.Visible = false;
		chkModelPropReadFromERP.CheckedChanged += new global::System.EventHandler(CheckExternal_CheckedChanged);
		// 
		// txtModelPropUnit
		// 
		txtModelPropUnit.Enabled = false;
		txtModelPropUnit.Location = new System.Drawing.Point(8, 63);
		txtModelPropUnit.Name = "txtModelPropUnit";
		txtModelPropUnit.Size = new System.Drawing.Size(234, 23);
		txtModelPropUnit.TabIndex = 103;
		// 
		// ChkModelPropdisplay
		// 
		ChkModelPropdisplay.AutoSize = true;
		ChkModelPropdisplay.Location = new System.Drawing.Point(9, 92);
		ChkModelPropdisplay.Name = "ChkModelPropdisplay";
		ChkModelPropdisplay.Size = new System.Drawing.Size(174, 19);
		ChkModelPropdisplay.TabIndex = 104;
		ChkModelPropdisplay.Text = "Available for Display Format";
		ChkModelPropdisplay.UseVisualStyleBackColor = true;
		// 
		// PanelLongText
		// 
		PanelLongText.Controls.Add(LongTextCheckBox);
		PanelLongText.Dock = System.Windows.Forms.DockStyle.Top;
		PanelLongText.Location = new System.Drawing.Point(0, 0);
		PanelLongText.Name = "PanelLongText";
		PanelLongText.Size = new System.Drawing.Size(269, 23);
		PanelLongText.TabIndex = 0;
		// 
		// LongTextCheckBox
		// 
		LongTextCheckBox.AutoSize = true;
		LongTextCheckBox.Enabled = false;
		LongTextCheckBox.Location = new System.Drawing.Point(8, 3);
		LongTextCheckBox.Name = "LongTextCheckBox";
		LongTextCheckBox.Size = new System.Drawing.Size(138, 19);
		LongTextCheckBox.TabIndex = 101;
		LongTextCheckBox.Text = "Long Text (Up to 255)";
		LongTextCheckBox.UseVisualStyleBackColor = true;
		// 
		// Panel5
		// 
		Panel5.BackColor = System.Drawing.SystemColors.Control;
		Panel5.Controls.Add(Label5);
		Panel5.Controls.Add(ToolStrip4);
		Panel5.Controls.Add(Panel8);
		Panel5.Dock = System.Windows.Forms.DockStyle.Top;
		Panel5.Location = new System.Drawing.Point(0, 0);
		Panel5.Name = "Panel5";
		Panel5.Size = new System.Drawing.Size(260, 30);
		Panel5.TabIndex = 8;
		// 
		// Label5
		// 
		Label5.AutoSize = true;
		Label5.Font = new System.Drawing.Font("Segoe UI", 9F);
		Label5.ForeColor = System.Drawing.Color.Blue;
		Label5.Location = new System.Drawing.Point(7, 8);
		Label5.Name = "Label5";
		Label5.Size = new System.Drawing.Size(153, 15);
		Label5.TabIndex = 0;
		Label5.Text = "Selected property definition";
		Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// ToolStrip4
		// 
		ToolStrip4.Dock = System.Windows.Forms.DockStyle.Right;
		ToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbSaveModelProp });
		ToolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		ToolStrip4.Location = new System.Drawing.Point(197, 0);
		ToolStrip4.Name = "ToolStrip4";
		ToolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
		ToolStrip4.Size = new System.Drawing.Size(63, 29);
		ToolStrip4.TabIndex = 0;
		ToolStrip4.Text = "ToolStrip1";
		// 
		// tsbSaveModelProp
		// 
		tsbSaveModelProp.Image = (System.Drawing.Image)resources.GetObject("tsbSaveModelProp.Image");
		tsbSaveModelProp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		tsbSaveModelProp.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbSaveModelProp.Name = "tsbSaveModelProp";
		tsbSaveModelProp.Size = new System.Drawing.Size(51, 26);
		tsbSaveModelProp.Text = "Save";
		tsbSaveModelProp.ToolTipText = "Save property";
		tsbSaveModelProp.Click += new global::System.EventHandler(tsbSaveModelProp_Click);
		// 
		// Panel8
		// 
		Panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		Panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
		Panel8.Location = new System.Drawing.Point(0, 29);
		Panel8.Name = "Panel8";
		Panel8.Size = new System.Drawing.Size(260, 1);
		Panel8.TabIndex = 2;
		// 
		// Label4
		// 
		Label4.AutoSize = true;
		Label4.Location = new System.Drawing.Point(7, 38);
		Label4.Name = "Label4";
		Label4.Size = new System.Drawing.Size(39, 15);
		Label4.TabIndex = 98;
		Label4.Text = "Name";
		// 
		// Label16
		// 
		Label16.AutoSize = true;
		Label16.Location = new System.Drawing.Point(7, 79);
		Label16.Name = "Label16";
		Label16.Size = new System.Drawing.Size(57, 15);
		Label16.TabIndex = 96;
		Label16.Text = "Data type";
		// 
		// TxtModelPropName
		// 
		TxtModelPropName.AccessibleName = "DesMdlTxtPorpName";
		TxtModelPropName.Location = new System.Drawing.Point(10, 54);
		TxtModelPropName.MaxLength = 100;
		TxtModelPropName.Name = "TxtModelPropName";
		TxtModelPropName.Size = new System.Drawing.Size(234, 23);
		TxtModelPropName.TabIndex = 0;
		// 
		// cmbModelPropDataType
		// 
		cmbModelPropDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbModelPropDataType.FormattingEnabled = true;
		cmbModelPropDataType.Location = new System.Drawing.Point(10, 97);
		cmbModelPropDataType.Name = "cmbModelPropDataType";
		cmbModelPropDataType.Size = new System.Drawing.Size(234, 23);
		cmbModelPropDataType.TabIndex = 1;
		cmbModelPropDataType.SelectedIndexChanged += new global::System.EventHandler(comboPropType_SelectedIndexChanged);
		// 
		// butClose
		// 
		butClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		butClose.Location = new System.Drawing.Point(772, 13);
		butClose.Name = "butClose";
		butClose.Size = new System.Drawing.Size(75, 25);
		butClose.TabIndex = 95;
		butClose.Text = "Cancel";
		butClose.UseVisualStyleBackColor = true;
		butClose.Click += new global::System.EventHandler(butClose_Click);
		// 
		// PanelClose
		// 
		PanelClose.Controls.Add(butOK);
		PanelClose.Controls.Add(butClose);
		PanelClose.Dock = System.Windows.Forms.DockStyle.Bottom;
		PanelClose.Location = new System.Drawing.Point(0, 554);
		PanelClose.Name = "PanelClose";
		PanelClose.Size = new System.Drawing.Size(856, 47);
		PanelClose.TabIndex = 96;
		// 
		// butOK
		// 
		butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		butOK.Location = new System.Drawing.Point(692, 13);
		butOK.Name = "butOK";
		butOK.Size = new System.Drawing.Size(75, 25);
		butOK.TabIndex = 95;
		butOK.Text = "OK";
		butOK.UseVisualStyleBackColor = true;
		butOK.Click += new global::System.EventHandler(butClose_Click);
		// 
		// ContextMenuList
		// 
		ContextMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmNewProperty, tsmDeleteProperty });
		ContextMenuList.Name = "ContextMenuList";
		ContextMenuList.Size = new System.Drawing.Size(156, 48);
		// 
		// tsmNewProperty
		// 
		tsmNewProperty.Name = "tsmNewProperty";
		tsmNewProperty.Size = new System.Drawing.Size(155, 22);
		tsmNewProperty.Text = "New Property";
		// 
		// tsmDeleteProperty
		// 
		tsmDeleteProperty.Name = "tsmDeleteProperty";
		tsmDeleteProperty.Size = new System.Drawing.Size(155, 22);
		tsmDeleteProperty.Text = "Delete Property";
		// 
		// DataGridViewTextBoxColumn1
		// 
		DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		DataGridViewTextBoxColumn1.HeaderText = "Name";
		DataGridViewTextBoxColumn1.MinimumWidth = 100;
		DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
		DataGridViewTextBoxColumn1.ReadOnly = true;
		// 
		// DataGridViewTextBoxColumn2
		// 
		DataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		DataGridViewTextBoxColumn2.HeaderText = "Data Type";
		DataGridViewTextBoxColumn2.MinimumWidth = 15;
		DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
		DataGridViewTextBoxColumn2.ReadOnly = true;
		// 
		// DataGridViewTextBoxColumn3
		// 
		DataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		DataGridViewTextBoxColumn3.HeaderText = "Unit Category";
		DataGridViewTextBoxColumn3.MinimumWidth = 15;
		DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
		DataGridViewTextBoxColumn3.ReadOnly = true;
		// 
		// DataGridViewTextBoxColumn4
		// 
		DataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		DataGridViewTextBoxColumn4.HeaderText = "Unit";
		DataGridViewTextBoxColumn4.MinimumWidth = 15;
		DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
		DataGridViewTextBoxColumn4.ReadOnly = true;
		// 
		// DataGridViewTextBoxColumn5
		// 
		DataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
		DataGridViewTextBoxColumn5.HeaderText = "ERP Field Name";
		DataGridViewTextBoxColumn5.MinimumWidth = 15;
		DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
		DataGridViewTextBoxColumn5.ReadOnly = true;
		DataGridViewTextBoxColumn5.Visible = false;
		// 
		// ComponentModelProperties
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		CancelButton = butClose;
		ClientSize = new System.Drawing.Size(856, 601);
		Controls.Add(SplitContainerMdelProp);
		Controls.Add(PanelClose);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "ComponentModelProperties";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Define Component Properties";
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(ComponentModelProperties_FormClosing);
		FormClosed += new System.Windows.Forms.FormClosedEventHandler(FCompData_FormClosed);
		Load += new global::System.EventHandler(FCompData_Load);
		SplitContainerMdelProp.Panel1.ResumeLayout(false);
		SplitContainerMdelProp.Panel2.ResumeLayout(false);
		SplitContainerMdelProp.Panel2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)SplitContainerMdelProp).EndInit();
		SplitContainerMdelProp.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)DGVProperties).EndInit();
		Panel3.ResumeLayout(false);
		Panel3.PerformLayout();
		ToolStrip3.ResumeLayout(false);
		ToolStrip3.PerformLayout();
		Panel1.ResumeLayout(false);
		Panel6.ResumeLayout(false);
		Panel6.PerformLayout();
		PanelLongText.ResumeLayout(false);
		PanelLongText.PerformLayout();
		Panel5.ResumeLayout(false);
		Panel5.PerformLayout();
		ToolStrip4.ResumeLayout(false);
		ToolStrip4.PerformLayout();
		PanelClose.ResumeLayout(false);
		ContextMenuList.ResumeLayout(false);
		ResumeLayout(false);
	}

}
