/*
 * Lets the user list, add, rename, retype, delete and reorder the design properties stored through
 * ExternalPortData, with HyDrawGenData supplying the data types, unit categories and default
 * units. Load creates both data objects, fills the two combo boxes and then the grid. Selecting a
 * grid row copies its cells into the editor panel, and Save writes the editor back through
 * UpdatePortDesignProperty and into the same row. Three flags link the handlers: oIsPopulating
 * turns off the unsaved-changes check, oLeaveRow marks a save refused for a duplicate name, and
 * oMoveUpAndDown keeps the row selected after a save started by a move.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Globalization;


namespace FenroVel
{
    public partial class fPortDesignProperties
    {
        /// <summary>
        /// Holds and stores the port design properties; created in Load and disposed in FormClosed.
        /// </summary>
        private ExternalPortData mvarPortData;
        /// <summary>
        /// Lookup source for data types, unit categories and default units; PopulateUnitCategories
        /// disposes it and creates a new instance, so later calls use that instance.
        /// </summary>
        private HyDrawGenData mvarHydData;

        /// <summary>
        /// Unit system read once at Load; it decides which default unit the grid and the unit box
        /// show for a category.
        /// </summary>
        private HyDrawSystem.Utilities.EnumUnitType CurntUnitType;

        /// <summary>
        /// Static and shared by every instance; the constructor already reads it, so
        /// SetResourceManager must run before the form is created.
        /// </summary>
        private static VestLocalization.ResManager resManager;
        /// <summary>
        /// While true, IsSaveChanges compares nothing and never prompts.
        /// </summary>
        private bool oIsPopulating;
        /// <summary>
        /// Set when a save is refused because the new name already exists; RowValidating,
        /// FormClosing and the toolbar handlers read it and reset it.
        /// </summary>
        private bool oLeaveRow;
        /// <summary>
        /// Set by the move buttons so that a save started by the move leaves the current row
        /// selected.
        /// </summary>
        private bool oMoveUpAndDown;
        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        /// <summary>
        /// Releases both data objects; each null check lets this run even if Load never created
        /// them.
        /// </summary>
        private void fPortDesignProperties_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (mvarHydData is object)
            {
                mvarHydData.Dispose();
                mvarHydData = null;
            }

            if (mvarPortData is object)
            {
                mvarPortData.Dispose();
                mvarPortData = null;
            }
        }

        /// <summary>
        /// CurntUnitType must be read before the grid is filled, because
        /// populateDataGridViewWithProperty uses it to get each row's default unit.
        /// </summary>
        private void fPortDesignProperties_Load(System.Object sender, System.EventArgs e)
        {
            mvarPortData = new ExternalPortData("");
            mvarHydData = new HyDrawGenData("");

            CurntUnitType = mvarHydData.GetCurrentDataUnitType();
            PopulatePropDataType();
            PopulateUnitCategories();
            populatePortDesignProperties();
        }

        /// <summary>
        /// Binds the data-type table to the combo box: the text shown comes from DisplayName and
        /// SelectedValue from PropertyType.
        /// </summary>
        private void PopulatePropDataType()
        {
            cmbPropDataType.Items.Clear();
            DataTable odt = mvarHydData.GetPropertiesType();
            cmbPropDataType.DataSource = odt;
            cmbPropDataType.DisplayMember = "DisplayName";
            cmbPropDataType.ValueMember = "PropertyType";
        }

        /// <summary>
        /// Index 0 is always the localized "Unitless" entry; SaveExPortDesignProp treats index 0 as
        /// no category. The Contains check means a category name listed twice in the table appears
        /// only once.
        /// </summary>
        private void PopulateUnitCategories()
        {
            if (mvarHydData is object)
            {
                mvarHydData.Dispose();
                mvarHydData = null;
            }

            mvarHydData = new HyDrawGenData("");
            cmbUnitCategory.Items.Clear();
            DataTable odt = mvarHydData.GetUnitCategories();
            cmbUnitCategory.Items.Add(resManager.GetString("Unitless"));
            int indx;
            var loopTo = odt.Rows.Count - 1;
            for (indx = 0; indx <= loopTo; indx++)
            {
                if (!cmbUnitCategory.Items.Contains(odt.Rows[indx]["UnitCategory"].ToString()))
                    cmbUnitCategory.Items.Add(odt.Rows[indx]["UnitCategory"]);
            }
        }

        /// <summary>
        /// After each reload the editor panel and the delete and move buttons stay disabled until
        /// the user selects a row.
        /// </summary>
        private void populatePortDesignProperties()
        {
            DataTable odtTable;
            odtTable = mvarPortData.GetDesignProperties();
            populateDataGridViewWithProperty(DGVProperties, odtTable);
            SplitContainerProp.Panel2.Enabled = false;
            tsbDelete.Enabled = false;
            tsbMoveDown.Enabled = false;
            tsbMoveUp.Enabled = false;
        }

        private void tsbSave_Click(System.Object sender, System.EventArgs e)
        {
            SaveExPortDesignProp();
        }

        /// <summary>
        /// TxtPorpName.Tag holds the name the row had when it was selected; it is used to find the
        /// stored property and to detect a rename. SelectedRows[0] is read after a successful
        /// update, so a grid row must be selected.
        /// </summary>
        private void SaveExPortDesignProp()
        {
            if (string.IsNullOrEmpty(TxtPorpName.Text))
            {
                Interaction.MsgBox(resManager.GetString("EnterPropertyName"), MsgBoxStyle.ApplicationModal, Text);
                return;
            }

            int dataTypeVal = 0;
            int UnitCatID = 0;
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cmbPropDataType.SelectedValue, string.Empty, false)))
            {
                // The data type is stored as an ID taken from the selected PropertyType value.
                dataTypeVal = mvarHydData.GetPropDataTypeID(Conversions.ToString(cmbPropDataType.SelectedValue));
            }

            // Get unit category
            if (cmbUnitCategory.SelectedIndex > 0)
            {
                // Reached only for index 1 and above, so "Unitless" or no selection saves category
                // ID 0.
                UnitCatID = mvarHydData.GetUnitCategoryID(cmbUnitCategory.Text);
            }

            // Get selected property external name
            string PropertyExtName = Conversions.ToString(mvarPortData.GetDesignPropertyInternalName((string)TxtPorpName.Tag));

            // Check whether the property name is changed and if so check whether the name is already exists for this port
            if (!string.Equals(TxtPorpName.Text, TxtPorpName.Tag) && mvarPortData.isPortDesignPropertyExists(TxtPorpName.Text))
            {
                // oLeaveRow is left true on this path, so RowValidating keeps the user on the row
                // and the calling toolbar handler stops.
                Interaction.MsgBox(resManager.GetString("PropertyNameIsAlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, Text);
                oLeaveRow = true;
                return;
            }

            if (mvarPortData.UpdatePortDesignProperty(PropertyExtName, TxtPorpName.Text, dataTypeVal, UnitCatID, ChkPropdisplay.Checked))
            {
                UpdateSelectedDesignPropItem(DGVProperties.SelectedRows[0].Index);
                if ((oMoveUpAndDown == false))
                {
                    // A plain save drops the selection; after a save started by a move the row
                    // stays selected so the move can read its index.
                    DGVProperties.Rows[DGVProperties.SelectedRows[0].Index].Selected = false;
                }
                else
                {
                    oMoveUpAndDown = false;
                }
                EnableDesignPropCtrlsForNew();
            }
            else
            {
                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileUpdatingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
            }
            // From here on the unsaved-changes check is skipped until a handler clears
            // oIsPopulating, so the same edit is not offered for saving a second time.
            oIsPopulating = true;
            oLeaveRow = false;
        }

        private void tsbDelete_Click(System.Object sender, System.EventArgs e)
        {
            if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheProperty"), MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes)
            {
                // Deletes by the name kept in the Tag when the row was selected; on success the
                // grid is reloaded, which disables the editor again.
                if (mvarPortData.DeletePortDesignProperty(Conversions.ToString(TxtPorpName.Tag)))
                {
                    populatePortDesignProperties();
                }
                else
                {
                    Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileDeletingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
                }
            }
        }

        private void DGVProperties_SelectionChanged(System.Object sender, System.EventArgs e)
        {
            // This is set before the editor controls are filled from the row, so the change events
            // they raise are not treated as unsaved edits. It is cleared again once the editor is filled.
            oIsPopulating = true;
            if (DGVProperties.SelectedRows.Count > 0)
            {
                int selctedRow = DGVProperties.SelectedRows[0].Index;
                if (selctedRow >= 0)
                {
                    // With 3 rows, row 0 enables only Down, row 2 only Up, and row 1 both. With a
                    // single row, row 0 takes the first branch and both stay disabled.
                    if (selctedRow == 0)
                    {
                        tsbMoveDown.Enabled = DGVProperties.RowCount > 1;
                        tsbMoveUp.Enabled = false;
                    }
                    else if (selctedRow == DGVProperties.RowCount - 1)
                    {
                        tsbMoveDown.Enabled = false;
                        tsbMoveUp.Enabled = true;
                    }
                    else
                    {
                        tsbMoveUp.Enabled = true;
                        tsbMoveDown.Enabled = true;
                    }
                    TxtPorpName.Text = Conversions.ToString(DGVProperties.Rows[selctedRow].Cells[0].Value);
                    TxtPorpName.Tag = TxtPorpName.Text;
                    cmbPropDataType.Text = Conversions.ToString(DGVProperties.Rows[selctedRow].Cells[1].Value);
                    cmbUnitCategory.Text = Conversions.ToString(DGVProperties.Rows[selctedRow].Cells[2].Value);
                    // Kept so that cmbPropDataType_SelectedIndexChanged can restore this category
                    // after the data type changes.
                    cmbUnitCategory.Tag = DGVProperties.Rows[selctedRow].Cells[2].Value;
                    // Cell 4's Tag holds AllowEdit as text, or true for a row added by New; when
                    // it compares equal to false, the data type is locked and the property cannot
                    // be deleted.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DGVProperties.Rows[selctedRow].Cells[4].Tag, false, false)))
                    {
                        cmbPropDataType.Enabled = false;
                        tsbDelete.Enabled = false;
                    }
                    else
                    {
                        cmbPropDataType.Enabled = true;
                        tsbDelete.Enabled = true;
                    }

                    ChkPropdisplay.Checked = Conversions.ToBoolean(DGVProperties.Rows[selctedRow].Cells[4].Value);
                    SplitContainerProp.Panel2.Enabled = true;
                }
            }
            oIsPopulating = false;
        }

        private void tsbMoveUp_Click(System.Object sender, System.EventArgs e)
        {
            oMoveUpAndDown = true;
            // Offers to save pending edits before reordering; a refused save (duplicate name) ends
            // the move.
            IsSaveChanges();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                return;
            }
            if (DGVProperties.SelectedRows.Count > 0)
            {
                int selctedRow = DGVProperties.SelectedRows[0].Index;
                // Up is enabled only when selctedRow is above 0, so selctedRow - 1 is a valid row.
                if (selctedRow >= 0)
                {
                    string propIntName;

                    // Selected property
                    propIntName = Conversions.ToString(mvarPortData.GetDesignPropertyInternalName((string)DGVProperties.Rows[selctedRow].Cells[0].Value));
                    // Sort keys are written as index positions, so the two rows swap. With
                    // selctedRow 3, the selected row gets key 2 and the row above gets key 3.
                    // After reloading, the selected row shows at index 2.
                    mvarPortData.UpdatePortDesignPropertySortKey(propIntName, selctedRow - 1);

                    // Above property
                    propIntName = Conversions.ToString(mvarPortData.GetDesignPropertyInternalName((string)DGVProperties.Rows[selctedRow - 1].Cells[0].Value));
                    mvarPortData.UpdatePortDesignPropertySortKey(propIntName, selctedRow);
                    populatePortDesignProperties();
                    // After the reload, the moved row is selected at its new index, and the
                    // handler is called directly so the editor is filled from it.
                    DGVProperties.Rows[selctedRow - 1].Selected = true;
                    DGVProperties_SelectionChanged(null, null);
                }
            }
        }

        private void tsbMoveDown_Click(System.Object sender, System.EventArgs e)
        {
            oMoveUpAndDown = true;
            IsSaveChanges();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                return;
            }
            if (DGVProperties.SelectedRows.Count > 0)
            {
                // Down is enabled only when a row exists below, so selctedRow + 1 is valid.
                int selctedRow = DGVProperties.SelectedRows[0].Index;
                if (selctedRow >= 0)
                {
                    string propIntName;

                    // Selected property
                    propIntName = Conversions.ToString(mvarPortData.GetDesignPropertyInternalName((string)DGVProperties.Rows[selctedRow].Cells[0].Value));
                    // The two rows swap keys: with selctedRow 1, the selected property gets key 2
                    // and the one below gets key 1; after the reload it shows at index 2.
                    mvarPortData.UpdatePortDesignPropertySortKey(propIntName, selctedRow + 1);

                    // Down's property
                    propIntName = Conversions.ToString(mvarPortData.GetDesignPropertyInternalName((string)DGVProperties.Rows[selctedRow + 1].Cells[0].Value));
                    mvarPortData.UpdatePortDesignPropertySortKey(propIntName, selctedRow);
                    populatePortDesignProperties();
                    DGVProperties.Rows[selctedRow + 1].Selected = true;
                    DGVProperties_SelectionChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Each row gets: cell 0 the display name, cell 1 the data-type display name, cell 2 the
        /// unit category, cell 3 the default unit for CurntUnitType and cell 4 the display flag.
        /// The row Tag holds PropertyID, and cell 4's Tag holds AllowEdit as text.
        /// </summary>
        private void populateDataGridViewWithProperty(DataGridView dataGridView, DataTable propertyTable)
        {
            dataGridView.Rows.Clear();
            // A fixed culture makes the upper-case comparison with "Number" independent of the
            // user's locale.
            var cultureInfo = new CultureInfo("en-US");
            try
            {
                int indx;
                var loopTo = propertyTable.Rows.Count - 1;
                for (indx = 0; indx <= loopTo; indx++)
                {
                    int rowCnt = 0;
                    rowCnt = dataGridView.Rows.Add();
                    dataGridView.Rows[rowCnt].Cells[0].Value = propertyTable.Rows[indx]["DisplayName"].ToString();
                    dataGridView.Rows[rowCnt].Tag = propertyTable.Rows[indx]["PropertyID"].ToString();
                    dataGridView.Rows[rowCnt].Cells[1].Value = mvarHydData.GetPropertyTypeDisplayNameByID(Conversions.ToInteger(propertyTable.Rows[indx]["PropertyDataType"]));
                    string unitCatName;
                    unitCatName = mvarHydData.GetUnitCategory(Conversions.ToInteger(propertyTable.Rows[indx]["UnitCategory"]));
                    // Only Number-typed properties with an empty category name show the localized
                    // "Unitless"; other types keep the name as returned.
                    if ((dataGridView.Rows[rowCnt].Cells[1].Value.ToString().ToUpper(cultureInfo) ?? "") == ("Number".ToUpper(cultureInfo) ?? ""))
                    {
                        if (string.IsNullOrEmpty(unitCatName.ToUpper(cultureInfo)))
                        {
                            unitCatName = resManager.GetString("Unitless");
                        }
                    }

                    dataGridView.Rows[rowCnt].Cells[2].Value = unitCatName;
                    dataGridView.Rows[rowCnt].Cells[3].Value = mvarHydData.GetDefaultUnit(unitCatName, CurntUnitType);
                    bool chkVal = false;
                    chkVal = Conversions.ToBoolean(propertyTable.Rows[indx]["DisplayProperty"]);
                    dataGridView.Rows[rowCnt].Cells[4].Value = chkVal;
                    dataGridView.Rows[rowCnt].Cells[4].Tag = propertyTable.Rows[indx]["AllowEdit"].ToString();
                }
                // Clears the selection the grid makes by itself after rows are added. With no
                // rows, SelectedRows[0] throws and the empty catch ends the method; an exception
                // inside the loop also ends it, leaving the rows added so far.
                dataGridView.Rows[dataGridView.SelectedRows[0].Index].Selected = false;
            }
            catch (Exception)
            {
            }
        }

        private void cmbPropDataType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (cmbPropDataType.SelectedItem is null)
                return;
            // If property type selected is Number, Unit category will be enabled else disbaled
            int indx = Array.IndexOf(((DataRowView)cmbPropDataType.SelectedItem).Row.ItemArray, "Number");
            if (indx != -1)
            {
                // Restores the category kept from the selected grid row; when that Tag equals an
                // empty string, index 0 ("Unitless") is chosen.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cmbUnitCategory.Tag, string.Empty, false)))
                {
                    cmbUnitCategory.SelectedItem = cmbUnitCategory.Tag;
                }
                else
                {
                    cmbUnitCategory.SelectedIndex = 0;
                }

                cmbUnitCategory.Enabled = true;
                LblPropUnit.Enabled = true;
                LblPropCategory.Enabled = true;
                butEditUnitCategory.Enabled = true;
            }
            else
            {
                // Non-number types carry no unit, so the unit text and category are cleared before
                // the controls are disabled.
                txtPropUnit.Text = string.Empty;
                cmbUnitCategory.SelectedItem = null;
                cmbUnitCategory.Enabled = false;
                LblPropUnit.Enabled = false;
                LblPropCategory.Enabled = false;
                butEditUnitCategory.Enabled = false;
            }
        }

        private void cmbUnitCategory_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Returns early when no category is selected, for example after SelectedItem is set to
            // null.
            if (string.IsNullOrEmpty(cmbUnitCategory.Text))
                return;
            int UnitCatID;
            UnitCatID = mvarHydData.GetUnitCategoryID(cmbUnitCategory.Text);
            txtPropUnit.Text = mvarHydData.GetDefaultUnit(UnitCatID, CurntUnitType);
        }

        private void butEditUnitCategory_Click(System.Object sender, System.EventArgs e)
        {
            FDefineUnit.SetResourceManager(resManager);
            var frmDefineUnits = new FDefineUnit();
            var oResult = frmDefineUnits.ShowDialog();
            if (oResult == System.Windows.Forms.DialogResult.OK)
            {
                string glTmpUnitcat;
                glTmpUnitcat = cmbUnitCategory.Text;
                // Reloading the categories also replaces mvarHydData. Setting the previous text
                // afterwards restores the selection when the name still exists, and any exception
                // from it is ignored.
                PopulateUnitCategories();
                try
                {
                    cmbUnitCategory.Text = glTmpUnitcat;
                }
                catch (Exception)
                {
                }
            }
        }

        private void tsbNewProp_Click(System.Object sender, System.EventArgs e)
        {
            // Pending edits are offered for saving first; a refused save ends the add.
            IsSaveChanges();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                return;
            }

            string NewPropName = mvarPortData.InsertPortDesignProperty();
            string NewPropExiName = string.Empty;
            int indx = DGVProperties.Rows.Add();

            // Update sort key value
            NewPropExiName = mvarPortData.GetDesignPropertyInternalName(NewPropName);
            // The new row's index becomes its sort key: with 4 rows, the new row is at index 4 and
            // gets key 4, placing it last.
            mvarPortData.UpdatePortDesignPropertySortKey(NewPropExiName, indx);
            DGVProperties.Rows[indx].Cells[0].Value = NewPropName;
            DGVProperties.Rows[indx].Tag = mvarPortData.GetDesignPropertyID(NewPropName);
            DGVProperties.Rows[indx].Cells[1].Value = resManager.GetString("Text");
            // True marks the new property as editable, so selecting it enables the data type and
            // delete.
            DGVProperties.Rows[indx].Cells[4].Tag = true;
            DGVProperties.CurrentRow.Selected = false;
            DGVProperties.Rows[indx].Selected = false;
            // Making the first cell current moves the grid to the new row; its values are loaded
            // into the editor when it becomes selected.
            DGVProperties.CurrentCell = DGVProperties.Rows[indx].Cells[0];
        }

        private void IsSaveChanges()
        {
            if (!oIsPopulating)
            {
                // Compares the name, data type, category, unit and display flag in the editor with
                // the selected row; any one difference triggers the prompt.
                if (DGVProperties.SelectedRows.Count > 0 && Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[0].Value, TxtPorpName.Text, false), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[1].Value, cmbPropDataType.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[2].Value, cmbUnitCategory.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[3].Value, txtPropUnit.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[4].Value, ChkPropdisplay.Checked, false))))
                {
                    var result = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), MsgBoxStyle.YesNo, Text);
                    if (result == MsgBoxResult.Yes)
                    {
                        SaveExPortDesignProp();
                    }
                }
            }
        }

        private void DGVProperties_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing oIsPopulating afterwards makes sure the next check runs, even after a save
            // set it.
            IsSaveChanges();
            oIsPopulating = false;
        }

        private void DGVProperties_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (oLeaveRow)
            {
                // Cancelling keeps the row current after a duplicate-name refusal; oIsPopulating
                // is set so the prompt is not shown again, and focus goes back to the editor
                // panel.
                e.Cancel = true;
                oLeaveRow = false;
                oIsPopulating = true;
                butEditUnitCategory.Focus();
            }
        }

        /// <summary>
        /// The cell order must match populateDataGridViewWithProperty, because IsSaveChanges
        /// compares the same cells with the editor.
        /// </summary>
        private void UpdateSelectedDesignPropItem(int SelIndex)
        {
            // Update datagridview
            DGVProperties.Rows[SelIndex].Cells[0].Value = TxtPorpName.Text;
            DGVProperties.Rows[SelIndex].Cells[1].Value = cmbPropDataType.Text;
            DGVProperties.Rows[SelIndex].Cells[2].Value = cmbUnitCategory.Text;
            DGVProperties.Rows[SelIndex].Cells[3].Value = txtPropUnit.Text;
            DGVProperties.Rows[SelIndex].Cells[4].Value = ChkPropdisplay.Checked;
        }

        /// <summary>
        /// Empties the editor and disables the panel, so nothing can be edited until a row is
        /// selected again.
        /// </summary>
        private void EnableDesignPropCtrlsForNew()
        {
            TxtPorpName.Enabled = true;
            TxtPorpName.Text = string.Empty;
            TxtPorpName.Tag = TxtPorpName.Text;
            SplitContainerProp.Panel2.Enabled = false;
            cmbUnitCategory.Enabled = true;
            cmbUnitCategory.SelectedItem = null;
            cmbPropDataType.Enabled = true;
            cmbPropDataType.SelectedItem = null;
            tsbDelete.Enabled = false;
        }

        private void fPortDesignProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user chose to save but the name was refused, so the
            // edit is not lost.
            IsSaveChanges();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                e.Cancel = true;
            }
        }
    }
}
