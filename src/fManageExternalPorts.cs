/*
 * Lists external port sizes from an ExternalPortData store in a read-only grid, filtered by the
 * port-type combo and the port-size text box, and edits the selected row through a property grid.
 * Selecting a row builds a Properties object from the grid's columns, copies the row's cells into
 * it and shows it in UcPropertyGrid1. Save or Save As checks the required fields, writes through
 * ExternalPortData, then copies the values back into a grid row. Three fields coordinate this:
 * mvarUpdatingList mutes selection handling while rows are filled, oIsPopulating tells
 * IsSaveChanges whether to look for unsaved edits, and oLeaveRow records that a save was refused
 * so the caller can keep the user on the current row. SetResourceManager must be called before the
 * constructor, because the constructor already reads strings from it.
 */
using System;
using VestLocalization;

namespace FenroVel;

public partial class fManageExternalPorts : System.Windows.Forms.Form
{

    #region " Variables and Properties "

    /// <summary>
    /// Created in the Load handler and disposed in FormClosed, so every method that queries it
    /// depends on Load having run first.
    /// </summary>
    private ExternalPortData mvarPortData;
    /// <summary>
    /// True only while populatePortsList adds and sorts rows, so that SelectionChanged returns
    /// early instead of building a property set for each passing selection.
    /// </summary>
    private bool mvarUpdatingList;
    /// <summary>
    /// ID taken from the hidden first column of the selected row. A row added by New has no ID, and
    /// converting its empty cell yields 0, which makes Save insert rather than update.
    /// </summary>
    private int mvarSelectedPortId;
    /// <summary>
    /// Unit system read from HyDrawGenData on load and on every header refresh, and passed to
    /// insert and update so that stored values carry it.
    /// </summary>
    private HyDrawSystem.Utilities.EnumUnitType curntUnitType;
    private HyDrawSystem.Properties _mvarPortProperties;
    /// <summary>
    /// The setter moves the master-list event subscription from the old property set to the new
    /// one. Only the set currently shown can then open the cavity picker, and a replaced set no
    /// longer calls into this form.
    /// </summary>
    private HyDrawSystem.Properties mvarPortProperties
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _mvarPortProperties;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_mvarPortProperties != null)
            {
                _mvarPortProperties.PropertyEditValueFromMasterListInvoked -= new HyDrawSystem.Properties.PropertyEditValueFromMasterListInvokedEventHandler(oPort_PropertyEditValueFromMasterListInvoked);
            }

            _mvarPortProperties = value;
            if (_mvarPortProperties != null)
            {
                _mvarPortProperties.PropertyEditValueFromMasterListInvoked += new HyDrawSystem.Properties.PropertyEditValueFromMasterListInvokedEventHandler(oPort_PropertyEditValueFromMasterListInvoked);
            }
        }
    }
    #endregion


    /// <summary>
    /// Static, so it is shared by every instance of the form and must be set before one is
    /// constructed.
    /// </summary>
    private static ResManager resManager;
    public static void SetResourceManager(ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    #region " Functions "
    /// <summary>
    /// Rebuilds the grid from the store using the current type filter and size text, then sorts it
    /// and refreshes the headers and the count label.
    /// </summary>
    private void populatePortsList()
    {
        // Set first so that the row and selection events raised while clearing the grid do not
        // prompt the user to save.
        oIsPopulating = true;
        clearSelection();
        DGVSearchResults.Rows.Clear();
        string strPortType = string.Empty;
        // Index 0 is the entry added from the "AllPortTypes" resource, so an empty type string is
        // passed for it instead of that entry's text.
        if (cmbPortType.SelectedIndex > 0)
        {
            strPortType = cmbPortType.Text;
        }

        var ds = mvarPortData.GetPortSizeData(strPortType, txtPortName.Text);
        if (ds != null)
        {
            if (ds.Rows.Count > 0)
            {
                mvarUpdatingList = true;
                for (int yLoopCounter = 0, loopTo = ds.Rows.Count - 1; yLoopCounter <= loopTo; yLoopCounter++)
                {
                    // Each data-table value is written to the grid cell whose column Name equals
                    // the data column's name, so the query's column names must match the
                    // designer's column names or the indexer throws.
                    int newRowIndex = DGVSearchResults.Rows.Add();
                    for (int xLoopCounter = 0, loopTo1 = ds.Columns.Count - 1; xLoopCounter <= loopTo1; xLoopCounter++)
                        DGVSearchResults.Rows[newRowIndex].Cells[ds.Columns[xLoopCounter].ColumnName].Value = ds.Rows[yLoopCounter][xLoopCounter];
                }


                // Keeps the column the user last sorted by but always forces ascending order. With
                // no sorted column it sorts by the port-type column, which sits at index 1.
                var mysc = DGVSearchResults.SortedColumn;
                if (mysc is null)
                {
                    DGVSearchResults.Sort(DGVSearchResults.Columns[1], System.ComponentModel.ListSortDirection.Ascending);

                }
                else
                {
                    DGVSearchResults.Sort(mysc, System.ComponentModel.ListSortDirection.Ascending);
                }


                    // Clears the selection on the first row after sorting so that no port is shown
                    // in the editor. The row exists because the count was checked above.
                    DGVSearchResults.Rows[0].Selected = false;
                    lblResultStatus.Visible = false;
                mvarUpdatingList = false;
                // Headers are rewritten here because AddUnitStringToColumnHeaderText reads the
                // unit type again.
                DGVHeaderAndPropertyNameRefresher();
            }
            else
            {
                // Shown only when the query returned an empty table. A null result leaves the
                // label's visibility as it was.
                lblResultStatus.Visible = true;
            }

            ds = null;
        }

        DGVSearchResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        UpdatePortsList();
    }

    /// <summary>
    /// Writes the row count into the header label. For example, 12 rows give the "AvailablePorts"
    /// text followed by " ( 12 )".
    /// </summary>
    private void UpdatePortsList()
    {
        if (DGVSearchResults != null && DGVSearchResults.Rows.Count > 0)
        {
            Label6.Text = resManager.GetString("AvailablePorts") + " ( " + DGVSearchResults.Rows.Count.ToString() + " )";
        }
        else
        {
            Label6.Text = resManager.GetString("AvailablePorts");
        }
    }

    /// <summary>
    /// The all-types entry is always added first, even when the store returns no types, so setting
    /// SelectedIndex to 0 afterwards is always valid.
    /// </summary>
    private void PopulatePortTypeList()
    {
        var ds = mvarPortData.GetPortType();
        cmbPortType.Items.Clear();
        cmbPortType.Items.Add(resManager.GetString("AllPortTypes"));
        if (ds is null ||ds.Rows.Count < 1)
        {
            return;
        }

        // Items are taken from the "PortType" column by name and added as raw cell objects.
        for (int i = 0, loopTo = ds.Rows.Count - 1; i <= loopTo; i++)
            cmbPortType.Items.Add(ds.Rows[i]["PortType"]);
    }
    #endregion

    public fManageExternalPorts()
    {
        InitializeComponent();
        // Replaces the default caption from the field initializer with the localized one that
        // delete and duplicate messages use.
        DialougeCaption = resManager.GetString("HydrawLibraryManager");
        CommonDialogSave = _CommonDialogSave;
    }

    /// <summary>
    /// Releases the data object once the form has closed; it is set to null so a second close does
    /// nothing.
    /// </summary>
    private void fManageExternalPorts_FormClosed(object sender, EventArgs e)
    {
        if (mvarPortData != null)
        {
            mvarPortData.Dispose();
            mvarPortData = null;
        }
    }

    /// <summary>
    /// Order matters: the data object must exist before the type list and the headers are built.
    /// Setting SelectedIndex to 0 on the freshly filled combo raises SelectedIndexChanged, which
    /// fills the grid.
    /// </summary>
    private void fEditExternalPorts_Load(object sender, EventArgs e)
    {
        mvarPortData = new ExternalPortData("");
        PopulatePortTypeList();
        cmbPortType.SelectedIndex = 0;
        var oHyDrawGenData = new HyDrawGenData("");
        curntUnitType = oHyDrawGenData.GetCurrentDataUnitType();
        AddUnitStringToColumnHeaderText(curntUnitType);
        oHyDrawGenData.Dispose();
        oHyDrawGenData = null;
        SplitContainer2.SplitterWidth = 7;
        // Localize this form
        string sLib;
        sLib = this.Text;
        // Rewrites the control texts and the form title from the resource file. The title and the
        // tooltip go through locals passed by ref, and the results are written back.
        resManager.UpdateFromResourceFile(this.Controls, ref sLib);
        this.Text = sLib;
        System.Windows.Forms.ToolTip localToolTip1 = ToolTip1;
        resManager.UpdateToolTipFromResourseFile(this.Controls, ref localToolTip1);
        ToolTip1 = localToolTip1;
    }

    /// <summary>
    /// Looks up display names for the current unit system. Each column is matched on InternalName
    /// equal to its Name and gets DisplayName plus " {unit}" when the unit is not DBNull. For
    /// example, a RatedPressure row with DisplayName "Rated Pressure" and unit U gives "Rated
    /// Pressure {U}". The UnitCategory is stored in the column's Tag for GetNewPort to use, and a
    /// column with no match gets an empty header.
    /// </summary>
    private void AddUnitStringToColumnHeaderText(HyDrawSystem.Utilities.EnumUnitType CurUnit)
    {
        var ds = mvarPortData.GetPropertyDisplayNameandUnit(((int)CurUnit).ToString());
        for (int index = 0, loopTo = DGVSearchResults.ColumnCount - 1; index <= loopTo; index++)
        {
            // An empty or null table ends the loop on its first pass, so the headers keep their
            // designer text.
            if ((ds is null) || ds.Rows.Count < 1 )
                return;
            // The filter is built by string concatenation from the column name, which is safe only
            // because the grid's column names contain no quotes.
            var rows = ds.Select("InternalName='" + DGVSearchResults.Columns[index].Name + "'");
            if (rows.Length != 0)
            {
                DGVSearchResults.Columns[index].HeaderText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(rows[0]["DisplayName"]);
                DGVSearchResults.Columns[index].Tag = rows[0]["UnitCategory"];
                if (!(rows[0]["unit"] is DBNull))
                {
                    DGVSearchResults.Columns[index].HeaderText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVSearchResults.Columns[index].HeaderText + " {" + rows[0]["unit"] + "}");
                }
            }
            else
            {
                DGVSearchResults.Columns[index].HeaderText = string.Empty;
            }
        }
    }

    /// <summary>
    /// Builds one PropertySpec for each grid column, skipping the hidden ID column at index 0.
    /// InternalName is the column Name and the display name is the current HeaderText, so the
    /// headers must be refreshed first. The branches are tested in order, and PortSize and
    /// Description fall through to a default spec.
    /// </summary>
    private HyDrawSystem.Properties GetNewPort()
    {
        var port = new HyDrawSystem.Properties();
        int j = DGVSearchResults.Columns.Count - 1;
        for (int i = 1; i <= j; i++)
        {
            var Psp = new HyDrawSystem.PropertySpec();
            Psp.InternalName = DGVSearchResults.Columns[i].Name;
            Psp.Name = DGVSearchResults.Columns[i].HeaderText;
            if (DGVSearchResults.Columns[i].Name == "PortType")
            {
                Psp.ShowList = true;
                // The type choices come fresh from the store on every call, so they reflect types
                // added or deleted since the last selection.
                Psp.SelectionList = GetPortPropertySelectionList(mvarPortData.GetPortType());
            }
            else if (DGVSearchResults.Columns[i].Name == "CavityName")
            {
                // Marks the value as coming from a master list, which makes the property set raise
                // the event handled by oPort_PropertyEditValueFromMasterListInvoked.
                Psp.ValueFromMasterList = true;
            }
            else if ((DGVSearchResults.Columns[i].Name.Contains("Pressure") | DGVSearchResults.Columns[i].Name.Contains("Flow") | DGVSearchResults.Columns[i].Name.Contains("NominalID")))
            {
                Psp.Datatype = HyDrawSystem.PropertySpec.EnumDataType.TDouble;
                // The unit category is read from the Tag set during the header refresh. A column
                // whose name found no lookup row has a null Tag, which converts to 0.
                Psp.UnitCategory = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DGVSearchResults.Columns[i].Tag);
            }
            else if (DGVSearchResults.Columns[i].Name.Contains("WithOring"))
            {
                Psp.Datatype = HyDrawSystem.PropertySpec.EnumDataType.TBoolean;
                Psp.ShowList = true;
            }
            else if (DGVSearchResults.Columns[i].Name.Contains("WithThroughBoltHoles"))
            {
                Psp.Datatype = HyDrawSystem.PropertySpec.EnumDataType.TBoolean;
                Psp.ShowList = true;
            }
            else if (DGVSearchResults.Columns[i].Name.Contains("Mounting"))
            {
                Psp.ShowList = true;
                // The mounting choices are fixed here rather than read from the store.
                string[] SelList = { "Threaded", "Flange", "Drill Hole" };
                Psp.SelectionList = SelList;
            }

            port.AddProperty(Psp);
        }

        return port;
    }

    /// <summary>
    /// Returns the first column of every row as strings, or null when the table is null or has no
    /// rows.
    /// </summary>
    private string[] GetPortPropertySelectionList(System.Data.DataTable PropValueTable)
    {
        if (PropValueTable != null)
        {
            if (PropValueTable.Rows.Count > 0)
            {
                var SelList = new string[PropValueTable.Rows.Count];
                int i = 0;
                int j = PropValueTable.Rows.Count - 1;
                for (; i <= j; i++)
                    SelList[i] = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(PropValueTable.Rows[i][0]);
                return SelList;
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Opens a short-lived HyDrawGenData to read the current unit type, rewrites the headers and
    /// disposes it, so each selection sees the latest unit setting.
    /// </summary>
    private void DGVHeaderAndPropertyNameRefresher()
    {
        var oHyDrawGenData = new HyDrawGenData("");
        curntUnitType = oHyDrawGenData.GetCurrentDataUnitType();
        AddUnitStringToColumnHeaderText(curntUnitType);
        oHyDrawGenData.Dispose();
        oHyDrawGenData = null;
    }

    /// <summary>
    /// Builds a fresh property set for the newly selected row and shows it in the editor. Rows with
    /// an ID of 0 get an empty set to fill in. Any exception in this process is caught, and the
    /// editor stays in whatever state it had reached.
    /// </summary>
    private void DGVSearchResults_SelectionChanged(object sender, EventArgs e)
    {
        // Set before the early return, so unsaved-change checks stay off until a row event turns
        // them back on.
        oIsPopulating = true;
        if (mvarUpdatingList)
        {
            return;
        }

        if (DGVSearchResults.SelectedRows.Count > 0)
        {
            int selRow = DGVSearchResults.SelectedRows[0].Index;
            if (selRow >= 0)

            {
                try
                {
                    DGVHeaderAndPropertyNameRefresher();
                    mvarPortProperties = GetNewPort();
                    mvarSelectedPortId = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DGVSearchResults.Rows[selRow].Cells[0].Value);

                    if (mvarSelectedPortId > 0)
                    {
                        int j = DGVSearchResults.Columns.Count - 1;
                        for (int i = 1; i <= j; i++)
                        {
                            if ((mvarPortProperties.Item(DGVSearchResults.Columns[i].Name).Datatype == HyDrawSystem.PropertySpec.EnumDataType.TBoolean))
                            {
                                // A check-box cell holding false becomes the localized "No"; any
                                // other value becomes "Yes". UpdateRow and Save As reverse this
                                // mapping.
                                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(DGVSearchResults.Rows[selRow].Cells[i].Value, false, false)))
                                {
                                    mvarPortProperties.Item(DGVSearchResults.Columns[i].Name).Value = resManager.GetString("No");
                                }
                                else
                                {
                                    mvarPortProperties.Item(DGVSearchResults.Columns[i].Name).Value = resManager.GetString("Yes");
                                }
                            }
                            else
                            {
                                mvarPortProperties.Item(DGVSearchResults.Columns[i].Name).Value = DGVSearchResults.Rows[selRow].Cells[i].Value.ToString();
                            }

                            // Snapshot of the value as loaded. Save reads the port type's snapshot
                            // to find a type that may have become unused, and UpdateRow restores
                            // values from it.
                            mvarPortProperties.Item(DGVSearchResults.Columns[i].Name).InitalValue = mvarPortProperties.Item(DGVSearchResults.Columns[i].Name).Value;
                        }
                    }

                    UcPropertyGrid1.propgrid.SelectedObject = mvarPortProperties;
                    ShowSelection();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                clearSelection();
            }
        }
    }

    /// <summary>
    /// Each change of type or each keystroke in the size box queries the store again and rebuilds
    /// the whole grid.
    /// </summary>
    private void cmbPortType_SelectedIndexChanged(object sender, EventArgs e)
    {
        populatePortsList();
    }

    private void txtPortName_TextChanged(object sender, EventArgs e)
    {
        populatePortsList();
    }

    /// <summary>
    /// A stored row, one whose ID is greater than 0, is deleted only after confirmation. Its grid
    /// row is removed only if the store reports success, and the port type is deleted as well once
    /// no other port uses it. An unsaved new row is removed at once without any prompt.
    /// </summary>
    private void tbsDelete_Click(object sender, EventArgs e)
    {
        if (DGVSearchResults.SelectedRows.Count > 0)
        {
            int selRow = DGVSearchResults.SelectedRows[0].Index;
            if (selRow >= 0)
            {
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(DGVSearchResults.Rows[selRow].Cells[0].Value, 0, false)))
                {
                    if (Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteThePort"), Microsoft.VisualBasic.MsgBoxStyle.YesNo, DialougeCaption) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                    {
                        int oPortSizeId = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(DGVSearchResults.Rows[selRow].Cells[0].Value);
                        string oPortType = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVSearchResults.Rows[selRow].Cells[1].Value);
                        if (mvarPortData.DeletePortSize(oPortSizeId) == true)
                        {
                            DGVSearchResults.Rows.RemoveAt(selRow);
                            if ((mvarPortData.IsPortTypeIsUsed(oPortType) == false))
                            {
                                mvarPortData.DeletePortType(oPortType);
                                RemovePortTypeFromList(oPortType);
                            }
                        }
                    }
                }
                else
                {
                    DGVSearchResults.Rows.RemoveAt(selRow);
                }
            }
        }

        UpdatePortsList();
    }

    /// <summary>
    /// Does anything only when the type is no longer in the store. The combo is then rebuilt and
    /// the user's previous choice restored, unless that choice was the removed type, in which case
    /// "all types" is selected and the grid reloads.
    /// </summary>
    private void RemovePortTypeFromList(string PortType)
    {
        if ((mvarPortData.IsPortTypeExists(PortType) == false))
        {
            string oSelText = cmbPortType.Text;
            PopulatePortTypeList();
            if ((oSelText ?? "") != (PortType ?? ""))
            {
                try
                {
                    // Assigning Text selects the matching item in the drop-down list; the try
                    // keeps a failed restore from stopping the delete or save that called this
                    // method.
                    cmbPortType.Text = oSelText;
                }
                catch (Exception)
                {
                }
            }
            else
            // select first item in list
            {
                cmbPortType.SelectedIndex = 0;
            }
        }
    }

    /// <summary>
    /// Offers to save pending edits first and stays on the current row if the save was refused. It
    /// adds at most one blank row: a current row whose type cell is empty counts as that row.
    /// Selecting the new row raises SelectionChanged, which shows an empty property set with an ID
    /// of 0.
    /// </summary>
    private void tbsAddNew_Click(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow == true)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            return;
        }
        // Make sure to add new row only once, if there is empty row
        if (DGVSearchResults.CurrentRow != null && DGVSearchResults.CurrentRow.Cells[1].Value == null)
        {
            return;
        }
        // Add new row and make it current
        int newrowIndex = DGVSearchResults.Rows.Add();
        DGVSearchResults.Rows[newrowIndex].Selected = true;
        DGVSearchResults.CurrentCell = DGVSearchResults.Rows[newrowIndex].Cells[1];
    }

    /// <summary>
    /// Reads every field from the editor by property name and rejects an empty type, size,
    /// description, cavity or mounting; each rejection sets oLeaveRow. Type and Size together
    /// identify a port: the save goes ahead if no port has that pair, or if the port that has it is
    /// the selected one. For example, editing port 7 without changing its pair finds ID 7 and
    /// updates it, while changing it to a pair held by port 9 finds 9 and shows the duplicate
    /// message.
    /// </summary>
    private void tbsSave_ButtonClick(object sender, EventArgs e)
    {
        oIsPopulating = true;
        var oPort = (HyDrawSystem.Properties)UcPropertyGrid1.propgrid.SelectedObject;
        // Value comes back as a string from the property set; booleans are read separately through
        // ValueToBoolean.
        string oPortSize = oPort.Item("PortSize").Value;
        string oPortDescription = oPort.Item("Description").Value;
        string oPortType = oPort.Item("PortType").Value;
        string orated = oPort.Item("RatedPressure").Value;
        string oinitalPortType = oPort.Item("PortType").InitalValue;
        string oPrlineFlow = oPort.Item("PressureLineMaxFlow").Value;
        string oRtnlineFlow = oPort.Item("ReturnLineMaxFlow").Value;
        string CavityName = oPort.Item("CavityName").Value;
        string oMounting = oPort.Item("Mounting").Value;
        bool oWithOring = oPort.Item("WithOring").ValueToBoolean();
        bool oThroughBoltHoles = oPort.Item("WithThroughBoltHoles").ValueToBoolean();
        string oNominalPortSize = oPort.Item("NominalID").Value;
        // Check if port type is not empty
        if (string.IsNullOrEmpty(oPortType.Trim()))
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("EnterPortType"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            oLeaveRow = true;
            return;
        }

        // Check if port size is not empty
        if (string.IsNullOrEmpty(oPortSize.Trim()))
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("EnterPortSize"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            oLeaveRow = true;
            return;
        }

        // Check if port description is not empty
        if (string.IsNullOrEmpty(oPortDescription.Trim()))
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("EnterPortDescription"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            oLeaveRow = true;
            return;
        }

        if (string.IsNullOrEmpty(CavityName.Trim()))
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("SpecifyACavity"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            oLeaveRow = true;
            return;
        }

        if (string.IsNullOrEmpty(oMounting.Trim()))
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("SpecifyAMountingType"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            oLeaveRow = true;
            return;
        }

        // Looked up before the insert or update, so it reflects the stored state, not the edit
        // being saved.
        int oPortSizeSelId = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarPortData.GetPortIDFromSizeNType(oPortSize, oPortType));
        bool isPortExists = mvarPortData.isPortExists(oPortSize, oPortType);
        if (isPortExists == false | oPortSizeSelId == mvarSelectedPortId)
        {
            if (mvarSelectedPortId == 0)
            {
                mvarPortData.InsertPortData(oPortSize, oPortDescription, oPortType, orated, oPrlineFlow, oRtnlineFlow, oMounting, oNominalPortSize, oWithOring, oThroughBoltHoles, curntUnitType, CavityName);
                // The new ID is read back by size and type so the grid row and later saves refer
                // to the inserted record.
                mvarSelectedPortId = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarPortData.GetPortIDFromSizeNType(oPortSize, oPortType));
            }
            else
            {
                mvarPortData.UpdatePortData(mvarSelectedPortId, oPortSize, oPortDescription, oPortType, orated, oPrlineFlow, oRtnlineFlow, oMounting, oNominalPortSize, oWithOring, oThroughBoltHoles, curntUnitType, CavityName, "");
            }

            //--Added for removng the initial pport type if it is not used
            if (!string.IsNullOrEmpty(oinitalPortType.Trim()) && mvarPortData.IsPortTypeIsUsed(oinitalPortType) == false)
            {
                mvarPortData.DeletePortType(oinitalPortType);
                RemovePortTypeFromList(oinitalPortType);
            }

            // Add new portType to combo
            MComponent.AddToDropDownList(cmbPortType, oPortType);
            // Writes the edited values into the selected row, resets the property values to their
            // snapshots, then clears the selection.
            UpdateRow(oPort);
            clearSelection();
            UpdatePortsList();
        }
        else
        {
            Microsoft.VisualBasic.Interaction.MsgBox(oPortSize + " " + resManager.GetString("AlreadyExistsInPortType") + " " + oPortType + ". " + resManager.GetString("EnterADifferentPortSize"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, DialougeCaption);
            oLeaveRow = true;
            return;
        }

        // Reached only on a successful save; every refused path above returns with oLeaveRow left
        // true.
        oLeaveRow = false;
    }

    /// <summary>
    /// Always inserts a new record, and only when the size and type pair does not exist at all; the
    /// mounting check and oLeaveRow are not used here. If the selected row is a stored port, a new
    /// grid row receives the copy; if it is an unsaved row with an ID of 0, that row is filled in
    /// instead. A row must be selected, since the first selected row is read directly.
    /// </summary>
    private void tsbSaveAsNew_Click(object sender, EventArgs e)
    {
        var oPort = (HyDrawSystem.Properties)UcPropertyGrid1.propgrid.SelectedObject;
        string oPortSize = oPort.Item("PortSize").Value;
        string oPortDescription = oPort.Item("Description").Value;
        string oPortType = oPort.Item("PortType").Value;
        string orated = oPort.Item("RatedPressure").Value;
        string oPrlineFlow = oPort.Item("PressureLineMaxFlow").Value;
        string oRtnlineFlow = oPort.Item("ReturnLineMaxFlow").Value;
        string oCavityName = oPort.Item("CavityName").Value;
        string oMounting = oPort.Item("Mounting").Value;
        bool oWithOring = oPort.Item("WithOring").ValueToBoolean();
        bool oThroughBoltHoles = oPort.Item("WithThroughBoltHoles").ValueToBoolean();
        string oNominalPortSize = oPort.Item("NominalID").Value;
        // Check if port type is not empty
        if ((oPortType.Trim() ?? "") == string.Empty)
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("EnterPortType"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            return;
        }

        // Check if port size is not empty
        if ((oPortSize.Trim() ?? "") == string.Empty)
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("EnterPortSize"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            return;
        }

        // Check if port description is not empty
        if ((oPortDescription.Trim() ?? "") == string.Empty)
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("EnterPortDescription"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            return;
        }

        if ((oCavityName.Trim() ?? "") == string.Empty)
        {
            Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("SpecifyACavity"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            return;
        }

        if (mvarPortData.isPortExists(oPortSize, oPortType) == false)
        {
            mvarPortData.InsertPortData(oPortSize, oPortDescription, oPortType, orated, oPrlineFlow, oRtnlineFlow, oMounting, oNominalPortSize, oWithOring, oThroughBoltHoles, curntUnitType, oCavityName);
            int selRow = DGVSearchResults.SelectedRows[0].Index;
            if (mvarSelectedPortId > 0)
                selRow = DGVSearchResults.Rows.Add();
            mvarSelectedPortId = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarPortData.GetPortIDFromSizeNType(oPortSize, oPortType));
            DGVSearchResults.Rows[selRow].Cells[0].Value = mvarSelectedPortId;
            int j = DGVSearchResults.Columns.Count - 1;
            for (int i = 1; i <= j; i++)
            {
                string oPropName = DGVSearchResults.Columns[i].Name;
                if ((oPort.Item(oPropName).Datatype == HyDrawSystem.PropertySpec.EnumDataType.TBoolean))
                {
                    // Case-insensitive comparison against the localized "No" gives false; any
                    // other text gives true.
                    if ((oPort.Item(oPropName).Value.ToUpper() ?? "") == (resManager.GetString("No").ToUpper() ?? ""))
                    {
                        DGVSearchResults.Rows[selRow].Cells[i].Value = false;
                    }
                    else
                    {
                        DGVSearchResults.Rows[selRow].Cells[i].Value = true;
                    }
                }
                else if ((oPort.Item(oPropName).Datatype == HyDrawSystem.PropertySpec.EnumDataType.TDouble))
                {
                    // A blank number leaves the cell's previous value in place instead of writing
                    // an empty or failed conversion.
                    if ((!string.IsNullOrWhiteSpace(oPort.Item(oPropName).Value)))
                    {
                        DGVSearchResults.Rows[selRow].Cells[i].Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(oPort.Item(oPropName).Value);
                    }
                }
                else
                {
                    DGVSearchResults.Rows[selRow].Cells[i].Value = oPort.Item(oPropName).Value;
                }

                // Restores each value from its snapshot once it has been copied to the grid.
                oPort.Item(oPropName).Value = oPort.Item(oPropName).InitalValue;
            }

            // Add new portType to combo
            MComponent.AddToDropDownList(cmbPortType, oPortType);
            clearSelection();
            UpdatePortsList();
        }
        else
        {
            Microsoft.VisualBasic.Interaction.MsgBox(oPortSize + " " + resManager.GetString("AlreadyExistsInPortType") + " " + oPortType + ". " + resManager.GetString("EnterADifferentPortSize"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, DialougeCaption);
        }
    }

    /// <summary>
    /// Uses the same mapping as Save As, but writes to the currently selected row and stamps it
    /// with the ID chosen by Save.
    /// </summary>
    private void UpdateRow(HyDrawSystem.Properties oPort)
    {
        if (DGVSearchResults.SelectedRows.Count > 0)
        {
            int oRowIndex = DGVSearchResults.SelectedRows[0].Index;
            if (oRowIndex >= 0)
            {
                DGVSearchResults.Rows[oRowIndex].Cells[0].Value = mvarSelectedPortId;
                int j = DGVSearchResults.Columns.Count - 1;
                for (int i = 1; i <= j; i++)
                {
                    string oPropName = DGVSearchResults.Columns[i].Name;
                    if ((oPort.Item(oPropName).Datatype == HyDrawSystem.PropertySpec.EnumDataType.TBoolean))
                    {
                        if ((oPort.Item(oPropName).Value.ToUpper() ?? "") == (resManager.GetString("No").ToUpper() ?? ""))
                        {
                            DGVSearchResults.Rows[oRowIndex].Cells[i].Value = false;
                        }
                        else
                        {
                            DGVSearchResults.Rows[oRowIndex].Cells[i].Value = true;
                        }
                    }
                    else if ((oPort.Item(oPropName).Datatype == HyDrawSystem.PropertySpec.EnumDataType.TDouble))
                    {
                        if ((!string.IsNullOrWhiteSpace(oPort.Item(oPropName).Value)))
                        {
                            DGVSearchResults.Rows[oRowIndex].Cells[i].Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(oPort.Item(oPropName).Value);
                        }
                    }
                    else
                    {
                        DGVSearchResults.Rows[oRowIndex].Cells[i].Value = oPort.Item(oPropName).Value;
                    }

                    oPort.Item(oPropName).Value = oPort.Item(oPropName).InitalValue;
                }
            }
        }

        clearSelection();
    }

    /// <summary>
    /// Detaches the property set from the editor and disables both the editor panel and Delete.
    /// Deselecting the row afterwards raises SelectionChanged.
    /// </summary>
    private void clearSelection()
    {
        UcPropertyGrid1.propgrid.SelectedObject = null;
        SplitContainer2.Panel2.Enabled = false;
        tbsDelete.Enabled = false;
        if (DGVSearchResults.SelectedRows.Count > 0)
        {
            DGVSearchResults.SelectedRows[0].Selected = false;
        }
    }

    private void ShowSelection()
    {
        SplitContainer2.Panel2.Enabled = true;
        tbsDelete.Enabled = true;
    }

    /// <summary>
    /// Only the cavity property opens the selection dialog, and its value changes only when the
    /// dialog returns OK.
    /// </summary>
    private void oPort_PropertyEditValueFromMasterListInvoked(object sender, HyDrawSystem.PropertyValueChangedEventArgs e)
    {
        if (e.PropertyChanged.InternalName == "CavityName")
        {
            SelectCavity.SetResourceManager(resManager);
            var fSelectCavity = new SelectCavity();
            if (fSelectCavity.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                e.PropertyChanged.Value = fSelectCavity.SelectedItem;
            }
        }
    }

    #region "Properties"

    /// <summary>
    /// Returns false only when the user chose to save and the save was refused; otherwise it
    /// returns true. Nothing is checked while oIsPopulating is true. Answering No clears the
    /// selection, which drops the edited property set.
    /// </summary>
    public bool IsSaveChanges()
    {
        if(!oIsPopulating)
        {
            bool hasChange = UcPropertyGrid1.IsAnyChange();
            if (hasChange)
            {
                var result = Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("DoYouWantToSaveChangesof") + " " + Text + "?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, Text);
                if (result == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    tbsSave_ButtonClick(null, null);
                    if (oLeaveRow)
                    {
                        oIsPopulating = false;
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    oIsPopulating = true;
                    clearSelection();
                    return true;
                }
            }
        }
        return true;
    }

    #endregion
    /// <summary>
    /// Set when a save is refused; each caller that finds it true resets it and keeps the user
    /// where they were.
    /// </summary>
    private bool oLeaveRow = false;
    private string DialougeCaption = "HyDraw Library Manager";

    /// <summary>
    /// Asks about unsaved edits as the user leaves a row, then turns change checks back on for the
    /// row being entered.
    /// </summary>
    private void DGVSearchResults_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        IsSaveChanges();
        oIsPopulating = false;
    }

    /// <summary>
    /// Starts true, so no save prompt can appear before a row has been selected.
    /// </summary>
    private bool oIsPopulating = true;
    /// <summary>
    /// After a refused save, this turns checks off again and moves focus back to the editor.
    /// e.Cancel is not set, so the row change itself goes ahead.
    /// </summary>
    private void DGVSearchResults_RowValidating(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
    {
        if (oLeaveRow == true)
        {
            oLeaveRow = false;
            oIsPopulating = true;
            UcPropertyGrid1.Focus();
        }
        else
            oIsPopulating = false;
    }

    /// <summary>
    /// Leaving the editor for the filter controls first offers to save; a refused save sends focus
    /// back to the editor.
    /// </summary>
    private void cmbPortType_Enter(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow == true)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            UcPropertyGrid1.Focus();
        }
    }

    private void txtPortName_Enter(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow == true)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            UcPropertyGrid1.Focus();
        }
    }

    /// <summary>
    /// Drops any selection and the shown property set when focus leaves the form.
    /// </summary>
    private void fManageExternalPorts_Leave(object sender, EventArgs e)
    {
        DGVSearchResults.ClearSelection();
        clearSelection();
    }

    /// <summary>
    /// Offers to save before closing and cancels the close if the save was refused, keeping the
    /// form visible in front.
    /// </summary>
    private void fManageExternalPorts_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow == true) {
            oLeaveRow = false;
            oIsPopulating = false;
            e.Cancel = true;
            this.BringToFront();
            this.Visible = true;
        }
    }

    /// <summary>
    /// Reloads the type list and selects "all types". The list was cleared before that, so setting
    /// index 0 changes the selection and raises the handler that rebuilds the grid.
    /// </summary>
    public void RefreshExternalPorts()
    {
        PopulatePortTypeList();
        cmbPortType.SelectedIndex = 0;
    }
    /// <summary>
    /// Adjusts SortResult, which starts at 0, by -1 when the first value is blank and by +1 when
    /// the second is. For example, a blank first value against "A" gives -1, so the blank row sorts
    /// first in ascending order, and two blanks cancel out to 0. When neither value is blank,
    /// Handled stays false and the grid's default comparison applies.
    /// </summary>
    private void DGVSearchResults_SortCompare(object sender, System.Windows.Forms.DataGridViewSortCompareEventArgs e)
    {
        if (e.CellValue1 == null || string.IsNullOrWhiteSpace(e.CellValue1.ToString()))
        {
            e.SortResult = e.SortResult - 1;
            e.Handled = true;
        }

        if (e.CellValue2 == null || string.IsNullOrWhiteSpace(e.CellValue2.ToString()))
        {
            e.SortResult = e.SortResult + 1;
            e.Handled = true;
        }
    }
}
