using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class fManageExternalPorts : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ImageList ImageList1;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.DataGridView DGVSearchResults;
        private System.Windows.Forms.SaveFileDialog _CommonDialogSave;
        internal System.Windows.Forms.ImageList ImageList2;
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        internal System.Windows.Forms.ComboBox cmbPortType;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
        internal System.Windows.Forms.TextBox txtPortName;
        internal System.Windows.Forms.Panel PanelLibrary;
        internal System.Windows.Forms.Label LabelLibraryName;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.SplitContainer SplitContainer2;
        internal System.Windows.Forms.Button butExport;
        internal System.Windows.Forms.Button ButCancel;
        internal System.Windows.Forms.Button ButOK;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton tbsAddNew;
        internal System.Windows.Forms.ToolStripButton tbsDelete;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Panel Panel6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        internal System.Windows.Forms.ToolStripSplitButton tbsSave;
        internal System.Windows.Forms.ToolStripMenuItem tsbSavePortDropdown;
        internal System.Windows.Forms.ToolStripMenuItem tsbSaveAsNew;
        internal System.Windows.Forms.Panel Panel7;
        internal System.Windows.Forms.Label lblResultStatus;
        internal ucPropertyGrid UcPropertyGrid1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn PortSizeID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn PortType;
        internal System.Windows.Forms.DataGridViewTextBoxColumn PortSize;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Description;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Mounting;
        internal System.Windows.Forms.DataGridViewTextBoxColumn NominalID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn CavityName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn RatedPressure;
        internal System.Windows.Forms.DataGridViewTextBoxColumn PressureLineMaxFlow;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ReturnLineMaxFlow;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn WithOring;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn WithThroughBoltHoles;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(fManageExternalPorts));
            ImageList1 = new System.Windows.Forms.ImageList(components);
            DGVSearchResults = new System.Windows.Forms.DataGridView();
            DGVSearchResults.SelectionChanged += new System.EventHandler(DGVSearchResults_SelectionChanged);
            DGVSearchResults.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(DGVSearchResults_RowLeave);
            DGVSearchResults.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(DGVSearchResults_RowValidating);
            DGVSearchResults.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(DGVSearchResults_SortCompare);
            PortSizeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PortType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PortSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Mounting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NominalID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CavityName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RatedPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PressureLineMaxFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ReturnLineMaxFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            WithOring = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            WithThroughBoltHoles = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            _CommonDialogSave = new System.Windows.Forms.SaveFileDialog();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            ImageList2 = new System.Windows.Forms.ImageList(components);
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            cmbPortType = new System.Windows.Forms.ComboBox();
            cmbPortType.SelectedIndexChanged += new System.EventHandler(cmbPortType_SelectedIndexChanged);
            cmbPortType.Enter += new System.EventHandler(cmbPortType_Enter);
            Label5 = new System.Windows.Forms.Label();
            SplitContainer1 = new System.Windows.Forms.SplitContainer();
            txtPortName = new System.Windows.Forms.TextBox();
            txtPortName.TextChanged += new System.EventHandler(txtPortName_TextChanged);
            txtPortName.Enter += new System.EventHandler(txtPortName_Enter);
            PanelLibrary = new System.Windows.Forms.Panel();
            LabelLibraryName = new System.Windows.Forms.Label();
            Panel5 = new System.Windows.Forms.Panel();
            Label1 = new System.Windows.Forms.Label();
            SplitContainer2 = new System.Windows.Forms.SplitContainer();
            lblResultStatus = new System.Windows.Forms.Label();
            Panel2 = new System.Windows.Forms.Panel();
            Label6 = new System.Windows.Forms.Label();
            ToolStrip1 = new System.Windows.Forms.ToolStrip();
            tbsAddNew = new System.Windows.Forms.ToolStripButton();
            tbsAddNew.Click += new System.EventHandler(tbsAddNew_Click);
            tbsDelete = new System.Windows.Forms.ToolStripButton();
            tbsDelete.Click += new System.EventHandler(tbsDelete_Click);
            Panel3 = new System.Windows.Forms.Panel();
            UcPropertyGrid1 = new ucPropertyGrid();
            Panel6 = new System.Windows.Forms.Panel();
            Label7 = new System.Windows.Forms.Label();
            ToolStrip2 = new System.Windows.Forms.ToolStrip();
            tbsSave = new System.Windows.Forms.ToolStripSplitButton();
            tbsSave.ButtonClick += new System.EventHandler(tbsSave_ButtonClick);
            tsbSavePortDropdown = new System.Windows.Forms.ToolStripMenuItem();
            tsbSavePortDropdown.Click += new System.EventHandler(tbsSave_ButtonClick);
            tsbSaveAsNew = new System.Windows.Forms.ToolStripMenuItem();
            tsbSaveAsNew.Click += new System.EventHandler(tsbSaveAsNew_Click);
            Panel7 = new System.Windows.Forms.Panel();
            butExport = new System.Windows.Forms.Button();
            ButCancel = new System.Windows.Forms.Button();
            ButOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)DGVSearchResults).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            PanelLibrary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer2).BeginInit();
            SplitContainer2.Panel1.SuspendLayout();
            SplitContainer2.Panel2.SuspendLayout();
            SplitContainer2.SuspendLayout();
            Panel2.SuspendLayout();
            ToolStrip1.SuspendLayout();
            Panel6.SuspendLayout();
            ToolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // ImageList1
            // 
            ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            ImageList1.ImageSize = new System.Drawing.Size(1, 18);
            ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DGVSearchResults
            // 
            DGVSearchResults.AllowUserToAddRows = false;
            DGVSearchResults.AllowUserToDeleteRows = false;
            DGVSearchResults.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            DGVSearchResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DGVSearchResults.BackgroundColor = System.Drawing.SystemColors.Window;
            DGVSearchResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DGVSearchResults.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DGVSearchResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DGVSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVSearchResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { PortSizeID, PortType, PortSize, Description, Mounting, NominalID, CavityName, RatedPressure, PressureLineMaxFlow, ReturnLineMaxFlow, WithOring, WithThroughBoltHoles });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DGVSearchResults.DefaultCellStyle = dataGridViewCellStyle3;
            DGVSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            DGVSearchResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            DGVSearchResults.Location = new System.Drawing.Point(0, 30);
            DGVSearchResults.MultiSelect = false;
            DGVSearchResults.Name = "DGVSearchResults";
            DGVSearchResults.ReadOnly = true;
            DGVSearchResults.RowHeadersVisible = false;
            DGVSearchResults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DGVSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DGVSearchResults.ShowCellErrors = false;
            DGVSearchResults.ShowEditingIcon = false;
            DGVSearchResults.ShowRowErrors = false;
            DGVSearchResults.Size = new System.Drawing.Size(324, 390);
            DGVSearchResults.TabIndex = 128;
            // 
            // PortSizeID
            // 
            PortSizeID.HeaderText = "PortSizeID";
            PortSizeID.Name = "PortSizeID";
            PortSizeID.ReadOnly = true;
            PortSizeID.Visible = false;
            PortSizeID.Width = 82;
            // 
            // PortType
            // 
            PortType.HeaderText = "Port Type";
            PortType.MinimumWidth = 50;
            PortType.Name = "PortType";
            PortType.ReadOnly = true;
            PortType.Width = 78;
            // 
            // PortSize
            // 
            PortSize.HeaderText = "Port Size";
            PortSize.MinimumWidth = 50;
            PortSize.Name = "PortSize";
            PortSize.ReadOnly = true;
            PortSize.Width = 74;
            // 
            // Description
            // 
            Description.HeaderText = "Description";
            Description.MinimumWidth = 50;
            Description.Name = "Description";
            Description.ReadOnly = true;
            Description.Width = 85;
            // 
            // Mounting
            // 
            Mounting.HeaderText = "Mounting";
            Mounting.Name = "Mounting";
            Mounting.ReadOnly = true;
            Mounting.Width = 76;
            // 
            // NominalID
            // 
            NominalID.HeaderText = "Nominal ID";
            NominalID.Name = "NominalID";
            NominalID.ReadOnly = true;
            NominalID.Width = 84;
            // 
            // CavityName
            // 
            CavityName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            CavityName.HeaderText = "Cavity";
            CavityName.MinimumWidth = 50;
            CavityName.Name = "CavityName";
            CavityName.ReadOnly = true;
            CavityName.Width = 125;
            // 
            // RatedPressure
            // 
            RatedPressure.HeaderText = "Rated Pressure";
            RatedPressure.MinimumWidth = 50;
            RatedPressure.Name = "RatedPressure";
            RatedPressure.ReadOnly = true;
            RatedPressure.Width = 105;
            // 
            // PressureLineMaxFlow
            // 
            PressureLineMaxFlow.HeaderText = "Pr. Line Max Flow";
            PressureLineMaxFlow.MinimumWidth = 50;
            PressureLineMaxFlow.Name = "PressureLineMaxFlow";
            PressureLineMaxFlow.ReadOnly = true;
            PressureLineMaxFlow.Width = 116;
            // 
            // ReturnLineMaxFlow
            // 
            ReturnLineMaxFlow.HeaderText = "Return Line Max Flow";
            ReturnLineMaxFlow.MinimumWidth = 50;
            ReturnLineMaxFlow.Name = "ReturnLineMaxFlow";
            ReturnLineMaxFlow.ReadOnly = true;
            ReturnLineMaxFlow.Width = 135;
            // 
            // WithOring
            // 
            WithOring.HeaderText = "With O-ring";
            WithOring.Name = "WithOring";
            WithOring.ReadOnly = true;
            WithOring.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            WithOring.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            WithOring.Width = 85;
            // 
            // WithThroughBoltHoles
            // 
            WithThroughBoltHoles.HeaderText = "With Through Bolt Holes";
            WithThroughBoltHoles.Name = "WithThroughBoltHoles";
            WithThroughBoltHoles.ReadOnly = true;
            WithThroughBoltHoles.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            WithThroughBoltHoles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            WithThroughBoltHoles.Width = 148;
            // 
            // ImageList2
            // 
            ImageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList2.ImageStream");
            ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            ImageList2.Images.SetKeyName(0, "Folder.gif");
            ImageList2.Images.SetKeyName(1, "FolderSelected.GIF");
            // 
            // cmbPortType
            // 
            cmbPortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPortType.FormattingEnabled = true;
            cmbPortType.Location = new System.Drawing.Point(10, 56);
            cmbPortType.Name = "cmbPortType";
            cmbPortType.Size = new System.Drawing.Size(186, 21);
            cmbPortType.TabIndex = 0;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(7, 38);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(53, 13);
            Label5.TabIndex = 122;
            Label5.Text = "Port Type";
            // 
            // SplitContainer1
            // 
            SplitContainer1.BackColor = System.Drawing.SystemColors.Window;
            SplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitContainer1.Location = new System.Drawing.Point(0, 0);
            SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            SplitContainer1.Panel1.Controls.Add(txtPortName);
            SplitContainer1.Panel1.Controls.Add(PanelLibrary);
            SplitContainer1.Panel1.Controls.Add(Label1);
            SplitContainer1.Panel1.Controls.Add(Label5);
            SplitContainer1.Panel1.Controls.Add(cmbPortType);
            // 
            // SplitContainer1.Panel2
            // 
            SplitContainer1.Panel2.Controls.Add(SplitContainer2);
            SplitContainer1.Size = new System.Drawing.Size(816, 422);
            SplitContainer1.SplitterDistance = 208;
            SplitContainer1.SplitterWidth = 7;
            SplitContainer1.TabIndex = 131;
            SplitContainer1.TabStop = false;
            // 
            // txtPortName
            // 
            txtPortName.Location = new System.Drawing.Point(10, 101);
            txtPortName.Name = "txtPortName";
            txtPortName.Size = new System.Drawing.Size(186, 20);
            txtPortName.TabIndex = 1;
            // 
            // PanelLibrary
            // 
            PanelLibrary.BackColor = System.Drawing.SystemColors.Control;
            PanelLibrary.Controls.Add(LabelLibraryName);
            PanelLibrary.Controls.Add(Panel5);
            PanelLibrary.Dock = System.Windows.Forms.DockStyle.Top;
            PanelLibrary.Location = new System.Drawing.Point(0, 0);
            PanelLibrary.Name = "PanelLibrary";
            PanelLibrary.Size = new System.Drawing.Size(206, 30);
            PanelLibrary.TabIndex = 6;
            // 
            // LabelLibraryName
            // 
            LabelLibraryName.AutoSize = true;
            LabelLibraryName.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            LabelLibraryName.ForeColor = System.Drawing.Color.Blue;
            LabelLibraryName.Location = new System.Drawing.Point(7, 8);
            LabelLibraryName.Name = "LabelLibraryName";
            LabelLibraryName.Size = new System.Drawing.Size(55, 13);
            LabelLibraryName.TabIndex = 0;
            LabelLibraryName.Text = "Search by";
            LabelLibraryName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel5
            // 
            Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel5.Location = new System.Drawing.Point(0, 29);
            Panel5.Name = "Panel5";
            Panel5.Size = new System.Drawing.Size(206, 1);
            Panel5.TabIndex = 2;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(7, 85);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(49, 13);
            Label1.TabIndex = 122;
            Label1.Text = "Port Size";
            // 
            // SplitContainer2
            // 
            SplitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            SplitContainer2.Location = new System.Drawing.Point(0, 0);
            SplitContainer2.Name = "SplitContainer2";
            // 
            // SplitContainer2.Panel1
            // 
            SplitContainer2.Panel1.Controls.Add(lblResultStatus);
            SplitContainer2.Panel1.Controls.Add(DGVSearchResults);
            SplitContainer2.Panel1.Controls.Add(Panel2);
            // 
            // SplitContainer2.Panel2
            // 
            SplitContainer2.Panel2.Controls.Add(UcPropertyGrid1);
            SplitContainer2.Panel2.Controls.Add(Panel6);
            SplitContainer2.Size = new System.Drawing.Size(601, 422);
            SplitContainer2.SplitterDistance = 326;
            SplitContainer2.TabIndex = 0;
            // 
            // lblResultStatus
            // 
            lblResultStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblResultStatus.BackColor = System.Drawing.Color.Transparent;
            lblResultStatus.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblResultStatus.ForeColor = System.Drawing.SystemColors.Highlight;
            lblResultStatus.Location = new System.Drawing.Point(31, 155);
            lblResultStatus.Name = "lblResultStatus";
            lblResultStatus.Size = new System.Drawing.Size(263, 110);
            lblResultStatus.TabIndex = 129;
            lblResultStatus.Text = "There is no port to display.";
            lblResultStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblResultStatus.Visible = false;
            // 
            // Panel2
            // 
            Panel2.BackColor = System.Drawing.SystemColors.Control;
            Panel2.Controls.Add(Label6);
            Panel2.Controls.Add(ToolStrip1);
            Panel2.Controls.Add(Panel3);
            Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(324, 30);
            Panel2.TabIndex = 7;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label6.ForeColor = System.Drawing.Color.Blue;
            Label6.Location = new System.Drawing.Point(7, 8);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(77, 13);
            Label6.TabIndex = 0;
            Label6.Text = "Available Ports";
            Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip1
            // 
            ToolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tbsAddNew, tbsDelete });
            ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip1.Location = new System.Drawing.Point(238, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            ToolStrip1.Size = new System.Drawing.Size(86, 29);
            ToolStrip1.TabIndex = 0;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // tbsAddNew
            // 
            tbsAddNew.Image = global::FenroVel.My.Resources.Resources.AddNew_New;
            tbsAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbsAddNew.Name = "tbsAddNew";
            tbsAddNew.Size = new System.Drawing.Size(51, 26);
            tbsAddNew.Text = "New";
            tbsAddNew.ToolTipText = "Add new port";
            // 
            // tbsDelete
            // 
            tbsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbsDelete.Enabled = false;
            tbsDelete.Image = global::FenroVel.My.Resources.Resources.Delete_32;
            tbsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbsDelete.Name = "tbsDelete";
            tbsDelete.Size = new System.Drawing.Size(23, 26);
            tbsDelete.Text = "Delete Port";
            tbsDelete.ToolTipText = "Delete selected port";
            // 
            // Panel3
            // 
            Panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel3.Location = new System.Drawing.Point(0, 29);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(324, 1);
            Panel3.TabIndex = 2;
            // 
            // UcPropertyGrid1
            // 
            UcPropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            UcPropertyGrid1.Location = new System.Drawing.Point(0, 30);
            UcPropertyGrid1.Name = "UcPropertyGrid1";
            UcPropertyGrid1.Padding = new System.Windows.Forms.Padding(10);
            UcPropertyGrid1.Size = new System.Drawing.Size(269, 390);
            UcPropertyGrid1.TabIndex = 5;
            // 
            // Panel6
            // 
            Panel6.BackColor = System.Drawing.SystemColors.Control;
            Panel6.Controls.Add(Label7);
            Panel6.Controls.Add(ToolStrip2);
            Panel6.Controls.Add(Panel7);
            Panel6.Dock = System.Windows.Forms.DockStyle.Top;
            Panel6.Location = new System.Drawing.Point(0, 0);
            Panel6.Name = "Panel6";
            Panel6.Size = new System.Drawing.Size(269, 30);
            Panel6.TabIndex = 131;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label7.ForeColor = System.Drawing.Color.Blue;
            Label7.Location = new System.Drawing.Point(7, 8);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(120, 13);
            Label7.TabIndex = 0;
            Label7.Text = "Selected Port properties";
            Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip2
            // 
            ToolStrip2.Dock = System.Windows.Forms.DockStyle.Right;
            ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tbsSave });
            ToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip2.Location = new System.Drawing.Point(194, 0);
            ToolStrip2.Name = "ToolStrip2";
            ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            ToolStrip2.Size = new System.Drawing.Size(75, 29);
            ToolStrip2.TabIndex = 0;
            ToolStrip2.Text = "ToolStrip1";
            // 
            // tbsSave
            // 
            tbsSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbSavePortDropdown, tsbSaveAsNew });
            tbsSave.Image = global::FenroVel.My.Resources.Resources.SaveAs_New;
            tbsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbsSave.Name = "tbsSave";
            tbsSave.Size = new System.Drawing.Size(63, 26);
            tbsSave.Text = "Save";
            tbsSave.ToolTipText = "Save port";
            // 
            // tsbSavePortDropdown
            // 
            tsbSavePortDropdown.Name = "tsbSavePortDropdown";
            tsbSavePortDropdown.Size = new System.Drawing.Size(114, 22);
            tsbSavePortDropdown.Text = "Save";
            // 
            // tsbSaveAsNew
            // 
            tsbSaveAsNew.Name = "tsbSaveAsNew";
            tsbSaveAsNew.Size = new System.Drawing.Size(114, 22);
            tsbSaveAsNew.Text = "Save As";
            // 
            // Panel7
            // 
            Panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel7.Location = new System.Drawing.Point(0, 29);
            Panel7.Name = "Panel7";
            Panel7.Size = new System.Drawing.Size(269, 1);
            Panel7.TabIndex = 2;
            // 
            // butExport
            // 
            butExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            butExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            butExport.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            butExport.Location = new System.Drawing.Point(284, 384);
            butExport.Name = "butExport";
            butExport.Size = new System.Drawing.Size(100, 25);
            butExport.TabIndex = 129;
            butExport.Text = "Export to Excel";
            butExport.UseVisualStyleBackColor = true;
            // 
            // ButCancel
            // 
            ButCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            ButCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButCancel.Location = new System.Drawing.Point(466, 384);
            ButCancel.Name = "ButCancel";
            ButCancel.Size = new System.Drawing.Size(67, 25);
            ButCancel.TabIndex = 121;
            ButCancel.Text = "Cancel";
            ButCancel.UseVisualStyleBackColor = true;
            // 
            // ButOK
            // 
            ButOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            ButOK.Location = new System.Drawing.Point(390, 384);
            ButOK.Name = "ButOK";
            ButOK.Size = new System.Drawing.Size(67, 25);
            ButOK.TabIndex = 120;
            ButOK.Text = "OK";
            ButOK.UseVisualStyleBackColor = true;
            // 
            // fManageExternalPorts
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(816, 422);
            Controls.Add(SplitContainer1);
            Controls.Add(butExport);
            Controls.Add(ButCancel);
            Controls.Add(ButOK);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fManageExternalPorts";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Manage External Ports";
            ((System.ComponentModel.ISupportInitialize)DGVSearchResults).EndInit();
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel1.PerformLayout();
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            PanelLibrary.ResumeLayout(false);
            PanelLibrary.PerformLayout();
            SplitContainer2.Panel1.ResumeLayout(false);
            SplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer2).EndInit();
            SplitContainer2.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            Panel6.ResumeLayout(false);
            Panel6.PerformLayout();
            ToolStrip2.ResumeLayout(false);
            ToolStrip2.PerformLayout();
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(fManageExternalPorts_FormClosed);
            Load += new System.EventHandler(fEditExternalPorts_Load);
            Leave += new System.EventHandler(fManageExternalPorts_Leave);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(fManageExternalPorts_FormClosing);
            ResumeLayout(false);
        }

        public virtual System.Windows.Forms.SaveFileDialog CommonDialogSave
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CommonDialogSave;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CommonDialogSave = value;
            }
        }
    }

}
