using System;
using System.Windows.Forms;
namespace FenroVel
{
    public partial class DisplayProperties : Form
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayProperties));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SplitContainer2 = new System.Windows.Forms.SplitContainer();
            this.DGVProperties = new System.Windows.Forms.DataGridView();
            this.DGVProperties.SelectionChanged += new System.EventHandler(this.DGVProperties_SelectionChanged);
            this.DGVProperties.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVProperties_RowLeave);
            this.DGVProperties.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVProperties_RowValidating);
            this.DGVProperties.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVProperties_CellMouseDown);
            this.DGVProperties.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVProperties_CellMouseDown);
            this.PorpertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty1Prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty1DisplayUnit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LinkedProperty1Suffix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty2Prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty2DisplayUnit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LinkedProperty2Suffix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty3Prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkedProperty3DisplayUnit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LinkedProperty3Suffix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label6 = new System.Windows.Forms.Label();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbsAddNew = new System.Windows.Forms.ToolStripButton();
            this.tbsAddNew.Click += new System.EventHandler(this.tbsAddNew_Click);
            this.tbsDelete = new System.Windows.Forms.ToolStripButton();
            this.tbsDelete.Click += new System.EventHandler(this.tbsDelete_Click);
            this.Panel2 = new System.Windows.Forms.Panel();
            this.ButAssignToCompType = new System.Windows.Forms.Button();
            this.ButAssignToCompType.Click += new System.EventHandler(this.ButAssignToCompType_Click);
            this.DisplayPropertyControl = new DisplayPropertyCtl();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.Label7 = new System.Windows.Forms.Label();
            this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tbsSave = new System.Windows.Forms.ToolStripButton();
            this.tbsSave.Click += new System.EventHandler(this.tbsSave_Click);
            this.Panel7 = new System.Windows.Forms.Panel();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.butOK = new System.Windows.Forms.Button();
            this.butOK.Click += new System.EventHandler(this.butClose_Click);
            this.butClose = new System.Windows.Forms.Button();
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayPropertyCtl1 = new DisplayPropertyCtl();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer2).BeginInit();
            this.SplitContainer2.Panel1.SuspendLayout();
            this.SplitContainer2.Panel2.SuspendLayout();
            this.SplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DGVProperties).BeginInit();
            this.Panel1.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.SuspendLayout();
            //
            // ImageList1
            //
            this.ImageList1.Images.AddRange(new System.Drawing.Image[] { My.Resources.Resources.Expand, My.Resources.Resources.collapse_16 });
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "Expand1.bmp");
            this.ImageList1.Images.SetKeyName(1, "Collapse1.bmp");
            //
            // SplitContainer2
            //
            this.SplitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer2.Name = "SplitContainer2";
            this.SplitContainer2.Panel1.Controls.Add(this.DGVProperties);
            this.SplitContainer2.Panel1.Controls.Add(this.Panel1);
            this.SplitContainer2.Panel2.Controls.Add(this.ButAssignToCompType);
            this.SplitContainer2.Panel2.Controls.Add(this.DisplayPropertyControl);
            this.SplitContainer2.Panel2.Controls.Add(this.Panel6);
            this.SplitContainer2.Size = new System.Drawing.Size(955, 553);
            this.SplitContainer2.SplitterDistance = 612;
            this.SplitContainer2.SplitterWidth = 7;
            this.SplitContainer2.TabIndex = 1;
            //
            // DGVProperties
            //
            this.DGVProperties.AllowUserToAddRows = false;
            this.DGVProperties.AllowUserToDeleteRows = false;
            this.DGVProperties.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGVProperties.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.DGVProperties.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DGVProperties.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGVProperties.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVProperties.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.DGVProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.PorpertyName, this.LinkedProperty1Prefix, this.LinkedProperty1, this.LinkedProperty1DisplayUnit, this.LinkedProperty1Suffix, this.LinkedProperty2Prefix, this.LinkedProperty2, this.LinkedProperty2DisplayUnit, this.LinkedProperty2Suffix, this.LinkedProperty3Prefix, this.LinkedProperty3, this.LinkedProperty3DisplayUnit, this.LinkedProperty3Suffix });
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVProperties.DefaultCellStyle = defaultCellStyle;
            this.DGVProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVProperties.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DGVProperties.Location = new System.Drawing.Point(0, 30);
            this.DGVProperties.MultiSelect = false;
            this.DGVProperties.Name = "DGVProperties";
            this.DGVProperties.ReadOnly = true;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVProperties.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.DGVProperties.RowHeadersVisible = false;
            this.DGVProperties.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVProperties.ShowCellErrors = false;
            this.DGVProperties.ShowEditingIcon = false;
            this.DGVProperties.ShowRowErrors = false;
            this.DGVProperties.Size = new System.Drawing.Size(610, 521);
            this.DGVProperties.TabIndex = 7;
            //
            // PorpertyName
            //
            this.PorpertyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PorpertyName.HeaderText = "Name";
            this.PorpertyName.MinimumWidth = 100;
            this.PorpertyName.Name = "PorpertyName";
            this.PorpertyName.ReadOnly = true;
            //
            // LinkedProperty1Prefix
            //
            this.LinkedProperty1Prefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty1Prefix.HeaderText = "Prefix";
            this.LinkedProperty1Prefix.MinimumWidth = 15;
            this.LinkedProperty1Prefix.Name = "LinkedProperty1Prefix";
            this.LinkedProperty1Prefix.ReadOnly = true;
            this.LinkedProperty1Prefix.Width = 58;
            //
            // LinkedProperty1
            //
            this.LinkedProperty1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty1.HeaderText = "Linked Property 1  ";
            this.LinkedProperty1.MinimumWidth = 15;
            this.LinkedProperty1.Name = "LinkedProperty1";
            this.LinkedProperty1.ReadOnly = true;
            //
            // LinkedProperty1DisplayUnit
            //
            this.LinkedProperty1DisplayUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty1DisplayUnit.HeaderText = "Display Unit";
            this.LinkedProperty1DisplayUnit.MinimumWidth = 15;
            this.LinkedProperty1DisplayUnit.Name = "LinkedProperty1DisplayUnit";
            this.LinkedProperty1DisplayUnit.ReadOnly = true;
            this.LinkedProperty1DisplayUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LinkedProperty1DisplayUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LinkedProperty1DisplayUnit.Width = 81;
            //
            // LinkedProperty1Suffix
            //
            this.LinkedProperty1Suffix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty1Suffix.HeaderText = "Suffix";
            this.LinkedProperty1Suffix.MinimumWidth = 15;
            this.LinkedProperty1Suffix.Name = "LinkedProperty1Suffix";
            this.LinkedProperty1Suffix.ReadOnly = true;
            this.LinkedProperty1Suffix.Width = 58;
            //
            // LinkedProperty2Prefix
            //
            this.LinkedProperty2Prefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty2Prefix.HeaderText = "Prefix";
            this.LinkedProperty2Prefix.MinimumWidth = 15;
            this.LinkedProperty2Prefix.Name = "LinkedProperty2Prefix";
            this.LinkedProperty2Prefix.ReadOnly = true;
            this.LinkedProperty2Prefix.Width = 58;
            //
            // LinkedProperty2
            //
            this.LinkedProperty2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty2.HeaderText = "Linked Property 2";
            this.LinkedProperty2.MinimumWidth = 15;
            this.LinkedProperty2.Name = "LinkedProperty2";
            this.LinkedProperty2.ReadOnly = true;
            this.LinkedProperty2.Width = 105;
            //
            // LinkedProperty2DisplayUnit
            //
            this.LinkedProperty2DisplayUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty2DisplayUnit.HeaderText = "Display Unit";
            this.LinkedProperty2DisplayUnit.MinimumWidth = 15;
            this.LinkedProperty2DisplayUnit.Name = "LinkedProperty2DisplayUnit";
            this.LinkedProperty2DisplayUnit.ReadOnly = true;
            this.LinkedProperty2DisplayUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LinkedProperty2DisplayUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LinkedProperty2DisplayUnit.Width = 81;
            //
            // LinkedProperty2Suffix
            //
            this.LinkedProperty2Suffix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty2Suffix.HeaderText = "Suffix";
            this.LinkedProperty2Suffix.MinimumWidth = 15;
            this.LinkedProperty2Suffix.Name = "LinkedProperty2Suffix";
            this.LinkedProperty2Suffix.ReadOnly = true;
            this.LinkedProperty2Suffix.Width = 58;
            //
            // LinkedProperty3Prefix
            //
            this.LinkedProperty3Prefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty3Prefix.HeaderText = "Prefix";
            this.LinkedProperty3Prefix.MinimumWidth = 15;
            this.LinkedProperty3Prefix.Name = "LinkedProperty3Prefix";
            this.LinkedProperty3Prefix.ReadOnly = true;
            this.LinkedProperty3Prefix.Width = 58;
            //
            // LinkedProperty3
            //
            this.LinkedProperty3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty3.HeaderText = "Linked Property 3";
            this.LinkedProperty3.MinimumWidth = 15;
            this.LinkedProperty3.Name = "LinkedProperty3";
            this.LinkedProperty3.ReadOnly = true;
            this.LinkedProperty3.Width = 105;
            //
            // LinkedProperty3DisplayUnit
            //
            this.LinkedProperty3DisplayUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty3DisplayUnit.HeaderText = "Display Unit";
            this.LinkedProperty3DisplayUnit.MinimumWidth = 15;
            this.LinkedProperty3DisplayUnit.Name = "LinkedProperty3DisplayUnit";
            this.LinkedProperty3DisplayUnit.ReadOnly = true;
            this.LinkedProperty3DisplayUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LinkedProperty3DisplayUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LinkedProperty3DisplayUnit.Width = 81;
            //
            // LinkedProperty3Suffix
            //
            this.LinkedProperty3Suffix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LinkedProperty3Suffix.HeaderText = "Suffix";
            this.LinkedProperty3Suffix.MinimumWidth = 15;
            this.LinkedProperty3Suffix.Name = "LinkedProperty3Suffix";
            this.LinkedProperty3Suffix.ReadOnly = true;
            this.LinkedProperty3Suffix.Width = 58;
            //
            // Panel1
            //
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.ToolStrip1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(610, 30);
            this.Panel1.TabIndex = 6;
            //
            // Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label6.ForeColor = System.Drawing.Color.Blue;
            this.Label6.Location = new System.Drawing.Point(7, 8);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(127, 13);
            this.Label6.TabIndex = 0;
            this.Label6.Text = "Available Display Formats";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ToolStrip1
            //
            this.ToolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tbsAddNew, this.tbsDelete });
            this.ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip1.Location = new System.Drawing.Point(526, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip1.Size = new System.Drawing.Size(84, 29);
            this.ToolStrip1.TabIndex = 0;
            this.ToolStrip1.Text = "ToolStrip1";
            //
            // tbsAddNew
            //
            this.tbsAddNew.Image = global::FenroVel.My.Resources.Resources.AddNew_New;
            this.tbsAddNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbsAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbsAddNew.Name = "tbsAddNew";
            this.tbsAddNew.Size = new System.Drawing.Size(49, 26);
            this.tbsAddNew.Text = "New";
            //
            // tbsDelete
            //
            this.tbsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbsDelete.Enabled = false;
            this.tbsDelete.Image = (System.Drawing.Image)resources.GetObject("tbsDelete.Image");
            this.tbsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbsDelete.Name = "tbsDelete";
            this.tbsDelete.Size = new System.Drawing.Size(23, 26);
            this.tbsDelete.Text = "Delete display format";
            this.tbsDelete.ToolTipText = "Delete selected display format";
            //
            // Panel2
            //
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel2.Location = new System.Drawing.Point(0, 29);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(610, 1);
            this.Panel2.TabIndex = 2;
            //
            // ButAssignToCompType
            //
            this.ButAssignToCompType.Location = new System.Drawing.Point(140, 344);
            this.ButAssignToCompType.Name = "ButAssignToCompType";
            this.ButAssignToCompType.Size = new System.Drawing.Size(180, 25);
            this.ButAssignToCompType.TabIndex = 110;
            this.ButAssignToCompType.Text = "Assign to Component Type";
            this.ButAssignToCompType.UseVisualStyleBackColor = true;
            //
            // DisplayPropertyControl
            //
            this.DisplayPropertyControl.DataIntObject = null;
            this.DisplayPropertyControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.DisplayPropertyControl.ItemType = HyDrawSystem.Utilities.EnumItemType.Component_Type;
            this.DisplayPropertyControl.Location = new System.Drawing.Point(0, 30);
            this.DisplayPropertyControl.Name = "DisplayPropertyControl";
            this.DisplayPropertyControl.Size = new System.Drawing.Size(334, 413);
            this.DisplayPropertyControl.TabIndex = 111;
            this.DisplayPropertyControl.unitType = 0;
            //
            // Panel6
            //
            this.Panel6.BackColor = System.Drawing.SystemColors.Control;
            this.Panel6.Controls.Add(this.Label7);
            this.Panel6.Controls.Add(this.ToolStrip2);
            this.Panel6.Controls.Add(this.Panel7);
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel6.Location = new System.Drawing.Point(0, 0);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(334, 30);
            this.Panel6.TabIndex = 6;
            //
            // Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label7.ForeColor = System.Drawing.Color.Blue;
            this.Label7.Location = new System.Drawing.Point(7, 8);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(121, 13);
            this.Label7.TabIndex = 0;
            this.Label7.Text = "Selected Display Format";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ToolStrip2
            //
            this.ToolStrip2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tbsSave });
            this.ToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip2.Location = new System.Drawing.Point(271, 0);
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip2.Size = new System.Drawing.Size(63, 29);
            this.ToolStrip2.TabIndex = 0;
            this.ToolStrip2.Text = "ToolStrip1";
            //
            // tbsSave
            //
            this.tbsSave.Image = global::FenroVel.My.Resources.Resources.SaveAs_New;
            this.tbsSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbsSave.Name = "tbsSave";
            this.tbsSave.Size = new System.Drawing.Size(51, 26);
            this.tbsSave.Text = "Save";
            this.tbsSave.ToolTipText = "Save display property";
            //
            // Panel7
            //
            this.Panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel7.Location = new System.Drawing.Point(0, 29);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(334, 1);
            this.Panel7.TabIndex = 2;
            //
            // PanelClose
            //
            this.PanelClose.Controls.Add(this.butOK);
            this.PanelClose.Controls.Add(this.butClose);
            this.PanelClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelClose.Location = new System.Drawing.Point(0, 553);
            this.PanelClose.Name = "PanelClose";
            this.PanelClose.Size = new System.Drawing.Size(955, 47);
            this.PanelClose.TabIndex = 98;
            //
            // butOK
            //
            this.butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butOK.Location = new System.Drawing.Point(790, 13);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 95;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            //
            // butClose
            //
            this.butClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.butClose.Location = new System.Drawing.Point(870, 13);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 25);
            this.butClose.TabIndex = 95;
            this.butClose.Text = "Cancel";
            this.butClose.UseVisualStyleBackColor = true;
            //
            // DataGridViewTextBoxColumn1
            //
            this.DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewTextBoxColumn1.HeaderText = "Name";
            this.DataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn1.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn2
            //
            this.DataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewTextBoxColumn2.HeaderText = "Prefix";
            this.DataGridViewTextBoxColumn2.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            this.DataGridViewTextBoxColumn2.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn3
            //
            this.DataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewTextBoxColumn3.HeaderText = "Linked Property 1";
            this.DataGridViewTextBoxColumn3.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            this.DataGridViewTextBoxColumn3.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn4
            //
            this.DataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataGridViewTextBoxColumn4.HeaderText = "Suffix";
            this.DataGridViewTextBoxColumn4.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            this.DataGridViewTextBoxColumn4.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn5
            //
            this.DataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataGridViewTextBoxColumn5.HeaderText = "Prefix";
            this.DataGridViewTextBoxColumn5.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
            this.DataGridViewTextBoxColumn5.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn6
            //
            this.DataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewTextBoxColumn6.HeaderText = "Linked Property 2";
            this.DataGridViewTextBoxColumn6.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn6.Name = "DataGridViewTextBoxColumn6";
            this.DataGridViewTextBoxColumn6.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn7
            //
            this.DataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataGridViewTextBoxColumn7.HeaderText = "Suffix";
            this.DataGridViewTextBoxColumn7.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn7.Name = "DataGridViewTextBoxColumn7";
            this.DataGridViewTextBoxColumn7.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn8
            //
            this.DataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataGridViewTextBoxColumn8.HeaderText = "Prefix";
            this.DataGridViewTextBoxColumn8.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn8.Name = "DataGridViewTextBoxColumn8";
            this.DataGridViewTextBoxColumn8.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn9
            //
            this.DataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewTextBoxColumn9.HeaderText = "Linked Property 3";
            this.DataGridViewTextBoxColumn9.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn9.Name = "DataGridViewTextBoxColumn9";
            this.DataGridViewTextBoxColumn9.ReadOnly = true;
            //
            // DataGridViewTextBoxColumn10
            //
            this.DataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataGridViewTextBoxColumn10.HeaderText = "Suffix";
            this.DataGridViewTextBoxColumn10.MinimumWidth = 15;
            this.DataGridViewTextBoxColumn10.Name = "DataGridViewTextBoxColumn10";
            this.DataGridViewTextBoxColumn10.ReadOnly = true;
            //
            // DisplayPropertyCtl1
            //
            this.DisplayPropertyCtl1.DataIntObject = null;
            this.DisplayPropertyCtl1.ItemType = HyDrawSystem.Utilities.EnumItemType.Component_Type;
            this.DisplayPropertyCtl1.Location = new System.Drawing.Point(3, 30);
            this.DisplayPropertyCtl1.Name = "DisplayPropertyCtl1";
            this.DisplayPropertyCtl1.Size = new System.Drawing.Size(319, 346);
            this.DisplayPropertyCtl1.TabIndex = 111;
            this.DisplayPropertyCtl1.unitType = 0;
            //
            // DisplayProperties
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(955, 600);
            this.Controls.Add(this.SplitContainer2);
            this.Controls.Add(this.PanelClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Define Display Formats";
            this.SplitContainer2.Panel1.ResumeLayout(false);
            this.SplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer2).EndInit();
            this.SplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.DGVProperties).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FCompData_FormClosed);
            this.Load += new System.EventHandler(this.FCompData_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DisplayProperties_FormClosing);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.ImageList ImageList1;
        internal System.Windows.Forms.SplitContainer SplitContainer2;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton tbsAddNew;
        internal System.Windows.Forms.ToolStripButton tbsDelete;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        internal System.Windows.Forms.Panel Panel7;
        internal System.Windows.Forms.ToolStripButton tbsSave;
        internal System.Windows.Forms.Panel PanelClose;
        internal System.Windows.Forms.Button butOK;
        internal System.Windows.Forms.Button butClose;
        internal System.Windows.Forms.Button ButAssignToCompType;
        internal System.Windows.Forms.DataGridView DGVProperties;
        internal DisplayPropertyCtl DisplayPropertyControl;
        internal DisplayPropertyCtl DisplayPropertyCtl1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn6;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn7;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn8;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn9;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn10;
        internal System.Windows.Forms.DataGridViewTextBoxColumn PorpertyName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty1Prefix;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty1;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn LinkedProperty1DisplayUnit;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty1Suffix;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty2Prefix;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty2;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn LinkedProperty2DisplayUnit;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty2Suffix;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty3Prefix;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty3;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn LinkedProperty3DisplayUnit;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedProperty3Suffix;
    }
}
