/*
 * A WinForms editor for the design properties of connection lines, shown as a grid on the left and
 * a single-property editor on the right. On load it creates a ConnectionLineData and a
 * HyDrawGenData, fills the data-type and unit-category combos, and then fills the grid from
 * GetDesignProperties. Selecting a row copies its cells into the editor. Leaving a row, adding a
 * row or closing the form compares the editor against the selected row and offers to save any
 * difference. The oIsPopulating and oLeaveRow flags coordinate these event handlers so the prompt
 * is skipped during programmatic filling and a rejected save can block closing or adding.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using VestLocalization;
using FenroVel.My;

namespace FenroVel;

[DesignerGenerated()]
public class fConnectionDesignProperties : Form
{
    /// <summary>
    /// Shared by every instance and replaced through SetResourceManager, so call that before
    /// creating the form for the localized strings to come from the intended resources.
    /// </summary>
    private static ResManager resManager = new ResManager();
    /// <summary>
    /// Created in MeLoad and disposed in MeFormClosed; every read and write of design properties
    /// goes through it.
    /// </summary>
    private ConnectionLineData mvarConnectionData;
    /// <summary>
    /// Replaced each time PopulateUnitCategories runs, so the instance in use after load is not the
    /// one created at the start of MeLoad.
    /// </summary>
    private HyDrawGenData mvarHydData;
    /// <summary>
    /// Read once on load and passed to GetDefaultUnit for every unit shown in the grid and in the
    /// editor.
    /// </summary>
    private HyDrawSystem.Utilities.EnumUnitType CurntUnitType;
    /// <summary>
    /// While true, IsSaveChanges shows no prompt. SelectionChanged sets it around its field
    /// copying, and RowLeave clears it after a check.
    /// </summary>
    private bool oIsPopulating = true;
    /// <summary>
    /// Controls only whether the OK/Cancel panel is visible; both buttons just close the form.
    /// </summary>
    private bool mvarShowAsDialog;
    /// <summary>
    /// Set when a save is refused because the name already exists; closing and New read it to
    /// abort, and RowValidating consumes it.
    /// </summary>
    private bool oLeaveRow;

    private System.ComponentModel.IContainer components;
    internal ToolTip ToolTip1;
    internal SplitContainer SplitContainerProp;
    internal DataGridView DGVProperties;
    internal Panel Panel3;
    internal Label Label3;
    internal ToolStrip ToolStrip3;
    internal ToolStripButton tsbNewProp;
    internal ToolStripButton tsbDelete;
    internal Panel Panel4;
    internal Button butEditUnitCategory;
    internal Panel Panel5;
    internal Label Label5;
    internal ToolStrip ToolStrip4;
    internal ToolStripButton tsbSave;
    internal Panel Panel8;
    internal Label Label1;
    internal Label Label6;
    internal Label LblPropUnit;
    internal CheckBox ChkPropdisplay;
    internal ComboBox cmbUnitCategory;
    internal Label LblPropCategory;
    internal TextBox txtPropUnit;
    internal ComboBox cmbPropDataType;
    internal TextBox TxtPorpName;
    internal Panel PanelOKCancel;
    internal Button ButtOK;
    internal Button ButtCancel;
    internal DataGridViewTextBoxColumn PorpertyName;
    internal DataGridViewTextBoxColumn DataType;
    internal DataGridViewTextBoxColumn Category;
    internal DataGridViewTextBoxColumn Unit;
    internal DataGridViewCheckBoxColumn DisplayInDrawing;
    internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
    internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
    internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
    internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;

    /// <summary>
    /// Sets the shared manager for all instances, including ones already open.
    /// </summary>
    public static void SetResourceManager(ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    /// <summary>
    /// Disposes both data objects and nulls them, so no handler that touches them may run after the
    /// form has closed.
    /// </summary>
    private void MeFormClosed(object sender, FormClosedEventArgs e)
    {
        if (mvarHydData is not null)
        {
            mvarHydData.Dispose();
            mvarHydData = null;
        }

        if (mvarConnectionData is not null)
        {
            mvarConnectionData.Dispose();
            mvarConnectionData = null;
        }
    }

    /// <summary>
    /// The order matters here: both combos must hold their items before populateProperty sets
    /// cmbPropDataType.SelectedIndex = 0 and fills the grid rows.
    /// </summary>
    private void MeLoad(object sender, EventArgs e)
    {
        PanelOKCancel.Visible = mvarShowAsDialog;
        mvarConnectionData = new ConnectionLineData("");
        mvarHydData = new HyDrawGenData("");
        // The unit type is taken from this first HyDrawGenData, before PopulateUnitCategories
        // replaces it.
        CurntUnitType = mvarHydData.GetCurrentDataUnitType();
        PopulatePropDataType();
        PopulateUnitCategories();
        populateProperty();
        string localText = Text;
        // Localization runs after the grid is filled and overwrites the designer's control texts
        // and the form caption.
        resManager.UpdateFromResourceFile(Controls, ref localText);
        Text = localText;
        var localToolTip1 = ToolTip1;
        resManager.UpdateToolTipFromResourseFile(Controls, ref localToolTip1);
        ToolTip1 = localToolTip1;
    }

    /// <summary>
    /// With ShowAsDialog true, the OK/Cancel panel is shown on load. The tooltip set here uses the
    /// resource manager that is current at construction time.
    /// </summary>
    public fConnectionDesignProperties(bool ShowAsDialog = false)
    {
        InitializeComponent();
        mvarShowAsDialog = ShowAsDialog;
        ToolTip1.SetToolTip(butEditUnitCategory, resManager.GetString("EditUnitCategory"));
    }

    /// <summary>
    /// DataSource binding makes SelectedValue the PropertyType column and each item a DataRowView,
    /// which CombdataType_SelectedIndexChanged relies on.
    /// </summary>
    private void PopulatePropDataType()
    {
        cmbPropDataType.Items.Clear();
        DataTable dtPropertyType = mvarHydData.GetPropertiesType();
        cmbPropDataType.DataSource = dtPropertyType;
        cmbPropDataType.DisplayMember = "DisplayName";
        cmbPropDataType.ValueMember = "PropertyType";
    }

    /// <summary>
    /// Index 0 is always the localized "Unitless" entry. SaveConDesignProp treats any index above 0
    /// as a real category.
    /// </summary>
    private void PopulateUnitCategories()
    {
        // Disposes and recreates the shared HyDrawGenData so that categories added in FDefineUnit
        // are read fresh.
        if (mvarHydData is not null)
        {
            mvarHydData.Dispose();
            mvarHydData = null;
        }

        mvarHydData = new HyDrawGenData("");
        cmbUnitCategory.Items.Clear();
        DataTable dtPropCat = mvarHydData.GetUnitCategories();
        cmbUnitCategory.Items.Add(resManager.GetString("Unitless"));
        int giCnt;
        int loopTo = dtPropCat.Rows.Count - 1;
        for (giCnt = 0; giCnt <= loopTo; giCnt++)
        {
            // Skips a category whose text is already listed, so repeated rows in the table add one
            // entry.
            if (!cmbUnitCategory.Items.Contains(dtPropCat.Rows[giCnt]["UnitCategory"].ToString()))
                cmbUnitCategory.Items.Add(dtPropCat.Rows[giCnt]["UnitCategory"]);
        }
    }

    /// <summary>
    /// Reloads the category list only when FDefineUnit returns OK.
    /// </summary>
    private void butEditUnitCategory_Click(object sender, EventArgs e)
    {
        FDefineUnit.SetResourceManager(resManager);
        var frmDefUnit = new FDefineUnit();
        if (frmDefUnit.ShowDialog() == DialogResult.OK)
        {
            // The previous selection is kept as text and restored after the reload; any exception
            // during the restore is ignored.
            string strtxt = cmbUnitCategory.Text;
            PopulateUnitCategories();
            try
            {
                cmbUnitCategory.Text = strtxt;
            }
            catch (Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// Like Cancel, OK only closes; unsaved edits are handled by the FormClosing prompt.
    /// </summary>
    private void ButtOK_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void ButtCancel_Click(object sender, EventArgs e)
    {
        Close();
    }



    /// <summary>
    /// Reloads the grid, then resets the editor to blank and disables it until a row is selected.
    /// </summary>
    private void populateProperty()
    {

        // populateing the properties
        DataTable desPropTable = mvarConnectionData.GetDesignProperties();
        populateDataGridViewWithProperty(DGVProperties, desPropTable);

        // Selecting index 0 raises CombdataType_SelectedIndexChanged, which enables or disables
        // the unit controls to match that type.
        cmbPropDataType.SelectedIndex = 0;
        TxtPorpName.Text = string.Empty;
        cmbUnitCategory.SelectedItem = null;
        txtPropUnit.Text = string.Empty;
        SplitContainerProp.Panel2.Enabled = false;
    }

    private void tsbSave_Click(object sender, EventArgs e)
    {
        SaveConDesignProp();
    }

    /// <summary>
    /// Saves the editor into the selected row's property. TxtPorpName.Tag holds the name the row
    /// had when it was selected, and that name is used to find the property's internal name.
    /// </summary>
    private void SaveConDesignProp()
    {
        string sPropName = TxtPorpName.Text.Trim();
        if (string.IsNullOrEmpty(sPropName))
        {
            Interaction.MsgBox(resManager.GetString("EnterPropertyName"), MsgBoxStyle.ApplicationModal, Text);
            return;
        }

        string propDataType = string.Empty;
        int iPropDType = 0;
        int iUnitCat = 0;
        // When no data type value is available, 0 is stored as the type ID.
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cmbPropDataType.SelectedValue, string.Empty, false)))
            iPropDType = mvarHydData.GetPropDataTypeID(Conversions.ToString(cmbPropDataType.SelectedValue));
        // Index 0 ("Unitless") and no selection (-1) both store category ID 0.
        if (cmbUnitCategory.SelectedIndex > 0)
            iUnitCat = mvarHydData.GetUnitCategoryID(cmbUnitCategory.Text);

        // ' Check for exist properties
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(TxtPorpName.Text, TxtPorpName.Tag, false)))
        {
            // The existence check runs only when the name differs from the loaded one, so saving
            // an unchanged name does not match itself.
            if (mvarConnectionData.isDesignPropertyExists(TxtPorpName.Text))
            {
                Interaction.MsgBox(resManager.GetString("PropertyNameIsAlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, Text);
                // Left true on this return so FormClosing or ButtNew_Click stop instead of going
                // on after the refused save.
                oLeaveRow = true;
                return;
            }
        }

        string sInternalName;
        // Lookup by the original name so a rename still updates the same property.
        sInternalName = Conversions.ToString(mvarConnectionData.GetDesignPropertyInternalName(Conversions.ToString(TxtPorpName.Tag)));

        // update the property
        if (mvarConnectionData.UpdateDesignProperty(sInternalName, sPropName, iPropDType, iUnitCat, ChkPropdisplay.Checked))
        {
            // update the DataGridView
            UpdateSelectedDesignPropRow(DGVProperties.SelectedRows[0].Index);
            // This requires a selected row; the row is deselected after its cells are updated, and
            // the editor is then reset for a new entry.
            DGVProperties.Rows[DGVProperties.SelectedRows[0].Index].Selected = false;
            EnableDesignPropCtrlsForNew();
        }
        else
        {
            Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileUpdatingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
        }

        // Keeps the save prompt suppressed until RowLeave or SelectionChanged clears the flag.
        oIsPopulating = true;
        oLeaveRow = false;
    }

    /// <summary>
    /// Cell order must match the column order: name, data type, category, unit, display flag.
    /// </summary>
    private void UpdateSelectedDesignPropRow(int SelIndex)
    {
        DGVProperties.Rows[SelIndex].Cells[0].Value = TxtPorpName.Text.Trim();
        DGVProperties.Rows[SelIndex].Cells[1].Value = cmbPropDataType.Text;
        DGVProperties.Rows[SelIndex].Cells[2].Value = cmbUnitCategory.Text;
        DGVProperties.Rows[SelIndex].Cells[3].Value = txtPropUnit.Text;
        DGVProperties.Rows[SelIndex].Cells[4].Value = ChkPropdisplay.Checked;
    }

    /// <summary>
    /// Clears and disables the editor panel and also disables Delete, since no row is selected
    /// afterwards.
    /// </summary>
    private void EnableDesignPropCtrlsForNew()
    {
        TxtPorpName.Enabled = true;
        TxtPorpName.Text = string.Empty;
        // Sets the Tag to the now-empty text, so the next save compares against an empty original
        // name.
        TxtPorpName.Tag = TxtPorpName.Text;
        SplitContainerProp.Panel2.Enabled = false;
        cmbUnitCategory.Enabled = true;
        cmbUnitCategory.SelectedItem = null;
        cmbPropDataType.Enabled = true;
        cmbPropDataType.SelectedItem = null;
        tsbDelete.Enabled = false;
    }

    /// <summary>
    /// May prompt to save first; a save refused for a duplicate name cancels the close and leaves
    /// the form open.
    /// </summary>
    private void fConnectionDesignProperties_FormClosing(object sender, FormClosingEventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow)
        {
            e.Cancel = true;
            oLeaveRow = false;
            oIsPopulating = false;
            return;
        }
    }

    /// <summary>
    /// Offers to save the current row first; if that save was refused for a duplicate name, no new
    /// property is added.
    /// </summary>
    private void ButtNew_Click(object sender, EventArgs e)
    {
        // save any unsaved changes
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            return;
        }
        // add new property
        string tmpPropName = mvarConnectionData.InsertDesignProperty();
        // The new row is filled by hand instead of reloading. Its Tag is the property ID, and the
        // type cell shows the localized "Text".
        int iRow = DGVProperties.Rows.Add();
        DGVProperties.Rows[iRow].Cells[0].Value = tmpPropName;
        DGVProperties.Rows[iRow].Tag = mvarConnectionData.GetDesignPropertyID(tmpPropName);
        DGVProperties.Rows[iRow].Cells[1].Value = resManager.GetString("Text");
        // A Tag of true marks the new property as editable, so SelectionChanged enables its data
        // type and Delete.
        DGVProperties.Rows[iRow].Cells[4].Tag = true;
        // Setting CurrentCell afterwards moves the grid to the new row and raises
        // SelectionChanged, which loads it into the editor.
        DGVProperties.CurrentRow.Selected = false;
        DGVProperties.Rows[iRow].Selected = false;
        DGVProperties.CurrentCell = DGVProperties.Rows[iRow].Cells[0];
    }

    /// <summary>
    /// Deletes by the name loaded from the selected row (TxtPorpName.Tag), not by the text being
    /// edited. On success the whole grid is reloaded.
    /// </summary>
    private void ButtDelete_Click(object sender, EventArgs e)
    {
        string retal = string.Empty;
        if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDelete") + " " + TxtPorpName.Tag + " ?", MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes)
        {
            if (mvarConnectionData.DeleteDesignProperty(Conversions.ToString(TxtPorpName.Tag)))
            {
                populateProperty();
            }
            else
            {
                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileDeletingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
            }
        }
    }

    /// <summary>
    /// Fills the unit box with the default unit for the chosen category under CurntUnitType; an
    /// empty category text leaves the unit as it is.
    /// </summary>
    private void comboUnitCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(cmbUnitCategory.Text)) return;
        int insCatID = mvarHydData.GetUnitCategoryID(cmbUnitCategory.Text);
        txtPropUnit.Text = mvarHydData.GetDefaultUnit(insCatID, CurntUnitType);
    }

    /// <summary>
    /// Enables the unit controls only when any column of the selected type row equals "Number"
    /// exactly. For other types it clears the category and unit.
    /// </summary>
    private void CombdataType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cmbPropDataType.SelectedItem is null) return;
        int inInt = Array.IndexOf(((DataRowView)cmbPropDataType.SelectedItem).Row.ItemArray, "Number");
        if (inInt != -1)
        {
            // Restores the category loaded from the grid, kept in Tag, when there is one;
            // otherwise it selects "Unitless" at index 0.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cmbUnitCategory.Tag, string.Empty, false)))
                cmbUnitCategory.SelectedItem = cmbUnitCategory.Tag;
            else
                cmbUnitCategory.SelectedIndex = 0;
            cmbUnitCategory.Enabled = true;
            LblPropUnit.Enabled = true;
            LblPropCategory.Enabled = true;
            butEditUnitCategory.Enabled = true;
        }
        else
        {
            txtPropUnit.Text = string.Empty;
            cmbUnitCategory.SelectedItem = null;
            cmbUnitCategory.Enabled = false;
            LblPropUnit.Enabled = false;
            LblPropCategory.Enabled = false;
            butEditUnitCategory.Enabled = false;
        }
    }

    /// <summary>
    /// Copies the selected row into the editor. Setting the combo texts fires their change
    /// handlers, so oIsPopulating stays true until the end.
    /// </summary>
    private void DGVProperties_SelectionChanged(object sender, EventArgs e)
    {
        oIsPopulating = true;
        if (DGVProperties.SelectedRows.Count > 0)
        {
            int iRow = DGVProperties.SelectedRows[0].Index;
            if (iRow >= 0)
            {
                SplitContainerProp.Panel2.Enabled = true;
                TxtPorpName.Text = Conversions.ToString(DGVProperties.Rows[iRow].Cells[0].Value);
                TxtPorpName.Tag = TxtPorpName.Text;
                cmbPropDataType.Text = Conversions.ToString(DGVProperties.Rows[iRow].Cells[1].Value);
                cmbUnitCategory.Text = Conversions.ToString(DGVProperties.Rows[iRow].Cells[2].Value);
                // Keeps the row's category so a later switch back to a numeric type can restore
                // it.
                cmbUnitCategory.Tag = DGVProperties.Rows[iRow].Cells[2].Value;
                txtPropUnit.Text = Conversions.ToString(DGVProperties.Rows[iRow].Cells[3].Value);
                // check allow edit or not
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DGVProperties.Rows[iRow].Cells[4].Tag, false, false)))
                {
                    // A row whose Cells[4].Tag (AllowEdit) compares equal to false cannot have its
                    // data type changed or be deleted.
                    cmbPropDataType.Enabled = false;
                    tsbDelete.Enabled = false;
                }
                else
                {
                    cmbPropDataType.Enabled = true;
                    tsbDelete.Enabled = true;
                }
                // The checkbox is set last so the cell's value overrides any change made by the
                // earlier combo handlers.
                ChkPropdisplay.Checked = Conversions.ToBoolean(DGVProperties.Rows[iRow].Cells[4].Value);
            }
        }
        // From here on, edits in the editor count as unsaved changes for IsSaveChanges.
        oIsPopulating = false;
    }

    /// <summary>
    /// Rebuilds every row from the table, converting the type and category IDs to display text. An
    /// exception ends the fill and is ignored.
    /// </summary>
    private void populateDataGridViewWithProperty(DataGridView dataGridView, DataTable propertyTable)
    {
        // ' this function inserts the passed in properties to given data grid
        dataGridView.Rows.Clear();
        try
        {
            int iCounter;
            int loopTo = propertyTable.Rows.Count - 1;
            for (iCounter = 0; iCounter <= loopTo; iCounter++)
            {
                var drPropAttri = new string[3];
                int iRow = 0;
                iRow = dataGridView.Rows.Add();
                dataGridView.Rows[iRow].Cells[0].Value = propertyTable.Rows[iCounter]["DisplayName"].ToString();
                dataGridView.Rows[iRow].Tag = propertyTable.Rows[iCounter]["PropertyID"].ToString();
                dataGridView.Rows[iRow].Cells[1].Value = mvarHydData.GetPropertyTypeDisplayNameByID(Conversions.ToInteger(propertyTable.Rows[iCounter]["PropertyDataType"]));
                var oUSen = new System.Globalization.CultureInfo("en-US");
                string sUnitCat = mvarHydData.GetUnitCategory(Conversions.ToInteger(propertyTable.Rows[iCounter]["UnitCategory"]));
                // Example: a row of type "number" with an empty category shows the localized
                // "Unitless", matching combo index 0. Non-numeric types keep the empty category.
                if (dataGridView.Rows[iRow].Cells[1].Value.ToString().ToUpper(oUSen) == "Number".ToUpper(oUSen) && string.IsNullOrEmpty(sUnitCat.ToUpper(oUSen)))
                    sUnitCat = resManager.GetString("Unitless");
                dataGridView.Rows[iRow].Cells[2].Value = sUnitCat;
                // The unit is not read from the table; it is the category's default unit under the
                // current unit type.
                dataGridView.Rows[iRow].Cells[3].Value = mvarHydData.GetDefaultUnit(sUnitCat, CurntUnitType);
                bool ChkVal = false;
                ChkVal = Conversions.ToBoolean(propertyTable.Rows[iCounter]["DisplayProperty"]);
                dataGridView.Rows[iRow].Cells[4].Value = ChkVal;
                // AllowEdit is stored as its string form, and SelectionChanged compares it to
                // false.
                dataGridView.Rows[iRow].Cells[4].Tag = propertyTable.Rows[iCounter]["AllowEdit"].ToString();
            }

            // Clears the grid's automatic first-row selection. With zero rows, SelectedRows is
            // empty, so indexing it throws and the catch ends the method.
            dataGridView.Rows[dataGridView.SelectedRows[0].Index].Selected = false;
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Runs the unsaved-change check for the row being left, then re-enables prompting.
    /// </summary>
    private void DGVProperties_RowLeave(object sender, DataGridViewCellEventArgs e)
    {
        IsSaveChanges();
        oIsPopulating = false;
    }

    /// <summary>
    /// After a refused save, clears the flag and moves focus to the edit-category button.
    /// </summary>
    private void DGVProperties_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = true;
            butEditUnitCategory.Focus();
        }
    }

    /// <summary>
    /// Prompts only when a row is selected and at least one of its five cells differs from the
    /// editor, using Visual Basic object comparison; answering No discards nothing and saves
    /// nothing.
    /// </summary>
    private void IsSaveChanges()
    {
        // The oIsPopulating flag suppresses the prompt while the editor is being filled from the
        // grid: SelectionChanged sets it true and clears it once the row is loaded.
        if (!oIsPopulating)
        {
            if (DGVProperties.SelectedRows.Count > 0)
            {
                // Compares name, data type, category, unit and display flag in grid column order.
                if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[0].Value, TxtPorpName.Text, false), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[1].Value, cmbPropDataType.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[2].Value, cmbUnitCategory.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[3].Value, txtPropUnit.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[4].Value, ChkPropdisplay.Checked, false))))
                {
                    MsgBoxResult strRet = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), MsgBoxStyle.YesNo, Text);
                    if (strRet == MsgBoxResult.Yes)
                        SaveConDesignProp();
                }
            }
        }
    }

    /// <summary>
    /// Disposes the designer container; the data objects are released in MeFormClosed instead.
    /// </summary>
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires every event handler used above, including Load, FormClosing and
    /// FormClosed.
    /// </summary>
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var alternatingCellStyle = new DataGridViewCellStyle();
        var columnHeadersCellStyle = new DataGridViewCellStyle();
        var defaultCellStyle = new DataGridViewCellStyle();
        var rowHeadersCellStyle = new DataGridViewCellStyle();
        ToolTip1 = new ToolTip(components);
        butEditUnitCategory = new Button();
        butEditUnitCategory.Click += butEditUnitCategory_Click;
        SplitContainerProp = new SplitContainer();
        DGVProperties = new DataGridView();
        DGVProperties.SelectionChanged += DGVProperties_SelectionChanged;
        DGVProperties.RowLeave += DGVProperties_RowLeave;
        DGVProperties.RowValidating += DGVProperties_RowValidating;
        PorpertyName = new DataGridViewTextBoxColumn();
        DataType = new DataGridViewTextBoxColumn();
        Category = new DataGridViewTextBoxColumn();
        Unit = new DataGridViewTextBoxColumn();
        DisplayInDrawing = new DataGridViewCheckBoxColumn();
        Panel3 = new Panel();
        Label3 = new Label();
        ToolStrip3 = new ToolStrip();
        tsbNewProp = new ToolStripButton();
        tsbNewProp.Click += ButtNew_Click;
        tsbDelete = new ToolStripButton();
        tsbDelete.Click += ButtDelete_Click;
        Panel4 = new Panel();
        Panel5 = new Panel();
        Label5 = new Label();
        ToolStrip4 = new ToolStrip();
        tsbSave = new ToolStripButton();
        tsbSave.Click += tsbSave_Click;
        Panel8 = new Panel();
        Label1 = new Label();
        Label6 = new Label();
        LblPropUnit = new Label();
        ChkPropdisplay = new CheckBox();
        cmbUnitCategory = new ComboBox();
        cmbUnitCategory.SelectedIndexChanged += comboUnitCategory_SelectedIndexChanged;
        LblPropCategory = new Label();
        txtPropUnit = new TextBox();
        cmbPropDataType = new ComboBox();
        cmbPropDataType.SelectedIndexChanged += CombdataType_SelectedIndexChanged;
        TxtPorpName = new TextBox();
        PanelOKCancel = new Panel();
        ButtOK = new Button();
        ButtOK.Click += ButtOK_Click;
        ButtCancel = new Button();
        ButtCancel.Click += ButtCancel_Click;
        DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)SplitContainerProp).BeginInit();
        SplitContainerProp.Panel1.SuspendLayout();
        SplitContainerProp.Panel2.SuspendLayout();
        SplitContainerProp.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DGVProperties).BeginInit();
        Panel3.SuspendLayout();
        ToolStrip3.SuspendLayout();
        Panel5.SuspendLayout();
        ToolStrip4.SuspendLayout();
        PanelOKCancel.SuspendLayout();
        SuspendLayout();
        //
        // butEditUnitCategory
        //
        butEditUnitCategory.Location = new Point(227, 140);
        butEditUnitCategory.Name = "butEditUnitCategory";
        butEditUnitCategory.Size = new Size(25, 25);
        butEditUnitCategory.TabIndex = 3;
        butEditUnitCategory.Text = "...";
        ToolTip1.SetToolTip(butEditUnitCategory, "Edit unit category");
        butEditUnitCategory.UseVisualStyleBackColor = true;
        butEditUnitCategory.AccessibleName = "butEditUnitCategory";
        //
        // SplitContainerProp
        //
        SplitContainerProp.BackColor = SystemColors.Window;
        SplitContainerProp.BorderStyle = BorderStyle.FixedSingle;
        SplitContainerProp.Dock = DockStyle.Fill;
        SplitContainerProp.FixedPanel = FixedPanel.Panel2;
        SplitContainerProp.Location = new Point(0, 0);
        SplitContainerProp.Name = "SplitContainerProp";
        SplitContainerProp.Panel1.Controls.Add(DGVProperties);
        SplitContainerProp.Panel1.Controls.Add(Panel3);
        SplitContainerProp.Panel1.RightToLeft = RightToLeft.No;
        SplitContainerProp.Panel2.Controls.Add(butEditUnitCategory);
        SplitContainerProp.Panel2.Controls.Add(Panel5);
        SplitContainerProp.Panel2.Controls.Add(Label1);
        SplitContainerProp.Panel2.Controls.Add(Label6);
        SplitContainerProp.Panel2.Controls.Add(LblPropUnit);
        SplitContainerProp.Panel2.Controls.Add(ChkPropdisplay);
        SplitContainerProp.Panel2.Controls.Add(cmbUnitCategory);
        SplitContainerProp.Panel2.Controls.Add(LblPropCategory);
        SplitContainerProp.Panel2.Controls.Add(txtPropUnit);
        SplitContainerProp.Panel2.Controls.Add(cmbPropDataType);
        SplitContainerProp.Panel2.Controls.Add(TxtPorpName);
        SplitContainerProp.Panel2.RightToLeft = RightToLeft.No;
        SplitContainerProp.Size = new Size(718, 427);
        SplitContainerProp.SplitterDistance = 448;
        SplitContainerProp.SplitterWidth = 7;
        SplitContainerProp.TabIndex = 121;
        //
        // DGVProperties
        //
        DGVProperties.AllowUserToAddRows = false;
        DGVProperties.AllowUserToDeleteRows = false;
        DGVProperties.AllowUserToResizeRows = false;
        alternatingCellStyle.BackColor = Color.WhiteSmoke;
        DGVProperties.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
        DGVProperties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        DGVProperties.BackgroundColor = Color.WhiteSmoke;
        DGVProperties.BorderStyle = BorderStyle.None;
        DGVProperties.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        columnHeadersCellStyle.BackColor = SystemColors.Control;
        columnHeadersCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
        columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
        columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
        columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
        DGVProperties.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
        DGVProperties.ColumnHeadersHeight = 25;
        DGVProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        DGVProperties.Columns.AddRange(new DataGridViewColumn[] { PorpertyName, DataType, Category, Unit, DisplayInDrawing });
        defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        defaultCellStyle.BackColor = SystemColors.Window;
        defaultCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        defaultCellStyle.ForeColor = SystemColors.ControlText;
        defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
        defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
        defaultCellStyle.WrapMode = DataGridViewTriState.False;
        DGVProperties.DefaultCellStyle = defaultCellStyle;
        DGVProperties.Dock = DockStyle.Fill;
        DGVProperties.EditMode = DataGridViewEditMode.EditProgrammatically;
        DGVProperties.Location = new Point(0, 30);
        DGVProperties.MultiSelect = false;
        DGVProperties.Name = "DGVProperties";
        DGVProperties.ReadOnly = true;
        rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeadersCellStyle.BackColor = SystemColors.Control;
        rowHeadersCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        rowHeadersCellStyle.ForeColor = SystemColors.WindowText;
        rowHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
        rowHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
        rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
        DGVProperties.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
        DGVProperties.RowHeadersVisible = false;
        DGVProperties.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        DGVProperties.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DGVProperties.ShowCellErrors = false;
        DGVProperties.ShowEditingIcon = false;
        DGVProperties.ShowRowErrors = false;
        DGVProperties.Size = new Size(446, 395);
        DGVProperties.TabIndex = 114;
        //
        // PorpertyName
        //
        PorpertyName.HeaderText = "Name";
        PorpertyName.MinimumWidth = 100;
        PorpertyName.Name = "PorpertyName";
        PorpertyName.ReadOnly = true;
        PorpertyName.SortMode = DataGridViewColumnSortMode.NotSortable;
        //
        // DataType
        //
        DataType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
        DataType.HeaderText = "Data Type";
        DataType.Name = "DataType";
        DataType.ReadOnly = true;
        DataType.SortMode = DataGridViewColumnSortMode.NotSortable;
        DataType.Width = 63;
        //
        // Category
        //
        Category.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
        Category.HeaderText = "Unit Category";
        Category.Name = "Category";
        Category.ReadOnly = true;
        Category.SortMode = DataGridViewColumnSortMode.NotSortable;
        Category.Width = 77;
        //
        // Unit
        //
        Unit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
        Unit.HeaderText = "Unit";
        Unit.Name = "Unit";
        Unit.ReadOnly = true;
        Unit.SortMode = DataGridViewColumnSortMode.NotSortable;
        Unit.Width = 32;
        //
        // DisplayInDrawing
        //
        DisplayInDrawing.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        DisplayInDrawing.HeaderText = "Display in Drawing";
        DisplayInDrawing.Name = "DisplayInDrawing";
        DisplayInDrawing.ReadOnly = true;
        //
        // Panel3
        //
        Panel3.BackColor = SystemColors.Control;
        Panel3.Controls.Add(Label3);
        Panel3.Controls.Add(ToolStrip3);
        Panel3.Controls.Add(Panel4);
        Panel3.Dock = DockStyle.Top;
        Panel3.Location = new Point(0, 0);
        Panel3.Name = "Panel3";
        Panel3.Size = new Size(446, 30);
        Panel3.TabIndex = 8;
        //
        // Label3
        //
        Label3.AutoSize = true;
        Label3.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Label3.ForeColor = Color.Blue;
        Label3.Location = new Point(7, 8);
        Label3.Name = "Label3";
        Label3.Size = new Size(89, 13);
        Label3.TabIndex = 0;
        Label3.Text = "Design properties";
        Label3.TextAlign = ContentAlignment.MiddleLeft;
        //
        // ToolStrip3
        //
        ToolStrip3.Dock = DockStyle.Right;
        ToolStrip3.Items.AddRange(new ToolStripItem[] { tsbNewProp, tsbDelete });
        ToolStrip3.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
        ToolStrip3.Location = new Point(360, 0);
        ToolStrip3.Name = "ToolStrip3";
        ToolStrip3.RenderMode = ToolStripRenderMode.System;
        ToolStrip3.Size = new Size(86, 29);
        ToolStrip3.TabIndex = 3;
        ToolStrip3.Text = "ToolStrip3";
        //
        // tsbNewProp
        //
        tsbNewProp.Image = My.Resources.Resources.AddNew_New;
        tsbNewProp.ImageTransparentColor = Color.Magenta;
        tsbNewProp.Name = "tsbNewProp";
        tsbNewProp.Size = new Size(51, 26);
        tsbNewProp.Text = "New";
        tsbNewProp.ToolTipText = "Add new property";
        //
        // tsbDelete
        //
        tsbDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
        tsbDelete.Enabled = false;
        tsbDelete.Image = My.Resources.Resources.Delete_32;
        tsbDelete.ImageTransparentColor = Color.Magenta;
        tsbDelete.Name = "tsbDelete";
        tsbDelete.Size = new Size(23, 26);
        tsbDelete.Text = "DeleteProperty";
        tsbDelete.ToolTipText = "Delete selected property";
        tsbDelete.AccessibleName = "tsbDelete";
        //
        // Panel4
        //
        Panel4.BorderStyle = BorderStyle.FixedSingle;
        Panel4.Dock = DockStyle.Bottom;
        Panel4.Location = new Point(0, 29);
        Panel4.Name = "Panel4";
        Panel4.Size = new Size(446, 1);
        Panel4.TabIndex = 2;
        //
        // Panel5
        //
        Panel5.BackColor = SystemColors.Control;
        Panel5.Controls.Add(Label5);
        Panel5.Controls.Add(ToolStrip4);
        Panel5.Controls.Add(Panel8);
        Panel5.Dock = DockStyle.Top;
        Panel5.Location = new Point(0, 0);
        Panel5.Name = "Panel5";
        Panel5.Size = new Size(261, 30);
        Panel5.TabIndex = 8;
        //
        // Label5
        //
        Label5.AutoSize = true;
        Label5.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Label5.ForeColor = Color.Blue;
        Label5.Location = new Point(7, 8);
        Label5.Name = "Label5";
        Label5.Size = new Size(135, 13);
        Label5.TabIndex = 0;
        Label5.Text = "Selected property definition";
        Label5.TextAlign = ContentAlignment.MiddleLeft;
        //
        // ToolStrip4
        //
        ToolStrip4.Dock = DockStyle.Right;
        ToolStrip4.Items.AddRange(new ToolStripItem[] { tsbSave });
        ToolStrip4.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
        ToolStrip4.Location = new Point(198, 0);
        ToolStrip4.Name = "ToolStrip4";
        ToolStrip4.RenderMode = ToolStripRenderMode.System;
        ToolStrip4.Size = new Size(63, 29);
        ToolStrip4.TabIndex = 3;
        ToolStrip4.Text = "ToolStrip1";
        //
        // tsbSave
        //
        tsbSave.Image = My.Resources.Resources.SaveAs_New;
        tsbSave.ImageTransparentColor = Color.Magenta;
        tsbSave.Name = "tsbSave";
        tsbSave.Size = new Size(51, 26);
        tsbSave.Text = "Save";
        tsbSave.ToolTipText = "Save property";
        //
        // Panel8
        //
        Panel8.BorderStyle = BorderStyle.FixedSingle;
        Panel8.Dock = DockStyle.Bottom;
        Panel8.Location = new Point(0, 29);
        Panel8.Name = "Panel8";
        Panel8.Size = new Size(261, 1);
        Panel8.TabIndex = 2;
        //
        // Label1
        //
        Label1.AutoSize = true;
        Label1.Location = new Point(7, 38);
        Label1.Name = "Label1";
        Label1.Size = new Size(35, 13);
        Label1.TabIndex = 98;
        Label1.Text = "Name";
        //
        // Label6
        //
        Label6.AutoSize = true;
        Label6.Location = new Point(7, 82);
        Label6.Name = "Label6";
        Label6.Size = new Size(53, 13);
        Label6.TabIndex = 96;
        Label6.Text = "Data type";
        //
        // LblPropUnit
        //
        LblPropUnit.AutoSize = true;
        LblPropUnit.Enabled = false;
        LblPropUnit.Location = new Point(7, 172);
        LblPropUnit.Name = "LblPropUnit";
        LblPropUnit.Size = new Size(26, 13);
        LblPropUnit.TabIndex = 97;
        LblPropUnit.Text = "Unit";
        //
        // ChkPropdisplay
        //
        ChkPropdisplay.AutoSize = true;
        ChkPropdisplay.Location = new Point(10, 214);
        ChkPropdisplay.Name = "ChkPropdisplay";
        ChkPropdisplay.Size = new Size(156, 17);
        ChkPropdisplay.TabIndex = 5;
        ChkPropdisplay.Text = "Available for Display Format";
        ChkPropdisplay.UseVisualStyleBackColor = true;
        //
        // cmbUnitCategory
        //
        cmbUnitCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbUnitCategory.Enabled = false;
        cmbUnitCategory.FormattingEnabled = true;
        cmbUnitCategory.Location = new Point(10, 143);
        cmbUnitCategory.Name = "cmbUnitCategory";
        cmbUnitCategory.Size = new Size(211, 21);
        cmbUnitCategory.TabIndex = 2;
        cmbUnitCategory.AccessibleName = "cmbUnitCategory";
        //
        // LblPropCategory
        //
        LblPropCategory.AutoSize = true;
        LblPropCategory.Enabled = false;
        LblPropCategory.Location = new Point(7, 127);
        LblPropCategory.Name = "LblPropCategory";
        LblPropCategory.Size = new Size(70, 13);
        LblPropCategory.TabIndex = 99;
        LblPropCategory.Text = "Unit category";
        //
        // txtPropUnit
        //
        txtPropUnit.Enabled = false;
        txtPropUnit.Location = new Point(10, 188);
        txtPropUnit.Name = "txtPropUnit";
        txtPropUnit.Size = new Size(241, 20);
        txtPropUnit.TabIndex = 4;
        txtPropUnit.AccessibleName = "txtPropUnit";
        //
        // cmbPropDataType
        //
        cmbPropDataType.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbPropDataType.FormattingEnabled = true;
        cmbPropDataType.Location = new Point(10, 98);
        cmbPropDataType.Name = "cmbPropDataType";
        cmbPropDataType.Size = new Size(241, 21);
        cmbPropDataType.TabIndex = 1;
        cmbPropDataType.AccessibleName = "cmbPropDataType";
        //
        // TxtPorpName
        //
        TxtPorpName.Location = new Point(10, 54);
        TxtPorpName.MaxLength = 100;
        TxtPorpName.Name = "TxtPorpName";
        TxtPorpName.Size = new Size(241, 20);
        TxtPorpName.TabIndex = 0;
        TxtPorpName.AccessibleName = "DesMdlTxtPorpName";
        //
        // PanelOKCancel
        //
        PanelOKCancel.Controls.Add(ButtOK);
        PanelOKCancel.Controls.Add(ButtCancel);
        PanelOKCancel.Dock = DockStyle.Bottom;
        PanelOKCancel.Location = new Point(0, 427);
        PanelOKCancel.Name = "PanelOKCancel";
        PanelOKCancel.Size = new Size(718, 47);
        PanelOKCancel.TabIndex = 0;
        //
        // ButtOK
        //
        ButtOK.Anchor = AnchorStyles.Bottom;
        ButtOK.Location = new Point(554, 13);
        ButtOK.Name = "ButtOK";
        ButtOK.Size = new Size(75, 25);
        ButtOK.TabIndex = 1;
        ButtOK.Text = "OK";
        ButtOK.UseVisualStyleBackColor = true;
        //
        // ButtCancel
        //
        ButtCancel.Anchor = AnchorStyles.Bottom;
        ButtCancel.DialogResult = DialogResult.Cancel;
        ButtCancel.Location = new Point(634, 13);
        ButtCancel.Name = "ButtCancel";
        ButtCancel.Size = new Size(75, 25);
        ButtCancel.TabIndex = 0;
        ButtCancel.Text = "Cancel";
        ButtCancel.UseVisualStyleBackColor = true;
        //
        // DataGridViewTextBoxColumn1
        //
        DataGridViewTextBoxColumn1.HeaderText = "Name";
        DataGridViewTextBoxColumn1.MinimumWidth = 100;
        DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
        DataGridViewTextBoxColumn1.ReadOnly = true;
        DataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
        DataGridViewTextBoxColumn1.Width = 179;
        //
        // DataGridViewTextBoxColumn2
        //
        DataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
        DataGridViewTextBoxColumn2.HeaderText = "Data Type";
        DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
        DataGridViewTextBoxColumn2.ReadOnly = true;
        DataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
        //
        // DataGridViewTextBoxColumn3
        //
        DataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
        DataGridViewTextBoxColumn3.HeaderText = "Unit Category";
        DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
        DataGridViewTextBoxColumn3.ReadOnly = true;
        DataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
        //
        // DataGridViewTextBoxColumn4
        //
        DataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
        DataGridViewTextBoxColumn4.HeaderText = "Unit";
        DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
        DataGridViewTextBoxColumn4.ReadOnly = true;
        DataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
        //
        // fConnectionDesignProperties
        //
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(718, 474);
        Controls.Add(SplitContainerProp);
        Controls.Add(PanelOKCancel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "fConnectionDesignProperties";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Define Connection Design Properties";
        SplitContainerProp.Panel1.ResumeLayout(false);
        SplitContainerProp.Panel2.ResumeLayout(false);
        SplitContainerProp.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)SplitContainerProp).EndInit();
        SplitContainerProp.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)DGVProperties).EndInit();
        Panel3.ResumeLayout(false);
        Panel3.PerformLayout();
        ToolStrip3.ResumeLayout(false);
        ToolStrip3.PerformLayout();
        Panel5.ResumeLayout(false);
        Panel5.PerformLayout();
        ToolStrip4.ResumeLayout(false);
        ToolStrip4.PerformLayout();
        PanelOKCancel.ResumeLayout(false);
        FormClosed += MeFormClosed;
        Load += MeLoad;
        FormClosing += fConnectionDesignProperties_FormClosing;
        ResumeLayout(false);
    }
}
