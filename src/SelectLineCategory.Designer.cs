using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace FenroVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	
	public class SelectLineCategory : System.Windows.Forms.Form
	{
		private ConnectionLineData oConLineData;
		private string mvarSelMaterial;
		private int MaterialID;
		private const string mcMaterial = "Material";

		private static VestLocalization.ResManager resManager;
		public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}
		
		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			
			this.Close();
		}
		#region Properties
		
		
		
		/// <summary>
		/// Gets the selected item from the combo box.
		/// </summary>
		public string SelectedItem
		{
			get
			{
				return mvarSelMaterial;
			}
		}
		#endregion
		public SelectLineCategory(ConnectionLineData objConLineData)
		{
			InitializeComponent();
			this.oConLineData = objConLineData;
		}
		
		/// <summary>
		/// Enables or disables the buttons based on the condition
		/// </summary>
		private void EnableControls()
		{
			if (LsMaterial.SelectedItems.Count == 0)
			{
				ButModifyCategory.Enabled = false;
				ButDelCategory.Enabled = false;
				butOK.Enabled = false;
			}
			else
			{
				ButModifyCategory.Enabled = true;
				ButDelCategory.Enabled = true;
				butOK.Enabled = true;
			}
		}
		private void Me_Load(object sender, System.EventArgs e)
		{
			var resMngrString = this.Text;
			resManager.UpdateFromResourceFile(this.Controls, ref resMngrString);
			this.Text = resMngrString;
			populateData();
			EnableControls();
		}
		
		private void populateData()
		{
			//Fetching details for a PnID PipeTubeMaterial
			System.Data.DataTable dt;
			int i;

			dt = oConLineData.GetPTMaterials();
			LsMaterial.Items.Clear();
			
			if (dt != null)
			{
				for (i = 0; i <= dt.Rows.Count - 1; i++)
				{
					if (!LsMaterial.Items.Contains(dt.Rows[i][mcMaterial].ToString()))
					{
						LsMaterial.Items.Add(dt.Rows[i][mcMaterial].ToString());
					}
				}
			}
			
			LsMaterial.SelectedItem = null;
		}
		
		private void LsUnitCategories_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TxtMaterialName.Text = Conversions.ToString(LsMaterial.SelectedItem);
			TxtMaterialName.Tag = TxtMaterialName.Text;
			mvarSelMaterial = TxtMaterialName.Text;
			EnableControls();
		}
		
		private void ButModifyCat_Click(object sender, System.EventArgs e)
		{
			string strNewMaterial;
			
			if (oConLineData.PTMaterialExists(TxtMaterialName.Text))
			{
				Interaction.MsgBox(resManager.GetString(mcMaterial) + " " + TxtMaterialName.Text + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, this.Text);
				return;
			}
			
			if (! ValidateInput())
			{
				return;
			}
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(TxtMaterialName.Text, TxtMaterialName.Tag, false)))
			{
				strNewMaterial = TxtMaterialName.Text;
				oConLineData.UpdateMaterial(Conversions.ToString(TxtMaterialName.Tag), TxtMaterialName.Text);
				LsMaterial.Items.Remove(LsMaterial.SelectedItem);
				LsMaterial.Items.Add(strNewMaterial);
			}
			LsMaterial.SelectedItem = null;
			TxtMaterialName.Text = string.Empty;
		}
		
		private void ButAddCat_Click(object sender, System.EventArgs e)
		{
			if (oConLineData.PTMaterialExists(TxtMaterialName.Text))
			{
				Interaction.MsgBox(resManager.GetString(mcMaterial) + " " + TxtMaterialName.Text + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, this.Text);
				return;
			}
			
			if (! ValidateInput())
			{
				return;
			}
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(TxtMaterialName.Text, TxtMaterialName.Tag, false)))
			{
				oConLineData.AddPTMaterial(TxtMaterialName.Text);
			}
			
			LsMaterial.Items.Add(TxtMaterialName.Text);
			LsMaterial.SelectedItem = null;
			TxtMaterialName.Text = string.Empty;
		}
		
		private bool ValidateInput()
		{
			if (string.IsNullOrEmpty(TxtMaterialName.Text.Trim()))
			{
				Interaction.MsgBox(resManager.GetString("EnterMaterialName"), MsgBoxStyle.ApplicationModal, this.Text);
				TxtMaterialName.Focus();
				return false;
			}
			else
			{
				return true;
			}
		}
		
		private void ButDelCat_Click(object sender, System.EventArgs e)
		{
			if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheSelectedMaterial"), MsgBoxStyle.YesNo, this.Text) == MsgBoxResult.Yes)
			{
				oConLineData.DeletePTMAterial(Conversions.ToString(LsMaterial.SelectedItem));
				LsMaterial.Items.Remove(LsMaterial.SelectedItem);
				TxtMaterialName.Text = string.Empty;
			}
		}
		
		private void butOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		#region Designer

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.ListBox LsMaterial;
		internal System.Windows.Forms.Button ButDelCategory;
		internal System.Windows.Forms.Button ButAddCategory;
		internal System.Windows.Forms.Button ButModifyCategory;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox TxtMaterialName;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button butCancel;
		internal System.Windows.Forms.Button butOK;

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
			this.LsMaterial = new System.Windows.Forms.ListBox();
			this.LsMaterial.SelectedIndexChanged += new System.EventHandler(this.LsUnitCategories_SelectedIndexChanged);
			this.Label2 = new System.Windows.Forms.Label();
			this.TxtMaterialName = new System.Windows.Forms.TextBox();
			this.ButDelCategory = new System.Windows.Forms.Button();
			this.ButDelCategory.Click += new System.EventHandler(this.ButDelCat_Click);
			this.ButAddCategory = new System.Windows.Forms.Button();
			this.ButAddCategory.Click += new System.EventHandler(this.ButAddCat_Click);
			this.ButModifyCategory = new System.Windows.Forms.Button();
			this.ButModifyCategory.Click += new System.EventHandler(this.ButModifyCat_Click);
			this.Label1 = new System.Windows.Forms.Label();
			this.butCancel = new System.Windows.Forms.Button();
			this.butCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			this.butOK = new System.Windows.Forms.Button();
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			this.SuspendLayout();
			//
			//LsMaterial
			//
			this.LsMaterial.FormattingEnabled = true;
			this.LsMaterial.Location = new System.Drawing.Point(8, 23);
			this.LsMaterial.Name = "LsMaterial";
			this.LsMaterial.Size = new System.Drawing.Size(161, 212);
			this.LsMaterial.TabIndex = 2;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(182, 7);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(35, 13);
			this.Label2.TabIndex = 15;
			this.Label2.Text = "Name";
			//
			//TxtMaterialName
			//
			this.TxtMaterialName.Location = new System.Drawing.Point(185, 23);
			this.TxtMaterialName.MaxLength = 50;
			this.TxtMaterialName.Name = "TxtMaterialName";
			this.TxtMaterialName.Size = new System.Drawing.Size(190, 20);
			this.TxtMaterialName.TabIndex = 0;
			//
			//ButDelCategory
			//
			this.ButDelCategory.Location = new System.Drawing.Point(9, 241);
			this.ButDelCategory.Name = "ButDelCategory";
			this.ButDelCategory.Size = new System.Drawing.Size(75, 25);
			this.ButDelCategory.TabIndex = 3;
			this.ButDelCategory.Text = "Delete";
			this.ButDelCategory.UseVisualStyleBackColor = true;
			//
			//ButAddCategory
			//
			this.ButAddCategory.Location = new System.Drawing.Point(285, 52);
			this.ButAddCategory.Name = "ButAddCategory";
			this.ButAddCategory.Size = new System.Drawing.Size(90, 25);
			this.ButAddCategory.TabIndex = 7;
			this.ButAddCategory.Text = "Add New";
			this.ButAddCategory.UseVisualStyleBackColor = true;
			//
			//ButModifyCategory
			//
			this.ButModifyCategory.Location = new System.Drawing.Point(207, 52);
			this.ButModifyCategory.Name = "ButModifyCategory";
			this.ButModifyCategory.Size = new System.Drawing.Size(75, 25);
			this.ButModifyCategory.TabIndex = 6;
			this.ButModifyCategory.Text = "Save";
			this.ButModifyCategory.UseVisualStyleBackColor = true;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(6, 7);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(44, 13);
			this.Label1.TabIndex = 15;
			this.Label1.Text = mcMaterial;
			//
			//butCancel
			//
			this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(300, 241);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(75, 25);
			this.butCancel.TabIndex = 0;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			//
			//butOK
			//
			this.butOK.Location = new System.Drawing.Point(221, 241);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(75, 25);
			this.butOK.TabIndex = 1;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			//
			//SelectLineCategory
			//
			this.AcceptButton = this.butOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(383, 277);
			this.Controls.Add(this.TxtMaterialName);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.LsMaterial);
			this.Controls.Add(this.ButDelCategory);
			this.Controls.Add(this.ButAddCategory);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.ButModifyCategory);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectLineCategory";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Define Pipe and Tube Material";
			this.Load += new System.EventHandler(this.Me_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
	
}
