using System.Drawing;
using System.Windows.Forms;

namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class AddModelAccessoryLink : global::System.Windows.Forms.Form
    {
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var DataGridViewCellStyle1 = new DataGridViewCellStyle();
            var DataGridViewCellStyle2 = new DataGridViewCellStyle();
            var DataGridViewCellStyle3 = new DataGridViewCellStyle();
            var DataGridViewCellStyle4 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AddModelAccessoryLink));
            butOK = new Button();
            butCancel = new Button();
            butAddNew = new Button();
            DGVAccessoriesList = new DataGridView();
            ModelCodeID = new DataGridViewTextBoxColumn();
            ModelCode = new DataGridViewCheckBoxColumn();
            ModelFamily = new DataGridViewTextBoxColumn();
            Description = new DataGridViewTextBoxColumn();
            Manufacturer = new DataGridViewTextBoxColumn();
            ToolTip1 = new ToolTip(components);
            cmbCompType = new ComboBox();
            Label2 = new Label();
            GroupBox1 = new GroupBox();
            RbtnComponent = new RadioButton();
            RbtnAccessory = new RadioButton();
            TxtModelCode = new TextBox();
            LblModelCode = new Label();
            LblManufacturer = new Label();
            ComManufacturer = new ComboBox();
            lblResultStatus = new Label();
            GroupBox2 = new GroupBox();
            Label1 = new Label();
            DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            (DGVAccessoriesList as global::System.ComponentModel.ISupportInitialize).BeginInit();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // butOK
            // 
            butOK.Anchor = AnchorStyles.Bottom;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            butOK.Location = new System.Drawing.Point(410, 613);
            butOK.Name = "butOK";
            butOK.Size = new System.Drawing.Size(75, 25);
            butOK.TabIndex = 1;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            butOK.Click += new System.EventHandler(butOK_Click);
            // 
            // butCancel
            // 
            butCancel.Anchor = AnchorStyles.Bottom;
            butCancel.DialogResult = DialogResult.Cancel;
            butCancel.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            butCancel.Location = new System.Drawing.Point(490, 613);
            butCancel.Name = "butCancel";
            butCancel.Size = new System.Drawing.Size(75, 25);
            butCancel.TabIndex = 0;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            // 
            // butAddNew
            // 
            butAddNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            butAddNew.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            butAddNew.Location = new System.Drawing.Point(472, 404);
            butAddNew.Name = "butAddNew";
            butAddNew.Size = new System.Drawing.Size(75, 25);
            butAddNew.TabIndex = 1;
            butAddNew.Text = "Add New";
            ToolTip1.SetToolTip(butAddNew, "Add a new accessory to the library");
            butAddNew.UseVisualStyleBackColor = true;
            butAddNew.Click += new System.EventHandler(butAddNew_Click);
            // 
            // DGVAccessoriesList
            // 
            DGVAccessoriesList.AllowUserToAddRows = false;
            DGVAccessoriesList.AllowUserToDeleteRows = false;
            DGVAccessoriesList.AllowUserToResizeRows = false;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            DGVAccessoriesList.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            DGVAccessoriesList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DGVAccessoriesList.BackgroundColor = global::System.Drawing.SystemColors.Window;
            DGVAccessoriesList.BorderStyle = BorderStyle.Fixed3D;
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Control;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            DataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            DGVAccessoriesList.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            DGVAccessoriesList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVAccessoriesList.Columns.AddRange(new DataGridViewColumn[] { ModelCodeID, ModelCode, ModelFamily, Description, Manufacturer });
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Window;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            DataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            DGVAccessoriesList.DefaultCellStyle = DataGridViewCellStyle3;
            DGVAccessoriesList.EditMode = DataGridViewEditMode.EditProgrammatically;
            DGVAccessoriesList.Location = new System.Drawing.Point(8, 19);
            DGVAccessoriesList.Name = "DGVAccessoriesList";
            DGVAccessoriesList.ReadOnly = true;
            DataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Control;
            DataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            DataGridViewCellStyle4.ForeColor = global::System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            DGVAccessoriesList.RowHeadersDefaultCellStyle = DataGridViewCellStyle4;
            DGVAccessoriesList.RowHeadersVisible = false;
            DGVAccessoriesList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DGVAccessoriesList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGVAccessoriesList.ShowCellErrors = false;
            DGVAccessoriesList.ShowEditingIcon = false;
            DGVAccessoriesList.ShowRowErrors = false;
            DGVAccessoriesList.Size = new System.Drawing.Size(538, 379);
            DGVAccessoriesList.TabIndex = 0;
            // 
            // ModelCodeID
            // 
            ModelCodeID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ModelCodeID.HeaderText = "Model Code ID";
            ModelCodeID.Name = "ModelCodeID";
            ModelCodeID.ReadOnly = true;
            ModelCodeID.Visible = false;
            // 
            // ModelCode
            // 
            ModelCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ModelCode.HeaderText = "Model Code";
            ModelCode.MinimumWidth = 100;
            ModelCode.Name = "ModelCode";
            ModelCode.ReadOnly = true;
            ModelCode.Resizable = DataGridViewTriState.True;
            ModelCode.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ModelFamily
            // 
            ModelFamily.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            ModelFamily.HeaderText = "Model Family";
            ModelFamily.Name = "ModelFamily";
            ModelFamily.ReadOnly = true;
            ModelFamily.Width = 104;
            // 
            // Description
            // 
            Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Description.HeaderText = "Description";
            Description.MinimumWidth = 100;
            Description.Name = "Description";
            Description.ReadOnly = true;
            // 
            // Manufacturer
            // 
            Manufacturer.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Manufacturer.HeaderText = "Manufacturer";
            Manufacturer.Name = "Manufacturer";
            Manufacturer.ReadOnly = true;
            Manufacturer.Width = 104;
            // 
            // cmbCompType
            // 
            cmbCompType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCompType.FormattingEnabled = true;
            cmbCompType.Location = new System.Drawing.Point(9, 119);
            cmbCompType.Name = "cmbCompType";
            cmbCompType.Size = new System.Drawing.Size(537, 23);
            cmbCompType.TabIndex = 0;
            cmbCompType.SelectedIndexChanged += new System.EventHandler(cmbCompType_SelectedIndexChanged);
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(7, 101);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(100, 15);
            Label2.TabIndex = 119;
            Label2.Text = "Component type ";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(RbtnComponent);
            GroupBox1.Controls.Add(RbtnAccessory);
            GroupBox1.Controls.Add(TxtModelCode);
            GroupBox1.Controls.Add(LblModelCode);
            GroupBox1.Controls.Add(LblManufacturer);
            GroupBox1.Controls.Add(ComManufacturer);
            GroupBox1.Controls.Add(cmbCompType);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Location = new System.Drawing.Point(10, 8);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(554, 149);
            GroupBox1.TabIndex = 2;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Search by";
            // 
            // RbtnComponent
            // 
            RbtnComponent.AutoSize = true;
            RbtnComponent.Location = new System.Drawing.Point(9, 37);
            RbtnComponent.Name = "RbtnComponent";
            RbtnComponent.Size = new System.Drawing.Size(94, 19);
            RbtnComponent.TabIndex = 126;
            RbtnComponent.TabStop = true;
            RbtnComponent.Text = "Components";
            RbtnComponent.UseVisualStyleBackColor = true;
            RbtnComponent.CheckedChanged += new System.EventHandler(RbtnComponent_CheckedChanged);
            // 
            // RbtnAccessory
            // 
            RbtnAccessory.AutoSize = true;
            RbtnAccessory.Location = new System.Drawing.Point(9, 17);
            RbtnAccessory.Name = "RbtnAccessory";
            RbtnAccessory.Size = new System.Drawing.Size(86, 19);
            RbtnAccessory.TabIndex = 125;
            RbtnAccessory.TabStop = true;
            RbtnAccessory.Text = "Accessories";
            RbtnAccessory.UseVisualStyleBackColor = true;
            RbtnAccessory.CheckedChanged += new System.EventHandler(RbtnAccessory_CheckedChanged);
            // 
            // TxtModelCode
            // 
            TxtModelCode.AcceptsReturn = true;
            TxtModelCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtModelCode.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            TxtModelCode.Location = new System.Drawing.Point(9, 76);
            TxtModelCode.Name = "TxtModelCode";
            TxtModelCode.Size = new System.Drawing.Size(265, 23);
            TxtModelCode.TabIndex = 2;
            TxtModelCode.TextChanged += new System.EventHandler(TxtModelCode_TextChanged);
            // 
            // LblModelCode
            // 
            LblModelCode.AutoSize = true;
            LblModelCode.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            LblModelCode.Location = new System.Drawing.Point(6, 60);
            LblModelCode.Name = "LblModelCode";
            LblModelCode.Size = new System.Drawing.Size(72, 15);
            LblModelCode.TabIndex = 124;
            LblModelCode.Text = "Model Code";
            // 
            // LblManufacturer
            // 
            LblManufacturer.AutoSize = true;
            LblManufacturer.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            LblManufacturer.Location = new System.Drawing.Point(278, 60);
            LblManufacturer.Name = "LblManufacturer";
            LblManufacturer.Size = new System.Drawing.Size(79, 15);
            LblManufacturer.TabIndex = 121;
            LblManufacturer.Text = "Manufacturer";
            // 
            // ComManufacturer
            // 
            ComManufacturer.DropDownStyle = ComboBoxStyle.DropDownList;
            ComManufacturer.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            ComManufacturer.FormattingEnabled = true;
            ComManufacturer.Location = new System.Drawing.Point(281, 76);
            ComManufacturer.Name = "ComManufacturer";
            ComManufacturer.Size = new System.Drawing.Size(265, 23);
            ComManufacturer.TabIndex = 1;
            ComManufacturer.SelectedIndexChanged += new System.EventHandler(ComManufacturer_SelectedIndexChanged);
            // 
            // lblResultStatus
            // 
            lblResultStatus.Anchor = AnchorStyles.None;
            lblResultStatus.BackColor = global::System.Drawing.SystemColors.Window;
            lblResultStatus.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lblResultStatus.ForeColor = global::System.Drawing.SystemColors.Highlight;
            lblResultStatus.Location = new System.Drawing.Point(154, 184);
            lblResultStatus.Name = "lblResultStatus";
            lblResultStatus.Size = new System.Drawing.Size(263, 110);
            lblResultStatus.TabIndex = 122;
            lblResultStatus.Text = "There is no model to display.";
            lblResultStatus.TextAlign = ContentAlignment.MiddleCenter;
            lblResultStatus.Visible = false;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Label1);
            GroupBox2.Controls.Add(DGVAccessoriesList);
            GroupBox2.Controls.Add(lblResultStatus);
            GroupBox2.Controls.Add(butAddNew);
            GroupBox2.Location = new System.Drawing.Point(10, 164);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(554, 437);
            GroupBox2.TabIndex = 3;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Available accessories";
            // 
            // Label1
            // 
            Label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(5, 406);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(328, 15);
            Label1.TabIndex = 123;
            Label1.Text = "Select model and click OK to link to the selected component.";
            Label1.Visible = false;
            // 
            // DataGridViewTextBoxColumn1
            // 
            DataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            DataGridViewTextBoxColumn1.HeaderText = "Model Code ID";
            DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            DataGridViewTextBoxColumn1.ReadOnly = true;
            DataGridViewTextBoxColumn1.Visible = false;
            // 
            // DataGridViewTextBoxColumn2
            // 
            DataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataGridViewTextBoxColumn2.HeaderText = "Model Family";
            DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            DataGridViewTextBoxColumn2.ReadOnly = true;
            DataGridViewTextBoxColumn2.Width = 93;
            // 
            // DataGridViewTextBoxColumn3
            // 
            DataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataGridViewTextBoxColumn3.HeaderText = "Description";
            DataGridViewTextBoxColumn3.MinimumWidth = 100;
            DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            DataGridViewTextBoxColumn3.ReadOnly = true;
            DataGridViewTextBoxColumn3.Width = 180;
            // 
            // DataGridViewTextBoxColumn4
            // 
            DataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataGridViewTextBoxColumn4.HeaderText = "Manufacturer";
            DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            DataGridViewTextBoxColumn4.ReadOnly = true;
            DataGridViewTextBoxColumn4.Width = 118;
            // 
            // AddModelAccessoryLink
            // 
            AcceptButton = butOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = butCancel;
            ClientSize = new System.Drawing.Size(574, 647);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Controls.Add(butOK);
            Controls.Add(butCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddModelAccessoryLink";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Link Accessory";
            FormClosed += new FormClosedEventHandler(AddModelAccessoryLink_FormClosed);
            Load += new System.EventHandler(AddSymbolDataLink_Load);
            (DGVAccessoriesList as global::System.ComponentModel.ISupportInitialize).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ResumeLayout(false);
        }

        internal Button butOK;
        internal Button butCancel;
        internal Button butAddNew;
        internal DataGridView DGVAccessoriesList;
        internal ToolTip ToolTip1;
        internal ComboBox cmbCompType;
        internal Label Label2;
        internal GroupBox GroupBox1;
        internal Label LblManufacturer;
        internal ComboBox ComManufacturer;
        internal Label lblResultStatus;
        internal GroupBox GroupBox2;
        internal TextBox TxtModelCode;
        internal Label LblModelCode;
        internal Label Label1;
        internal RadioButton RbtnComponent;
        internal RadioButton RbtnAccessory;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal DataGridViewTextBoxColumn ModelCodeID;
        internal DataGridViewCheckBoxColumn ModelCode;
        internal DataGridViewTextBoxColumn ModelFamily;
        internal DataGridViewTextBoxColumn Description;
        internal DataGridViewTextBoxColumn Manufacturer;
    }
}
