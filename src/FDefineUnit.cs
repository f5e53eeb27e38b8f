/*
 * Lets the user edit unit categories stored through a HyDrawGenData object: Load opens the store
 * and fills the category list, and each selection reloads the unit grid (name, precision) and the
 * imperial and metric default-unit combo boxes. Save writes a changed category name, the two
 * defaults and every unit's name and precision. Save As New inserts a category under the typed
 * name, links its units and writes the same details. Tags keep the values loaded at selection
 * time, so edits can be compared against them. The store exists only from Load to FormClosed, and
 * SetResourceManager must run before any constructor because both constructors read the static
 * resManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using HyDrawSystem.Utilities;
using VestLocalization;

namespace FenroVel
{
    
	public partial class FDefineUnit : Form
	{		
		
		/// <summary>
		/// Created in Load and disposed in FormClosed; every handler calls into it, so none of them
		/// may run before Load.
		/// </summary>
		private HyDrawGenData oHydrawData;
		/// <summary>
		/// Category to preselect after loading; only the one-argument constructor sets it, and null
		/// or empty keeps the first list entry selected.
		/// </summary>
		private string mvarUnitCategory;
		private int categoryID;
		/// <summary>
		/// Static, so one resource manager serves all instances; it stays null until
		/// SetResourceManager is called.
		/// </summary>
		private static ResManager resManager;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		private void ButtonCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		public FDefineUnit() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// The caption goes through a local because a property cannot be passed by ref.
			var sLocalizedString = this.Text;
			resManager.UpdateFromResourceFile(this.Controls, ref sLocalizedString);
			this.Text = sLocalizedString;
		}
		
		public FDefineUnit(string UnitCategory) : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			mvarUnitCategory = UnitCategory;
			var sLocalizedString = this.Text;
			resManager.UpdateFromResourceFile(this.Controls, ref sLocalizedString);
			this.Text = sLocalizedString;
		}

		/// <summary>
		/// Save is enabled only while a category is selected. Delete is off with no selection, and
		/// otherwise on only when IsUerCategory accepts the selected text; blank text leaves Delete
		/// as it was.
		/// </summary>
		void EnableControls()
		{
			if (LsUnitCategories.SelectedItems.Count == 0)
			{
				this.ButSave.Enabled = false;
				this.BtnDeleteCat.Enabled = false;
			}
			else
			{
				this.ButSave.Enabled = true;
			}

			if (!string.IsNullOrEmpty(this.LsUnitCategories.Text.Trim()))
			{

				var catExist = this.oHydrawData.IsUerCategory(this.LsUnitCategories.Text);
				if (catExist)
				{
					this.BtnDeleteCat.Enabled = true;
				}
				else
				{
					this.BtnDeleteCat.Enabled = false;
				}
			}
		}

		/// <summary>
		/// The null check makes a repeated close, or a close before Load, do nothing.
		/// </summary>
		private void FDefineUnitCategory_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (oHydrawData != null)
			{
				oHydrawData.Dispose();
				oHydrawData = null;
			}
		}
		
		private void DefineUnitCategory_Load(System.Object sender, System.EventArgs e)
		{
			// The store must exist before populateData, which reads categories from it.
			oHydrawData = new HyDrawGenData("", null, 0);			
			populateData();
			EnableControls();

			if (!string.IsNullOrEmpty(this.mvarUnitCategory))
			{
				LsUnitCategories.SelectedItem = this.mvarUnitCategory;
			}

		}

		/// <summary>
		/// Clears the list, then adds each distinct UnitCategory value in table order, so rows A,
		/// B, A give the list A, B; setting index 0 fires SelectedIndexChanged, which loads that
		/// category's units.
		/// </summary>
		void populateData()
		{
			
			DataTable DT;
			
			DT = oHydrawData.GetUnitCategories();
			LsUnitCategories.Items.Clear();
			if (DT != null)
			{
				int I;
				int loopTo;
				loopTo = DT.Rows.Count - 1;
				for (I = 0; I <= loopTo; I++)
				{
					if (!LsUnitCategories.Items.Contains(DT.Rows[I]["UnitCategory"].ToString()))
					{
						LsUnitCategories.Items.Add(DT.Rows[I]["UnitCategory"].ToString());
					}
				}
				LsUnitCategories.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Appends rows and combo items without clearing, so callers must clear first as
		/// SelectedIndexChanged does. Column 0 of the result is shown as the name, column 1 is kept
		/// in the name cell's Tag as the key for later updates, and column 2 is the precision. Both
		/// combo boxes receive the same names.
		/// </summary>
		void PopulateUnit(string CatName)
		{
			if (!string.IsNullOrEmpty(CatName.Trim()))
			{
				var Dt = oHydrawData.GetUnitsByCategoryID(oHydrawData.GetUnitCategoryID(CatName));
				
				int I;
				int loopTo;
				loopTo = Dt.Rows.Count - 1;
				for (I = 0; I <= loopTo; I++)
				{
					var iRow = this.DGVUnits.Rows.Add();
					this.DGVUnits.Rows[iRow].Cells[0].Value = Dt.Rows[I][0].ToString();
					this.DGVUnits.Rows[iRow].Cells[0].Tag = Dt.Rows[I][1].ToString();
					this.DGVUnits.Rows[iRow].Cells[1].Value = Dt.Rows[I][2].ToString();
					// The precision is still a string here; the VB comparison converts it to a
					// number, so "-1" turns the row red.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(DGVUnits.Rows[iRow].Cells[1].Value, 0, false)))
					{
						DGVUnits.Rows[iRow].DefaultCellStyle.ForeColor = Color.Red;
					}
					CmbImperial.Items.Add(Dt.Rows[I][0].ToString());
					CmbMetric.Items.Add(Dt.Rows[I][0].ToString());
				}
			}
		}

		/// <summary>
		/// Rebuilds the grid and combo boxes for the selected item and records the loaded name and
		/// defaults in the Tags. Save calls this directly with null arguments to reload the saved
		/// state.
		/// </summary>
		private void LsUnitCategories_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			DGVUnits.Rows.Clear();
			CmbImperial.Items.Clear();
			CmbMetric.Items.Clear();
			TxtCategoryName.Text = Conversions.ToString(LsUnitCategories.SelectedItem);
			//Save the current category name in the tag
			TxtCategoryName.Tag = TxtCategoryName.Text;

			PopulateUnit(TxtCategoryName.Text);

			CmbImperial.Text = oHydrawData.GetDefaultUnit(TxtCategoryName.Text, EnumUnitType.Imperial);
			CmbMetric.Text = oHydrawData.GetDefaultUnit(TxtCategoryName.Text, EnumUnitType.Metric);
			CmbImperial.Tag = CmbImperial.Text;
			CmbMetric.Tag = CmbMetric.Text;

			// Unit names are editable only for categories that IsUserDefinedUnit accepts;
			// precision stays editable either way.
			if (oHydrawData.IsUserDefinedUnit(this.TxtCategoryName.Text.Trim()))
			{
				DGVUnits.Columns[0].ReadOnly = false;
			}
			else
			{
				DGVUnits.Columns[0].ReadOnly = true;
			}			
			EnableControls();
		}

		/// <summary>
		/// The caller starts the flag at true, and any non-empty precision below zero clears it, so
		/// "2", "-1" gives false. Null cells compare equal to "" under VB rules and are skipped. A
		/// non-numeric value shows a message and stops the scan without touching the flag; an
		/// overflow stops it silently.
		/// </summary>
		private void ValidateRowValue(DataGridView DGVUnits, ref bool NegativePrecision)
		{
			int Row;
			var loopTo = DGVUnits.RowCount - 1;
			for (Row = 0; Row <= loopTo; Row++)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(DGVUnits.Rows[Row].Cells[1].Value, "", false)))
				{
					try
					{
						int value = Conversions.ToInteger(DGVUnits.Rows[Row].Cells[1].Value);
						if (value < 0)
						{
							NegativePrecision = false;
						}
					}
					catch (InvalidCastException)
					{
						Interaction.MsgBox(resManager.GetString("PleaseEnterANumericValueFor") + " " + resManager.GetString("Precision"), MsgBoxStyle.ApplicationModal, this.Text);
						break;
					}
					catch (OverflowException)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Validation runs first, then a rename if the name differs from its loaded Tag, and only
		/// then the unit details, because UpdateUnitDeatils looks the category up by the current
		/// name.
		/// </summary>
		private void ButModifyCat_Click(System.Object sender, System.EventArgs e)
		{
			// change category name on DB
			if (ValidateInput() == false)
			{
				return;
			}

			var NegativePrecision = true;
			ValidateRowValue(this.DGVUnits, ref NegativePrecision);
			if (!NegativePrecision)
			{
				Interaction.MsgBox(resManager.GetString("PrecisionShouldNotBeNegative"), MsgBoxStyle.ApplicationModal, this.Text);
				return;
			}
			
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(this.TxtCategoryName.Text, this.TxtCategoryName.Tag, false)))
			{
				// A new name that already exists is rejected before anything is written.
				if (oHydrawData.isUnitCategoryExists(TxtCategoryName.Text))
				{
					Interaction.MsgBox(resManager.GetString("UnitCategory") + " " + TxtCategoryName.Text + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, this.Text);
					return;
				}
				else
				{
					// Update Category name
					if (this.oHydrawData.UpdateCategoryName(Conversions.ToString(TxtCategoryName.Tag), TxtCategoryName.Text) == false)
					{
						Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingTheData"), MsgBoxStyle.ApplicationModal, this.Text);
						return;
					}
				}
			}

			UpdateUnitDeatils();
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(this.TxtCategoryName.Text, this.TxtCategoryName.Tag, false)))
			{
				var sUnit = this.TxtCategoryName.Text;
				// Remove then Add moves the renamed entry to the end of the list; selecting it
				// reloads, and the explicit call below also reloads when no rename happened.
				this.LsUnitCategories.Items.Remove(this.LsUnitCategories.SelectedItem);
				var iIndex = this.LsUnitCategories.Items.Add(sUnit);
				this.LsUnitCategories.SelectedIndex = iIndex;
			}
			LsUnitCategories_SelectedIndexChanged(null, null);
		}
		/// <summary>
		/// Links every unit listed in CmbImperial to the category found by the current name, so it
		/// must run after InsertUnitCategory.
		/// </summary>
		private void  LinkedUnit()
		{
			// Get category ID
			var catID = oHydrawData.GetUnitCategoryID(TxtCategoryName.Text);

			// Insert new reference
			var loopTo = CmbImperial.Items.Count - 1;
			for (int i = 0; i <= loopTo; i++)
			{
				var iUnitID = oHydrawData.GetUnitID(Conversions.ToString(CmbImperial.Items[i]));
				oHydrawData.LinkedUnints(iUnitID, catID);
			}
		}

		/// <summary>
		/// Writes the two defaults, then each row with a non-empty precision, keyed by the Tag of
		/// the name cell. A bad precision stops at that row, and rows before it stay written.
		/// </summary>
		private void UpdateUnitDeatils()
		{

			//Update Default Unit
			var catID = oHydrawData.GetUnitCategoryID(TxtCategoryName.Text);

			var imperialID = oHydrawData.GetUnitID(CmbImperial.Text);
			var metricID = oHydrawData.GetUnitID(CmbMetric.Text);
			oHydrawData.SetDefaultUnit(catID, imperialID, metricID);

			int iRow;
			var loopTo = DGVUnits.RowCount - 1;
			for (iRow = 0; iRow <= loopTo; iRow++)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(DGVUnits.Rows[iRow].Cells[1].Value, "", false)))
				{
					try
					{
						var precision = Conversions.ToInteger(DGVUnits.Rows[iRow].Cells[1].Value);
						oHydrawData.UpdateUnitNameAndPrecision(Conversions.ToString(DGVUnits.Rows[iRow].Cells[0].Tag), DGVUnits.Rows[iRow].Cells[0].Value.ToString(), precision);
					}
					catch (InvalidCastException)
					{
						Interaction.MsgBox(resManager.GetString("PleaseEnterANumericValueFor") + " " + resManager.GetString("Precision"), MsgBoxStyle.ApplicationModal, this.Text);
						break;
					}
					catch (OverflowException ex)
					{
						Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingTheData") + " " + ex.Message, MsgBoxStyle.ApplicationModal, this.Text);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Validate
		/// </summary>
		/// <returns></returns>
		private bool ValidateInput()
		{

			// Checks run in order (name, imperial, metric); the first blank or whitespace-only
			// field gets the message and focus.
			if (string.IsNullOrEmpty(this.TxtCategoryName.Text.Trim()))
			{
				Interaction.MsgBox(resManager.GetString("EnterUnitCategoryName"), MsgBoxStyle.ApplicationModal, this.Text);
				TxtCategoryName.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(this.CmbImperial.Text.Trim()))
			{
				Interaction.MsgBox(resManager.GetString("EnterUnit"), MsgBoxStyle.ApplicationModal, this.Text);
				CmbImperial.Focus();
				return false;
			}

			if (string.IsNullOrEmpty(this.CmbMetric.Text.Trim()))
			{
				Interaction.MsgBox(resManager.GetString("EnterUnit"), MsgBoxStyle.ApplicationModal, this.Text);
				CmbMetric.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Deletes by the text box name, then drops the selected list entry.
		/// </summary>
		private void ButDelCat_Click(System.Object sender, System.EventArgs e)
		{
			// delete unit category
			MsgBoxResult resp = Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheSelectedCategory"), MsgBoxStyle.YesNo, this.Text);
			if (resp == MsgBoxResult.Yes)
			{
				oHydrawData.DeleteUnitCategory(TxtCategoryName.Text);
				LsUnitCategories.Items.Remove(LsUnitCategories.SelectedItem);
				TxtCategoryName.Text = string.Empty;
				// The deletion has already gone to the store, so Cancel is disabled and OK is
				// relabelled Close.
				ChangeOKCancelButtonsState();
			}
		}

		private void butOK_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}
		private void ChangeOKCancelButtonsState()
		{
			this.butOK.Text = resManager.GetString("Close");
			this.butCancel.Enabled = false;
		}

		/// <summary>
		/// An existing name is rejected before the other checks.
		/// </summary>
		private void BtnSaveAsNew_Click(System.Object sender, System.EventArgs e)
		{
			if (oHydrawData.isUnitCategoryExists(TxtCategoryName.Text))
			{
				Interaction.MsgBox(resManager.GetString("UnitCategory") + " " + TxtCategoryName.Text + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, this.Text);
				return;
			}

			if (ValidateInput() == false)
			{
				return;
			}

			var NegativePrecision = true;
			ValidateRowValue(DGVUnits, ref NegativePrecision);
			if (!NegativePrecision)
			{
				Interaction.MsgBox(resManager.GetString("PrecisionShouldNotBeNegative"), MsgBoxStyle.ApplicationModal);
				return;
			}
			
			// A category is inserted only when the typed name differs from the loaded one; the
			// linking and detail writes below then find it by that name.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(this.TxtCategoryName.Text, this.TxtCategoryName.Tag, false)))
			{
				var imperialID = oHydrawData.GetUnitID(CmbImperial.Text);
				var metricID = oHydrawData.GetUnitID(CmbMetric.Text);
				oHydrawData.InsertUnitCategory(TxtCategoryName.Text, TxtCategoryName.Text, imperialID, metricID, true);
			}
            LinkedUnit();
			UpdateUnitDeatils();
			var index = LsUnitCategories.Items.Add(TxtCategoryName.Text);

			CmbImperial.Text = string.Empty;
			CmbMetric.Text = string.Empty;
			// Setting SelectedIndex below fires SelectedIndexChanged, which reloads the grid and
			// combo boxes for the new entry.
			this.LsUnitCategories.SelectedItem = null;
			this.TxtCategoryName.Text = string.Empty;
			DGVUnits.Rows.Clear();
			this.LsUnitCategories.SelectedIndex = index;
		}

		private void BtnDeleteCat_Click(System.Object sender, System.EventArgs e)
		{
			MsgBoxResult resp = Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheCategory"), MsgBoxStyle.YesNo, this.Text);

			if (resp == MsgBoxResult.Yes)
			{
				// The ID is read before deletion because the linked-unit cleanup needs it and
				// lookups go by name.
				var catID = oHydrawData.GetUnitCategoryID(this.LsUnitCategories.Text);
				// Linked units are removed only when the category delete reports success.
				if (oHydrawData.DeleteUnitCategory(LsUnitCategories.Text))
				{
					oHydrawData.DeleteLinkedUnints(catID);
					LsUnitCategories.Items.Remove(this.LsUnitCategories.Text);
					TxtCategoryName.Text = string.Empty;
					BtnDeleteCat.Enabled = false;
					ChangeOKCancelButtonsState();
				}
			}
		}

		private void TxtCategoryName_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Both save buttons need a non-blank name; EnableControls may change Save again on the
			// next selection.
			this.BtnSaveAsNew.Enabled = !this.TxtCategoryName.Text.Trim().Equals(string.Empty);
			this.ButSave.Enabled = !this.TxtCategoryName.Text.Trim().Equals(string.Empty);
		}

		/// <summary>
		/// Validate cell, check integer value as to be entered
		/// </summary>
        private void DGVUnits_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Reads column 1's edited value whatever cell is being validated. A negative value
			// turns the current row red; a blank or non-numeric value also shows a message.
			// e.Cancel is never set, so the edit is kept either way.
			try
			{
				var iPrecision = Conversions.ToInteger(this.DGVUnits.Rows[e.RowIndex].Cells[1].EditedFormattedValue);
				if (iPrecision < 0)
				{
					this.DGVUnits.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
				}
				else
				{
					this.DGVUnits.CurrentRow.DefaultCellStyle.ForeColor = DefaultForeColor;
				}
			}
			catch (InvalidCastException)
			{
				this.DGVUnits.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
				Interaction.MsgBox(resManager.GetString("PleaseEnterANumericValueFor") + " " + resManager.GetString("Precision"), MsgBoxStyle.ApplicationModal, this.Text);
			}
			catch (OverflowException ex)
			{
				this.DGVUnits.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
				Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingTheData") + " " + ex.Message, MsgBoxStyle.ApplicationModal, this.Text);
			}
		}
	}
}
