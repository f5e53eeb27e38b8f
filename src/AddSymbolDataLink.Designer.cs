using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class AddSymbolDataLink : Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if ((disposing && components is not null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(AddSymbolDataLink));
            DataGridViewCellStyle DGVComponentDataSearchResults_AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle DGVComponentDataSearchResults_ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle DGVComponentDataSearchResults_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle DGVComponentDataSearchResults_RowHeadersDefaultCellStyle = new DataGridViewCellStyle();
            butOK = new Button();
            butOK.Click += new EventHandler(butOK_Click);
            butCancel = new Button();
            butAddNew = new Button();
            butAddNew.Click += new EventHandler(butAddNew_Click);
            DGVComponentDataSearchResults = new DataGridView();
            ModelCodeID = new DataGridViewTextBoxColumn();
            ModelCode = new DataGridViewCheckBoxColumn();
            ModelFamily = new DataGridViewTextBoxColumn();
            Description = new DataGridViewTextBoxColumn();
            Manufacturer = new DataGridViewTextBoxColumn();
            ToolTip1 = new ToolTip(components);
            lblResultStatus = new Label();
            GroupBox2 = new GroupBox();
            GroupBox2.Enter += new EventHandler(GroupBox2_Enter);
            LblManufacturer = new Label();
            TxtModelCode = new TextBox();
            TxtModelCode.TextChanged += new EventHandler(TxtModelCode_TextChanged);
            LblModelCode = new Label();
            ComManufacturer = new ComboBox();
            ComManufacturer.SelectedIndexChanged += new EventHandler(ComManufacturer_SelectedIndexChanged);
            GroupBox1 = new GroupBox();
            Label1 = new Label();
            DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)DGVComponentDataSearchResults).BeginInit();
            GroupBox2.SuspendLayout();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // butOK
            // 
            butOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            butOK.Location = new System.Drawing.Point(485, 629);
            butOK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            butOK.Name = "butOK";
            butOK.Size = new System.Drawing.Size(88, 29);
            butOK.TabIndex = 1;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            // 
            // butCancel
            // 
            butCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            butCancel.DialogResult = DialogResult.Cancel;
            butCancel.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            butCancel.Location = new System.Drawing.Point(579, 629);
            butCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            butCancel.Name = "butCancel";
            butCancel.Size = new System.Drawing.Size(88, 29);
            butCancel.TabIndex = 0;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            // 
            // butAddNew
            // 
            butAddNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butAddNew.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            butAddNew.Location = new System.Drawing.Point(559, 498);
            butAddNew.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            butAddNew.Name = "butAddNew";
            butAddNew.Size = new System.Drawing.Size(88, 29);
            butAddNew.TabIndex = 1;
            butAddNew.Text = "Add New";
            ToolTip1.SetToolTip(butAddNew, "Add a new model to the Library");
            butAddNew.UseVisualStyleBackColor = true;
            // 
            // DGVComponentDataSearchResults
            // 
            DGVComponentDataSearchResults.AllowUserToAddRows = false;
            DGVComponentDataSearchResults.AllowUserToDeleteRows = false;
            DGVComponentDataSearchResults.AllowUserToOrderColumns = true;
            DGVComponentDataSearchResults.AllowUserToResizeRows = false;
            DGVComponentDataSearchResults.AlternatingRowsDefaultCellStyle = DGVComponentDataSearchResults_AlternatingRowsDefaultCellStyle;
            DGVComponentDataSearchResults.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            DGVComponentDataSearchResults.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DGVComponentDataSearchResults.BackgroundColor = System.Drawing.SystemColors.Window;
            DGVComponentDataSearchResults.BorderStyle = BorderStyle.Fixed3D;
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle = DGVComponentDataSearchResults_ColumnHeadersDefaultCellStyle;
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DGVComponentDataSearchResults.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DGVComponentDataSearchResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVComponentDataSearchResults.Columns.AddRange(new DataGridViewColumn[] { ModelCodeID, ModelCode, ModelFamily, Description, Manufacturer });
            DGVComponentDataSearchResults.DefaultCellStyle = DGVComponentDataSearchResults_DefaultCellStyle;
            DGVComponentDataSearchResults.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DGVComponentDataSearchResults.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            DGVComponentDataSearchResults.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            DGVComponentDataSearchResults.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            DGVComponentDataSearchResults.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DGVComponentDataSearchResults.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DGVComponentDataSearchResults.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            DGVComponentDataSearchResults.EditMode = DataGridViewEditMode.EditProgrammatically;
            DGVComponentDataSearchResults.Location = new System.Drawing.Point(10, 22);
            DGVComponentDataSearchResults.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DGVComponentDataSearchResults.Name = "DGVComponentDataSearchResults";
            DGVComponentDataSearchResults.ReadOnly = true;
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle = DGVComponentDataSearchResults_RowHeadersDefaultCellStyle;
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DGVComponentDataSearchResults.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DGVComponentDataSearchResults.RowHeadersVisible = false;
            DGVComponentDataSearchResults.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DGVComponentDataSearchResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGVComponentDataSearchResults.ShowCellErrors = false;
            DGVComponentDataSearchResults.ShowEditingIcon = false;
            DGVComponentDataSearchResults.ShowRowErrors = false;
            DGVComponentDataSearchResults.Size = new System.Drawing.Size(635, 470);
            DGVComponentDataSearchResults.TabIndex = 0;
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
            // lblResultStatus
            // 
            lblResultStatus.Anchor = AnchorStyles.None;
            lblResultStatus.BackColor = System.Drawing.SystemColors.Window;
            lblResultStatus.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            lblResultStatus.ForeColor = System.Drawing.SystemColors.Highlight;
            lblResultStatus.Location = new System.Drawing.Point(168, 197);
            lblResultStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblResultStatus.Name = "lblResultStatus";
            lblResultStatus.Size = new System.Drawing.Size(307, 127);
            lblResultStatus.TabIndex = 122;
            lblResultStatus.Text = "There is no model to display.";
            lblResultStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblResultStatus.Visible = false;
            // 
            // GroupBox2
            // 
            GroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            GroupBox2.Controls.Add(LblManufacturer);
            GroupBox2.Controls.Add(TxtModelCode);
            GroupBox2.Controls.Add(LblModelCode);
            GroupBox2.Controls.Add(ComManufacturer);
            GroupBox2.Location = new System.Drawing.Point(12, 9);
            GroupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GroupBox2.Size = new System.Drawing.Size(654, 73);
            GroupBox2.TabIndex = 2;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Search by";
            // 
            // LblManufacturer
            // 
            LblManufacturer.AutoSize = true;
            LblManufacturer.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            LblManufacturer.Location = new System.Drawing.Point(7, 20);
            LblManufacturer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblManufacturer.Name = "LblManufacturer";
            LblManufacturer.Size = new System.Drawing.Size(79, 15);
            LblManufacturer.TabIndex = 5;
            LblManufacturer.Text = "Manufacturer";
            // 
            // TxtModelCode
            // 
            TxtModelCode.AcceptsReturn = true;
            TxtModelCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtModelCode.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            TxtModelCode.Location = new System.Drawing.Point(306, 39);
            TxtModelCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            TxtModelCode.Name = "TxtModelCode";
            TxtModelCode.Size = new System.Drawing.Size(339, 23);
            TxtModelCode.TabIndex = 1;
            // 
            // LblModelCode
            // 
            LblModelCode.AutoSize = true;
            LblModelCode.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            LblModelCode.Location = new System.Drawing.Point(302, 21);
            LblModelCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblModelCode.Name = "LblModelCode";
            LblModelCode.Size = new System.Drawing.Size(72, 15);
            LblModelCode.TabIndex = 115;
            LblModelCode.Text = "Model Code";
            // 
            // ComManufacturer
            // 
            ComManufacturer.AccessibleName = "ComManufacturer";
            ComManufacturer.DropDownStyle = ComboBoxStyle.DropDownList;
            ComManufacturer.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            ComManufacturer.FormattingEnabled = true;
            ComManufacturer.Location = new System.Drawing.Point(10, 38);
            ComManufacturer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ComManufacturer.Name = "ComManufacturer";
            ComManufacturer.Size = new System.Drawing.Size(283, 23);
            ComManufacturer.TabIndex = 0;
            // 
            // GroupBox1
            // 
            GroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            GroupBox1.Controls.Add(lblResultStatus);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(butAddNew);
            GroupBox1.Controls.Add(DGVComponentDataSearchResults);
            GroupBox1.Location = new System.Drawing.Point(12, 90);
            GroupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GroupBox1.Size = new System.Drawing.Size(654, 533);
            GroupBox1.TabIndex = 3;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Available models";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(7, 502);
            Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(310, 15);
            Label1.TabIndex = 118;
            Label1.Text = "Select models and click OK to link to the selected symbol.";
            Label1.Visible = false;
            // 
            // DataGridViewTextBoxColumn1
            // 
            DataGridViewTextBoxColumn1.HeaderText = "Model Code ID";
            DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            DataGridViewTextBoxColumn1.ReadOnly = true;
            DataGridViewTextBoxColumn1.Visible = false;
            DataGridViewTextBoxColumn1.Width = 150;
            // 
            // DataGridViewTextBoxColumn2
            // 
            DataGridViewTextBoxColumn2.HeaderText = "Model Family";
            DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            DataGridViewTextBoxColumn2.ReadOnly = true;
            DataGridViewTextBoxColumn2.Width = 93;
            // 
            // DataGridViewTextBoxColumn3
            // 
            DataGridViewTextBoxColumn3.HeaderText = "Description";
            DataGridViewTextBoxColumn3.MinimumWidth = 100;
            DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            DataGridViewTextBoxColumn3.ReadOnly = true;
            DataGridViewTextBoxColumn3.Width = 150;
            // 
            // DataGridViewTextBoxColumn4
            // 
            DataGridViewTextBoxColumn4.HeaderText = "Manufacturer";
            DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            DataGridViewTextBoxColumn4.ReadOnly = true;
            DataGridViewTextBoxColumn4.Width = 115;
            // 
            // AddSymbolDataLink
            // 
            AcceptButton = butOK;
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = butCancel;
            ClientSize = new System.Drawing.Size(678, 689);
            Controls.Add(GroupBox1);
            Controls.Add(GroupBox2);
            Controls.Add(butOK);
            Controls.Add(butCancel);
            Icon = ((Icon)resources.GetObject("$this.Icon"));
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(694, 728);
            Name = "AddSymbolDataLink";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Link Model to Symbol";
            FormClosed += new FormClosedEventHandler(AddSymbolDataLink_FormClosed);
            Load += new EventHandler(AddSymbolDataLink_Load);
            ((System.ComponentModel.ISupportInitialize)DGVComponentDataSearchResults).EndInit();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);

        }

        internal Button butOK;
        internal Button butCancel;
        internal Button butAddNew;
        internal DataGridView DGVComponentDataSearchResults;
        internal ToolTip ToolTip1;
        internal Label lblResultStatus;
        internal GroupBox GroupBox2;
        internal Label LblManufacturer;
        internal TextBox TxtModelCode;
        internal Label LblModelCode;
        internal ComboBox ComManufacturer;
        internal GroupBox GroupBox1;
        internal Label Label1;
        internal DataGridViewTextBoxColumn ModelCodeID;
        internal DataGridViewCheckBoxColumn ModelCode;
        internal DataGridViewTextBoxColumn ModelFamily;
        internal DataGridViewTextBoxColumn Description;
        internal DataGridViewTextBoxColumn Manufacturer;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
    }
}
