using global::Microsoft.VisualBasic.CompilerServices;
namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class fPortDesignProperties : global::System.Windows.Forms.Form
    {
        public fPortDesignProperties()
        {
            InitializeComponent();
            string FormCaption = Text;
            resManager.UpdateFromResourceFile(this.Controls, ref FormCaption);
            Text = FormCaption;
            global::System.Windows.Forms.ToolTip oTooltip = this.ToolTip1;
            resManager.UpdateToolTipFromResourseFile(this.Controls, ref oTooltip);
            this.ToolTip1 = oTooltip;
            ToolTip1.SetToolTip(butEditUnitCategory, resManager.GetString("EditUnitCategory"));
        }

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.SplitContainerProp = new global::System.Windows.Forms.SplitContainer();
            this.Panel3 = new global::System.Windows.Forms.Panel();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.ToolStrip3 = new global::System.Windows.Forms.ToolStrip();
            this.tsbNewProp = new global::System.Windows.Forms.ToolStripButton();
            this.tsbNewProp.Click += new global::System.EventHandler(this.tsbNewProp_Click);
            this.tsbDelete = new global::System.Windows.Forms.ToolStripButton();
            this.tsbDelete.Click += new global::System.EventHandler(this.tsbDelete_Click);
            this.tsbMoveUp = new global::System.Windows.Forms.ToolStripButton();
            this.tsbMoveUp.Click += new global::System.EventHandler(this.tsbMoveUp_Click);
            this.tsbMoveDown = new global::System.Windows.Forms.ToolStripButton();
            this.tsbMoveDown.Click += new global::System.EventHandler(this.tsbMoveDown_Click);
            this.Panel4 = new global::System.Windows.Forms.Panel();
            this.DGVProperties = new global::System.Windows.Forms.DataGridView();
            this.DGVProperties.SelectionChanged += new global::System.EventHandler(this.DGVProperties_SelectionChanged);
            this.DGVProperties.RowLeave += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.DGVProperties_RowLeave);
            this.DGVProperties.RowValidating += new global::System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVProperties_RowValidating);
            this.PorpertyName = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataType = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayInDrawing = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel5 = new global::System.Windows.Forms.Panel();
            this.Label5 = new global::System.Windows.Forms.Label();
            this.ToolStrip4 = new global::System.Windows.Forms.ToolStrip();
            this.tsbSave = new global::System.Windows.Forms.ToolStripButton();
            this.tsbSave.Click += new global::System.EventHandler(this.tsbSave_Click);
            this.Panel8 = new global::System.Windows.Forms.Panel();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.Label16 = new global::System.Windows.Forms.Label();
            this.LblPropUnit = new global::System.Windows.Forms.Label();
            this.cmbUnitCategory = new global::System.Windows.Forms.ComboBox();
            this.cmbUnitCategory.SelectedIndexChanged += new global::System.EventHandler(this.cmbUnitCategory_SelectedIndexChanged);
            this.TxtPorpName = new global::System.Windows.Forms.TextBox();
            this.LblPropCategory = new global::System.Windows.Forms.Label();
            this.txtPropUnit = new global::System.Windows.Forms.TextBox();
            this.cmbPropDataType = new global::System.Windows.Forms.ComboBox();
            this.cmbPropDataType.SelectedIndexChanged += new global::System.EventHandler(this.cmbPropDataType_SelectedIndexChanged);
            this.ChkPropdisplay = new global::System.Windows.Forms.CheckBox();
            this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.butEditUnitCategory = new global::System.Windows.Forms.Button();
            this.butEditUnitCategory.Click += new global::System.EventHandler(this.butEditUnitCategory_Click);
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainerProp).BeginInit();
            this.SplitContainerProp.Panel1.SuspendLayout();
            this.SplitContainerProp.Panel2.SuspendLayout();
            this.SplitContainerProp.SuspendLayout();
            (( global::System.ComponentModel.ISupportInitialize)this.DGVProperties).BeginInit();
            this.Panel3.SuspendLayout();
            this.ToolStrip3.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.ToolStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainerProp
            // 
            this.SplitContainerProp.BackColor = global::System.Drawing.SystemColors.Window;
            this.SplitContainerProp.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainerProp.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerProp.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainerProp.Location = new System.Drawing.Point(0, 0);
            this.SplitContainerProp.Name = "SplitContainerProp";
            // 
            // SplitContainerProp.Panel1
            // 
            this.SplitContainerProp.Panel1.Controls.Add(this.DGVProperties);
            this.SplitContainerProp.Panel1.Controls.Add(this.Panel3);
            this.SplitContainerProp.Panel1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            // 
            // SplitContainerProp.Panel2
            // 
            this.SplitContainerProp.Panel2.Controls.Add(this.butEditUnitCategory);
            this.SplitContainerProp.Panel2.Controls.Add(this.Panel5);
            this.SplitContainerProp.Panel2.Controls.Add(this.Label4);
            this.SplitContainerProp.Panel2.Controls.Add(this.Label16);
            this.SplitContainerProp.Panel2.Controls.Add(this.LblPropUnit);
            this.SplitContainerProp.Panel2.Controls.Add(this.cmbUnitCategory);
            this.SplitContainerProp.Panel2.Controls.Add(this.TxtPorpName);
            this.SplitContainerProp.Panel2.Controls.Add(this.LblPropCategory);
            this.SplitContainerProp.Panel2.Controls.Add(this.txtPropUnit);
            this.SplitContainerProp.Panel2.Controls.Add(this.cmbPropDataType);
            this.SplitContainerProp.Panel2.Controls.Add(this.ChkPropdisplay);
            this.SplitContainerProp.Panel2.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.SplitContainerProp.Size = new System.Drawing.Size(764, 391);
            this.SplitContainerProp.SplitterDistance = 505;
            this.SplitContainerProp.SplitterWidth = 7;
            this.SplitContainerProp.TabIndex = 118;
            // 
            // Panel3
            // 
            this.Panel3.BackColor = global::System.Drawing.SystemColors.Control;
            this.Panel3.Controls.Add(this.Label3);
            this.Panel3.Controls.Add(this.ToolStrip3);
            this.Panel3.Controls.Add(this.Panel4);
            this.Panel3.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(503, 30);
            this.Panel3.TabIndex = 8;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label3.ForeColor = global::System.Drawing.Color.Blue;
            this.Label3.Location = new System.Drawing.Point(7, 8);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(89, 13);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "Design properties";
            this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip3
            // 
            this.ToolStrip3.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.ToolStrip3.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsbNewProp,
            this.tsbDelete,
            this.tsbMoveUp,
            this.tsbMoveDown});
            this.ToolStrip3.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip3.Location = new System.Drawing.Point(371, 0);
            this.ToolStrip3.Name = "ToolStrip3";
            this.ToolStrip3.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip3.Size = new System.Drawing.Size(132, 29);
            this.ToolStrip3.TabIndex = 3;
            this.ToolStrip3.Text = "ToolStrip3";
            // 
            // tsbNewProp
            // 
            this.tsbNewProp.Image = global::FenroVel.My.Resources.Resources.AddNew_New;
            this.tsbNewProp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbNewProp.Name = "tsbNewProp";
            this.tsbNewProp.Size = new System.Drawing.Size(51, 26);
            this.tsbNewProp.Text = "New";
            this.tsbNewProp.ToolTipText = "Add new property";
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = global::FenroVel.My.Resources.Resources.Delete_32;
            this.tsbDelete.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 26);
            this.tsbDelete.Text = "DeleteProperty";
            this.tsbDelete.ToolTipText = "Delete selected property";
            this.tsbDelete.AccessibleName = "tsbDelete";
            // 
            // tsbMoveUp
            // 
            this.tsbMoveUp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMoveUp.Image = global::FenroVel.My.Resources.Resources.MoveUp_New;
            this.tsbMoveUp.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMoveUp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbMoveUp.Name = "tsbMoveUp";
            this.tsbMoveUp.Size = new System.Drawing.Size(23, 26);
            this.tsbMoveUp.Text = "Move Up";
            this.tsbMoveUp.ToolTipText = "Move up";
            // 
            // tsbMoveDown
            // 
            this.tsbMoveDown.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMoveDown.Image = global::FenroVel.My.Resources.Resources.MoveDown_New;
            this.tsbMoveDown.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMoveDown.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbMoveDown.Name = "tsbMoveDown";
            this.tsbMoveDown.Size = new System.Drawing.Size(23, 26);
            this.tsbMoveDown.Text = "Move Down";
            this.tsbMoveDown.ToolTipText = "Move down";
            // 
            // Panel4
            // 
            this.Panel4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel4.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.Panel4.Location = new System.Drawing.Point(0, 29);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(503, 1);
            this.Panel4.TabIndex = 2;
            // 
            // DGVProperties
            // 
            this.DGVProperties.AllowUserToAddRows = false;
            this.DGVProperties.AllowUserToDeleteRows = false;
            this.DGVProperties.AllowUserToResizeRows = false;
            var withBlock = new global::System.Windows.Forms.DataGridViewCellStyle();
            withBlock.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.DGVProperties.AlternatingRowsDefaultCellStyle = withBlock;
            this.DGVProperties.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVProperties.BackgroundColor = global::System.Drawing.SystemColors.Window;
            this.DGVProperties.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.DGVProperties.ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            var withBlock1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            withBlock1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock1.BackColor = global::System.Drawing.SystemColors.Control;
            withBlock1.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            withBlock1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            withBlock1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            withBlock1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            withBlock1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.DGVProperties.ColumnHeadersDefaultCellStyle = withBlock1;
            this.DGVProperties.ColumnHeadersHeight = 25;
            this.DGVProperties.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVProperties.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.PorpertyName,
            this.DataType,
            this.Category,
            this.Unit,
            this.DisplayInDrawing});
            var withBlock2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            withBlock2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock2.BackColor = global::System.Drawing.SystemColors.Window;
            withBlock2.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            withBlock2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            withBlock2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            withBlock2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            withBlock2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.DGVProperties.DefaultCellStyle = withBlock2;
            this.DGVProperties.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.DGVProperties.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DGVProperties.Location = new System.Drawing.Point(0, 30);
            this.DGVProperties.MultiSelect = false;
            this.DGVProperties.Name = "DGVProperties";
            this.DGVProperties.ReadOnly = true;
            var withBlock3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            withBlock3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            withBlock3.BackColor = global::System.Drawing.SystemColors.Control;
            withBlock3.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            withBlock3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            withBlock3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            withBlock3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            withBlock3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.DGVProperties.RowHeadersDefaultCellStyle = withBlock3;
            this.DGVProperties.RowHeadersVisible = false;
            this.DGVProperties.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVProperties.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVProperties.ShowCellErrors = false;
            this.DGVProperties.ShowEditingIcon = false;
            this.DGVProperties.ShowRowErrors = false;
            this.DGVProperties.Size = new System.Drawing.Size(503, 359);
            this.DGVProperties.TabIndex = 115;
            // 
            // PorpertyName
            // 
            this.PorpertyName.HeaderText = "Name";
            this.PorpertyName.MinimumWidth = 100;
            this.PorpertyName.Name = "PorpertyName";
            this.PorpertyName.ReadOnly = true;
            this.PorpertyName.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataType
            // 
            this.DataType.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DataType.HeaderText = "Data Type";
            this.DataType.Name = "DataType";
            this.DataType.ReadOnly = true;
            this.DataType.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataType.Width = 63;
            // 
            // Category
            // 
            this.Category.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Category.HeaderText = "Unit Category";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Category.Width = 77;
            // 
            // Unit
            // 
            this.Unit.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Unit.Width = 32;
            // 
            // DisplayInDrawing
            // 
            this.DisplayInDrawing.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.DisplayInDrawing.HeaderText = "Display in Drawing";
            this.DisplayInDrawing.Name = "DisplayInDrawing";
            this.DisplayInDrawing.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn1
            // 
            this.DataGridViewTextBoxColumn1.HeaderText = "Name";
            this.DataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn1.ReadOnly = true;
            this.DataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewTextBoxColumn1.Width = 269;
            // 
            // DataGridViewTextBoxColumn2
            // 
            this.DataGridViewTextBoxColumn2.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DataGridViewTextBoxColumn2.HeaderText = "Data Type";
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            this.DataGridViewTextBoxColumn2.ReadOnly = true;
            this.DataGridViewTextBoxColumn2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewTextBoxColumn3
            // 
            this.DataGridViewTextBoxColumn3.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DataGridViewTextBoxColumn3.HeaderText = "Unit Category";
            this.DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            this.DataGridViewTextBoxColumn3.ReadOnly = true;
            this.DataGridViewTextBoxColumn3.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewTextBoxColumn4
            // 
            this.DataGridViewTextBoxColumn4.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DataGridViewTextBoxColumn4.HeaderText = "Unit";
            this.DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            this.DataGridViewTextBoxColumn4.ReadOnly = true;
            this.DataGridViewTextBoxColumn4.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Panel5
            // 
            this.Panel5.BackColor = global::System.Drawing.SystemColors.Control;
            this.Panel5.Controls.Add(this.Label5);
            this.Panel5.Controls.Add(this.ToolStrip4);
            this.Panel5.Controls.Add(this.Panel8);
            this.Panel5.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(250, 30);
            this.Panel5.TabIndex = 8;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label5.ForeColor = global::System.Drawing.Color.Blue;
            this.Label5.Location = new System.Drawing.Point(7, 8);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(135, 13);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "Selected property definition";
            this.Label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip4
            // 
            this.ToolStrip4.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.ToolStrip4.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsbSave});
            this.ToolStrip4.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip4.Location = new System.Drawing.Point(187, 0);
            this.ToolStrip4.Name = "ToolStrip4";
            this.ToolStrip4.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip4.Size = new System.Drawing.Size(63, 29);
            this.ToolStrip4.TabIndex = 3;
            this.ToolStrip4.Text = "ToolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::FenroVel.My.Resources.Resources.SaveAs_New;
            this.tsbSave.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(51, 26);
            this.tsbSave.Text = "Save";
            this.tsbSave.ToolTipText = "Save property";
            // 
            // Panel8
            // 
            this.Panel8.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel8.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.Panel8.Location = new System.Drawing.Point(0, 29);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(250, 1);
            this.Panel8.TabIndex = 2;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(7, 38);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(35, 13);
            this.Label4.TabIndex = 98;
            this.Label4.Text = "Name";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(7, 82);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(53, 13);
            this.Label16.TabIndex = 96;
            this.Label16.Text = "Data type";
            // 
            // LblPropUnit
            // 
            this.LblPropUnit.AutoSize = true;
            this.LblPropUnit.Enabled = false;
            this.LblPropUnit.Location = new System.Drawing.Point(7, 176);
            this.LblPropUnit.Name = "LblPropUnit";
            this.LblPropUnit.Size = new System.Drawing.Size(26, 13);
            this.LblPropUnit.TabIndex = 97;
            this.LblPropUnit.Text = "Unit";
            // 
            // cmbUnitCategory
            // 
            this.cmbUnitCategory.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitCategory.FormattingEnabled = true;
            this.cmbUnitCategory.Location = new System.Drawing.Point(10, 147);
            this.cmbUnitCategory.Name = "cmbUnitCategory";
            this.cmbUnitCategory.Size = new System.Drawing.Size(200, 21);
            this.cmbUnitCategory.TabIndex = 2;
            this.cmbUnitCategory.AccessibleName = "cmbUnitCategory";
            // 
            // TxtPorpName
            // 
            this.TxtPorpName.Location = new System.Drawing.Point(10, 54);
            this.TxtPorpName.MaxLength = 100;
            this.TxtPorpName.Name = "TxtPorpName";
            this.TxtPorpName.Size = new System.Drawing.Size(230, 20);
            this.TxtPorpName.TabIndex = 0;
            this.TxtPorpName.AccessibleName = "DesMdlTxtPorpName";
            // 
            // LblPropCategory
            // 
            this.LblPropCategory.AutoSize = true;
            this.LblPropCategory.Enabled = false;
            this.LblPropCategory.Location = new System.Drawing.Point(7, 129);
            this.LblPropCategory.Name = "LblPropCategory";
            this.LblPropCategory.Size = new System.Drawing.Size(70, 13);
            this.LblPropCategory.TabIndex = 99;
            this.LblPropCategory.Text = "Unit category";
            // 
            // txtPropUnit
            // 
            this.txtPropUnit.Enabled = false;
            this.txtPropUnit.Location = new System.Drawing.Point(10, 192);
            this.txtPropUnit.Name = "txtPropUnit";
            this.txtPropUnit.Size = new System.Drawing.Size(230, 20);
            this.txtPropUnit.TabIndex = 4;
            this.txtPropUnit.AccessibleName = "txtPropUnit";
            // 
            // cmbPropDataType
            // 
            this.cmbPropDataType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPropDataType.FormattingEnabled = true;
            this.cmbPropDataType.Location = new System.Drawing.Point(10, 100);
            this.cmbPropDataType.Name = "cmbPropDataType";
            this.cmbPropDataType.Size = new System.Drawing.Size(230, 21);
            this.cmbPropDataType.TabIndex = 1;
            this.cmbPropDataType.AccessibleName = "cmbPropDataType";
            // 
            // ChkPropdisplay
            // 
            this.ChkPropdisplay.AutoSize = true;
            this.ChkPropdisplay.Location = new System.Drawing.Point(10, 218);
            this.ChkPropdisplay.Name = "ChkPropdisplay";
            this.ChkPropdisplay.Size = new System.Drawing.Size(156, 17);
            this.ChkPropdisplay.TabIndex = 5;
            this.ChkPropdisplay.Text = "Available for Display Format";
            this.ChkPropdisplay.UseVisualStyleBackColor = true;
            // 
            // butEditUnitCategory
            // 
            this.butEditUnitCategory.Location = new System.Drawing.Point(216, 144);
            this.butEditUnitCategory.Name = "butEditUnitCategory";
            this.butEditUnitCategory.Size = new System.Drawing.Size(25, 25);
            this.butEditUnitCategory.TabIndex = 3;
            this.butEditUnitCategory.Text = "...";
            this.ToolTip1.SetToolTip(this.butEditUnitCategory, "Edit unit category");
            this.butEditUnitCategory.UseVisualStyleBackColor = true;
            this.butEditUnitCategory.AccessibleName = "butEditUnitCategory";
            // 
            // fPortDesignProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 391);
            this.Controls.Add(this.SplitContainerProp);
            this.Name = "fPortDesignProperties";
            this.ShowInTaskbar = false;
            this.Text = "Manage Port Design Properties";
            this.SplitContainerProp.Panel1.ResumeLayout(false);
            this.SplitContainerProp.Panel2.ResumeLayout(false);
            this.SplitContainerProp.Panel2.PerformLayout();
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.fPortDesignProperties_FormClosed);
            this.Load += new global::System.EventHandler(this.fPortDesignProperties_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.fPortDesignProperties_FormClosing);
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainerProp).EndInit();
            this.SplitContainerProp.ResumeLayout(false);
            (( global::System.ComponentModel.ISupportInitialize)this.DGVProperties).EndInit();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.ToolStrip3.ResumeLayout(false);
            this.ToolStrip3.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.ToolStrip4.ResumeLayout(false);
            this.ToolStrip4.PerformLayout();
            this.ResumeLayout(false);
        }

        internal global::System.Windows.Forms.SplitContainer SplitContainerProp;
        internal global::System.Windows.Forms.Panel Panel3;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.ToolStrip ToolStrip3;
        internal global::System.Windows.Forms.ToolStripButton tsbNewProp;
        internal global::System.Windows.Forms.ToolStripButton tsbDelete;
        internal global::System.Windows.Forms.Panel Panel4;
        internal global::System.Windows.Forms.DataGridView DGVProperties;
        internal global::System.Windows.Forms.Panel Panel5;
        internal global::System.Windows.Forms.Label Label5;
        internal global::System.Windows.Forms.ToolStrip ToolStrip4;
        internal global::System.Windows.Forms.ToolStripButton tsbSave;
        internal global::System.Windows.Forms.Panel Panel8;
        internal global::System.Windows.Forms.Label Label4;
        internal global::System.Windows.Forms.Label Label16;
        internal global::System.Windows.Forms.Label LblPropUnit;
        internal global::System.Windows.Forms.ComboBox cmbUnitCategory;
        internal global::System.Windows.Forms.TextBox TxtPorpName;
        internal global::System.Windows.Forms.Label LblPropCategory;
        internal global::System.Windows.Forms.TextBox txtPropUnit;
        internal global::System.Windows.Forms.ComboBox cmbPropDataType;
        internal global::System.Windows.Forms.CheckBox ChkPropdisplay;
        internal global::System.Windows.Forms.ToolStripButton tsbMoveUp;
        internal global::System.Windows.Forms.ToolStripButton tsbMoveDown;
        internal global::System.Windows.Forms.ToolTip ToolTip1;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn PorpertyName;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataType;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn Category;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        internal global::System.Windows.Forms.DataGridViewCheckBoxColumn DisplayInDrawing;
        internal global::System.Windows.Forms.Button butEditUnitCategory;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
    }
}
