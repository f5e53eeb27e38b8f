/*
 * Lists the display formats of one item kind (component, external port or connection line) in a
 * read-only grid and edits the selected format in the embedded DisplayPropertyCtl. Load creates
 * the data object for that item kind, reads the current unit type, hands both to the editor
 * control and fills the grid, where each row's Tag holds the format ID. A selection change pushes
 * the row's name and ID to the editor; Save, New, Delete, row changes and closing all go through
 * the editor's SaveProperty or IsSaveChanges and then patch or reload the grid. Several private
 * flags coordinate one unsaved new row between RowLeave, RowValidating and SelectionChanged.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Windows.Forms;
namespace FenroVel
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DisplayProperties : Form
    {
        /// <summary>
        /// Set by the constructor; picks the data object class created in FCompData_Load and
        /// whether the assign button is shown.
        /// </summary>
        private HyDrawSystem.Utilities.EnumItemType ItemType;

        /// <summary>
        /// Static, so one manager serves every instance; the constructor already uses it to
        /// localize texts.
        /// </summary>
        private static VestLocalization.ResManager resManager = new VestLocalization.ResManager();

        /// <summary>
        /// Declared dynamic, so its members are resolved at run time. The form owns it:
        /// FCompData_Load creates it and FCompData_FormClosed disposes it.
        /// </summary>
        private dynamic mvarDataObject = null;

        /// <summary>
        /// Read in FCompData_Load; given to the editor control and used as the string key for
        /// GetDisplayProperty.
        /// </summary>
        private HyDrawSystem.Utilities.EnumUnitType CurntUnitType = 0;

        /// <summary>
        /// Replaces the shared manager for all later instances, so call it before constructing the
        /// form to get localized texts.
        /// </summary>
        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        private void FCompData_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (mvarDataObject != null)
            {
                // Nulling after Dispose keeps a second close from disposing it again.
                mvarDataObject.Dispose();
                mvarDataObject = null;
            }
        }



        /// <summary>
        /// Order matters: the data object must exist before it is given to the editor and before
        /// PopulateDisplayProperties calls its methods.
        /// </summary>
        private void FCompData_Load(object sender, EventArgs e)
        {
            if (ItemType == HyDrawSystem.Utilities.EnumItemType.Component_Type)
            {
                mvarDataObject = new FenroVel.ComponentData("", null);
            }
            else if (ItemType == HyDrawSystem.Utilities.EnumItemType.ExternalPort_Type)
            {
                mvarDataObject = new FenroVel.ExternalPortData("", null);
            }
            else
            {
                // Any item kind other than component or external port is treated as a connection
                // line, which has no assign button.
                mvarDataObject = new FenroVel.ConnectionLineData("", null);
                ButAssignToCompType.Visible = false;
            }

            if (mvarIsSubSystem == true)
            {
                ButAssignToCompType.Text = resManager.GetString("AssignToSubSystemType");
            }

            DisplayPropertyControl.ItemType = ItemType;

            // Used only to read the unit type, then disposed at once.
            HyDrawGenData oGeneralData = new HyDrawGenData();
            CurntUnitType = oGeneralData.GetCurrentDataUnitType();
            oGeneralData.Dispose();
            oGeneralData = null;

            // OK and Cancel are shown only when the form was opened as a dialog.
            this.PanelClose.Visible = mvarShowAsDialog;

            DisplayPropertyControl.unitType = CurntUnitType;
            DisplayPropertyControl.DataIntObject = mvarDataObject;

            // Disables the editor panel and Delete before any row is shown.
            ClearSelection();
            PopulateDisplayProperties();
        }

        /// <summary>
        /// Rebuilds the grid from scratch. mvarPopulating makes SelectionChanged skip editor
        /// updates while rows are added. Linked properties go into slots 1 to 3 by their PropIndex;
        /// any other PropIndex value is ignored.
        /// </summary>
        private void PopulateDisplayProperties()
        {
            mvarPopulating = true;
            DGVProperties.Rows.Clear();

            // One table lists the formats; the next holds their linked properties for the current
            // unit type.
            DataTable oDisplaProerties = mvarDataObject.GetDisplayProperties();
            string strUnitType = CurntUnitType.ToString();
            DataTable oDisplaProperty = mvarDataObject.GetDisplayProperty(strUnitType);
            int iRowIndx = 0;
            for (int i = 0, loopTo = oDisplaProerties.Rows.Count - 1; i <= loopTo; i++)
            {
                iRowIndx = DGVProperties.Rows.Add(oDisplaProerties.Rows[i]["DisplayName"].ToString());
                DGVProperties.Rows[iRowIndx].Tag = oDisplaProerties.Rows[i]["PropertyID"].ToString();
                // Filter built from the row Tag; a Tag of "7" gives " DisplayPropID = 7".
                var orow = oDisplaProperty.Select(" DisplayPropID = " + DGVProperties.Rows[iRowIndx].Tag.ToString());
                foreach (System.Data.DataRow row in orow)
                {
                    bool isDesignProperty = Conversions.ToBoolean(row["isDesignProperty"]);
                    int iPropID = Conversions.ToInteger(row["PropertyID"]);
                    int iPropPos = Conversions.ToInteger(row["PropIndex"]);
                    string sDisplayName;
                    string strUnit = "";

                    // Plain properties take name and unit from the row, with a DBNull unit read as
                    // empty; design properties are looked up through the data object by their ID.
                    if (isDesignProperty == false)
                    {
                        sDisplayName = Conversions.ToString(row["DisplayName"]);
                        if (row["unit"] is System.DBNull)
                        {
                            strUnit = "";
                        }
                        else
                        {
                            strUnit = Conversions.ToString(row["unit"]);
                        }
                    }
                    else
                    {
                        sDisplayName = Conversions.ToString(mvarDataObject.GetDesignPropertyDisplayName(Conversions.ToInteger(iPropID)));
                        strUnit = Conversions.ToString(mvarDataObject.GetDesignPropertyUnits(mvarDataObject.GetDesignPropertyInternalName(iPropID), CurntUnitType));
                    }
                    bool sShowUnit = Conversions.ToBoolean(row["ShowUnit"]);
                    string strPrefix = row["Prefix"].ToString();
                    string strSuffix = row["Suffix"].ToString();

                    if (iPropPos == 1)
                    {
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty1"].Value = sDisplayName;
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty1Prefix"].Value = strPrefix;
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty1Suffix"].Value = strSuffix;
                        // The Display Unit checkbox is set only when the property has a unit;
                        // otherwise the cell is left unset.
                        if (!String.IsNullOrEmpty(strUnit))
                        {
                            DGVProperties.Rows[iRowIndx].Cells["LinkedProperty1DisplayUnit"].Value = sShowUnit;
                        }
                    }
                    else if (iPropPos == 2)
                    {
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty2"].Value = sDisplayName;
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty2Prefix"].Value = strPrefix;
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty2Suffix"].Value = strSuffix;
                        if (!String.IsNullOrEmpty(strUnit))
                        {
                            DGVProperties.Rows[iRowIndx].Cells["LinkedProperty2DisplayUnit"].Value = sShowUnit;
                        }
                    }
                    else if (iPropPos == 3)
                    {
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty3"].Value = sDisplayName;
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty3Prefix"].Value = strPrefix;
                        DGVProperties.Rows[iRowIndx].Cells["LinkedProperty3Suffix"].Value = strSuffix;
                        if (!String.IsNullOrEmpty(strUnit))
                        {
                            DGVProperties.Rows[iRowIndx].Cells["LinkedProperty3DisplayUnit"].Value = sShowUnit;
                        }
                    }
                }
            }
            // A rebuild drops any pending new row, so New can be used again.
            tbsAddNew.Enabled = true;
            if (DGVProperties.Rows.Count > 0)
            {
                // Clears the selection of the row the grid selected while rows were added, so no
                // format opens in the editor until the user picks one.
                DGVProperties.Rows[DGVProperties.SelectedRows[0].Index].Selected = false;
            }

            mvarPopulating = false;
            DGVProperties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Both OK and Cancel are wired here; FormClosing decides what happens to unsaved edits.
        /// </summary>
        private void butClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private bool mvarShowAsDialog = false;

        /// <summary>
        /// InitializeComponent must run before any control is touched. The title goes through a
        /// local because UpdateFromResourceFile takes it by ref and may rewrite it along with the
        /// control texts.
        /// </summary>
        public DisplayProperties(HyDrawSystem.Utilities.EnumItemType ForItem, bool ShowAsDialog = false, bool IsSubSystem = false)
        {
            // This call is required by the designer.
            InitializeComponent();
            mvarShowAsDialog = ShowAsDialog;
            ItemType = ForItem;
            // Only component types show the assign button.
            this.ButAssignToCompType.Visible = false;
            if (ItemType == HyDrawSystem.Utilities.EnumItemType.Component_Type)
            {
                this.ButAssignToCompType.Visible = true;
            }
            mvarIsSubSystem = IsSubSystem;
            string n = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref n);
            this.Text = n;
        }

        /// <summary>
        /// Grid index of the unsaved row added by New, or -1 when there is none.
        /// </summary>
        private int newRowIndx = -1;
        /// <summary>
        /// Row under the last mouse down or click; -1 until then, and also -1 for a header click.
        /// </summary>
        private int crntRowIndx = -1;
        private bool mvarPopulating = false;

        /// <summary>
        /// True right after New; the next RowLeave skips its save prompt and clears it.
        /// </summary>
        private bool oNewDispFormat = false;

        /// <summary>
        /// False marks the pending new row to be removed on the next SelectionChanged.
        /// </summary>
        private bool AreNewRowChangesSaved = true;
        /// <summary>
        /// Set by RowLeave when the user stays on the row; makes RowValidating cancel the move.
        /// </summary>
        private bool oIsLeave = false;
        private bool mvarIsSubSystem = false;

        /// <summary>
        /// The pending new row is removed first, even while populating. Then the editor gets the
        /// selected row's name and ID; ID 0 marks a row added by New and not yet saved, so it
        /// cannot be assigned to component types.
        /// </summary>
        private void DGVProperties_SelectionChanged(object sender, System.EventArgs e)
        {
            if (newRowIndx > -1 && AreNewRowChangesSaved == false)
            {
                DGVProperties.Rows.RemoveAt(newRowIndx);
                SaveChngsForNewRow();
            }

            if (mvarPopulating == true)
            {
                return;
            }

            if (DGVProperties.SelectedRows.Count == 0)
            {
                this.SplitContainer2.Panel2.Enabled = false;
                ClearSelection();
                return;
            }
            this.SplitContainer2.Panel2.Enabled = true;

            string StrDispPropName = Conversions.ToString(DGVProperties.SelectedRows[0].Cells[0].Value);
            int DispPropID = Conversions.ToInteger(DGVProperties.SelectedRows[0].Tag);
            DisplayPropertyControl.ShowDisplayProperty(StrDispPropName, DispPropID);

            // ButAssignToCompType_Click reads the format ID back from this Tag.
            this.ButAssignToCompType.Tag = DispPropID;

            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ButAssignToCompType.Tag, 0, false)))
            {
                this.ButAssignToCompType.Enabled = false;
            }
            else
            {
                this.ButAssignToCompType.Enabled = true;
            }

            if (DGVProperties.SelectedRows.Count == 0)
            {
                tbsDelete.Enabled = false;
                SplitContainer2.Panel2.Enabled = false;
            }
            else
            {
                tbsDelete.Enabled = true;
                SplitContainer2.Panel2.Enabled = true;
            }
        }

        /// <summary>
        /// Resets the editor and disables the panel and Delete, leaving the grid as it is.
        /// </summary>
        private void ClearSelection()
        {
            DisplayPropertyControl.ClearSelection();
            tbsDelete.Enabled = false;
            SplitContainer2.Panel2.Enabled = false;
        }

        /// <summary>
        /// Only a successful save clears the new-row state and reloads the grid, so a saved new row
        /// gets its ID from the data.
        /// </summary>
        private void tbsSave_Click(object sender, System.EventArgs e)
        {
            bool ok = DisplayPropertyControl.SaveProperty();
            if (ok == true)
            {
                SaveChngsForNewRow();
                ClearSelection();
                PopulateDisplayProperties();
            }
        }

        /// <summary>
        /// If the editor is active, IsSaveChanges runs first: true copies the edits into the grid;
        /// false with isCancel still false abandons adding; false with isCancel true goes on
        /// without copying.
        /// </summary>
        private void tbsAddNew_Click(object sender, System.EventArgs e)
        {
            if (SplitContainer2.Panel2.Enabled == true)
            {
                bool isCancel = false;
                bool rslt = DisplayPropertyControl.IsSaveChanges(ref isCancel);
                if (rslt == true)
                {
                    this.UpdateDGVRows();
                }
                else if (isCancel == false)
                {
                    return;
                }
            }

            string NewDispFormatName = resManager.GetString("NewDisplayFormat");
            int iRowIndx = DGVProperties.Rows.Add(NewDispFormatName);
            newRowIndx = iRowIndx;

            // Tag 0 marks the row as unsaved; setting CurrentCell selects it, and SelectionChanged
            // then opens it in the editor with ID 0.
            DGVProperties.Rows[iRowIndx].Tag = 0;
            DGVProperties.CurrentCell = DGVProperties.Rows[iRowIndx].Cells[0];
            // Disabled so only one new row can be pending at a time.
            tbsAddNew.Enabled = false;
            oNewDispFormat = true;
        }

        /// <summary>
        /// The warning text changes for component types when the format is in use. The pending new
        /// row is only removed from the grid; any other row is deleted through the data object by
        /// name. Either way the grid is reloaded.
        /// </summary>
        private void tbsDelete_Click(object sender, System.EventArgs e)
        {
            if (DGVProperties.SelectedRows.Count > 0)
            {
                string StrDispPropName = Conversions.ToString(DGVProperties.SelectedRows[0].Cells[0].Value);
                string DispPropID = Conversions.ToString(DGVProperties.SelectedRows[0].Tag);
                string strMsg = resManager.GetString("AreYouSureYouWantToDeleteDisplayFormat") + " " + StrDispPropName + "?";
                if (ItemType == HyDrawSystem.Utilities.EnumItemType.Component_Type)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarDataObject.IsDisplayPropertyUsed(int.Parse(DispPropID)), true, false)))
                    {
                        strMsg = StrDispPropName + " " + resManager.GetString("DisplayFormatIsLinkedToOneOrMoreComponentTypes") + Environment.NewLine + resManager.GetString("AreYouSureYouWantToDeleteTheDisplayFormat");
                    }
                }

                if (Interaction.MsgBox(strMsg, Constants.vbYesNo, this.Text) == MsgBoxResult.Yes)
                {
                    // Compares with the current row, not the selected one; newRowIndx is -1 when
                    // no new row is pending, so a saved row never matches.
                    if (newRowIndx == DGVProperties.CurrentRow.Index)
                    {
                        DGVProperties.Rows.RemoveAt(newRowIndx);
                        SaveChngsForNewRow();
                    }
                    else
                    {
                        mvarDataObject.DeleteDisplayProperty(StrDispPropName);
                    }
                    ClearSelection();
                    PopulateDisplayProperties();
                }
            }
        }

        /// <summary>
        /// Forgets the pending new row and re-enables New.
        /// </summary>
        private void SaveChngsForNewRow()
        {
            newRowIndx = -1;
            AreNewRowChangesSaved = true;
            tbsAddNew.Enabled = true;
        }

        /// <summary>
        /// Opens the assign dialog modally for the format ID stored in the button Tag by
        /// SelectionChanged.
        /// </summary>
        private void ButAssignToCompType_Click(object sender, System.EventArgs e)
        {
            AssignDisplayPropertyToComponentType.SetResourceManager(resManager);
            AssignDisplayPropertyToComponentType frmgen = new AssignDisplayPropertyToComponentType(Conversions.ToInteger(ButAssignToCompType.Tag), mvarIsSubSystem);
            frmgen.ShowDialog();
            frmgen = null;
        }

        /// <summary>
        /// Copies the editor's 13 values by column position into the first row whose Tag equals the
        /// editor's format ID. Positions follow the designer's column order: 0 name, then prefix,
        /// property, show-unit and suffix for each slot, so cell 7 is LinkedProperty2DisplayUnit.
        /// </summary>
        private void UpdateDGVRows()
        {
            int DispPropID = Conversions.ToInteger(DisplayPropertyControl.DispFormatId);

            for (int indx = 0, loopTo = DGVProperties.Rows.Count - 1; indx <= loopTo; indx++)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DispPropID, DGVProperties.Rows[indx].Tag, false)))
                {
                    DGVProperties.Rows[indx].Cells[0].Value = DisplayPropertyControl.DispFormatName;
                    DGVProperties.Rows[indx].Cells[1].Value = DisplayPropertyControl.DispProp1Prefix;
                    DGVProperties.Rows[indx].Cells[2].Value = DisplayPropertyControl.DispProp1;
                    DGVProperties.Rows[indx].Cells[3].Value = DisplayPropertyControl.DispProp1ShowUnit;
                    DGVProperties.Rows[indx].Cells[4].Value = DisplayPropertyControl.DispProp1Suffix;
                    DGVProperties.Rows[indx].Cells[5].Value = DisplayPropertyControl.DispProp2Prefix;
                    DGVProperties.Rows[indx].Cells[6].Value = DisplayPropertyControl.DispProp2;
                    DGVProperties.Rows[indx].Cells[7].Value = DisplayPropertyControl.DispProp2ShowUnit;
                    DGVProperties.Rows[indx].Cells[8].Value = DisplayPropertyControl.DispProp2Suffix;
                    DGVProperties.Rows[indx].Cells[9].Value = DisplayPropertyControl.DispProp3Prefix;
                    DGVProperties.Rows[indx].Cells[10].Value = DisplayPropertyControl.DispProp3;
                    DGVProperties.Rows[indx].Cells[11].Value = DisplayPropertyControl.DispProp3ShowUnit;
                    DGVProperties.Rows[indx].Cells[12].Value = DisplayPropertyControl.DispProp3Suffix;
                    break;
                }
            }
            oNewDispFormat = false;
        }

        private void DGVProperties_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // True when the user clicked a row other than the one being left, the row being left
            // is the pending new row, and the grid has focus. The & operators evaluate every
            // operand.
            bool IsDispPropDeleing = crntRowIndx > -1 & e.RowIndex != crntRowIndx & e.RowIndex == newRowIndx & this.DGVProperties.ContainsFocus;
            // The save prompt is skipped only on the first leave right after New, unless the user
            // is leaving the new row by clicking another row.
            if (oNewDispFormat == false | IsDispPropDeleing == true)
            {
                bool isCancel = false;
                bool rslt = DisplayPropertyControl.IsSaveChanges(ref isCancel, IsDispPropDeleing);
                if (rslt == true)
                {
                    if (newRowIndx > -1)
                    {
                        // A saved new row takes its ID from the Tag of the editor's
                        // TxtDisplayName.
                        DGVProperties.Rows[newRowIndx].Tag = DisplayPropertyControl.TxtDisplayName.Tag;
                        DisplayPropertyControl.ClearSelection();
                    }
                    this.UpdateDGVRows();
                    oIsLeave = false;
                    SaveChngsForNewRow();
                    IsDispPropDeleing = false;
                }
                else
                {
                    if (isCancel == false)
                    {
                        // The user stays: RowValidating will cancel the row change.
                        oIsLeave = true;
                        AreNewRowChangesSaved = true;
                        return;
                    }
                    else
                    {

                        oIsLeave = false;
                        if (newRowIndx > -1 & IsDispPropDeleing == true)
                        {
                            // Discarding the new row: the next SelectionChanged removes it.
                            AreNewRowChangesSaved = false;
                            return;
                        }
                    }
                }
            }
            else
            {
                // Consumes the flag set by New, so later leaves prompt again.
                oNewDispFormat = false;
            }
        }

        /// <summary>
        /// Keeps the user on the row after RowLeave asked to stay; setting oNewDispFormat lets the
        /// next RowLeave skip a second prompt, and focus moves off the grid.
        /// </summary>
        private void DGVProperties_RowValidating(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            if (oIsLeave == true)
            {
                e.Cancel = true;
                oIsLeave = false;
                oNewDispFormat = true;
                ButAssignToCompType.Focus();
            }
        }

        /// <summary>
        /// With the editor active, an approved save copies edits into the grid; otherwise the form
        /// closes only when isCancel came back true.
        /// </summary>
        private void DisplayProperties_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (SplitContainer2.Panel2.Enabled == true)
            {
                bool isCancel = false;
                bool rslt = DisplayPropertyControl.IsSaveChanges(ref isCancel);
                if (rslt == true)
                {
                    UpdateDGVRows();
                }
                else
                {
                    if (isCancel == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Also wired to CellMouseClick; only records the row index used by RowLeave.
        /// </summary>
        private void DGVProperties_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            crntRowIndx = e.RowIndex;
        }
    }
}
