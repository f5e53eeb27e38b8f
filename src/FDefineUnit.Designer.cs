using Microsoft.VisualBasic.CompilerServices;
namespace FenroVel
{   
	
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FDefineUnit : System.Windows.Forms.Form
	{

		#region " Windows Form Designer generated code "

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>

		#region " MetricUnit "
		internal System.Windows.Forms.ListBox LsUnitCategories;
		internal System.Windows.Forms.Button ButSave;
		internal System.Windows.Forms.TextBox TxtCategoryName;
		internal System.Windows.Forms.Label Label1;
		#endregion
		internal System.Windows.Forms.Button butCancel;
		internal System.Windows.Forms.Button butOK;			
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox CmbImperial;
		internal System.Windows.Forms.ComboBox CmbMetric;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.DataGridView DGVUnits;
		internal System.Windows.Forms.Button BtnSaveAsNew;
		internal System.Windows.Forms.Button BtnDeleteCat;
		internal System.Windows.Forms.DataGridViewTextBoxColumn Unit;
		internal System.Windows.Forms.DataGridViewTextBoxColumn Pricision;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.LsUnitCategories = new System.Windows.Forms.ListBox();
			this.LsUnitCategories.SelectedIndexChanged += new System.EventHandler(this.LsUnitCategories_SelectedIndexChanged);
			this.TxtCategoryName = new System.Windows.Forms.TextBox();
			this.TxtCategoryName.TextChanged += new System.EventHandler(this.TxtCategoryName_TextChanged);
			this.ButSave = new System.Windows.Forms.Button();
			this.ButSave.Click += new System.EventHandler(this.ButModifyCat_Click);
			this.Label1 = new System.Windows.Forms.Label();
			this.butCancel = new System.Windows.Forms.Button();
			this.butCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			this.butOK = new System.Windows.Forms.Button();
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			this.Label7 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.CmbImperial = new System.Windows.Forms.ComboBox();
			this.CmbMetric = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.DGVUnits = new System.Windows.Forms.DataGridView();
			this.DGVUnits.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGVUnits_CellValidating);
			this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Pricision = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BtnSaveAsNew = new System.Windows.Forms.Button();
			this.BtnSaveAsNew.Click += new System.EventHandler(this.BtnSaveAsNew_Click);
			this.BtnDeleteCat = new System.Windows.Forms.Button();
			this.BtnDeleteCat.Click += new System.EventHandler(this.BtnDeleteCat_Click);
			this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)this.DGVUnits).BeginInit();
			this.SuspendLayout();
			//LsUnitCategories
			//
			this.LsUnitCategories.FormattingEnabled = true;
			this.LsUnitCategories.HorizontalScrollbar = true;
			this.LsUnitCategories.Location = new System.Drawing.Point(10, 26);
			this.LsUnitCategories.Name = "LsUnitCategories";
			this.LsUnitCategories.Size = new System.Drawing.Size(161, 303);
			this.LsUnitCategories.TabIndex = 2;
			//TxtCategoryName
			//
			this.TxtCategoryName.Location = new System.Drawing.Point(181, 26);
			this.TxtCategoryName.Name = "TxtCategoryName";
			this.TxtCategoryName.Size = new System.Drawing.Size(264, 20);
			this.TxtCategoryName.TabIndex = 0;
			//ButSave
			//
			this.ButSave.Location = new System.Drawing.Point(371, 335);
			this.ButSave.Name = "ButSave";
			this.ButSave.Size = new System.Drawing.Size(75, 25);
			this.ButSave.TabIndex = 6;
			this.ButSave.Text = "Save";
			this.ButSave.UseVisualStyleBackColor = true;
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(7, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(71, 13);
			this.Label1.TabIndex = 15;
			this.Label1.Text = "Unit Category";
			//butCancel
			//
			this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(371, 372);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(75, 25);
			this.butCancel.TabIndex = 0;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			//butOK
			//
			this.butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.butOK.Location = new System.Drawing.Point(291, 372);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(75, 25);
			this.butOK.TabIndex = 1;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(178, 54);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(63, 13);
			this.Label7.TabIndex = 15;
			this.Label7.Text = "Imperial unit";
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(316, 56);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(56, 13);
			this.Label4.TabIndex = 15;
			this.Label4.Text = "Metric unit";
			//CmbImperial
			//
			this.CmbImperial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CmbImperial.FormattingEnabled = true;
			this.CmbImperial.Location = new System.Drawing.Point(181, 72);
			this.CmbImperial.Name = "CmbImperial";
			this.CmbImperial.Size = new System.Drawing.Size(127, 21);
			this.CmbImperial.TabIndex = 16;
			//CmbMetric
			//
			this.CmbMetric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CmbMetric.FormattingEnabled = true;
			this.CmbMetric.Location = new System.Drawing.Point(318, 72);
			this.CmbMetric.Name = "CmbMetric";
			this.CmbMetric.Size = new System.Drawing.Size(127, 21);
			this.CmbMetric.TabIndex = 17;
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(179, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(80, 13);
			this.Label2.TabIndex = 15;
			this.Label2.Text = "Category Name";
			//DGVUnits
			//
			this.DGVUnits.AllowUserToAddRows = false;
			this.DGVUnits.AllowUserToDeleteRows = false;
			this.DGVUnits.AllowUserToResizeColumns = false;
			this.DGVUnits.AllowUserToResizeRows = false;
			DataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVUnits.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
			this.DGVUnits.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVUnits.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
			this.DGVUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGVUnits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	this.Unit,
	this.Pricision
});
			DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			DataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGVUnits.DefaultCellStyle = DataGridViewCellStyle3;
			this.DGVUnits.Location = new System.Drawing.Point(181, 103);
			this.DGVUnits.Name = "DGVUnits";
			this.DGVUnits.RowHeadersVisible = false;
			this.DGVUnits.Size = new System.Drawing.Size(264, 226);
			this.DGVUnits.TabIndex = 24;
			//Unit
			//
			this.Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Unit.DefaultCellStyle = DataGridViewCellStyle4;
			this.Unit.HeaderText = "Unit Name";
			this.Unit.Name = "Unit";
			//Pricision
			//
			this.Pricision.HeaderText = "Precision";
			this.Pricision.Name = "Pricision";
			this.Pricision.Width = 90;
			//BtnSaveAsNew
			//
			this.BtnSaveAsNew.Location = new System.Drawing.Point(266, 335);
			this.BtnSaveAsNew.Name = "BtnSaveAsNew";
			this.BtnSaveAsNew.Size = new System.Drawing.Size(100, 25);
			this.BtnSaveAsNew.TabIndex = 6;
			this.BtnSaveAsNew.Text = "Save As New";
			this.BtnSaveAsNew.UseVisualStyleBackColor = true;
			//BtnDeleteCat
			//
			this.BtnDeleteCat.Location = new System.Drawing.Point(9, 335);
			this.BtnDeleteCat.Name = "BtnDeleteCat";
			this.BtnDeleteCat.Size = new System.Drawing.Size(75, 25);
			this.BtnDeleteCat.TabIndex = 6;
			this.BtnDeleteCat.Text = "Delete";
			this.BtnDeleteCat.UseVisualStyleBackColor = true;
			//DataGridViewTextBoxColumn1
			//
			this.DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.DataGridViewTextBoxColumn1.DefaultCellStyle = DataGridViewCellStyle5;
			this.DataGridViewTextBoxColumn1.HeaderText = "Unit Name";
			this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
			this.DataGridViewTextBoxColumn1.ReadOnly = true;
			//DataGridViewTextBoxColumn2
			//
			this.DataGridViewTextBoxColumn2.HeaderText = "Precision";
			this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
			this.DataGridViewTextBoxColumn2.ReadOnly = true;
			this.DataGridViewTextBoxColumn2.Width = 90;
			//FDefineUnit
			//
			this.AcceptButton = this.butOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(455, 406);
			this.Controls.Add(this.DGVUnits);
			this.Controls.Add(this.CmbMetric);
			this.Controls.Add(this.CmbImperial);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.LsUnitCategories);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.BtnDeleteCat);
			this.Controls.Add(this.BtnSaveAsNew);
			this.Controls.Add(this.ButSave);
			this.Controls.Add(this.TxtCategoryName);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDefineUnit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Define Units";
			((System.ComponentModel.ISupportInitialize)this.DGVUnits).EndInit();
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDefineUnitCategory_FormClosed);
			this.Load += new System.EventHandler(this.DefineUnitCategory_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
	
}
