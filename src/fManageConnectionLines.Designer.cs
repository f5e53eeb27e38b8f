using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class fManageConnectionLines : global::System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        internal global::System.Windows.Forms.ImageList ImageList1;
        internal global::System.Windows.Forms.ToolTip ToolTip1;
        internal global::System.Windows.Forms.ImageList ImageList2;
        internal global::System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        internal global::System.Windows.Forms.SplitContainer SplitContainer1;
        internal global::System.Windows.Forms.Panel PanelLibrary;
        internal global::System.Windows.Forms.Label LabelLibraryName;
        internal global::System.Windows.Forms.Panel Panel5;
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.SplitContainer SplitContainer2;
        internal global::System.Windows.Forms.Button butExport;
        internal global::System.Windows.Forms.Button ButCancel;
        internal global::System.Windows.Forms.Button ButOK;
        internal global::System.Windows.Forms.Panel Panel2;
        internal global::System.Windows.Forms.Label lblAvailableItems;
        internal global::System.Windows.Forms.ToolStrip ToolStrip1;
        internal global::System.Windows.Forms.ToolStripButton tbsAddNew;
        internal global::System.Windows.Forms.ToolStripButton tbsDelete;
        internal global::System.Windows.Forms.Panel Panel3;
        internal global::System.Windows.Forms.Panel Panel6;
        internal global::System.Windows.Forms.Label lblSelectedItems;
        internal global::System.Windows.Forms.ToolStrip ToolStrip2;
        internal global::System.Windows.Forms.ToolStripSplitButton tbsSave;
        internal global::System.Windows.Forms.ToolStripMenuItem tsbSavePortDropdown;
        internal global::System.Windows.Forms.ToolStripMenuItem tsbSaveAsNew;
        internal global::System.Windows.Forms.Panel Panel7;
        internal global::System.Windows.Forms.Label lblResultStatus;
        internal ucPropertyGrid UcPropertyGrid1;
        internal global::System.Windows.Forms.ComboBox cmbMaterial;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.ComboBox cmbType;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn6;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn7;
        private global::System.Windows.Forms.ToolStripButton ImportConnectionData;
        public global::System.Windows.Forms.DataGridView DGVSearchResults;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var oDataGridViewCellStyle_AllernatingRows = new global::System.Windows.Forms.DataGridViewCellStyle();
            var oDataGridViewCellStyle_ColumnHeaders = new global::System.Windows.Forms.DataGridViewCellStyle();
            var oDataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            // NOTE: The following procedure is required by the Windows Form Designer
            // It can be modified using the Windows Form Designer.  
            // Do not modify it using the code editor.
            this.components = new global::System.ComponentModel.Container();
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(fManageConnectionLines));
            this.ImageList1 = new global::System.Windows.Forms.ImageList(this.components);
            this.DGVSearchResults = new global::System.Windows.Forms.DataGridView();
            this._CommonDialogSave = new global::System.Windows.Forms.SaveFileDialog();
            this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.ImageList2 = new global::System.Windows.Forms.ImageList(this.components);
            this.FolderBrowserDialog1 = new global::System.Windows.Forms.FolderBrowserDialog();
            this.SplitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.cmbType = new global::System.Windows.Forms.ComboBox();
            this.PanelLibrary = new global::System.Windows.Forms.Panel();
            this.LabelLibraryName = new global::System.Windows.Forms.Label();
            this.Panel5 = new global::System.Windows.Forms.Panel();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.cmbMaterial = new global::System.Windows.Forms.ComboBox();
            this.SplitContainer2 = new global::System.Windows.Forms.SplitContainer();
            this.lblResultStatus = new global::System.Windows.Forms.Label();
            this.Panel2 = new global::System.Windows.Forms.Panel();
            this.lblAvailableItems = new global::System.Windows.Forms.Label();
            this.ToolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.ImportConnectionData = new global::System.Windows.Forms.ToolStripButton();
            this.tbsAddNew = new global::System.Windows.Forms.ToolStripButton();
            this.tbsDelete = new global::System.Windows.Forms.ToolStripButton();
            this.Panel3 = new global::System.Windows.Forms.Panel();
            this.UcPropertyGrid1 = new ucPropertyGrid();
            this.Panel6 = new global::System.Windows.Forms.Panel();
            this.lblSelectedItems = new global::System.Windows.Forms.Label();
            this.ToolStrip2 = new global::System.Windows.Forms.ToolStrip();
            this.tbsSave = new global::System.Windows.Forms.ToolStripSplitButton();
            this.tsbSavePortDropdown = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsbSaveAsNew = new global::System.Windows.Forms.ToolStripMenuItem();
            this.Panel7 = new global::System.Windows.Forms.Panel();
            this.butExport = new global::System.Windows.Forms.Button();
            this.ButCancel = new global::System.Windows.Forms.Button();
            this.ButOK = new global::System.Windows.Forms.Button();
            this.DataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            ((global::System.ComponentModel.ISupportInitialize)this.DGVSearchResults).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.PanelLibrary.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainer2).BeginInit();
            this.SplitContainer2.Panel1.SuspendLayout();
            this.SplitContainer2.Panel2.SuspendLayout();
            this.SplitContainer2.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            this.SuspendLayout();
            this.ImageList1.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ImageList1.ImageSize = new global::System.Drawing.Size(1, 18);
            this.ImageList1.TransparentColor = global::System.Drawing.Color.Transparent;
            this.DGVSearchResults.AllowUserToAddRows = false;
            this.DGVSearchResults.AllowUserToDeleteRows = false;
            this.DGVSearchResults.AllowUserToResizeRows = false;
            oDataGridViewCellStyle_AllernatingRows.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.DGVSearchResults.AlternatingRowsDefaultCellStyle = oDataGridViewCellStyle_AllernatingRows;
            this.DGVSearchResults.BackgroundColor = global::System.Drawing.SystemColors.Window;
            this.DGVSearchResults.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.DGVSearchResults.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            oDataGridViewCellStyle_ColumnHeaders.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            oDataGridViewCellStyle_ColumnHeaders.BackColor = global::System.Drawing.SystemColors.Control;
            oDataGridViewCellStyle_ColumnHeaders.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            oDataGridViewCellStyle_ColumnHeaders.ForeColor = global::System.Drawing.SystemColors.WindowText;
            oDataGridViewCellStyle_ColumnHeaders.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            oDataGridViewCellStyle_ColumnHeaders.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            oDataGridViewCellStyle_ColumnHeaders.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.DGVSearchResults.ColumnHeadersDefaultCellStyle = oDataGridViewCellStyle_ColumnHeaders;
            this.DGVSearchResults.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            oDataGridViewCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            oDataGridViewCellStyle.BackColor = global::System.Drawing.SystemColors.Window;
            oDataGridViewCellStyle.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            oDataGridViewCellStyle.ForeColor = global::System.Drawing.SystemColors.ControlText;
            oDataGridViewCellStyle.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            oDataGridViewCellStyle.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            oDataGridViewCellStyle.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSearchResults.DefaultCellStyle = oDataGridViewCellStyle;
            this.DGVSearchResults.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.DGVSearchResults.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DGVSearchResults.Location = new global::System.Drawing.Point(0, 30);
            this.DGVSearchResults.Name = "DGVSearchResults";
            this.DGVSearchResults.ReadOnly = true;
            this.DGVSearchResults.RowHeadersVisible = false;
            this.DGVSearchResults.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVSearchResults.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVSearchResults.ShowCellErrors = false;
            this.DGVSearchResults.ShowEditingIcon = false;
            this.DGVSearchResults.ShowRowErrors = false;
            this.DGVSearchResults.Size = new global::System.Drawing.Size(554, 626);
            this.DGVSearchResults.TabIndex = 128;
            this.DGVSearchResults.RowLeave += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSearchResults_RowLeave);
            this.DGVSearchResults.RowValidating += new global::System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVSearchResults_RowValidating);
            this.DGVSearchResults.SelectionChanged += new global::System.EventHandler(this.DGVSearchResults_SelectionChanged);
            this.DGVSearchResults.SortCompare += new global::System.Windows.Forms.DataGridViewSortCompareEventHandler(this.DGVSearchResults_SortCompare);
            this.ImageList2.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ImageList2.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList2.ImageStream");
            this.ImageList2.TransparentColor = global::System.Drawing.Color.Transparent;
            this.ImageList2.Images.SetKeyName(0, "Folder.gif");
            this.ImageList2.Images.SetKeyName(1, "FolderSelected.GIF");
            this.SplitContainer1.BackColor = global::System.Drawing.SystemColors.Window;
            this.SplitContainer1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer1.Location = new global::System.Drawing.Point(0, 0);
            this.SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.cmbType);
            this.SplitContainer1.Panel1.Controls.Add(this.PanelLibrary);
            this.SplitContainer1.Panel1.Controls.Add(this.Label2);
            this.SplitContainer1.Panel1.Controls.Add(this.Label1);
            this.SplitContainer1.Panel1.Controls.Add(this.cmbMaterial);
            this.SplitContainer1.Panel2.Controls.Add(this.SplitContainer2);
            this.SplitContainer1.Size = new global::System.Drawing.Size(1069, 658);
            this.SplitContainer1.SplitterDistance = 208;
            this.SplitContainer1.SplitterWidth = 7;
            this.SplitContainer1.TabIndex = 131;
            // 
            // cmbType
            // 
            this.cmbType.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
            this.cmbType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new global::System.Drawing.Point(10, 56);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new global::System.Drawing.Size(186, 23);
            this.cmbType.TabIndex = 123;
            this.cmbType.SelectedIndexChanged += new global::System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Enter += new global::System.EventHandler(this.cmbType_Enter);
            // 
            // PanelLibrary
            // 
            this.PanelLibrary.BackColor = global::System.Drawing.SystemColors.Control;
            this.PanelLibrary.Controls.Add(this.LabelLibraryName);
            this.PanelLibrary.Controls.Add(this.Panel5);
            this.PanelLibrary.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.PanelLibrary.Location = new global::System.Drawing.Point(0, 0);
            this.PanelLibrary.Name = "PanelLibrary";
            this.PanelLibrary.Size = new global::System.Drawing.Size(206, 30);
            this.PanelLibrary.TabIndex = 6;
            // 
            // LabelLibraryName
            // 
            this.LabelLibraryName.AutoSize = true;
            this.LabelLibraryName.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LabelLibraryName.ForeColor = global::System.Drawing.Color.Blue;
            this.LabelLibraryName.Location = new global::System.Drawing.Point(7, 8);
            this.LabelLibraryName.Name = "LabelLibraryName";
            this.LabelLibraryName.Size = new global::System.Drawing.Size(58, 15);
            this.LabelLibraryName.TabIndex = 0;
            this.LabelLibraryName.Text = "Search by";
            this.LabelLibraryName.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel5
            // 
            this.Panel5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel5.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.Panel5.Location = new global::System.Drawing.Point(0, 29);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new global::System.Drawing.Size(206, 1);
            this.Panel5.TabIndex = 2;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(7, 38);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(32, 15);
            this.Label2.TabIndex = 122;
            this.Label2.Text = "Type";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(7, 85);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(50, 15);
            this.Label1.TabIndex = 122;
            this.Label1.Text = mvarMaterial;
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
            this.cmbMaterial.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new global::System.Drawing.Point(10, 101);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new global::System.Drawing.Size(186, 23);
            this.cmbMaterial.TabIndex = 0;
            this.cmbMaterial.SelectedIndexChanged += new global::System.EventHandler(this.cmbMaterial_SelectedIndexChanged);
            this.cmbMaterial.Enter += new global::System.EventHandler(this.cmbMaterial_Enter);
            // 
            // SplitContainer2
            // 
            this.SplitContainer2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainer2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer2.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer2.Location = new global::System.Drawing.Point(0, 0);
            this.SplitContainer2.Name = "SplitContainer2";
            // 
            // SplitContainer2.Panel1
            // 
            this.SplitContainer2.Panel1.Controls.Add(this.lblResultStatus);
            this.SplitContainer2.Panel1.Controls.Add(this.DGVSearchResults);
            this.SplitContainer2.Panel1.Controls.Add(this.Panel2);
            // 
            // SplitContainer2.Panel2
            // 
            this.SplitContainer2.Panel2.Controls.Add(this.UcPropertyGrid1);
            this.SplitContainer2.Panel2.Controls.Add(this.Panel6);
            this.SplitContainer2.Size = new global::System.Drawing.Size(854, 658);
            this.SplitContainer2.SplitterDistance = 556;
            this.SplitContainer2.TabIndex = 0;
            // 
            // lblResultStatus
            // 
            this.lblResultStatus.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.lblResultStatus.BackColor = global::System.Drawing.Color.Transparent;
            this.lblResultStatus.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblResultStatus.ForeColor = global::System.Drawing.SystemColors.Highlight;
            this.lblResultStatus.Location = new global::System.Drawing.Point(133, 273);
            this.lblResultStatus.Name = "lblResultStatus";
            this.lblResultStatus.Size = new global::System.Drawing.Size(263, 110);
            this.lblResultStatus.TabIndex = 129;
            this.lblResultStatus.Text = "There is no pipe/tube/hose to display.";
            this.lblResultStatus.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblResultStatus.Visible = false;
            // 
            // Panel2
            // 
            this.Panel2.BackColor = global::System.Drawing.SystemColors.Control;
            this.Panel2.Controls.Add(this.lblAvailableItems);
            this.Panel2.Controls.Add(this.ToolStrip1);
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new global::System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new global::System.Drawing.Size(554, 30);
            this.Panel2.TabIndex = 7;
            // 
            // lblAvailableItems
            // 
            this.lblAvailableItems.AutoSize = true;
            this.lblAvailableItems.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblAvailableItems.ForeColor = global::System.Drawing.Color.Blue;
            this.lblAvailableItems.Location = new global::System.Drawing.Point(7, 8);
            this.lblAvailableItems.Name = "lblAvailableItems";
            this.lblAvailableItems.Size = new global::System.Drawing.Size(172, 15);
            this.lblAvailableItems.TabIndex = 0;
            this.lblAvailableItems.Tag = "";
            this.lblAvailableItems.Text = "Available Pipes / Tubes / Hoses";
            this.lblAvailableItems.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.ToolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ImportConnectionData,
            this.tbsAddNew,
            this.tbsDelete});
            this.ToolStrip1.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip1.Location = new global::System.Drawing.Point(421, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip1.Size = new global::System.Drawing.Size(133, 29);
            this.ToolStrip1.TabIndex = 0;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // ImportConnectionData
            // 
            this.ImportConnectionData.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ImportConnectionData.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.ImportConnectionData.Name = "ImportConnectionData";
            this.ImportConnectionData.Size = new global::System.Drawing.Size(47, 26);
            this.ImportConnectionData.Text = "Import";
            this.ImportConnectionData.Click += new global::System.EventHandler(this.ImportConnectionData_Click_1);
            // 
            // tbsAddNew
            // 
            this.tbsAddNew.Image = (global::System.Drawing.Image)resources.GetObject("tbsAddNew.Image");
            this.tbsAddNew.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tbsAddNew.Name = "tbsAddNew";
            this.tbsAddNew.Size = new global::System.Drawing.Size(51, 26);
            this.tbsAddNew.Text = "New";
            this.tbsAddNew.ToolTipText = "Add new pipe or tube";
            this.tbsAddNew.Click += new global::System.EventHandler(this.tbsAddNew_Click);
            // 
            // tbsDelete
            // 
            this.tbsDelete.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbsDelete.Enabled = false;
            this.tbsDelete.Image = (global::System.Drawing.Image)resources.GetObject("tbsDelete.Image");
            this.tbsDelete.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tbsDelete.Name = "tbsDelete";
            this.tbsDelete.Size = new global::System.Drawing.Size(23, 26);
            this.tbsDelete.Text = "Delete";
            this.tbsDelete.ToolTipText = "Delete selected pipe or tube";
            this.tbsDelete.Click += new global::System.EventHandler(this.tbsDelete_Click);
            // 
            // Panel3
            // 
            this.Panel3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel3.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new global::System.Drawing.Point(0, 29);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new global::System.Drawing.Size(554, 1);
            this.Panel3.TabIndex = 2;
            // 
            // UcPropertyGrid1
            // 
            this.UcPropertyGrid1.AccessibleName = "ucPropertyGrid";
            this.UcPropertyGrid1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.UcPropertyGrid1.Location = new global::System.Drawing.Point(0, 30);
            this.UcPropertyGrid1.Name = "UcPropertyGrid1";
            this.UcPropertyGrid1.Padding = new global::System.Windows.Forms.Padding(10);
            this.UcPropertyGrid1.Size = new global::System.Drawing.Size(292, 626);
            this.UcPropertyGrid1.TabIndex = 132;
            // 
            // Panel6
            // 
            this.Panel6.BackColor = global::System.Drawing.SystemColors.Control;
            this.Panel6.Controls.Add(this.lblSelectedItems);
            this.Panel6.Controls.Add(this.ToolStrip2);
            this.Panel6.Controls.Add(this.Panel7);
            this.Panel6.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.Panel6.Location = new global::System.Drawing.Point(0, 0);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new global::System.Drawing.Size(292, 30);
            this.Panel6.TabIndex = 131;
            // 
            // lblSelectedItems
            // 
            this.lblSelectedItems.AutoSize = true;
            this.lblSelectedItems.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblSelectedItems.ForeColor = global::System.Drawing.Color.Blue;
            this.lblSelectedItems.Location = new global::System.Drawing.Point(6, 8);
            this.lblSelectedItems.Name = "lblSelectedItems";
            this.lblSelectedItems.Size = new global::System.Drawing.Size(197, 15);
            this.lblSelectedItems.TabIndex = 0;
            this.lblSelectedItems.Text = "Selected Pipe/Tube/Hose properties";
            this.lblSelectedItems.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip2
            // 
            this.ToolStrip2.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.ToolStrip2.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.tbsSave });
            this.ToolStrip2.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip2.Location = new global::System.Drawing.Point(217, 0);
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip2.Size = new global::System.Drawing.Size(75, 29);
            this.ToolStrip2.TabIndex = 0;
            this.ToolStrip2.Text = "ToolStrip1";
            // 
            // tbsSave
            // 
            this.tbsSave.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsbSavePortDropdown,
            this.tsbSaveAsNew});
            this.tbsSave.Image = (global::System.Drawing.Image)resources.GetObject("tbsSave.Image");
            this.tbsSave.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tbsSave.Name = "tbsSave";
            this.tbsSave.Size = new global::System.Drawing.Size(63, 26);
            this.tbsSave.Text = "Save";
            this.tbsSave.ButtonClick += new global::System.EventHandler(this.tbsSave_ButtonClick);
            // 
            // tsbSavePortDropdown
            // 
            this.tsbSavePortDropdown.Name = "tsbSavePortDropdown";
            this.tsbSavePortDropdown.Size = new global::System.Drawing.Size(114, 22);
            this.tsbSavePortDropdown.Text = "Save";
            this.tsbSavePortDropdown.Click += new global::System.EventHandler(this.tbsSave_ButtonClick);
            // 
            // tsbSaveAsNew
            // 
            this.tsbSaveAsNew.Name = "tsbSaveAsNew";
            this.tsbSaveAsNew.Size = new global::System.Drawing.Size(114, 22);
            this.tsbSaveAsNew.Text = "Save As";
            this.tsbSaveAsNew.Click += new global::System.EventHandler(this.tbsSave_ButtonClick);
            // 
            // Panel7
            // 
            this.Panel7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel7.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.Panel7.Location = new global::System.Drawing.Point(0, 29);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new global::System.Drawing.Size(292, 1);
            this.Panel7.TabIndex = 2;
            // 
            // butExport
            // 
            this.butExport.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.butExport.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.butExport.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.butExport.Location = new global::System.Drawing.Point(410, 620);
            this.butExport.Name = "butExport";
            this.butExport.Size = new global::System.Drawing.Size(100, 25);
            this.butExport.TabIndex = 129;
            this.butExport.Text = "Export to Excel";
            this.butExport.UseVisualStyleBackColor = true;
            // 
            // ButCancel
            // 
            this.ButCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.ButCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.ButCancel.Location = new global::System.Drawing.Point(592, 620);
            this.ButCancel.Name = "ButCancel";
            this.ButCancel.Size = new global::System.Drawing.Size(67, 25);
            this.ButCancel.TabIndex = 121;
            this.ButCancel.Text = "Cancel";
            this.ButCancel.UseVisualStyleBackColor = true;
            // 
            // ButOK
            // 
            this.ButOK.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
            this.ButOK.Location = new global::System.Drawing.Point(516, 620);
            this.ButOK.Name = "ButOK";
            this.ButOK.Size = new global::System.Drawing.Size(67, 25);
            this.ButOK.TabIndex = 120;
            this.ButOK.Text = "OK";
            this.ButOK.UseVisualStyleBackColor = true;
            // 
            // DataGridViewTextBoxColumn1
            // 
            this.DataGridViewTextBoxColumn1.HeaderText = "LineID";
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn1.ReadOnly = true;
            this.DataGridViewTextBoxColumn1.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewTextBoxColumn1.Visible = false;
            this.DataGridViewTextBoxColumn1.Width = 63;
            // 
            // DataGridViewTextBoxColumn2
            // 
            this.DataGridViewTextBoxColumn2.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataGridViewTextBoxColumn2.HeaderText = mvarMaterial;
            this.DataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            this.DataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn3
            // 
            this.DataGridViewTextBoxColumn3.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataGridViewTextBoxColumn3.HeaderText = "Nominal Size";
            this.DataGridViewTextBoxColumn3.MinimumWidth = 50;
            this.DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            this.DataGridViewTextBoxColumn3.ReadOnly = true;
            this.DataGridViewTextBoxColumn3.Width = 90;
            // 
            // DataGridViewTextBoxColumn4
            // 
            this.DataGridViewTextBoxColumn4.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataGridViewTextBoxColumn4.HeaderText = mvarID;
            this.DataGridViewTextBoxColumn4.MinimumWidth = 50;
            this.DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            this.DataGridViewTextBoxColumn4.ReadOnly = true;
            this.DataGridViewTextBoxColumn4.Visible = false;
            this.DataGridViewTextBoxColumn4.Width = 50;
            // 
            // DataGridViewTextBoxColumn5
            // 
            this.DataGridViewTextBoxColumn5.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataGridViewTextBoxColumn5.HeaderText = mvarOD;
            this.DataGridViewTextBoxColumn5.MinimumWidth = 50;
            this.DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
            this.DataGridViewTextBoxColumn5.ReadOnly = true;
            this.DataGridViewTextBoxColumn5.Visible = false;
            this.DataGridViewTextBoxColumn5.Width = 50;
            // 
            // DataGridViewTextBoxColumn6
            // 
            this.DataGridViewTextBoxColumn6.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.DataGridViewTextBoxColumn6.HeaderText = "Wall thickness";
            this.DataGridViewTextBoxColumn6.MinimumWidth = 50;
            this.DataGridViewTextBoxColumn6.Name = "DataGridViewTextBoxColumn6";
            this.DataGridViewTextBoxColumn6.ReadOnly = true;
            this.DataGridViewTextBoxColumn6.Visible = false;
            // 
            // DataGridViewTextBoxColumn7
            // 
            this.DataGridViewTextBoxColumn7.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.DataGridViewTextBoxColumn7.HeaderText = "Max Pressure";
            this.DataGridViewTextBoxColumn7.MinimumWidth = 50;
            this.DataGridViewTextBoxColumn7.Name = "DataGridViewTextBoxColumn7";
            this.DataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // fManageConnectionLines
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new global::System.Drawing.Size(1069, 658);
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.butExport);
            this.Controls.Add(this.ButCancel);
            this.Controls.Add(this.ButOK);
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fManageConnectionLines";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Pipes and Tubes";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.fManageConnectionLines_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.fManageConnectionLines_FormClosed);
            this.Load += new global::System.EventHandler(this.fEditExternalPorts_Load);
            this.Leave += new global::System.EventHandler(this.fManageConnectionLines_Leave);
            ((global::System.ComponentModel.ISupportInitialize)this.DGVSearchResults).EndInit();
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.PanelLibrary.ResumeLayout(false);
            this.PanelLibrary.PerformLayout();
            this.SplitContainer2.Panel1.ResumeLayout(false);
            this.SplitContainer2.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainer2).EndInit();
            this.SplitContainer2.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }

        private global::System.Windows.Forms.SaveFileDialog _CommonDialogSave;

        public virtual global::System.Windows.Forms.SaveFileDialog CommonDialogSave
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CommonDialogSave;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CommonDialogSave = value;
            }
        }
    }
}
