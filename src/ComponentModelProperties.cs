/*
 * Lets the user list, add, edit and delete component model property definitions: a grid holds one
 * row per property and an editor panel shows the selected row. Selecting a row copies its cells
 * into the editor. Saving writes the editor through ComponentData and then copies the editor back
 * into the row. Two shared flags tie the handlers together: oIsPopulating stops a row load from
 * being taken as an edit, and oLeaveRow records that a save was refused for a duplicate name, so
 * that leaving the row, adding a property or closing the form is blocked. SetResourceManager must
 * be called before the constructor, because the constructor and most handlers use the static
 * resManager.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HyDrawSystem.Utilities;
using VestLocalization;

namespace FenroVel;

public partial class ComponentModelProperties : Form
{
    /// <summary>
    /// Created in Load and disposed in FormClosed. It supplies the property tables and performs
    /// every insert, update and delete.
    /// </summary>
    private ComponentData mvarDataComponent;
    /// <summary>
    /// Created in Load, disposed and recreated by PopulateUnitCategories, and disposed in
    /// FormClosed. It supplies data types, unit categories and default units.
    /// </summary>
    private HyDrawGenData mvardataHyDraw;
    private bool mvarShowAsDialog;
    /// <summary>
    /// Read once in Load before the grid is filled. It selects which units
    /// GetModelPropertyDataTable and GetDefaultUnit return.
    /// </summary>
    private EnumUnitType CurntUnitType;
    /// <summary>
    /// Static, so one manager is shared by every instance of the form. It has to be set before any
    /// instance is built.
    /// </summary>
    private static ResManager resManager;
    public static void SetResourceManager(ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    /// <summary>
    /// Releases both data objects and nulls the fields, so a second close disposes nothing twice.
    /// </summary>
    private void FCompData_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (mvarDataComponent is not null)
        {
            mvarDataComponent.Dispose();
            mvarDataComponent = null;
        }

        if (mvardataHyDraw is not null)
        {
            mvardataHyDraw.Dispose();
            mvardataHyDraw = null;
        }
    }

    /// <summary>
    /// True while SelectionChanged copies a row into the editor, and also after a save prompt has
    /// been answered. IsSaveChanges does nothing while it is true.
    /// </summary>
    private bool oIsPopulating;
    /// <summary>
    /// Set only by SaveCompModelProp when the new name already exists. RowValidating,
    /// tsbNewModelProp_Click and FormClosing each act on it once and then reset it.
    /// </summary>
    private bool oLeaveRow = false;
    /// <summary>
    /// Taken from the constructor's isNotAccessory argument and passed on to
    /// AssignPropertyToComponentType.
    /// </summary>
    private bool mvarIsHasSymbol;
    /// <summary>
    /// Changes the assign button's caption in Load and is passed on to
    /// AssignPropertyToComponentType.
    /// </summary>
    private bool mvarIsSubSystem;
    /// <summary>
    /// Character length of the selected Text property's column, set in SelectionChanged. A value of
    /// 255 means the property is already long text.
    /// </summary>
    private int fieldSize;
    /// <summary>
    /// Display names whose MandatoryItem flag is set, matched without regard to case. The assign
    /// button is disabled for these names.
    /// </summary>
    private HashSet<string> mandatoryProperties;

    /// <summary>
    /// The unit type must be read before PopulateModelProperties runs, because it is passed to
    /// GetModelPropertyDataTable.
    /// </summary>
    private void FCompData_Load(object sender, EventArgs e)
    {
        mvardataHyDraw = new HyDrawGenData("");
        mvarDataComponent = new ComponentData("");
        CurntUnitType = mvardataHyDraw.GetCurrentDataUnitType();

        // The OK/Cancel strip is shown only in dialog mode, and the assign button only outside
        // dialog mode.
        PanelClose.Visible = mvarShowAsDialog;
        if (mvarIsSubSystem)
            ButAssignToCompType.Text = resManager.GetString("AssignToSubSystemType");

        ButAssignToCompType.Visible = !mvarShowAsDialog;


        try
        {
            PopulateModelProperties();
        }
        catch (Exception ex)
        {
            // A failure while filling the grid is shown as a message box, and the form still
            // opens.
            Interaction.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, Text);
        }

        // A stored position is used only when both coordinates are non-negative and it is not
        // (0,0), which is treated as never saved. For example, (-10, 200) is rejected and the
        // default placement stays.
        bool oPointInvalid = My.MySettings.Default.CompModlPropLocn.X < 0 | My.MySettings.Default.CompModlPropLocn.Y < 0;
        if (!oPointInvalid && My.MySettings.Default.CompModlPropLocn != new System.Drawing.Point(0, 0))
            Location = My.MySettings.Default.CompModlPropLocn;

    }

    /// <summary>
    /// Unchecking clears the field name as well as disabling it, so a name left behind is not saved
    /// with a property that no longer reads from ERP.
    /// </summary>
    private void CheckExternal_CheckedChanged(object sender, EventArgs e)
    {
        if (chkModelPropReadFromERP.Checked)
        {
            TxtModelPropERPFieldName.Enabled = true;
            lblModelPropERPField.Enabled = true;
        }
        else
        {
            TxtModelPropERPFieldName.Enabled = false;
            lblModelPropERPField.Enabled = false;
            TxtModelPropERPFieldName.Text = string.Empty;
        }
    }

    /// <summary>
    /// Fails only when ERP reading is checked and no field name is given. In every other case it
    /// returns true.
    /// </summary>
    private bool ValidateERPFieldData()
    {
        if (chkModelPropReadFromERP.Checked & string.IsNullOrEmpty(TxtModelPropERPFieldName.Text))
        {
            Interaction.MsgBox(resManager.GetString("SpecifyErpDatabaseFieldName"), MsgBoxStyle.ApplicationModal, Text);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Writes the editor back into cells 0 to 6 of the given row, in the grid's column order: name,
    /// data type, unit category, unit, display flag, ERP flag and ERP field name.
    /// </summary>
    private void UpdateSelectedModelPropItem(int SelIndex)
    {
        DGVProperties.Rows[SelIndex].Cells[0].Value = TxtModelPropName.Text;
        DGVProperties.Rows[SelIndex].Cells[1].Value = cmbModelPropDataType.Text;
        DGVProperties.Rows[SelIndex].Cells[2].Value = cmbModelPropUnitCategory.Text;
        DGVProperties.Rows[SelIndex].Cells[3].Value = txtModelPropUnit.Text;
        DGVProperties.Rows[SelIndex].Cells[4].Value = ChkModelPropdisplay.Checked;
        DGVProperties.Rows[SelIndex].Cells[5].Value = chkModelPropReadFromERP.Checked;
        DGVProperties.Rows[SelIndex].Cells[6].Value = TxtModelPropERPFieldName.Text;
    }

    /// <summary>
    /// Rebuilds the grid from two tables. The property list supplies names, IDs and flags, and the
    /// model table, found by DisplayName, supplies data type, unit and unit category.
    /// </summary>
    private void PopulateModelProperties()
    {
        DGVProperties.Rows.Clear();
        var oProperties = mvarDataComponent.GetProperties();
        var culInfo = new System.Globalization.CultureInfo("en-US");


        int oNewRow = 0;
        try
        {
            DataTable oModel = mvarDataComponent.GetModelPropertyDataTable(CurntUnitType);

            foreach (DataRow Row in oProperties.Rows)
            {
                try
                {
                    // Stops once the position in the property list reaches the model table's row
                    // count. For example, with 10 properties and 8 model rows, only the first 8
                    // properties are loaded.
                    if (oProperties.Rows.IndexOf(Row) >= oModel.Rows.Count)
                        break;
                    oNewRow = DGVProperties.Rows.Add();
                    string strPropName = Row["DisplayName"].ToString();
                    DGVProperties.Rows[oNewRow].Cells[0].Value = strPropName;
                    // The row Tag holds the PropertyID as a string. SelectionChanged copies it to
                    // the assign button, which converts it back to an integer.
                    DGVProperties.Rows[oNewRow].Tag = Row["PropertyID"].ToString();

                    // Single quotes are doubled for the Select filter, so O'Ring becomes
                    // 'O''Ring'. If no model row matches, indexing [0] throws, and the inner catch
                    // skips the rest of this property.
                    DataRow ModelRow = oModel.Select($"DisplayName = '{strPropName.Replace("'", "''")}'")[0];
                    DGVProperties.Rows[oNewRow].Cells[1].Value = ModelRow["PropertyDataType"];
                    DGVProperties.Rows[oNewRow].Cells[1].Tag = ModelRow["PropertyDataType"];

                    string unit = string.Empty, unitCategory = string.Empty;
                    if (!ModelRow["unit"].Equals(DBNull.Value))
                        unit = Conversions.ToString(ModelRow["unit"]);
                    if (!ModelRow["UnitCategory"].Equals(DBNull.Value))
                        unitCategory = Conversions.ToString(ModelRow["UnitCategory"]);

                    // A Number property with no stored category is shown as the localized
                    // Unitless, which is also the first entry that PopulateUnitCategories puts in
                    // the category combo.
                    if (((DGVProperties.Rows[oNewRow].Cells[1].Tag.ToString().ToUpper(culInfo) ?? "") == ("Number".ToUpper(culInfo) ?? "")) && string.IsNullOrEmpty(unitCategory.ToUpper(culInfo)))
                    {
                        unitCategory = resManager.GetString("Unitless");
                    }
                    DGVProperties.Rows[oNewRow].Cells[2].Value = unitCategory;
                    DGVProperties.Rows[oNewRow].Cells[3].Value = unit;


                    bool tmpVal = false;
                    tmpVal = Conversions.ToBoolean(Row["DisplayProperty"]);
                    DGVProperties.Rows[oNewRow].Cells[4].Value = tmpVal;
                    // The AllowEdit value is kept as text in the display cell's Tag.
                    // SelectionChanged compares it with false to lock the data type and the delete
                    // button.
                    DGVProperties.Rows[oNewRow].Cells[4].Tag = Row["AllowEdit"].ToString();

                    tmpVal = Conversions.ToBoolean(Row["UserData"]);
                    DGVProperties.Rows[oNewRow].Cells[5].Value = tmpVal;
                    // The ERP field name is shown only when the UserData flag is set.
                    if (tmpVal)
                        DGVProperties.Rows[oNewRow].Cells[6].Value = Row["ExternalFieldName"].ToString();

                    tmpVal = Conversions.ToBoolean(Row["UseMasterList"]);
                    DGVProperties.Rows[oNewRow].Cells[7].Value = tmpVal;

                    if (Conversions.ToBoolean(Row["MandatoryItem"]))
                        mandatoryProperties.Add(strPropName);
                }
                catch (Exception)
                {
                }
            }
            // Leaves no row selected, so the editor panel starts disabled until the user picks a
            // row.
            DGVProperties.ClearSelection();
            PopulatePropertyDataTypes();
            PopulateUnitCategories();

            DGVProperties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Binds the data type combo to the type table. SaveCompModelProp reads the PropertyType column
    /// through SelectedValue, while the grid shows DisplayName.
    /// </summary>
    private void PopulatePropertyDataTypes()
    {
        cmbModelPropDataType.Items.Clear();
        var oTable = mvardataHyDraw.GetPropertiesType();
        cmbModelPropDataType.DataSource = oTable;
        cmbModelPropDataType.DisplayMember = "DisplayName";
        cmbModelPropDataType.ValueMember = "PropertyType";
    }

    /// <summary>
    /// Replaces the data object before querying it, so categories edited in FDefineUnit are read
    /// again. The combo gets Unitless at index 0 and then each distinct category once.
    /// </summary>
    private void PopulateUnitCategories()
    {
        if (mvardataHyDraw is not null)
        {
            mvardataHyDraw.Dispose();
            mvardataHyDraw = null;
        }

        mvardataHyDraw = new HyDrawGenData("");
        cmbModelPropUnitCategory.Items.Clear();
        var categories = mvardataHyDraw.GetUnitCategories();
        cmbModelPropUnitCategory.Items.Add(resManager.GetString("Unitless"));
        for (int i = 0, loopTo = categories.Rows.Count - 1; i <= loopTo; i++)
        {
            if (!cmbModelPropUnitCategory.Items.Contains(categories.Rows[i]["UnitCategory"].ToString()))
                cmbModelPropUnitCategory.Items.Add(categories.Rows[i]["UnitCategory"]);
        }
    }

    private void DGVProperties_MouseUp(object sender, MouseEventArgs e)
    {
    }

    /// <summary>
    /// Loads the selected row into the editor with oIsPopulating raised. It also decides whether
    /// the long-text option is shown, from the row's data type and its column size.
    /// </summary>
    private void DGVProperties_SelectionChanged(object sender, EventArgs e)
    {
        oIsPopulating = true;
        if (DGVProperties.SelectedRows.Count != 0)
        {
            // Only rows whose data type reads as the localized Text get a size lookup. A size of
            // 255 locks the long-text box checked; any other size leaves it unchecked and
            // editable.
            if ((DGVProperties.SelectedRows[0].Cells[1].FormattedValue.ToString() ?? "") == (resManager.GetString("Text") ?? ""))
            {
                string strValue;
                strValue = GetFieldSize();
                fieldSize = int.Parse(strValue);
                if (fieldSize == 255)
                {
                    LongTextCheckBox.Checked = true;
                    LongTextCheckBox.Enabled = false;
                    PanelLongText.Visible = true;
                }
                else
                {
                    LongTextCheckBox.Checked = false;
                    LongTextCheckBox.Enabled = true;
                    PanelLongText.Visible = true;
                }
            }
            else
            {
                LongTextCheckBox.Enabled = false;
                LongTextCheckBox.Checked = false;
                PanelLongText.Visible = false;
            }
        }
        else
        {
            LongTextCheckBox.Enabled = false;
            LongTextCheckBox.Checked = false;
            PanelLongText.Visible = false;
        }

        if (DGVProperties.SelectedRows.Count == 0)
        {
            SplitContainerMdelProp.Panel2.Enabled = false;
            // Returns with oIsPopulating still true, so IsSaveChanges stays quiet while nothing is
            // selected.
            return;
        }
        else
            SplitContainerMdelProp.Panel2.Enabled = true;
        // Order matters here. Setting the data type fires comboPropType_SelectedIndexChanged,
        // which can change the category, and a category change fills in the default unit. The
        // row's own category and unit are therefore written after the data type so that they win.
        TxtModelPropName.Text = Conversions.ToString(DGVProperties.SelectedRows[0].Cells[0].Value);
        // The name Tag holds the name as loaded. Save uses it to find the internal name and to
        // detect a rename, and delete uses it as the property to remove.
        TxtModelPropName.Tag = TxtModelPropName.Text;
        cmbModelPropDataType.Text = Conversions.ToString(DGVProperties.SelectedRows[0].Cells[1].Value);
        cmbModelPropUnitCategory.Text = Conversions.ToString(DGVProperties.SelectedRows[0].Cells[2].Value);
        // Remembered so that comboPropType_SelectedIndexChanged can restore this category when the
        // data type is switched back to Number.
        cmbModelPropUnitCategory.Tag = DGVProperties.SelectedRows[0].Cells[2].Value;
        txtModelPropUnit.Text = Conversions.ToString(DGVProperties.SelectedRows[0].Cells[3].Value);

        // When AllowEdit is false, the property cannot be deleted and its data type cannot be
        // changed.
        if (Operators.ConditionalCompareObjectEqual(DGVProperties.SelectedRows[0].Cells[4].Tag, false, false))
        {
            tsbDeleteModelProp.Enabled = false;
            cmbModelPropDataType.Enabled = false;
        }
        else
        {
            cmbModelPropDataType.Enabled = true;
            tsbDeleteModelProp.Enabled = true;
        }

        ChkModelPropdisplay.Checked = Conversions.ToBoolean(DGVProperties.SelectedRows[0].Cells[4].Value);
        chkModelPropReadFromERP.Checked = Conversions.ToBoolean(DGVProperties.SelectedRows[0].Cells[5].Value);
        TxtModelPropERPFieldName.Text = Conversions.ToString(DGVProperties.SelectedRows[0].Cells[6].Value);
        chkUseMasterList.Checked = Conversions.ToBoolean(DGVProperties.SelectedRows[0].Cells[7].Value);
        ButAssignToCompType.Tag = DGVProperties.SelectedRows[0].Tag;
        // Cleared before the mandatory check, so later edits count as changes even though that
        // branch returns early.
        oIsPopulating = false;
        if (mandatoryProperties.Contains(TxtModelPropName.Text))
        {
            ButAssignToCompType.Enabled = false;
            return;
        }
        else
        {
            ButAssignToCompType.Enabled = true;
        }
    }

    /// <summary>
    /// Keeps the long-text box and the unit controls in step with the chosen data type, both while
    /// a row loads and when the user changes the type.
    /// </summary>
    private void comboPropType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbModelPropDataType.SelectedItem is null)
            return;
        if (DGVProperties.SelectedRows.Count != 0 && cmbModelPropDataType.Text == resManager.GetString("Text"))
        {
            // The long-text state changes only when the Text type is at index 0 of the type table.
            // It is editable unless the column is already 255 characters long.
            if (cmbModelPropDataType.SelectedIndex == 0 && fieldSize != 255)
            {
                LongTextCheckBox.Enabled = true;
                LongTextCheckBox.Checked = false;
                PanelLongText.Visible = true;
            }
            else if (cmbModelPropDataType.SelectedIndex == 0 && fieldSize == 255)
            {
                LongTextCheckBox.Enabled = false;
                LongTextCheckBox.Checked = true;
                PanelLongText.Visible = true;
            }
        }
        else
        {
            LongTextCheckBox.Enabled = false;
            LongTextCheckBox.Checked = false;
            PanelLongText.Visible = false;
        }

        // Searches every field of the selected type row for the literal Number. A match in any
        // column makes the unit controls active.
        int indexExist = Array.IndexOf(((DataRowView)cmbModelPropDataType.SelectedItem).Row.ItemArray, "Number");
        if (indexExist != -1)
        {
            // Restores the category held in the Tag. When the Tag is empty it selects index 0,
            // which is Unitless.
            if (Operators.ConditionalCompareObjectNotEqual(cmbModelPropUnitCategory.Tag, string.Empty, false))
                cmbModelPropUnitCategory.SelectedItem = cmbModelPropUnitCategory.Tag;
            else
                cmbModelPropUnitCategory.SelectedIndex = 0;
            cmbModelPropUnitCategory.Enabled = true;
            LblModelPropUnit.Enabled = true;
            LblModelPropCategory.Enabled = true;
        }
        else
        {
            // Non-numeric types lose their unit and category. Disabling the combo also disables
            // the edit-category button through EnabledChanged.
            txtModelPropUnit.Text = string.Empty;
            cmbModelPropUnitCategory.SelectedItem = null;
            cmbModelPropUnitCategory.Enabled = false;
            LblModelPropUnit.Enabled = false;
            LblModelPropCategory.Enabled = false;
        }
    }

    /// <summary>
    /// Returns the selected property's column length as a string. It returns "100" when no row is
    /// selected, when no length is found, or when the length is DBNull.
    /// </summary>
    private string GetFieldSize()
    {
        string tblName = string.Empty;
        if (DGVProperties.SelectedRows.Count == 0)
            return "100";
        string oPropName = DGVProperties.SelectedRows[0].Cells[0].Value.ToString();
        var oProperties = mvarDataComponent.GetProperties();
        DataRow[] oRows = oProperties.Select($"DisplayName = '{oPropName.Replace("'", "''")}'");
        tblName = oRows[0]["LinkedTableName"].ToString();
        string tableName = oRows[0]["TableName"].ToString(), coulmnName = oRows[0]["InternalName"].ToString();
        DataTable oTableColumn;
        // These four internal names are looked up as columns of the Components table. Any other
        // property is looked up with its linked table name and table name instead.
        if (new[] { "ModelCode", "Manufacturer", "Description", "BaseModel" }.Contains(coulmnName))
        {
            oTableColumn = mvarDataComponent.GetComponentsLength("Components", coulmnName);
        }
        else
        {
            oTableColumn = mvarDataComponent.GetComponentsLength(tblName, tableName);
        }

        if (oTableColumn is not null && oTableColumn.Rows.Count > 0)
        {
            var sizeValue = oTableColumn.Rows[0]["CHARACTER_MAXIMUM_LENGTH"];
            if (!ReferenceEquals(sizeValue, DBNull.Value))
            {
                return sizeValue.ToString();
            }
        }
        else if (oTableColumn is not null && oTableColumn.Rows.Count == 0)
        {
            var oTableColumn1 = mvarDataComponent.GetComponentsLength(tableName, coulmnName);
            if (oTableColumn1.Rows.Count > 0)
            {
                var sizeValue = oTableColumn1.Rows[0]["CHARACTER_MAXIMUM_LENGTH"];
                if (!ReferenceEquals(sizeValue, DBNull.Value))
                {
                    return sizeValue.ToString();
                }
            }
        }
        else
        {
            return "100";
        }

        return "100";
    }

    private void cmbModelPropUnitCategory_EnabledChanged(object sender, EventArgs e)
    {
        butEditUnitCategory.Enabled = cmbModelPropUnitCategory.Enabled;
    }

    /// <summary>
    /// Fills in the default unit for the chosen category in the current unit type. Empty text, for
    /// example after SelectedItem is set to null, leaves the unit untouched.
    /// </summary>
    private void cmbModelPropUnitCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(cmbModelPropUnitCategory.Text))
            return;
        int categoryId = mvardataHyDraw.GetUnitCategoryID(cmbModelPropUnitCategory.Text);
        txtModelPropUnit.Text = mvardataHyDraw.GetDefaultUnit(categoryId, CurntUnitType);
    }

    /// <summary>
    /// Both OK and Cancel use this handler. Closing runs FormClosing, which still offers to save
    /// pending edits.
    /// </summary>
    private void butClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void butEditUnitCategory_Click(object sender, EventArgs e)
    {
        FDefineUnit.SetResourceManager(resManager);
        var editUnits = new FDefineUnit();
        if (editUnits.ShowDialog() == DialogResult.OK)
        {
            string orgCat;
            orgCat = cmbModelPropUnitCategory.Text;
            // Reloading clears the combo, so the previous category is selected again by its text.
            // Any failure in doing so is ignored.
            PopulateUnitCategories();
            try
            {
                cmbModelPropUnitCategory.Text = orgCat;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Pending edits are offered for saving first. If that save was refused for a duplicate name,
    /// no property is added and the current row stays.
    /// </summary>
    private void tsbNewModelProp_Click(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            return;
        }

        string strPropName = "Text";

        // Creates the property in the data layer from the base name Text and shows the name it
        // returns.
        string newPropName = mvarDataComponent.InsertModelProperty(strPropName);
        int oNewRow = DGVProperties.Rows.Add();
        DGVProperties.Rows[oNewRow].Cells[0].Value = newPropName;
        DGVProperties.Rows[oNewRow].Tag = mvarDataComponent.GetPropertyID(newPropName);
        DGVProperties.Rows[oNewRow].Cells[1].Value = resManager.GetString(strPropName);
        // A true Tag on the display cell marks the new row as editable and deletable in
        // SelectionChanged.
        DGVProperties.Rows[oNewRow].Cells[4].Tag = true;
        DGVProperties.CurrentRow.Selected = false;
        DGVProperties.Rows[oNewRow].Selected = true;

        DGVProperties.CurrentCell = DGVProperties.Rows[oNewRow].Cells[0];
        // Called directly so that the editor loads the new row straight away.
        DGVProperties_SelectionChanged(null, null);
    }

    private void tsbDeleteModelProp_Click(object sender, EventArgs e)
    {
        // An empty name Tag means no property is loaded in the editor, so there is nothing to
        // delete.
        if (Operators.ConditionalCompareObjectEqual(TxtModelPropName.Tag, string.Empty, false))
            return;
        string strMsg = string.Empty;
        var tmpVar = Operators.ConcatenateObject(Operators.ConcatenateObject(resManager.GetString("AreYouSureYouWantToDeleteProperty") + " ", TxtModelPropName.Tag), "?");
        string strPropName = Conversions.ToString(tmpVar);

        int oPropID = mvarDataComponent.GetPropertyID(Conversions.ToString(TxtModelPropName.Tag));
        // A property linked to component types gets a stronger confirmation message.
        if (mvarDataComponent.IsPropertyUsed(oPropID))
        {
            var tmpVar1 = Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(TxtModelPropName.Tag, " "), resManager.GetString("PropertyIsLinkedToOneOrMoreComponentTypes")), Environment.NewLine), resManager.GetString("AreYouSureYouWantToDeleteTheProperty"));
            strPropName = Conversions.ToString(tmpVar1);
        }

        if (Interaction.MsgBox(strPropName, MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes)
        {
            // If the delete fails, the data layer's message is shown and the grid row is kept.
            if (!mvarDataComponent.DeleteModelProperty(Conversions.ToString(TxtModelPropName.Tag), ref strMsg))
            {
                Interaction.MsgBox(strMsg, MsgBoxStyle.ApplicationModal, Text);
                return;
            }

            DGVProperties.Rows.RemoveAt(DGVProperties.SelectedRows[0].Index);
            // After the removal, whichever row the grid selected next is deselected, and the
            // editor is cleared.
            DGVProperties.Rows[DGVProperties.SelectedRows[0].Index].Selected = false;
            EnableModelPropCtrlsForNew();
        }
    }

    private void tsbSaveModelProp_Click(object sender, EventArgs e)
    {
        SaveCompModelProp();
    }

    /// <summary>
    /// Validates the editor, saves it through the data layer, and on success mirrors the values
    /// into the grid row and resets the editor.
    /// </summary>
    private void SaveCompModelProp()
    {
        if (string.IsNullOrEmpty(TxtModelPropName.Text))
        {
            Interaction.MsgBox(resManager.GetString("EnterPropertyName"), MsgBoxStyle.ApplicationModal, Text);
            return;
        }

        if (!ValidateERPFieldData())
            return;


        string dataType = Conversions.ToString(cmbModelPropDataType.SelectedValue);
        string unitCategory = cmbModelPropUnitCategory.Text;
        // The internal name is looked up by the name as loaded, held in the Tag, so a rename still
        // updates the right property.
        string PrpName = mvarDataComponent.GetPropertyInternalName((string)TxtModelPropName.Tag);
        // The duplicate check runs only when the name was changed. A refusal sets oLeaveRow and
        // returns, so the flag stays set for the caller that triggered the save.
        if (Operators.ConditionalCompareObjectNotEqual(TxtModelPropName.Text, TxtModelPropName.Tag, false) && mvarDataComponent.IsModelPropertyDisplayNameExists(TxtModelPropName.Text))
        {
            Interaction.MsgBox(resManager.GetString("PropertyNameIsAlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, Text);
            oLeaveRow = true;
            return;
        }

        bool isUpdated = mvarDataComponent.UpdateModelPropertyAttribute(Conversions.ToString(PrpName), TxtModelPropName.Text, ChkModelPropdisplay.Checked, TxtModelPropERPFieldName.Text, chkModelPropReadFromERP.Checked, dataType, unitCategory, chkUseMasterList.Checked);
        if (isUpdated)
        {
            // Called only after the attribute update succeeds. It is passed the long-text checkbox
            // together with the chosen type.
            mvarDataComponent.ModifyDataType(Conversions.ToString(PrpName), dataType, LongTextCheckBox);
            UpdateSelectedModelPropItem(DGVProperties.SelectedRows[0].Index);
            DGVProperties.Rows[DGVProperties.SelectedRows[0].Index].Selected = false;
            EnableModelPropCtrlsForNew();
            chkUseMasterList.Checked = false;
        }
        else
        {
            Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileUpdatingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
        }

        // Raising oIsPopulating stops the row change that follows a save from prompting again.
        oIsPopulating = true;
        oLeaveRow = false;
    }

    /// <summary>
    /// Clears the editor and its name Tag and disables the panel. tsbDeleteModelProp_Click then
    /// returns early until another row is loaded.
    /// </summary>
    private void EnableModelPropCtrlsForNew()
    {
        TxtModelPropName.Enabled = true;
        TxtModelPropName.Text = string.Empty;
        TxtModelPropName.Tag = TxtModelPropName.Text;
        SplitContainerMdelProp.Panel2.Enabled = false;
        cmbModelPropUnitCategory.Enabled = true;
        cmbModelPropUnitCategory.SelectedItem = null;
        cmbModelPropDataType.Enabled = true;
        cmbModelPropDataType.SelectedItem = null;
        tsbDeleteModelProp.Enabled = false;
    }

    private void ButAssignToCompType_Click(object sender, EventArgs e)
    {
        AssignPropertyToComponentType.SetResourceManager(resManager);
        // Opens the assignment dialog for the loaded property, using the PropertyID copied from
        // the row Tag in SelectionChanged.
        var newProp = new AssignPropertyToComponentType(false, Conversions.ToInteger(ButAssignToCompType.Tag), mvarIsSubSystem, mvarIsHasSymbol);
        newProp.ShowDialog();
        newProp = null;
    }

    /// <summary>
    /// A last click on a header, where the row index is -1, skips the save prompt. oIsPopulating is
    /// then cleared so that later edits are noticed.
    /// </summary>
    private void DGVProperties_RowLeave(object sender, DataGridViewCellEventArgs e)
    {
        if (crntCellRowIndex == -1)
            return;
        IsSaveChanges();
        oIsPopulating = false;
    }

    /// <summary>
    /// After a save is refused for a duplicate name, the row change is cancelled so the user stays
    /// on the row to fix the name.
    /// </summary>
    private void DGVProperties_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
        if (oLeaveRow)
        {
            e.Cancel = true;
            oLeaveRow = false;
            oIsPopulating = true;
            butEditUnitCategory.Focus();
        }
    }

    /// <summary>
    /// Row index of the last cell clicked, or -1 when a header was clicked. It starts at 0.
    /// </summary>
    private int crntCellRowIndex;

    /// <summary>
    /// Asks to save when the editor differs from the selected row in name, data type, unit
    /// category, unit or display flag. The data type is compared without regard to case. For
    /// example, a row named Weight with Mass typed in the editor raises the prompt.
    /// </summary>
    private void IsSaveChanges()
    {
        // oIsPopulating is set while a row is loaded into the editor and cleared once it is
        // loaded, so the load itself is not taken for an edit.
        if (!oIsPopulating && DGVProperties.SelectedRows.Count > 0)
        {
            bool propChanged = false;
            if (Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[0].Value, TxtModelPropName.Text, false) || DGVProperties.SelectedRows.Count == 0)
                propChanged = true;
            else
            {
                if ((DGVProperties.SelectedRows[0].Cells[1].FormattedValue?.ToString().ToUpperInvariant() ?? "") != (cmbModelPropDataType.Text.ToUpperInvariant() ?? ""))
                    propChanged = true;
                else
                    propChanged = Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[2].Value, cmbModelPropUnitCategory.Text, false);
            }

            if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(propChanged, Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[3].Value, txtModelPropUnit.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[4].Value, ChkModelPropdisplay.Checked, false))))
            {
                var dr = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), MsgBoxStyle.YesNo, Text);
                switch (dr)
                {
                    case MsgBoxResult.Yes:
                        {
                            SaveCompModelProp();
                            break;
                        }
                    default:
                        {
                            // Declining raises oIsPopulating, so a RowLeave fired by the next row
                            // change does not ask again.
                            oIsPopulating = true;
                            break;
                        }
                }
            }
        }
    }

    /// <summary>
    /// mandatoryProperties is matched without regard to case. Control texts and tooltips are
    /// localized through resManager. Text and ToolTip1 go through local variables because
    /// properties cannot be passed by ref.
    /// </summary>
    public ComponentModelProperties(bool ShowAsDialog = false, bool IsSubSystem = false, bool isNotAccessory = true)
    {
        mvarIsHasSymbol = true;
        mandatoryProperties = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        InitializeComponent();
        mvarShowAsDialog = ShowAsDialog;
        mvarIsHasSymbol = isNotAccessory;
        mvarIsSubSystem = IsSubSystem;
        string msg = Text;
        resManager.UpdateFromResourceFile(Controls, ref msg);
        Text = msg;
        var t = ToolTip1;
        resManager.UpdateToolTipFromResourseFile(Controls, ref t);
        ToolTip1 = t;
    }

    /// <summary>
    /// A save refused for a duplicate name cancels the close. The form position is saved in every
    /// case, even when the close is cancelled.
    /// </summary>
    private void ComponentModelProperties_FormClosing(object sender, FormClosingEventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            e.Cancel = true;
        }

        My.MySettings.Default.CompModlPropLocn = Location;
        My.MySettings.Default.Save();
    }


    /// <summary>
    /// Records the clicked row index for DGVProperties_RowLeave.
    /// </summary>
    private void DGVProperties_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        crntCellRowIndex = e.RowIndex;
    }
}
