/*
 * Lists the connection lines (pipes, tubes, hoses) of one line type, optionally filtered by
 * material, in a read-only grid, and edits the selected line in a property grid before writing it
 * back through a ConnectionLineData object. Load creates that data object and fills the type
 * combo; choosing a type resolves its internal name into mvarSelLineType, relabels the controls,
 * refills the material filter and rebuilds the grid. Selecting a row builds a Properties object
 * from the grid columns and shows it; saving checks the mandatory fields, adds, updates or inserts
 * as new, and copies the values back into the row. Three shared flags coordinate the handlers:
 * mvarUpdatingList mutes selection and material events during rebuilds, oIsPopulating decides
 * whether unsaved edits are prompted for, and oLeaveRow reports a save that failed validation so
 * callers keep focus on the editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
    public partial class fManageConnectionLines
    {
        /// <summary>
        /// Static, so every instance of this form shares one resource manager; SetResourceManager
        /// must run before the constructor for the caption lookup there to use it.
        /// </summary>
        private static VestLocalization.ResManager resManager = new VestLocalization.ResManager();
        /// <summary>
        /// Caption for message boxes; the constructor replaces it with the localized
        /// "HydrawLibraryManager" string.
        /// </summary>
        string DialougeCaption = "HyDraw Library Manager";
        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        /// <summary>
        /// Created in Load and disposed in FormClosed; nearly every method reads or writes the
        /// library through it, so it must be set before they run.
        /// </summary>
        private ConnectionLineData mvarConnectionData;
        /// <summary>
        /// True while the grid or the material combo is being rebuilt; SelectionChanged and the
        /// material handler return early while it is set.
        /// </summary>
        private bool mvarUpdatingList;
        /// <summary>
        /// LineID of the row being edited; 0 means the row has not been saved yet, because an empty
        /// LineID cell converts to 0.
        /// </summary>
        private int mvarSelectedLineId;
        /// <summary>
        /// Internal name of the chosen line type, compared against "Hose" to pick the hose or
        /// pipe/tube paths; "Pipe" is only the value before a type is chosen.
        /// </summary>
        private string mvarSelLineType = "Pipe";
        /// <summary>
        /// When true, IsSaveChanges skips the unsaved-changes prompt; it starts true so nothing is
        /// asked before the user has left a row.
        /// </summary>
        private bool oIsPopulating = true;
        /// <summary>
        /// Passed to the import dialog as its second constructor argument.
        /// </summary>
        private bool IsConnections = true;
        private bool isFormLoaded;

        #region Constants & Variables

        // The variables that store the property values
        private EnumUnitType curntUnitType;

        /// <summary>
        /// Backing field of mvarConLineProperties; assign through the property so the event
        /// subscription follows the object.
        /// </summary>
        private Properties _mvarConLineProperties;

        /// <summary>
        /// Column and property internal names; the Designer also uses some of them as header or
        /// label text.
        /// </summary>
        private const string mvarLineType = "LineType";
        private const string mvarNominalSize = "NominalSize";
        private const string mvarID = "ID";
        private const string mvarOD = "OD";
        private const string mvarWallthickness = "Wallthickness";
        private const string mvarPressure = "RatedPressure";
        private const string mvarMaterial = "Material";
        #endregion

        #region Properties

        /// <summary>
        /// Properties object of the row shown in the property grid; GetPipeOD and GetTubeID read
        /// it.
        /// </summary>
        private HyDrawSystem.Properties mvarConLineProperties
        {
            // Synchronized locks on the form instance for each get and set.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _mvarConLineProperties;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaches the handler from the outgoing object before swapping, so only the
                // current object can raise the master-list event into this form.
                if (_mvarConLineProperties is not null)
                    _mvarConLineProperties.PropertyEditValueFromMasterListInvoked -= new HyDrawSystem.Properties.PropertyEditValueFromMasterListInvokedEventHandler(PropertyEditValueFromMasterListInvoked);
                _mvarConLineProperties = value;
                if (_mvarConLineProperties is not null)
                    _mvarConLineProperties.PropertyEditValueFromMasterListInvoked += new HyDrawSystem.Properties.PropertyEditValueFromMasterListInvokedEventHandler(PropertyEditValueFromMasterListInvoked);
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Runs InitializeComponent before reading resManager, so the static manager must already
        /// be set for a localized caption.
        /// </summary>
        public fManageConnectionLines() : base()
        {
            InitializeComponent();
            DialougeCaption = resManager.GetString("HydrawLibraryManager");
            // Assigns the designer-created save dialog through its virtual property.
            CommonDialogSave = _CommonDialogSave;
        }

        /// <summary>
        /// Rebuilds the grid for mvarSelLineType and the current material filter: columns come from
        /// the mandatory-property table, rows from GetPipesOrTubes, then the grid is sorted,
        /// headers get units and the count label is refreshed.
        /// </summary>
        private void populateList()
        {
            // Marks the rebuild as programmatic so the unsaved-changes prompt is not raised by it.
            this.oIsPopulating = true;
            // Empties and disables the editor before the rows it describes are removed.
            clearSelection();
            DGVSearchResults.Rows.Clear();

            var oMaterial = string.Empty;
            // Index 0 is the "All materials" entry added by populateMaterials, so only a later
            // index filters; an empty string asks for every material.
            if (cmbMaterial.SelectedIndex > 0)
            {
                oMaterial = cmbMaterial.Text;
            }

            // Returns an object; anything other than a DataTable is treated as "nothing to show".
            object oTable = mvarConnectionData.CheckMandatoryItems(mvarSelLineType);

            if (oTable is DataTable Table1)
            {
                // Each row describes one property: column 0 is its internal name, column 1 its
                // header text.
                if (Table1.Rows.Count > 0) // single items in hose for Line
                {
                    // Collects the internal names in table order so the query returns one data
                    // column per property.
                    var oProperties = new string[Table1.Rows.Count];

                    for (int i = 0, loopTo = Table1.Rows.Count - 1; i <= loopTo; i++)
                        oProperties[i] = Conversions.ToString(Table1.Rows[i]["InternalName"]);

                    var oDataTbl = mvarConnectionData.GetPipesOrTubes(mvarSelLineType, oMaterial, oProperties);

                    // Set only after Rows.Clear; from here until the flag is cleared,
                    // SelectionChanged ignores the row adds and the sort.
                    mvarUpdatingList = true;
                    DGVSearchResults.Columns.Clear();

                    // Hidden column 0 holds the LineID of each row; later code reads it as
                    // Cells[0] and starts property loops at column 1.
                    var oColumn_LineID = new DataGridViewTextBoxColumn();

                    oColumn_LineID.Name = "LineID";
                    oColumn_LineID.HeaderText = "LineID";
                    oColumn_LineID.Tag = (object)"LineID";
                    oColumn_LineID.Visible = false;
                    DGVSearchResults.Columns.Add(oColumn_LineID);

                    // Columns are added in the same order as Table1 rows, so grid column j maps to
                    // Table1 row j - 1.
                    foreach (DataRow oDataRow_Table1 in Table1.Rows)
                    {
                        DataGridViewTextBoxColumn oDevCol = new DataGridViewTextBoxColumn();
                        oDevCol.Name = Conversions.ToString(oDataRow_Table1[0]);
                        oDevCol.HeaderText = Conversions.ToString(oDataRow_Table1[1]);
                        oDevCol.Tag = oDataRow_Table1[0];


                        // The material column gets a wider fixed width; other columns keep default
                        // widths.
                        if (oDevCol.Name.Trim() == mvarMaterial)
                        {
                            oDevCol.MinimumWidth = 150;
                            oDevCol.Width = 190;
                        }

                        DGVSearchResults.Columns.Add(oDevCol);
                    }

                    if (oDataTbl is not null)
                    {
                        if (oDataTbl.Rows.Count > 0)
                        {
                            // Property metadata table, used to find each column's
                            // PropertyDataType.
                            var oProTable = mvarConnectionData.GetConnetionProperty();
                            if (Table1 is not null && Table1.Rows.Count > 0)
                            {
                                foreach (DataRow cRow in oDataTbl.Rows)
                                {
                                    var newRow = DGVSearchResults.Rows.Add();
                                    // For each grid column, column 0 takes LineID and the rest
                                    // take the matching data column by name.
                                    for (int j = 0, loopTo1 = DGVSearchResults.Columns.Count - 1; j <= loopTo1; j++)
                                    {
                                        // Checked by name, so LineID must stay the first column
                                        // for the j - 1 lookup in the next branch to line up.
                                        if (DGVSearchResults.Columns[j].Name == "LineID")
                                            DGVSearchResults.Rows[newRow].Cells[0].Value = cRow["LineID"];
                                        else if (Table1.Rows[j - 1][0].ToString().ToUpper() == DGVSearchResults.Columns[j].Name.ToUpper())
                                        {
                                            // The column name doubles as the data column name; a
                                            // property missing from the query result shows as an
                                            // empty string.
                                            string ColName = DGVSearchResults.Columns[j].Name;
                                            if (oDataTbl.Columns.Contains(ColName))
                                            {
                                                // Assumes the metadata table holds a row for every
                                                // property column found in the query result;
                                                // FilteredRows[0] is read without a count check.
                                                var FilteredRows = oProTable.Select("InternalName = '" + ColName + "'");
                                                // PropertyDataType "4" is handled as Boolean,
                                                // following the comment on this line.
                                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FilteredRows[0]["PropertyDataType"], "4", false))) // Boolean
                                                {
                                                    // A null Boolean is written back into the source
                                                    // DataRow as false, so it displays as "No".
                                                    if (cRow[ColName] == (object)DBNull.Value)
                                                        cRow[ColName] = (object)false;
                                                    // If the value cannot be compared with false, the
                                                    // catch shows the raw value instead of Yes/No.
                                                    try
                                                    {
                                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cRow[ColName], false, false)))
                                                            DGVSearchResults.Rows[newRow].Cells[ColName].Value = (object)resManager.GetString("No");
                                                        else
                                                            DGVSearchResults.Rows[newRow].Cells[ColName].Value = (object)resManager.GetString("Yes");
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // Fallback keeps the stored value visible when it is
                                                        // not a usable Boolean.
                                                        DGVSearchResults.Rows[newRow].Cells[ColName].Value = cRow[ColName];
                                                    }
                                                }
                                                else
                                                {
                                                    // Non-Boolean values are copied as stored, keeping
                                                    // their type for sorting.
                                                    DGVSearchResults.Rows[newRow].Cells[ColName].Value = (object)cRow[ColName];
                                                }
                                            }
                                            else
                                                DGVSearchResults.Rows[newRow].Cells[ColName].Value = string.Empty;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Query returned no rows: shows the "nothing to display" label.
                            lblResultStatus.Visible = true;
                        }
                    }
                    else
                    {
                        lblResultStatus.Visible = true;
                    }

                    // sort selected file in search
                    if (oDataTbl is not null)
                    {
                        if (oDataTbl.Rows.Count > 0)
                        {
                            // Reapplies an existing sort column in ascending order; otherwise
                            // sorts by Material unless the type is Hose or the grid has no
                            // Material column.
                            var currentCol = DGVSearchResults.SortedColumn;
                            if (currentCol is null)
                            {
                                if (mvarSelLineType != "Hose" && DGVSearchResults.Columns.Contains(mvarMaterial))
                                    DGVSearchResults.Sort(DGVSearchResults.Columns[mvarMaterial], ListSortDirection.Ascending);
                            }
                            else
                                DGVSearchResults.Sort(currentCol, ListSortDirection.Ascending);

                            // Sizes the third grid column to its contents.
                            DGVSearchResults.AutoResizeColumn(2);
                            // Clears the selection that adding rows can leave on the first row, so
                            // no line is opened in the editor after a rebuild.
                            DGVSearchResults.Rows[0].Selected = false;
                            lblResultStatus.Visible = false;

                            currentCol = null;
                        }
                        else
                        {
                            lblResultStatus.Visible = true;
                        }
                    }

                    oDataTbl = null;
                    // Re-enables the selection and material handlers; this is skipped when the
                    // mandatory table is empty, as the flag was never set.
                    mvarUpdatingList = false;
                }
                else
                {
                    lblResultStatus.Visible = true;
                }
                // Unit data is read on every rebuild, even when no property rows exist, and the
                // helper object is disposed right after use.
                var oData = new HyDrawGenData("");
                var curDataUnitType = oData.GetCurrentDataUnitType();
                var UnitDetails = oData.GetUnitDetails();
                // Replaces header texts with display names and appends unit suffixes; it must run
                // after the columns exist.
                AddUnitStringToColumnHeaderText(curDataUnitType, Table1, UnitDetails);
                oData.Dispose();
                Table1 = null;
            }
            else
            {
                lblResultStatus.Visible = true;
            }

            // Runs on every path, so the count label always matches the rows shown.
            UpdateConnectionCount();
        }

        /// <summary>
        /// Writes "&lt;AvailableLbl&gt; &lt;type&gt;s", adding " ( n )" when rows exist; for type
        /// Pipe with 12 rows it reads "... Pipes ( 12 )". Errors are swallowed and the label is
        /// left as it was.
        /// </summary>
        private void UpdateConnectionCount() //for count in list
        {
            try
            {
                if (DGVSearchResults is not null && DGVSearchResults.Rows.Count > 0)
                    lblAvailableItems.Text = resManager.GetString("AvailableLbl") + " " + cmbType.Text + "s" + " ( " + DGVSearchResults.Rows.Count.ToString() + " )";
                else
                    lblAvailableItems.Text = resManager.GetString("AvailableLbl") + " " + cmbType.Text + "s";
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Same steps as populateList, but for the line type passed in, creating the data object if
        /// it is null, and without the try/catch around the Yes/No conversion, so a bad Boolean
        /// value raises to the caller.
        /// </summary>
        public void populateListAfterImport(string lineType)
        {
            this.oIsPopulating = true;
            clearSelection();
            DGVSearchResults.Rows.Clear();

            var oMaterial = string.Empty;
            if (cmbMaterial.SelectedIndex > 0)
            {
                oMaterial = cmbMaterial.Text;
            }

            // Creates the data object when the form has not loaded it yet, so this can run before
            // Load.
            if (mvarConnectionData is null)
                mvarConnectionData = new ConnectionLineData("");

            object oTable = mvarConnectionData.CheckMandatoryItems(lineType);

            if (oTable is DataTable Table1)
            {
                if (Table1.Rows.Count > 0) // single items in hose for Line
                {
                    var oProperties = new string[Table1.Rows.Count];

                    for (int i = 0, loopTo = Table1.Rows.Count - 1; i <= loopTo; i++)
                        oProperties[i] = Conversions.ToString(Table1.Rows[i]["InternalName"]);

                    // Filters by the passed line type, while the material filter still comes from
                    // cmbMaterial.
                    var oDataTbl = mvarConnectionData.GetPipesOrTubes(lineType, oMaterial, oProperties);

                    mvarUpdatingList = true;
                    DGVSearchResults.Columns.Clear();

                    var oColumn_LineID = new DataGridViewTextBoxColumn();


                    oColumn_LineID.Name = "LineID";
                    oColumn_LineID.HeaderText = "LineID";
                    oColumn_LineID.Tag = (object)"LineID";
                    oColumn_LineID.Visible = false;
                    DGVSearchResults.Columns.Add(oColumn_LineID);

                    foreach (DataRow oDataRow_Table1 in Table1.Rows)
                    {
                        DataGridViewTextBoxColumn oDevCol = new DataGridViewTextBoxColumn();
                        oDevCol.Name = Conversions.ToString(oDataRow_Table1[0]);
                        oDevCol.HeaderText = Conversions.ToString(oDataRow_Table1[1]);
                        oDevCol.Tag = oDataRow_Table1[0];

                        if (oDevCol.Name.Trim() == mvarMaterial)
                        {
                            oDevCol.MinimumWidth = 150;
                            oDevCol.Width = 190;
                        }

                        DGVSearchResults.Columns.Add(oDevCol);
                    }

                    if (oDataTbl is not null)
                    {
                        if (oDataTbl.Rows.Count > 0)
                        {
                            var oProTable = mvarConnectionData.GetConnetionProperty();
                            if (Table1 is not null && Table1.Rows.Count > 0)
                            {
                                foreach (DataRow cRow in oDataTbl.Rows)
                                {
                                    var newRow = DGVSearchResults.Rows.Add();
                                    for (int j = 0, loopTo1 = DGVSearchResults.Columns.Count - 1; j <= loopTo1; j++)
                                    {
                                        if (DGVSearchResults.Columns[j].Name == "LineID")
                                            DGVSearchResults.Rows[newRow].Cells[0].Value = cRow["LineID"];
                                        else if (Table1.Rows[j - 1][0].ToString().ToUpper() == DGVSearchResults.Columns[j].Name.ToUpper())
                                        {
                                            string ColName = DGVSearchResults.Columns[j].Name;
                                            if (oDataTbl.Columns.Contains(ColName))
                                            {
                                                var FilteredRows = oProTable.Select("InternalName = '" + ColName + "'");
                                                // Not wrapped in try here; a failure escapes with
                                                // mvarUpdatingList still true, which the import
                                                // handler's catch resets.
                                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FilteredRows[0]["PropertyDataType"], "4", false))) // Boolean
                                                {
                                                    if (cRow[ColName] == (object)DBNull.Value)
                                                        cRow[ColName] = (object)false;
                                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cRow[ColName], false, false)))
                                                        DGVSearchResults.Rows[newRow].Cells[ColName].Value = (object)resManager.GetString("No");
                                                    else
                                                        DGVSearchResults.Rows[newRow].Cells[ColName].Value = (object)resManager.GetString("Yes");
                                                }
                                                else
                                                {
                                                    DGVSearchResults.Rows[newRow].Cells[ColName].Value = (object)cRow[ColName];
                                                }
                                            }
                                            else
                                                DGVSearchResults.Rows[newRow].Cells[ColName].Value = string.Empty;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            lblResultStatus.Visible = true;
                        }
                    }
                    else
                    {
                        lblResultStatus.Visible = true;
                    }

                    // sort selected file in search
                    if (oDataTbl is not null)
                    {
                        if (oDataTbl.Rows.Count > 0)
                        {
                            var currentCol = DGVSearchResults.SortedColumn;
                            if (currentCol is null)
                            {
                                // Uses the passed line type, not mvarSelLineType, to skip the
                                // Material sort for hoses.
                                if (lineType != "Hose" && DGVSearchResults.Columns.Contains(mvarMaterial))
                                    DGVSearchResults.Sort(DGVSearchResults.Columns[mvarMaterial], ListSortDirection.Ascending);
                            }
                            else
                                DGVSearchResults.Sort(currentCol, ListSortDirection.Ascending);

                            DGVSearchResults.AutoResizeColumn(2);
                            DGVSearchResults.Rows[0].Selected = false;
                            lblResultStatus.Visible = false;

                            currentCol = null;
                        }
                        else
                        {
                            lblResultStatus.Visible = true;
                        }
                    }

                    oDataTbl = null;
                    mvarUpdatingList = false;
                }
                else
                {
                    lblResultStatus.Visible = true;
                }
                var oData = new HyDrawGenData("");
                var curDataUnitType = oData.GetCurrentDataUnitType();
                var UnitDetails = oData.GetUnitDetails();
                // Unit suffixes are added after the columns are rebuilt, as in populateList.
                AddUnitStringToColumnHeaderText(curDataUnitType, Table1, UnitDetails);
                oData.Dispose();
                Table1 = null;
            }
            else
            {
                lblResultStatus.Visible = true;
            }

            UpdateConnectionCount();
        }


        /// <summary>
        /// Asks the open connection's schema for tables whose name matches TableName (third
        /// restriction) and returns true when at least one row comes back; needs mvarConnectionData
        /// to be set.
        /// </summary>
        public bool CheckIfTableExists(string TableName)
        {
            // Restriction order follows ADO.NET's Tables schema: catalog, schema, table name,
            // table type; null means no restriction.
            var table = mvarConnectionData.oConn.GetSchema("Tables", new[] { null, null, TableName, null });

            if (table.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Refills the material filter for mvarSelLineType with "All materials" first and each
        /// distinct material after it; with RetainSeleted it restores the previous choice when
        /// still listed.
        /// </summary>
        private void populateMaterials(bool RetainSeleted)
        {
            // Mutes cmbMaterial_SelectedIndexChanged while the items change, so callers must
            // reload the grid themselves.
            mvarUpdatingList = true;
            // Fill materials combobox
            var oSelMat = cmbMaterial.Text;
            // Cast to DataTable below; the result must be a DataTable or null.
            object oDataTable = null;
            oDataTable = mvarConnectionData.GetPipeOrTubeMaterials(mvarSelLineType);

            // Clearing the items resets the selection to -1; without RetainSeleted it stays there
            // until a caller sets it.
            cmbMaterial.Items.Clear();
            // Always item 0, which is why code treats index 0 as "no material filter" and
            // RefreshConnection can select index 0 safely.
            cmbMaterial.Items.Add(resManager.GetString("AllMaterials"));

            if (oDataTable is not null)
            {
                for (int i = 0, loopTo = ((DataTable)oDataTable).Rows.Count - 1; i <= loopTo; i++)
                {
                    // Skips materials already listed, so duplicate rows add a single entry.
                    if (!cmbMaterial.Items.Contains(((DataTable)oDataTable).Rows[i][mvarMaterial].ToString()))
                        cmbMaterial.Items.Add(((DataTable)oDataTable).Rows[i][mvarMaterial].ToString());
                }
            }

            if (RetainSeleted is true)
            {
                // Setting Text on a DropDownList combo selects the matching item; a material that
                // vanished falls back to "All materials".
                if (cmbMaterial.Items.Contains(oSelMat))
                    cmbMaterial.Text = oSelMat;
                else
                    cmbMaterial.Text = resManager.GetString("AllMaterials");
            }
            // Cleared unconditionally, so this must not run inside a grid rebuild that relies on
            // the flag staying set.
            mvarUpdatingList = false;
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Disposes the data object once the form is closed and drops the reference.
        /// </summary>
        private void fManageConnectionLines_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Release any remaining resources
            if (mvarConnectionData is not null)
            {
                mvarConnectionData.Dispose();
                mvarConnectionData = null;
            }
        }

        /// <summary>
        /// Load order matters: the data object first, then the type list, then materials, then the
        /// first type selection that loads the grid, then localization.
        /// </summary>
        private void fEditExternalPorts_Load(object sender, EventArgs e)
        {
            // Every later data call in the form uses this instance.
            mvarConnectionData = new ConnectionLineData("");

            FillcmbTypeCombo();
            // At this point mvarSelLineType is still "Pipe", so these are pipe materials; the type
            // selection below refills them.
            populateMaterials(false);
            isFormLoaded = true;
            // Selecting index 0 raises cmbType_SelectedIndexChanged, which sets the line type,
            // refills materials and builds the grid.
            if (cmbType.Items.Count > 0)
                cmbType.SelectedIndex = 0;
            // Selects "All materials"; the change handler reloads the grid only if the index
            // actually changes.
            if (cmbMaterial.Items.Count > 0 && cmbType.SelectedIndex > -1)
                cmbMaterial.SelectedIndex = 0;
            SplitContainer2.SplitterWidth = 7;

            // Sets the caption, then lets the resource manager localize it and the child controls;
            // the caption goes through a local passed by ref and is written back.
            this.Text = resManager.GetString("HydrawLibraryManager");
            string formText = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref formText);
            this.Text = formText;
            // The tooltip component is passed by ref through a local and assigned back so any
            // replacement object is kept.
            ToolTip oToolTip = ToolTip1;
            resManager.UpdateToolTipFromResourseFile(this.Controls, ref oToolTip);
            ToolTip1 = oToolTip;
        }

        /// <summary>
        /// Adds each value of the "LineType" column to the type combo; with no rows the combo stays
        /// empty and Load selects nothing.
        /// </summary>
        private void FillcmbTypeCombo()
        {
            var oData = new HyDrawGenData("");
            DataTable pipeTables = new DataTable();
            // The cast throws if the call returns anything other than a DataTable or null.
            pipeTables = (DataTable)oData.GetConnectionLineType();
            if (pipeTables is null || pipeTables.Rows.Count == 0)
            {
                return;
            }
            foreach (DataRow row in pipeTables.Rows)
            {
                // Adds the display value; cmbType_SelectedIndexChanged converts it to an internal
                // name.
                cmbType.Items.Add(row[mvarLineType.Trim()]);
            }

        }

        /// <summary>
        /// For each grid column, sets the header to the property's DisplayName and appends the unit
        /// for its UnitCategory in braces, choosing ImperialUnit or MetricUnit by CurUnit.
        /// </summary>
        private void AddUnitStringToColumnHeaderText(EnumUnitType CurUnit, DataTable tempTable, DataTable oUnitDetails)
        {
            // Declared outside the loop and not reset, so a column with no matching property row
            // reuses the previous column's category.
            var oUnitCategory = 0;
            for (int i = 0, loopTo = DGVSearchResults.ColumnCount - 1; i <= loopTo; i++)
            {
                try
                {
                    var oDisplayName = "";
                    // Matches the column's internal name against tempTable; names containing a
                    // quote would break the filter expression and be skipped by the catch.
                    var oUnitCategoryRow = tempTable.Select("InternalName='" + DGVSearchResults.Columns[i].Name + "'");
                    if (oUnitCategoryRow.Length > 0)
                    {
                        oDisplayName = Conversions.ToString(oUnitCategoryRow[0]["DisplayName"]);
                        oUnitCategory = Conversions.ToInteger(oUnitCategoryRow[0]["UnitCategory"]);
                    }

                    if (!string.IsNullOrEmpty(oDisplayName))
                    {
                        // Overrides the header set from column 1 of the mandatory table when a
                        // display name exists.
                        DGVSearchResults.Columns[i].HeaderText = oDisplayName;
                    }

                    string str;
                    // Example: DisplayName "Nominal Size" with UnitCategory 5 and a unit row 5
                    // whose MetricUnit is "mm" gives "Nominal Size {mm}" in metric mode.
                    var drs = oUnitDetails.Select("UnitcategoryID=" + oUnitCategory);

                    if (drs.Length > 0)
                    {
                        if (CurUnit == EnumUnitType.eUnitTypeImperial)
                            str = Conversions.ToString(drs[0]["ImperialUnit"]);
                        else
                            str = Conversions.ToString(drs[0]["MetricUnit"]);
                    }

                    else
                    {
                        str = "";
                    }

                    if (!string.IsNullOrEmpty(str))
                    {
                        // Appends to the current header text, so calling this twice on the same
                        // columns adds a second suffix.
                        DGVSearchResults.Columns[i].HeaderText = DGVSearchResults.Columns[i].HeaderText + " {" + str + "}";
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Builds an empty Properties object with one PropertySpec per visible property column
        /// (skipping LineID), in grid order.
        /// </summary>
        private HyDrawSystem.Properties GetNewConnectionLine()
        {
            var ctrlProperties = new HyDrawSystem.Properties();

            for (int i = 1, loopTo = DGVSearchResults.Columns.Count - 1; i <= loopTo; i++)
            {
                var propertySpec = new PropertySpec();
                propertySpec.InternalName = DGVSearchResults.Columns[i].Name;
                propertySpec.Name = DGVSearchResults.Columns[i].HeaderText;
                // Material is picked from a master list, which raises
                // PropertyEditValueFromMasterListInvoked, instead of being typed; its Datatype
                // keeps the PropertySpec default.
                if (DGVSearchResults.Columns[i].Name == mvarMaterial)
                {
                    propertySpec.ValueFromMasterList = true;
                }
                else
                    propertySpec.Datatype = (PropertySpec.EnumDataType)mvarConnectionData.GetPropertyDataTypeID(propertySpec.InternalName);
                // Every property column gets a spec, so later Item(columnName) lookups in the save
                // and row-update code find one for each column.
                ctrlProperties.AddProperty(propertySpec);
            }
            return ctrlProperties;
        }
        // Handles events when the selection changed

        private void DGVSearchResults_SelectionChanged(object sender, EventArgs e)
        {
            //This if cond added to allow user to select items in list without going to edit mode and replacing values with target unit conversion value
            oIsPopulating = true;  // For not comparing with orignal value so not converting based on target unit

            // Placed after the flag reset above, so even muted selection changes mark the editor
            // as freshly loaded.
            if (mvarUpdatingList)
                return; // exit if the list is updating;

            // Only the first selected row is loaded into the editor.
            if (DGVSearchResults.SelectedRows.Count > 0)
            {
                var item = DGVSearchResults.SelectedRows[0].Index;
                if (item >= 0) // '-1 for header row
                {

                    try
                    {
                        // Assigning through the property rewires the master-list event to the new
                        // object.
                        mvarConLineProperties = GetNewConnectionLine();
                        // An unsaved row has an empty cell 0, which converts to 0 and makes the
                        // next save insert instead of update.
                        mvarSelectedLineId = Conversions.ToInteger(DGVSearchResults.Rows[item].Cells[0].Value);
                        // Display the selected line in the grid
                        for (int j = 1, loopTo = DGVSearchResults.Columns.Count - 1; j <= loopTo; j++)
                        {
                            if (mvarConLineProperties.PropertyExists(DGVSearchResults.Columns[j].Name))
                            {
                                // Boolean properties are shown as a Yes/No list; an empty cell
                                // leaves the value unset, and anything other than the localized
                                // "No" loads as "Yes".
                                if (mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).Datatype == PropertySpec.EnumDataType.Boolean)
                                {
                                    mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).ShowList = true;
                                    if (!Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DGVSearchResults.Rows[item].Cells[j].Value, "", false)))
                                    {
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DGVSearchResults.Rows[item].Cells[j].Value, resManager.GetString("No"), false)))
                                            mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).Value = resManager.GetString("No");
                                        else
                                            mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).Value = resManager.GetString("Yes");
                                    }
                                }
                                else if (!DBNull.Value.Equals(DGVSearchResults.Rows[item].Cells[j].Value))
                                {
                                    // Stored values are converted to strings; DBNull becomes an
                                    // empty string in the else branch.
                                    mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).Value = Conversions.ToString(DGVSearchResults.Rows[item].Cells[j].Value);
                                }
                                else
                                    mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).Value = string.Empty;
                                // Records each loaded value as the initial value before the object
                                // is shown.
                                mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).InitalValue = mvarConLineProperties.Item(DGVSearchResults.Columns[j].Name).Value;
                            }
                        }

                        // Shows the filled object and enables the editor panel and delete button;
                        // an exception leaves the previous editor state.
                        UcPropertyGrid1.propgrid.SelectedObject = mvarConLineProperties;
                        ShowSelection();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    // Line not found, disable selection
                    clearSelection();
                }
            }
        }

        /// <summary>
        /// Deletes the selected lines after confirmation when the first selected row has a saved
        /// LineID; a row without one is only removed from the grid.
        /// </summary>
        private void tbsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGVSearchResults.SelectedRows.Count > 0)
                {
                    var item = DGVSearchResults.SelectedRows[0].Index;
                    if (item >= 0) // '-1 for header row
                    {
                        // A null LineID compares as 0, so an unsaved new row fails this test and
                        // goes to the else branch.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(DGVSearchResults.Rows[item].Cells[0].Value, 0, false)))
                        {
                            if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheSelectedItem"), MsgBoxStyle.YesNo, DialougeCaption) == MsgBoxResult.Yes)
                            {
                                // Walks the selected rows from last to first and removes a row
                                // only when DeletePipeOrTube reports success, so rows that failed
                                // to delete stay listed.
                                for (int i = DGVSearchResults.SelectedRows.Count - 1; i >= 0; i -= 1)
                                {
                                    var index = DGVSearchResults.SelectedRows[i].Index;
                                    int LineID = Conversions.ToInteger(DGVSearchResults.Rows[index].Cells[0].Value);
                                    var deleteSuccess = mvarConnectionData.DeletePipeOrTube(LineID);
                                    if (deleteSuccess)
                                        DGVSearchResults.Rows.Remove(DGVSearchResults.Rows[index]);
                                }
                            }
                        }
                        else
                        {
                            // Drops the unsaved row without touching the library.
                            DGVSearchResults.Rows.RemoveAt(item);
                        }
                    }

                    clearSelection();
                    // Shows the empty-list label once the last row is gone.
                    lblResultStatus.Visible = DGVSearchResults.RowCount <= 0;
                }
                UpdateConnectionCount();
            }
            catch (Exception ex)
            {
            }
        }

        // You can add a new line using this properties add button
        private void tbsAddNew_Click(object sender, EventArgs e)
        {
            // Offers to save pending edits first; a failed validation sets oLeaveRow.
            this.IsSaveChanges();

            // Stops here after a failed validation so the invalid edit stays in the editor, and
            // resets the flags for the next attempt.
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                return;
            }

            // Does not add a second blank row while the current row's first property cell is still
            // empty.
            if (DGVSearchResults.CurrentRow is not null && DGVSearchResults.CurrentRow.Cells[1].Value is null)
            {
                return;
            }

            // Appends a blank row and makes it current, which raises SelectionChanged and opens an
            // empty editor with LineID 0.
            var index = DGVSearchResults.Rows.Add();
            DGVSearchResults.Rows[index].Selected = true;
            DGVSearchResults.CurrentCell = DGVSearchResults.Rows[index].Cells[1];

            // Show the result is blank.
            lblResultStatus.Visible = DGVSearchResults.RowCount <= 0;
            // You need to save this to create new line
        }

        /// <summary>
        /// Sends hose types to SaveHoseData and every other type to SavePipeNTubeData; both use
        /// sender to tell "Save As" from "Save".
        /// </summary>
        private void SavePipeTubeNHoseData(Properties ConLineProperties, object sender)
        {
            if (mvarSelLineType == "Hose")
            {
                this.SaveHoseData(ConLineProperties, sender);
                return;
            }
            SavePipeNTubeData(ConLineProperties, sender);
        }

        /// <summary>
        /// Validates mandatory fields, then either inserts a new line ("Save As") or inserts or
        /// updates the selected one ("Save"), keyed on type, material, rated pressure and nominal
        /// size, and mirrors the values into the grid row.
        /// </summary>
        private void SavePipeNTubeData(Properties ConLineProperties, object sender)
        {

            // Empty mandatory fields (RatedPressure, NominalSize, OD, ID, WallThickness, Material,
            // names compared case-sensitively) stop the save with a prompt.
            foreach (PropertySpec oProperty in ConLineProperties)
            {
                // && binds looser than |, so this reads "value empty AND name is one of the
                // mandatory names".
                if (string.IsNullOrEmpty(oProperty.Value) && (oProperty.InternalName == mvarPressure) | (oProperty.InternalName == mvarNominalSize) | (oProperty.InternalName == mvarOD) | (oProperty.InternalName == mvarID) | (oProperty.InternalName == "WallThickness") | (oProperty.InternalName == mvarMaterial))
                {
                    Interaction.MsgBox(resManager.GetString("Enter") + " " + oProperty.Name + ".", MsgBoxStyle.ApplicationModal, resManager.GetString("HydrawDataManager"));
                    // Signals callers such as IsSaveChanges and tbsAddNew that the save failed, so
                    // they keep focus on the editor.
                    oLeaveRow = true;
                    return;
                }
            }

            // Only the "Save As" menu item creates a copy; the split button, the "Save" item and a
            // null sender take the edit path.
            if (ReferenceEquals(sender, tsbSaveAsNew))
            {
                // Proceeds only when no line with the same type, material, rated pressure and
                // nominal size exists.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarConnectionData.isPipeOrTubeExistMandatory(mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value), false, false)))
                {
                    mvarConnectionData.AddPipeOrTubeMandatory(mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value);
                    // Reads the selected row index; the editor is only enabled while a row is
                    // selected.
                    int item = DGVSearchResults.SelectedRows[0].Index;

                    // Copying from a saved line appends a new grid row; for an unsaved blank row
                    // the selected row itself is filled.
                    if (mvarSelectedLineId > 0)
                        item = DGVSearchResults.Rows.Add(); // '-1 for header row
                    // Fetches the new LineID by looking up the key just inserted; note the lookup
                    // takes nominal size before pressure.
                    mvarSelectedLineId = Conversions.ToInteger(mvarConnectionData.GetPipeOrTubeLineIDMandatory(mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarNominalSize).Value, ConLineProperties.Item(mvarPressure).Value));
                    DGVSearchResults.Rows[item].Cells[0].Value = (object)mvarSelectedLineId;
                    foreach (PropertySpec oProperty in ConLineProperties)
                    {
                        // The three key fields were written by AddPipeOrTubeMandatory, so only the
                        // remaining properties are stored here.
                        if (oProperty.InternalName != mvarMaterial & oProperty.InternalName != mvarPressure & oProperty.InternalName != mvarNominalSize)
                            mvarConnectionData.AddPipeOrTubeOtherProperties(mvarSelectedLineId, oProperty.Value, oProperty.InternalName);
                    }

                    for (int i = 1, loopTo3 = DGVSearchResults.Columns.Count - 1; i <= loopTo3; i++)
                    {

                        var columnName = DGVSearchResults.Columns[i].Name;

                        // Numeric real values are stored as double so the grid sorts them
                        // numerically; unparsable text is stored as the string.
                        if (ConLineProperties.Item(columnName).Datatype == PropertySpec.EnumDataType.NumericReal && !string.IsNullOrWhiteSpace(ConLineProperties.Item(columnName).Value) && double.TryParse(ConLineProperties.Item(columnName).Value, out _))
                        {
                            DGVSearchResults.Rows[item].Cells[i].Value = (object)Conversions.ToDouble(ConLineProperties.Item(columnName).Value);
                        }
                        else DGVSearchResults.Rows[item].Cells[i].Value = (object)ConLineProperties.Item(columnName).Value;
                    }

                    clearSelection();
                    UpdateConnectionCount();
                }
                else
                    Interaction.MsgBox(mvarSelLineType + " " + resManager.GetString("AlreadyExistsInTheLibrary"), MsgBoxStyle.ApplicationModal, DialougeCaption);
            }
            else
            {
                // Check when edit
                int oSelectedLineId = Conversions.ToInteger(mvarConnectionData.GetPipeOrTubeLineIDMandatory(mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarNominalSize).Value, ConLineProperties.Item(mvarPressure).Value));
                if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(mvarConnectionData.isPipeOrTubeExistMandatory(mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value), false, false), (object)(oSelectedLineId == mvarSelectedLineId))))
                {
                    // A selected LineID of 0 means the row was never saved, so the line is
                    // inserted and its new id fetched.
                    if (mvarSelectedLineId == 0) // new entry
                    {
                        mvarConnectionData.AddPipeOrTubeMandatory(mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value);
                        mvarSelectedLineId = Conversions.ToInteger(mvarConnectionData.GetPipeOrTubeLineIDMandatory(mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarNominalSize).Value, ConLineProperties.Item(mvarPressure).Value));

                        foreach (PropertySpec oProperty in ConLineProperties)
                        {
                            if (oProperty.InternalName != mvarMaterial & oProperty.InternalName != mvarPressure & oProperty.InternalName != mvarNominalSize)
                                mvarConnectionData.AddPipeOrTubeOtherProperties(mvarSelectedLineId, oProperty.Value, oProperty.InternalName);
                        }
                    }
                    else // Update
                    {
                        // Updates the key fields and then each remaining property of the existing
                        // line.
                        mvarConnectionData.UpdatePipeOrTubeMandatory(mvarSelectedLineId, mvarSelLineType, ConLineProperties.Item(mvarMaterial).Value, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value);
                        foreach (PropertySpec oProperty in ConLineProperties)
                        {
                            if (oProperty.InternalName != mvarMaterial & oProperty.InternalName != mvarPressure & oProperty.InternalName != mvarNominalSize)
                                mvarConnectionData.UpdatePipeOrTubeOtherProperties(mvarSelectedLineId, oProperty.Value, oProperty.InternalName);
                        }
                    }
                    // Copies the saved values into the selected row, then closes the editor.
                    UpdateRowDGVSearchResults(ConLineProperties);
                    clearSelection();
                    UpdateConnectionCount();
                }
                else
                    Interaction.MsgBox(mvarSelLineType + " " + resManager.GetString("AlreadyExistsInTheLibrary"), MsgBoxStyle.ApplicationModal, DialougeCaption);
            }


            {
                // Reached after any save attempt that passed validation, including duplicates, so
                // oLeaveRow stays true only after a missing-field failure.
                oLeaveRow = false;
            }

            // Shows the empty-list label when no rows remain.
            lblResultStatus.Visible = DGVSearchResults.RowCount <= 0;
        }

        //// Add and Edit a new Hose Style Data
        private void SaveHoseData(Properties ConLineProperties, object sender)
        {

            // Hose lines require RatedPressure, NominalSize, OD and ID; material is not mandatory
            // and not part of the key.
            foreach (PropertySpec oProperty in ConLineProperties)
            {
                if (string.IsNullOrEmpty(oProperty.Value) && (oProperty.InternalName == mvarPressure) | (oProperty.InternalName == mvarNominalSize) | (oProperty.InternalName == mvarOD) | (oProperty.InternalName == mvarID))
                {
                    Interaction.MsgBox(resManager.GetString("Enter") + " " + oProperty.Name + ".", MsgBoxStyle.ApplicationModal, resManager.GetString("HydrawDataManager"));
                    oLeaveRow = true;
                    return;
                }
            }

            // Same "Save As" versus edit split as for pipes, keyed on type, rated pressure and
            // nominal size.
            if (ReferenceEquals(sender, tsbSaveAsNew))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarConnectionData.isHoseExistMandatory(mvarSelLineType, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value), false, false)))
                {
                    mvarConnectionData.AddHoseMandatory(mvarSelLineType, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value);
                    // Reads the selected row; a saved hose gets a new grid row, an unsaved blank
                    // row is filled in place.
                    int item = DGVSearchResults.SelectedRows[0].Index;

                    if (mvarSelectedLineId > 0)
                        item = DGVSearchResults.Rows.Add(); // '-1 for header row
                    // The new LineID is looked up by the key just inserted, nominal size first.
                    mvarSelectedLineId = Conversions.ToInteger(mvarConnectionData.GetHoseLineIDMandatory(mvarSelLineType, ConLineProperties.Item(mvarNominalSize).Value, ConLineProperties.Item(mvarPressure).Value));

                    DGVSearchResults.Rows[item].Cells[0].Value = (object)mvarSelectedLineId;
                    foreach (PropertySpec oProperty in ConLineProperties)
                    {
                        // Every property except the two key fields goes through the shared
                        // other-property call, including Material when present.
                        if (oProperty.InternalName != mvarPressure & oProperty.InternalName != mvarNominalSize)
                            mvarConnectionData.AddPipeOrTubeOtherProperties(mvarSelectedLineId, oProperty.Value, oProperty.InternalName);
                    }

                    for (int i = 1, loopTo3 = DGVSearchResults.Columns.Count - 1; i <= loopTo3; i++)
                    {

                        var columnName = DGVSearchResults.Columns[i].Name;

                        if (ConLineProperties.Item(columnName).Datatype == PropertySpec.EnumDataType.NumericReal && !string.IsNullOrWhiteSpace(ConLineProperties.Item(columnName).Value) && double.TryParse(ConLineProperties.Item(columnName).Value, out _))
                        {
                            DGVSearchResults.Rows[item].Cells[i].Value = (object)Conversions.ToDouble(ConLineProperties.Item(columnName).Value);
                        }
                        else DGVSearchResults.Rows[item].Cells[i].Value = (object)ConLineProperties.Item(columnName).Value;
                    }

                    clearSelection();
                    UpdateConnectionCount();
                }
                else
                    Interaction.MsgBox(mvarSelLineType + " " + resManager.GetString("AlreadyExistsInTheLibrary"), MsgBoxStyle.ApplicationModal, DialougeCaption);
            }
            else
            {
                // Check when edit
                int oSelectedLineId = Conversions.ToInteger(mvarConnectionData.GetHoseLineIDMandatory(mvarSelLineType, ConLineProperties.Item(mvarNominalSize).Value, ConLineProperties.Item(mvarPressure).Value));
                // Accepted when the key is unused or belongs to the hose being edited; otherwise
                // the duplicate message is shown.
                if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(mvarConnectionData.isHoseExistMandatory(mvarSelLineType, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value), false, false), (object)(oSelectedLineId == mvarSelectedLineId))))
                {
                    // LineID 0 means the selected row was never saved, so the hose is inserted
                    // instead of updated.
                    if (mvarSelectedLineId == 0) // new entry
                    {
                        mvarConnectionData.AddHoseMandatory(mvarSelLineType, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value);
                        mvarSelectedLineId = Conversions.ToInteger(mvarConnectionData.GetHoseLineIDMandatory(mvarSelLineType, ConLineProperties.Item(mvarNominalSize).Value, ConLineProperties.Item(mvarPressure).Value));
                        foreach (PropertySpec oProperty in ConLineProperties)
                        {
                            if (oProperty.InternalName != mvarPressure & oProperty.InternalName != mvarNominalSize)
                                mvarConnectionData.AddPipeOrTubeOtherProperties(mvarSelectedLineId, oProperty.Value, oProperty.InternalName);
                        }
                    }
                    else // Update
                    {
                        // Updates the hose key fields, then every other property by its internal
                        // name.
                        mvarConnectionData.UpdateHoseMandatory(mvarSelectedLineId, mvarSelLineType, ConLineProperties.Item(mvarPressure).Value, ConLineProperties.Item(mvarNominalSize).Value);
                        foreach (PropertySpec oProperty in ConLineProperties)
                        {
                            if (oProperty.InternalName != mvarPressure & oProperty.InternalName != mvarNominalSize)
                                mvarConnectionData.UpdatePipeOrTubeOtherProperties(mvarSelectedLineId, oProperty.Value, oProperty.InternalName);
                        }
                    }
                    // Writes the saved values into the selected row and closes the editor.
                    UpdateRowDGVSearchResults(ConLineProperties);
                    clearSelection();
                    UpdateConnectionCount();
                }
                else
                    Interaction.MsgBox(mvarSelLineType + " " + resManager.GetString("AlreadyExistsInTheLibrary"), MsgBoxStyle.ApplicationModal, DialougeCaption);
            }

            // Show the result is blank.
            {
                // Reached on every path that passed validation, so the failure signal is cleared.
                oLeaveRow = false;

            }

            // Shows the empty-list label when no rows remain.
            lblResultStatus.Visible = DGVSearchResults.RowCount <= 0;
        }

        /// <summary>
        /// Copies mvarSelectedLineId and every property value into the first selected row, storing
        /// parsable numeric reals as double, then clears the selection; with nothing selected only
        /// the clear happens.
        /// </summary>
        private void UpdateRowDGVSearchResults(Properties ConLineProperties)
        {
            if (DGVSearchResults.SelectedRows.Count > 0)
            {
                int item = DGVSearchResults.SelectedRows[0].Index;
                if (item >= 0) // '-1 for header row
                {
                    DGVSearchResults.Rows[item].Cells[0].Value = (object)mvarSelectedLineId;
                    for (int i = 1, loopTo = DGVSearchResults.Columns.Count - 1; i <= loopTo; i++)
                    {
                        var columnName = DGVSearchResults.Columns[i].Name;

                        // Each column must have a matching property, which GetNewConnectionLine
                        // guarantees for objects it built.
                        if (ConLineProperties.Item(columnName).Datatype == PropertySpec.EnumDataType.NumericReal && !string.IsNullOrWhiteSpace(ConLineProperties.Item(columnName).Value) && double.TryParse(ConLineProperties.Item(columnName).Value, out _))
                        {
                            DGVSearchResults.Rows[item].Cells[i].Value = (object)Conversions.ToDouble(ConLineProperties.Item(columnName).Value);
                        }
                        else DGVSearchResults.Rows[item].Cells[i].Value = (object)ConLineProperties.Item(columnName).Value;
                    }
                }
            }
            clearSelection();
        }
        // Save the line properties added.

        private void tbsSave_ButtonClick(object sender, EventArgs e)
        {
            // Marks the editor as loaded so the save does not trigger another unsaved-changes
            // prompt.
            oIsPopulating = true;
            // The edited object comes from the property grid; with nothing shown there is nothing
            // to save.
            var contrlProperties = (Properties)UcPropertyGrid1.propgrid.SelectedObject;
            if (contrlProperties is null)
            {
                return;
            }
            // sender is passed on so the "Save As" item can be told apart; IsSaveChanges passes
            // null, which takes the plain save path.
            SavePipeTubeNHoseData(contrlProperties, sender);
        }

        /// <summary>
        /// Writes mvarSelectedLineId to cell 0, the given ID and OD strings to their columns, and
        /// the property values to the rest of the selected row, then clears the selection.
        /// </summary>
        private void UpdateRow(Properties PipeOrTubeProperties, string OD, string ID)
        {
            if (DGVSearchResults.SelectedRows.Count > 0)
            {
                int item = DGVSearchResults.SelectedRows[0].Index;
                if (item >= 0) // '-1 for header row
                {
                    DGVSearchResults.Rows[item].Cells[0].Value = (object)mvarSelectedLineId;
                    for (int i = 1, loopTo = DGVSearchResults.Columns.Count - 1; i <= loopTo; i++)
                    {
                        if ((DGVSearchResults.Columns[i].Name ?? "") == mvarID)
                        {
                            DGVSearchResults.Rows[item].Cells[i].Value = (object)ID;
                        }
                        else if ((DGVSearchResults.Columns[i].Name ?? "") == mvarOD)
                        {

                            DGVSearchResults.Rows[item].Cells[i].Value = (object)OD;
                        }
                        else
                            DGVSearchResults.Rows[item].Cells[i].Value = (object)PipeOrTubeProperties.Item(DGVSearchResults.Columns[i].Name).Value;
                    }
                }
            }
            clearSelection();
        }

        /// <summary>
        /// Empties and disables the editor and the delete button, deselects the first selected row
        /// and updates the empty-list label.
        /// </summary>
        private void clearSelection()
        {
            UcPropertyGrid1.propgrid.SelectedObject = null;
            SplitContainer2.Panel2.Enabled = false;
            tbsDelete.Enabled = false;
            // Deselecting raises SelectionChanged, which sets oIsPopulating to true even though it
            // then finds no selected row.
            if (DGVSearchResults.SelectedRows.Count > 0)
                DGVSearchResults.SelectedRows[0].Selected = false;
            lblResultStatus.Visible = DGVSearchResults.RowCount <= 0;
        }

        /// <summary>
        /// Enables the editor panel and delete button after a row has been loaded.
        /// </summary>
        private void ShowSelection()
        {
            SplitContainer2.Panel2.Enabled = true;
            tbsDelete.Enabled = true;
        }

        /// <summary>
        /// Raised by the current Properties object when its Material value is picked from a master
        /// list; shows the category dialog with the shared data object and writes its choice into
        /// the property on OK.
        /// </summary>
        private void PropertyEditValueFromMasterListInvoked(object sender, HyDrawSystem.PropertyValueChangedEventArgs e)
        {
            if ((e.PropertyChanged.InternalName ?? "") == mvarMaterial)
            {
                SelectLineCategory.SetResourceManager(resManager);
                SelectLineCategory frmSelectLibraryPath = new SelectLineCategory(mvarConnectionData);
                if (frmSelectLibraryPath.ShowDialog() == DialogResult.OK)
                {
                    e.PropertyChanged.Value = frmSelectLibraryPath.SelectedItem;
                }
                // Refills the material filter, keeping the current choice, whether or not the
                // dialog returned OK.
                populateMaterials(true);
            }
        }

        /// <summary>
        /// Returns OD = ID + 2 × wall thickness rounded to 4 decimals, e.g. ID 20.5 and wall 2.25
        /// give "25"; either value empty gives "0". Parsing follows the current culture.
        /// </summary>
        private string GetPipeOD()
        {
            string strID = mvarConLineProperties.Item(mvarID).Value;
            string strWallThickness = mvarConLineProperties.Item(mvarWallthickness).Value;
            if (!string.IsNullOrEmpty(strWallThickness) & !string.IsNullOrEmpty(strID))
                return Math.Round(Conversions.ToDouble(strID) + 2 * Conversions.ToDouble(strWallThickness), 4).ToString();
            else
                return 0.ToString();
        }

        /// <summary>
        /// Returns ID = OD - 2 × wall thickness rounded to 4 decimals, e.g. OD 12 and wall 1.5 give
        /// "9"; either value empty gives "0".
        /// </summary>
        private string GetTubeID()
        {
            string strOD = mvarConLineProperties.Item(mvarOD).Value;
            string strWallThickness = mvarConLineProperties.Item(mvarWallthickness).Value;
            if (!string.IsNullOrEmpty(strWallThickness) & !string.IsNullOrEmpty(strOD))
                return Math.Round(Conversions.ToDouble(strOD) - 2 * Conversions.ToDouble(strWallThickness), 4).ToString();
            else
                return 0.ToString();
        }

        /// <summary>
        /// Maps a type display name to its internal name; if the lookup throws or returns empty,
        /// the display name itself is used.
        /// </summary>
        private string GetConnectionTypeInternalName(string DisplayName)
        {
            var oConnTypeInternalName = "";
            try
            {
                oConnTypeInternalName = mvarConnectionData.GetLineTypeInternalName(DisplayName);
            }
            catch (Exception ex)
            {
            }

            if (string.IsNullOrEmpty(oConnTypeInternalName))
            {
                return DisplayName;
            }
            else
            {
                return oConnTypeInternalName;
            }
        }

        /// <summary>
        /// mvarSelLineType is set first because the relabelling, material refill and list rebuild
        /// all read it; materials are refilled before the list because populateList reads the
        /// material filter.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            mvarSelLineType = GetConnectionTypeInternalName(cmbType.Text);
            UpdateGUIForPipeNTube();

            populateMaterials(true);
            populateList();
        }

        /// <summary>
        /// Relabels the controls for the chosen type, mixing the display name (cmbType.Text) and
        /// the internal name; hoses hide the material filter and its label.
        /// </summary>
        private void UpdateGUIForPipeNTube()
        {
            lblAvailableItems.Text = resManager.GetString("AvailableLbl") + " " + cmbType.Text + "s";
            lblSelectedItems.Text = resManager.GetString("Selected") + " " + mvarSelLineType + " " + resManager.GetString("Properties");
            lblResultStatus.Text = resManager.GetString("ThereIsNo") + " " + mvarSelLineType + " " + resManager.GetString("ToDisplay");
            tbsAddNew.Text = resManager.GetString("New");
            tbsAddNew.ToolTipText = resManager.GetString("AddNew") + " " + cmbType.Text;
            tbsDelete.ToolTipText = resManager.GetString("DeleteSelected") + " " + mvarSelLineType;
            tbsSave.Text = resManager.GetString("Save");
            tsbSaveAsNew.Text = resManager.GetString("SaveAs");
            tsbSavePortDropdown.Text = resManager.GetString("Save");
            if (mvarSelLineType == "Hose")
            {
                cmbMaterial.Visible = false;
                Label1.Visible = false;
            }
            else
            {
                cmbMaterial.Visible = true;
                Label1.Visible = true;
            }
        }

        /// <summary>
        /// Reloads the grid only for user-driven changes; rebuilds in populateMaterials set
        /// mvarUpdatingList to skip this.
        /// </summary>
        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mvarUpdatingList)
                populateList();
        }

        #endregion
        #region "Clean Code"

        /// <summary>
        /// Prompts to save when the editor holds unsaved edits and oIsPopulating is false; returns
        /// false only when the user chose Yes and the save failed validation, leaving oLeaveRow set
        /// for the caller.
        /// </summary>
        public bool IsSaveChanges()
        {
            if (!oIsPopulating)
            {
                // The property grid control reports whether any value differs from what was
                // loaded.
                bool anyChange = UcPropertyGrid1.IsAnyChange();
                if (anyChange)
                {
                    var res = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveChangesof") + " " + this.Text + "?", MsgBoxStyle.YesNo, this.Text);
                    if (res == MsgBoxResult.Yes)
                    {
                        // Null sender makes this a plain save, never a "Save As".
                        tbsSave_ButtonClick(null, null);
                        if (oLeaveRow == true)
                        {
                            // Keeps the edit active so the next leave prompts again.
                            oIsPopulating = false;
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        // "No" discards the edits by closing the editor; the grid row keeps its
                        // old values.
                        oIsPopulating = true;
                        clearSelection();
                        return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks for unsaved edits whenever a row is left, then clears oIsPopulating so a later
        /// leave after editing can prompt.
        /// </summary>
        private void DGVSearchResults_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.IsSaveChanges();
            oIsPopulating = false;
        }
        /// <summary>
        /// Set only when a save stops on a missing mandatory field; the Enter, closing and add
        /// handlers check it after IsSaveChanges and reset it.
        /// </summary>
        private bool oLeaveRow = false;
        /// <summary>
        /// After a failed save, resets the flags and moves focus back to the property grid so the
        /// missing value can be entered.
        /// </summary>
        private void DGVSearchResults_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = true;
                UcPropertyGrid1.Focus();
            }
        }

        /// <summary>
        /// Checks for unsaved edits before the type filter is used; a failed save returns focus to
        /// the editor.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            this.IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                UcPropertyGrid1.Focus();
            }
        }

        /// <summary>
        /// Same check as for the type combo, before the material filter is used.
        /// </summary>
        private void cmbMaterial_Enter(object sender, EventArgs e)
        {
            this.IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                UcPropertyGrid1.Focus();
            }
        }

        /// <summary>
        /// Checks for unsaved edits on close; after a failed save it brings the form to the front
        /// and keeps it visible.
        /// </summary>
        private void fManageConnectionLines_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                this.oIsPopulating = false;
                this.BringToFront();
                this.Visible = true;
            }
        }

        /// <summary>
        /// Focus leaving the form clears the grid selection and empties the editor.
        /// </summary>
        private void fManageConnectionLines_Leave(object sender, EventArgs e)
        {
            DGVSearchResults.ClearSelection();
            clearSelection();
        }
        #endregion

        /// <summary>
        /// Refills the material list without keeping the filter and selects "All materials"; the
        /// index moves from -1 to 0 with the list unmuted, so the change handler reloads the grid.
        /// </summary>
        public void RefreshConnection()
        {
            this.populateMaterials(false);
            this.cmbMaterial.SelectedIndex = 0;
        }

        // Keeps empty cells at the end when sorting
        private void DGVSearchResults_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Adjusts the incoming result by -1 when the first value is blank and by +1 when the
            // second is, so two blanks cancel to equal; when neither is blank, Handled stays false
            // and the grid's default comparison is used.
            if (e.CellValue1 is null || string.IsNullOrWhiteSpace(e.CellValue1.ToString()))
            {
                e.SortResult -= 1;
                e.Handled = true;
            }
            if (e.CellValue2 is null || string.IsNullOrWhiteSpace(e.CellValue2.ToString()))
            {
                e.SortResult += 1;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the Excel import dialog and, when it returns OK for the type currently shown,
        /// reloads the grid and, for non-hose types, the material filter.
        /// </summary>
        private void ImportConnectionData_Click_1(object sender, EventArgs e)
        {
            try
            {
                HyDraw_ImportModelData.ImportfromExcel.SetResourceManager(resManager);
                var frmImport = new HyDraw_ImportModelData.ImportfromExcel(true, IsConnections);
                if (frmImport.ShowDialog() == DialogResult.OK)
                {
                    string importedLineType = frmImport.SelectedConnectorType;
                    // Compares the imported type with the combo's display text, while the reload
                    // below uses the internal name.
                    if (cmbType.Text == importedLineType)
                    {
                        populateListAfterImport(mvarSelLineType);
                        // Compares with the internal name "Hose", like the other checks. The
                        // materials refresh keeps the current filter.
                        if (mvarSelLineType != "Hose")
                            populateMaterials(true);
                    }
                }
                frmImport = null;
            }
            catch (Exception ex)
            {
                // Resets the mute flag, since an exception from populateListAfterImport can leave
                // it set, then shows the error message.
                mvarUpdatingList = false;
                Interaction.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, DialougeCaption);
            }
        }

    }
}
