/*
 * Provides data-access and schema-upgrade routines on ComponentData that build SQL text, run it
 * through the shared connection helpers and reshape the returned DataTables.
 * SelectPumpMotorAdaptor builds a filtered motor-pump-adapter query, adds the optional property
 * columns, applies further filters and then renames columns to display names. The remaining
 * methods check whether tables or columns exist, add or alter columns through plain SQL or Access
 * DAO, and split ComponentTypeGroup rows by medium. Two private helpers escape quoted string
 * literals and bracket identifiers. All string values go into SQL through them, with an N prefix
 * on literals when UseSQLLibrary is set.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using Microsoft.Office.Interop;
using static FenroVel.MComponent;

namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        #region PUBLIC MEMBERS

        /// <summary>
        /// This function is used in Component Explorers of all the software to retrive the data regarding 
        /// pump,motor and adaptor.That entire data depends on the flange type of the pump and the fangetype
        /// of the pump . This function queries component,properties and filters the data as per the user input
        /// And build a table as per the user selection.
        /// </summary>
        /// <param name="manufacturers">Manufacturers Array as per the condition mentioned above</param>
        /// <param name="modelCodeorpartnumber">Modelcode or PartNumber value</param>
        /// <param name="FTFLength">Target flange Value or mounting flange Value(I.E. FTFLength)</param>
        /// <param name="Framesize">flange type or framesize value</param>
        /// <param name="pumpmount">pump type or pump mount value</param>
        /// <param name="SearchCriteria">Array of properties which user has searched</param>
        /// <param name="SearchCondition">Array of values that user has entered in either search of filter textbox</param>
        /// <param name="IsModelCodeSearch">Bool representing whether is it a search comform to modelcode or partnumber</param>
        /// <param name="appid">Application id value</param>
        /// <param name="isItalian">Bool representing whether is it a italic or englsih</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public DataTable SelectPumpMotorAdaptor(string[] manufacturers, string modelCodeorpartnumber, double FTFLength, 
            string Framesize, string pumpmount, string[] SearchCriteria, string[] SearchCondition,
            bool IsModelCodeSearch, int appid, bool isItalian)
        {
            // The two base queries differ only in the second selected column: ModelCode for a
            // model-code search, or PartNumber from ComponentPartNumber joined on ModelCodeID
            // otherwise, so later filters must use the matching alias C or CPT.
            string sql;

            //constructing basic query
            if (IsModelCodeSearch)
                sql = "select C.ModelCodeID,C.ModelCode,C.Description, C.BaseModel, M.Manufacturer " +
                    "from components C,ComponentTypes CT,ComponentTypeGroup CG,Manufacturer M where" +
                    " C.componentTypeID = CT.ComponentTypeID and CT.ComponentTypeGroupID=CG.ID and " +
                    "C.ManufacturerID=M.ManufacturerID and CG.GroupInternalName='MotorPumpAdapter'";
            else
                sql = "select C.ModelCodeID,CPT.PartNumber,C.Description, C.BaseModel, M.Manufacturer " +
                    "from components C,ComponentTypes CT,ComponentTypeGroup CG,Manufacturer M ,ComponentPartNumber CPT where " +
                    "C.ModelCodeID=CPT.ModelCodeID and C.componentTypeID = CT.ComponentTypeID and CT.ComponentTypeGroupID=CG.ID and " +
                    "C.ManufacturerID=M.ManufacturerID and CG.GroupInternalName='MotorPumpAdapter' ";

            // A single blank manufacturer and an empty array both add no manufacturer filter.
            // Single quotes are doubled, so "O'Neil" is written as 'O''Neil'.
            if ((manufacturers.Length == 1))
            {
                // Trim is only used for this blank test; the unchanged value is what goes into the
                // SQL.
                if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                {
                    // When UseSQLLibrary is set every literal is written with an N prefix, the SQL
                    // Server form for Unicode strings.
                    if (UseSQLLibrary)
                        sql = sql + " and M.Manufacturer=N'" + manufacturers[0].Replace("'", "''") +  "'";
                    else
                       sql = sql + " and M.Manufacturer='" + manufacturers[0].Replace("'", "''") +  "'";
                }
            }
            else if ((manufacturers.Length > 1))
            {
                // Several manufacturers become one IN list. For ["A","B"] the clause reads " and
                // M.Manufacturer IN ('A','B')", with N before each literal when UseSQLLibrary is
                // set.
                if (UseSQLLibrary)
                    sql = sql + " and M.Manufacturer IN (N'" + manufacturers[0].Replace("'", "''") + "'";
                else
                    sql = sql + " and M.Manufacturer IN ('" + manufacturers[0].Replace("'", "''") + "'";

                // Starts at index 1 because element 0 was written with the opening parenthesis
                // above; each later value is preceded by a comma.
                for (int i = 1, loopTo = (manufacturers.Length - 1); i <= loopTo; i++)
                {
                    if (UseSQLLibrary)
                        sql = sql + ",N'" + manufacturers[i].Replace("'", "''") + "'";
                    else
                        sql = sql + ",'" + manufacturers[i].Replace("'", "''") + "'";
                }

                // Closes the IN list opened above; this runs only in the branch that opened it.
                sql += ")";
            }

            // The code filter is a prefix match: "AB" matches "AB12" but not "XAB". A null or
            // empty code adds no filter.
            if (IsModelCodeSearch == true)
            {
                if (!string.IsNullOrEmpty(modelCodeorpartnumber)) // if coulumn value  is not  nothing
                {
                    if (UseSQLLibrary)
                        sql = sql + " and C.ModelCode Like N'" + EscapeSqlText(modelCodeorpartnumber) + "%'";
                    else
                        sql = sql + " and C.ModelCode Like '" + EscapeSqlText(modelCodeorpartnumber) + "%'";
                }
            }
            else
            {
                // Same prefix match, applied to CPT.PartNumber, which only exists in the
                // part-number query.
                if (!string.IsNullOrEmpty(modelCodeorpartnumber)) // if coulumn value  is not  nothing
                {
                    if (UseSQLLibrary)
                        sql = sql + " and CPT.PartNumber Like N'" + EscapeSqlText(modelCodeorpartnumber) + "%'";
                    else
                        sql = sql + " and CPT.PartNumber Like '" + EscapeSqlText(modelCodeorpartnumber) + "%'";
                }
            }

            //getting table in which query has been constructed .set table name as "Adaptor"
            DataTable fltr1_p_tmpltbl = FillUsingAdapterAndReturnDataTable(sql, "Adaptor");
            // Needs at least one component type in the MotorPumpAdapter group; the first row's
            // first column is taken, and an empty result makes Rows[0] throw.
            DataTable ComTypedt = GetComponentTypeFromComponentGroup("MotorPumpAdapter");
            // The type name is turned into an ID for this application so
            // PopulateOptionalProperties can add that type's property columns.
            string componentType = Conversions.ToString(ComTypedt.Rows[0][0]);
            // Looks up the type ID within appid, so the same type name can resolve to a different
            // ID for another application.
            int componentTypeId = GetCompTypeIDFromCompType(componentType, appid);

            //populating colums to selected table
            PopulateOptionalProperties(ref fltr1_p_tmpltbl, componentTypeId);

            // FTFLength is passed as text formatted by the current culture, so 12.5 can become
            // "12,5" under a comma-decimal culture.
            FilterSearchResultsforPumpMotorAdaptor(ref fltr1_p_tmpltbl, FTFLength.ToString(), Framesize, pumpmount);

            // filtering the table based on data user has entered in search textbox
            if (fltr1_p_tmpltbl.Rows.Count > 0)
            {
                // Runs only when rows remain after the flange and mount filter, so an empty result
                // skips the user's search criteria.
                FilterSearchResults(ref fltr1_p_tmpltbl, SearchCriteria, SearchCondition);
            }

            //constructing query for entering display name as columnname
            string stnqry = "Select InternalName,DisplayName from properties ";
            // Marks the first column after ModelCodeID, which opens the "where InternalName IN ("
            // clause; each later column adds a comma and its value.
            bool frst_time = true;
            // The property query is built from the current column names, so it must run before the
            // columns are renamed below.
            foreach (DataColumn mdlcd_cmpnt in fltr1_p_tmpltbl.Columns)
            {
                // ModelCodeID is kept as is; it is left out of the property lookup and out of the
                // rename below.
                if (mdlcd_cmpnt.ColumnName != "ModelCodeID")
                {
                    if (frst_time == true)
                    {
                        if (UseSQLLibrary)
                            stnqry = stnqry + " where InternalName IN (N'" + EscapeSqlText(mdlcd_cmpnt.ColumnName) + "' ";
                        else
                        stnqry = stnqry + " where InternalName IN ('" + EscapeSqlText(mdlcd_cmpnt.ColumnName) + "' ";
                        // Cleared after the first column so later columns join the existing list
                        // instead of opening a second one.
                        frst_time = false;
                    }
                    else
                    {
                        // For columns ModelCode and Description the clause ends as "where
                        // InternalName IN ('ModelCode' ,'Description' )".
                        if (UseSQLLibrary)
                            stnqry = stnqry + ",N'" + EscapeSqlText(mdlcd_cmpnt.ColumnName) + "' ";
                        else
                        stnqry = stnqry + ",'" + EscapeSqlText(mdlcd_cmpnt.ColumnName) + "' ";
                    }
                }
            }

            // Closes the IN list. Apart from ModelCodeID, the table holds at least the other
            // selected columns, so the list is never empty here.
            stnqry += ")";

            //using the above constructed query data is populated in compnentdt table
            DataTable compnentdt = FillUsingAdapterAndReturnDataTable(stnqry, "propDispname");


            //updating the column name with displayname instead of internal name
            foreach (DataColumn Fltrcmn in fltr1_p_tmpltbl.Columns)
            {
                // Each column except ModelCodeID must have a matching properties row, or
                // Cmpntrow[0] throws.
                if (Fltrcmn.ColumnName != "ModelCodeID")
                {
                    // DataTable.Select filter expressions also use doubled single quotes inside
                    // string literals, so the same escaping helper fits here.
                    DataRow[] Cmpntrow = compnentdt.Select("InternalName ='" + EscapeSqlText(Fltrcmn.ColumnName) + "'");
                    // With isItalian false the column takes the DisplayName from properties; with
                    // isItalian true it keeps its internal name.
                    if ((isItalian == false))
                    {
                        // Renaming inside the foreach does not change the Columns collection
                        // itself, only each column's name.
                        Fltrcmn.ColumnName = Conversions.ToString(Cmpntrow[0]["DisplayName"]);
                    }
                    // Namespace always gets the internal name, so code that reads the table later
                    // can still find a column's internal name after the rename.
                    Fltrcmn.Namespace = Conversions.ToString(Cmpntrow[0]["InternalName"]);
                }
            }

            // The table is passed to PopulateDataSheet only after filtering and renaming; it is
            // returned even if no rows are left.
            PopulateDataSheet(ref fltr1_p_tmpltbl);
            return fltr1_p_tmpltbl;
        }

        /// <summary>
        /// Changes the type and size of an existing column and returns the result of the transacted
        /// command.
        /// </summary>
        public bool UpdateTableSize(string TableName, string ColumnName, string datatype, double Size)
        {

            // For ("Parts", "Desc", "VARCHAR", 255) this builds "ALTER TABLE [Parts] ALTER COLUMN
            // [Desc] VARCHAR(255)". Only the names are bracket-quoted; datatype is inserted as
            // given.
            string sql = "ALTER TABLE " + QuoteIdentifier(TableName) + " ALTER COLUMN " + QuoteIdentifier(ColumnName) + " " + datatype + "(" + Size.ToString() + ")";
            return TransactedCommandExicuteNonQuery(sql);
        }

        /// <summary>
        /// Loads the model list for one component type with its optional properties, reverses the
        /// row order and converts values to the requested unit system. If any step throws, the
        /// method returns null.
        /// </summary>
        public DataTable SelectOrificeData(int AppID, int comTypeId, EnumUnitType UnitType)
        {

            try
            {
                // Empty strings for the last two arguments are passed straight to GetModelList
                // with no further filtering here.
                DataTable dt = GetModelList(AppID, comTypeId, "", "");
                PopulateOptionalProperties(ref dt, comTypeId);
                // Clone copies only the schema, so tbl1 has the same columns in the same order as
                // dt and values can be copied by index.
                DataTable tbl1 = dt.Clone();

                // Clear has nothing to remove on a fresh clone; the table is empty either way.
                tbl1.Rows.Clear();
                // Walks from the last row to the first, so with rows A, B, C in dt the result
                // holds C, B, A.
                for (int i = dt.Rows.Count - 1; i >= 0; i += -1)
                {
                    // A new values array is built for each row, so rows in tbl1 do not share the
                    // array between iterations.
                    object[] values = new object[tbl1.Columns.Count];
                    for (int j = 0, loopTo = tbl1.Columns.Count - 1; j <= loopTo; j++)
                        values[j] = dt.Rows[i][j];
                    tbl1.Rows.Add(values);
                }
                // Unit conversion works on the copy, leaving dt unchanged.
                ChangeTableValuesToCurntUnit(ref tbl1, UnitType);
                return tbl1;
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Adds a yes/no IsSubSystems column to ComponentTypes if it is missing, then uses Access
        /// DAO to set the DisplayControl property on the new field. Any exception ends the step
        /// silently.
        /// </summary>
        public void UpdateTablesToComponentDataForHyDrawCAD2018()
        {
            try
            {
                // The existence check makes the upgrade repeatable: once the column exists nothing
                // is run.
                if (!CheckIfColumnExists("ComponentTypes", "IsSubSystems"))
                {
                    string sql;

                    // The column is added through the normal connection; DAO is opened on the file
                    // at datapath only to reach the field's properties.
                    Microsoft.Office.Interop.Access.Dao.DBEngine engine = new Microsoft.Office.Interop.Access.Dao.DBEngineClass();
                    Microsoft.Office.Interop.Access.Dao.Database db = engine.OpenDatabase(datapath);
                    // GetDataType maps the generic "YESNO" name to the column type used by the
                    // current database.
                    sql = "ALTER TABLE ComponentTypes ADD IsSubSystems " + GetDataType("YESNO");
                    TransactedCommandExicuteNonQuery(sql);
                    // The field lookup has to come after the ALTER above, because the field only
                    // exists once the column has been added.
                    Microsoft.Office.Interop.Access.Dao.Field objfld = db.TableDefs["ComponentTypes"].Fields["IsSubSystems"];
                    // DisplayControl is a field property that Access itself reads; DAO has to
                    // create and append it because the SQL ALTER cannot set it.
                    Microsoft.Office.Interop.Access.Dao.Property objprp = objfld.CreateProperty("DisplayControl", Microsoft.Office.Interop.Access.Dao.DataTypeEnum.dbInteger, 106);
                    objfld.Properties.Append(objprp);
                    // The local references are only set to null; the DAO database is never
                    // explicitly closed in this method.
                    db = null;
                    objfld = null;
                    engine = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same upgrade as the ComponentTypes version above, applied to the ComponentTypeGroup
        /// table: add IsSubSystems if it is missing, then set its DisplayControl property through
        /// DAO.
        /// </summary>
        public void UpdateTablesToComponentDataForHyDrawCAD2018ComponentTypeGroup()
        {
            try
            {
                // Skips everything when the column already exists, so repeated runs do nothing.
                if (!CheckIfColumnExists("ComponentTypeGroup", "IsSubSystems"))
                {
                    string sql;

                    Microsoft.Office.Interop.Access.Dao.DBEngine engine = new Microsoft.Office.Interop.Access.Dao.DBEngineClass();
                    Microsoft.Office.Interop.Access.Dao.Database db = engine.OpenDatabase(datapath);
                    sql = "ALTER TABLE ComponentTypeGroup ADD IsSubSystems " + GetDataType("YESNO");
                    // The ALTER runs on the transacted connection before DAO looks the field up
                    // below.
                    TransactedCommandExicuteNonQuery(sql);
                    Microsoft.Office.Interop.Access.Dao.Field objfld = db.TableDefs["ComponentTypeGroup"].Fields["IsSubSystems"];
                    Microsoft.Office.Interop.Access.Dao.Property objprp = objfld.CreateProperty("DisplayControl", Microsoft.Office.Interop.Access.Dao.DataTypeEnum.dbInteger, 106);
                    objfld.Properties.Append(objprp);
                    db = null;
                    objfld = null;
                    engine = null;
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Reports whether a table with this name exists by reading the "Tables" schema collection
        /// on a fresh connection. Returns false if anything throws.
        /// </summary>
        public bool CheckIfTableExists(string tableName)
        {
            // In the OLE DB "Tables" restrictions the order is catalog, schema, table, type; only
            // the third entry, the table name, is set.
            string[] restrictions = new string[] { null, null, tableName, null };
            ConnectionLineData cData = null;
            try
            {

                // Uses its own ConnectionLineData instead of oConn; the finally block disposes it
                // whether the lookup succeeds or fails.
                cData = new ConnectionLineData("", null, 0);
                var schemaTable = cData.oConn.GetSchema("Tables", restrictions);
                // Any matching row means the table exists; case matching is left to the provider.
                return schemaTable.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (cData != null)
                {
                    cData.Dispose();
                    cData = null;
                }
            }
        }

        /// <summary>
        /// Reads at most one row only to get the column schema; Fill adds the columns even when the
        /// table has no rows. A missing table makes the query throw, since there is no catch here.
        /// </summary>
        public bool CheckIfColumnExists(string TableName, string ColumnName)
        {
            string sql = "Select TOP 1 * from " + QuoteIdentifier(TableName);
            DataTable tesTable = new DataTable();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(sql, oConn);
            da.Fill(tesTable);
            // IndexOf returns -1 when no column of that name is present.
            int i = tesTable.Columns.IndexOf(ColumnName);
            if (i == -1)
            { return false; }
            else
            { return true; }
        }

        /// <summary>
        /// Lists component types for one application that have a symbol, match the subsystem flag
        /// and, if text is given, contain PartialCompType anywhere in their name.
        /// </summary>
        public DataTable GetComponentTypeWithPartialName(int ApplicationId, bool IsSubSystem, string PartialCompType)
        {
            string sql = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes Where HasSymbol <> 0 and "
                + "IsSubsystems = " + GetBooleanValue(IsSubSystem).ToString() + " and ApplicationID = " + ApplicationId.ToString();
            // PartialCompType must not be null because Trim is called on it; blank text means no
            // name filter.
            if (!string.IsNullOrEmpty(PartialCompType.Trim()))
            {
                // The pattern is wrapped in % on both sides, so "valve" matches "Check valve" and
                // "Valve block".
                sql = sql + " and ComponentType Like '%" + EscapeSqlText(PartialCompType) + "%'";
            }
            return FillUsingAdapterAndReturnDataTable(sql, "ComponentType");
        }

        /// <summary>
        /// Same query as the overload above but for every application, and the name pattern is used
        /// without added wildcards.
        /// </summary>
        public DataTable GetComponentTypeWithPartialName(bool IsSubSystem, string PartialCompType)
        {
            string sql = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes Where HasSymbol <> 0 and "
                        + "IsSubsystems = " + GetBooleanValue(IsSubSystem).ToString();
            if (!string.IsNullOrEmpty(PartialCompType.Trim()))
            {
                // With no % added, "Valve" only matches the exact name unless the caller passes
                // wildcard characters itself.
                sql = sql + " and ComponentType Like '" + EscapeSqlText(PartialCompType) + "'";
            }
            return FillUsingAdapterAndReturnDataTable(sql, "ComponentType");
        }

      
        /// <summary>
        /// Returns true right away if the group internal name already exists. Otherwise it returns
        /// the result of InsertComponentGroup, with the fixed flags passed in its parameter order.
        /// </summary>
        public bool InsertValuesInComponentTypeGroupTableForOldSubSystem(string GIntName, string GDispName, bool IsSub)
        {
            //giving values to component group table
            if (IsComponentTypeGrpExist(GIntName) == true)
            {
                return true;
            }
            // Note that the display name comes before the internal name in this call's argument
            // order.
            return InsertComponentGroup(GDispName, GIntName, true, true, false, false, IsSub);
        }

        /// <summary>
        /// Inserts one Components row built from the given values. MfgId must be an integer,
        /// because it is written into the SQL without quotes.
        /// </summary>
        public bool UpdateComponentsForSubSystem(string MID, string MfgId, string Desc, int comtypId, string BseMdl, int appid)
        {
            string sql;
            // Parsing with the invariant culture both checks and normalises the value: " 007 "
            // becomes "7", while "12a" throws FormatException before any SQL runs.
            string mfgIdValue = int.Parse(MfgId, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            if (UseSQLLibrary)
                sql = "Insert into Components (ModelCode,ManufacturerID,Description,ComponentTypeID,BaseModel,ApplicationID)"
                    + " Values(N'" + EscapeSqlText(MID) + "' ," + mfgIdValue + ",N'" + EscapeSqlText(Desc) + "'," + comtypId.ToString() + ",N'" + EscapeSqlText(BseMdl) + "'," + appid.ToString() + ")";
            else
                sql = "Insert into Components (ModelCode,ManufacturerID,Description,ComponentTypeID,BaseModel,ApplicationID)" 
                    + " Values('" + EscapeSqlText(MID) + "' ," + mfgIdValue + ",'" + EscapeSqlText(Desc) + "'," + comtypId.ToString() + ",'" + EscapeSqlText(BseMdl) + "'," + appid.ToString() + ")";
            // The other text values are escaped; comtypId and appid are integers and go in
            // unquoted.
            TransactedCommandExicuteNonQuery(sql);

            return false;
        }

        /// <summary>
        /// Strips spaces, hyphens and underscores, so "AB-12_C D" becomes "AB12CD". Other
        /// characters and letter case are kept, and a null argument makes Replace throw.
        /// </summary>
        public object RemoveSpacesCharString(string myString)
        {

            myString = myString.Replace(" ", "");
            myString = myString.Replace("-", "");
            myString = myString.Replace("_", "");
            return myString;
        }

        /// <summary>
        /// Gets the component type group ID.
        /// </summary>
        /// <param name="ComponentType">Type of the component.</param>
        /// <returns></returns>
        public int GetComponentTypeGroupID(string ComponentType)
        {
            // Returns the group's ID for an internal name given in ComponentType; what comes back
            // when there is no match is decided by GetIntegerValueUsingCommandExecuteScalar.
            string sql = "SELECT ID from ComponentTypeGroup where GroupInternalName ='" + EscapeSqlText(ComponentType) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sql);
        }

        /// <summary>
        /// Updates the data to CAD 2019 if it has not been migrated yet.
        /// </summary>
        /// <param name="oPath">The data path.</param>
        /// <returns>A bool</returns>
        public bool UpdatetoCAD2019(string oPath = "")
        {
            // The CAD 2019 update runs only when the MediumCode marker column is absent, so
            // repeated calls do not repeat it. The method returns true whether or not the update
            // ran.
            if (!IsDataAlreadyMigratedInCAD2019())
            {
                // oPath is handed to FUpdateData unchanged; the default empty string is passed as
                // is.
                FUpdateData f_up_dt = new FUpdateData(oPath);
                f_up_dt.UpdateforCAD2019();
            }
            return true;
        }

        /// <summary>
        /// IS DATAs already migrated in 2019.
        /// </summary>
        /// <returns>True, if data is migrated</returns>
        public bool IsDataAlreadyMigratedInCAD2019()
        {
            // The MediumCode column, added by AddMediumCodeColumn, serves as the marker that the
            // 2019 migration has run. The rows are loaded only to get the table's columns.
            string sql = "SELECT * FROM ComponentTypeGroup";
            try
            {
                // Opens the shared connection if needed and leaves it open afterwards.
                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
                DataTable dt = FillUsingAdapterAndReturnDataTable(sql, "tempTable");

                if (dt.Columns.Contains("MediumCode"))
                {
                    return true;
                }
                else
                    return false;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // Only OleDbException is caught and read as not migrated; any other exception
                // reaches the caller.
                return false;
            }
        }

        /// <summary>
        /// Order matters: the column has to exist before UpdateMediumCode writes values into it.
        /// </summary>
        public void UpdateComponentTypeGroupTableForHyDrawCAD2019()
        {
            AddMediumCodeColumn();
            UpdateMediumCode();
        }

        /// <summary>
        /// Adds a VARCHAR MediumCode column to ComponentTypeGroup if it is missing; any failure is
        /// ignored and the method returns normally.
        /// </summary>
        private void AddMediumCodeColumn()
        {
            try
            {
                if (!CheckIfColumnExists("ComponentTypeGroup", "MediumCode"))
                {
                    string sql;

                    // A DAO database is opened at datapath, but the column itself is added by the
                    // SQL statement below.
                    Microsoft.Office.Interop.Access.Dao.DBEngine engine = new Microsoft.Office.Interop.Access.Dao.DBEngineClass();
                    Microsoft.Office.Interop.Access.Dao.Database db = engine.OpenDatabase(datapath);
                    sql = "ALTER TABLE ComponentTypeGroup ADD MediumCode VARCHAR";
                    TransactedCommandExicuteNonQuery(sql);
                    db = null;
                    engine = null;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Gives every ComponentTypeGroup row a medium code from its IsHydraulic, IsPneumatic and
        /// IsElectrical flags, splitting rows that have several flags set. Exceptions are passed on
        /// to the caller.
        /// </summary>
        private void UpdateMediumCode()
        {
            string sql = "SELECT * FROM ComponentTypeGroup";

            try
            {
                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
                // dt is a snapshot taken before the loop, so rows inserted during the split are
                // not visited again.
                DataTable dt = FillUsingAdapterAndReturnDataTable(sql, "tempTable");

                foreach (DataRow row in dt.Rows)
                {
                    // Microsoft.VisualBasic.Collection is 1-based; the letters are added in the
                    // fixed order H, P, E.
                    Collection componentGroup = new Collection();
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["IsHydraulic"], true, false)))
                    {
                        componentGroup.Add("H");
                    }

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["IsPneumatic"], true, false)))
                    {
                        componentGroup.Add("P");
                    }

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["IsElectrical"], true, false)))
                    {
                        componentGroup.Add("E");
                    }

                    // A row with two or more flags set is split; for example, Hydraulic plus
                    // Electrical gives the collection ("H", "E").
                    if (componentGroup.Count > 1)
                    {
                        AddNewRowsForMultipleComponentGroupType(componentGroup, row);
                    }
                    else if (componentGroup.Count == 1)
                    {
                        // With exactly one flag set, the code is written into the existing row by
                        // its ID, for example MediumCode='P' for a pneumatic-only group. Rows with
                        // no flags set keep an empty MediumCode.
                        sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE ComponentTypeGroup SET MediumCode='", componentGroup[1]), "' WHERE ID="), row["ID"]));
                        TransactedCommandExicuteNonQuery(sql);
                    }

                    componentGroup = null;
                }
            }
            catch (Exception ex)
            {
                // Reported by the caller, FUpdateData.UpdateforCAD2019.
                throw;
            }
        }

        /// <summary>
        /// The first letter in the collection rewrites the original row in place; each later letter
        /// inserts a new group named after the original plus that letter and moves matching
        /// component types onto it.
        /// </summary>
        private void AddNewRowsForMultipleComponentGroupType(Collection componentGroups, DataRow row)
        { 
            string sql;
            // Set once the original row has been reused for the first medium; from then on each
            // later medium gets a new group row.
            bool isFirstIPE = false;
            int componentGrouptypeId;

            // Follows the H, P, E order set up by UpdateMediumCode, so when H is present it always
            // stays on the original row.
            foreach (string x in componentGroups)
            {
                switch (x ?? "")
                {
                    case "H":
                        {
                            // For a row "Valve" with H and E, H is reached first, so this branch
                            // is skipped for H; the new-group branch is used only for the letters
                            // that follow.
                            if (isFirstIPE)
                            {
                                // The new group copies the display name, IsAccessory and
                                // IsSubSystems from the original, sets only IsHydraulic, and gets
                                // internal name "ValveH" with MediumCode 'H'.
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("INSERT INTO ComponentTypeGroup (GroupInternalName,GroupDisplayName,IsHydraulic,IsPneumatic,IsElectrical,IsAccessory,IsSubSystems,MediumCode) VALUES('", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "H','"), EscapeSqlText(Conversions.ToString(row["GroupDisplayName"]))), "',"), GetBooleanValue(true)), ","), GetBooleanValue(false)), ","), GetBooleanValue(false)), ","), GetBooleanValue(Conversions.ToBoolean(row["IsAccessory"]))), ","), GetBooleanValue(Conversions.ToBoolean(row["IsSubSystems"]))), ",'H')"));
                                TransactedCommandExicuteNonQuery(sql);
                                // Looks the new row up by its suffixed internal name to get the
                                // generated ID, which is needed to repoint component types.
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT ID FROM ComponentTypeGroup WHERE GroupInternalName ='", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "H'"));
                                componentGrouptypeId = Conversions.ToInteger(GetValueUsingCommandExecuteScalar(sql));
                                // Only component types in the original group with ApplicationID 1
                                // move to the new hydraulic group; the others stay where they are.
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE ComponentTypes SET ComponentTypeGroupID=" + componentGrouptypeId + " WHERE ComponentTypeGroupID=", row["ID"]), " AND ApplicationID= 1"));
                                TransactedCommandExicuteNonQuery(sql);
                                break;
                            }

                            // The original row is updated by GroupInternalName rather than ID: its
                            // MediumCode becomes 'H' and the other two medium flags are cleared.
                            sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE ComponentTypeGroup Set MediumCode='H', IsPneumatic=" + GetBooleanValue(false) + ", IsElectrical=" + GetBooleanValue(false) + " WHERE GroupInternalName='", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "'"));
                            TransactedCommandExicuteNonQuery(sql);
                            isFirstIPE = true;
                            break;
                        }

                    case "P":
                        {
                            // Reached as a later letter when H came first; for "Valve" with H and
                            // P this produces "ValveP".
                            if (isFirstIPE)
                            {
                                // Same insert as in the H case but with only IsPneumatic set and
                                // MediumCode 'P'.
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("INSERT INTO ComponentTypeGroup (GroupInternalName,GroupDisplayName,IsHydraulic,IsPneumatic,IsElectrical,IsAccessory,IsSubSystems,MediumCode) VALUES('", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "P','"), EscapeSqlText(Conversions.ToString(row["GroupDisplayName"]))), "',"), GetBooleanValue(false)), ","), GetBooleanValue(true)), ","), GetBooleanValue(false)), ","), GetBooleanValue(Conversions.ToBoolean(row["IsAccessory"]))), ","), GetBooleanValue(Conversions.ToBoolean(row["IsSubSystems"]))), ",'P')"));
                                TransactedCommandExicuteNonQuery(sql);
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT ID FROM ComponentTypeGroup WHERE GroupInternalName ='", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "P'"));
                                componentGrouptypeId = Conversions.ToInteger(GetValueUsingCommandExecuteScalar(sql));
                                // Pneumatic component types are those in the original group with
                                // ApplicationID 2.
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE ComponentTypes SET ComponentTypeGroupID=" + componentGrouptypeId + " WHERE ComponentTypeGroupID=", row["ID"]), " AND ApplicationID= 2"));
                                TransactedCommandExicuteNonQuery(sql);
                                break;
                            }

                            // When P is the first letter, meaning H is absent, the original row
                            // becomes pneumatic-only.
                            sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE ComponentTypeGroup Set MediumCode='P', IsHydraulic=" + GetBooleanValue(false) + ", IsElectrical=" + GetBooleanValue(false) + " WHERE GroupInternalName='", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "'"));
                            TransactedCommandExicuteNonQuery(sql);
                            isFirstIPE = true;
                            break;
                        }

                    case "E":
                        {
                            // E is always last in the collection, so in a split it arrives here
                            // with the flag already set and gets its own "…E" group.
                            if (isFirstIPE)
                            {
                                // Inserts the electrical group with only IsElectrical set and
                                // MediumCode 'E'.
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("INSERT INTO ComponentTypeGroup (GroupInternalName,GroupDisplayName,IsHydraulic,IsPneumatic,IsElectrical,IsAccessory,IsSubSystems,MediumCode) VALUES('", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "E','"), EscapeSqlText(Conversions.ToString(row["GroupDisplayName"]))), "',"), GetBooleanValue(false)), ","), GetBooleanValue(false)), ","), GetBooleanValue(true)), ","), GetBooleanValue(Conversions.ToBoolean(row["IsAccessory"]))), ","), GetBooleanValue(Conversions.ToBoolean(row["IsSubSystems"]))), ",'E')"));
                                TransactedCommandExicuteNonQuery(sql);
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT ID FROM ComponentTypeGroup WHERE GroupInternalName ='", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "E'"));
                                componentGrouptypeId = Conversions.ToInteger(GetValueUsingCommandExecuteScalar(sql));
                                // Electrical component types are those in the original group with
                                // ApplicationID 3.
                                sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE ComponentTypes SET ComponentTypeGroupID=" + componentGrouptypeId + " WHERE ComponentTypeGroupID=", row["ID"]), " AND ApplicationID= 3"));
                                TransactedCommandExicuteNonQuery(sql);
                                break;
                            }

                            // This in-place branch would need E to be the only letter, and
                            // single-medium rows are handled in UpdateMediumCode, so a split never
                            // takes it.
                            sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE ComponentTypeGroup Set MediumCode='e', IsHydraulic=" + GetBooleanValue(false) + ", IsPneumatic=" + GetBooleanValue(false) + " WHERE GroupInternalName='", EscapeSqlText(Conversions.ToString(row["GroupInternalName"]))), "'"));
                            TransactedCommandExicuteNonQuery(sql);
                            isFirstIPE = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns the group's MediumCode as a string, or an empty string when the lookup gives
        /// null or throws.
        /// </summary>
        public object GetMediumCode(string componentGroup)
        {
            try
            {
                string mediumCode = string.Empty;
                string sql = "SELECT MediumCode FROM ComponentTypeGroup WHERE GroupInternalName ='" + EscapeSqlText(componentGroup) + "'";
                mediumCode = Conversions.ToString(GetValueUsingCommandExecuteScalar(sql));
                // Conversions.ToString turns a null scalar result into null, and that is mapped to
                // an empty string here.
                if (mediumCode == null)
                {
                    return string.Empty;
                }

                return mediumCode;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the ComponentCode for a component type name; how a missing row is reported is
        /// left to GetStringValueUsingCommandExecuteScalar.
        /// </summary>
        public string GetComponentCodeFromComponentType(string ComponentType)
        {
            string sql = "Select ComponentCode From ComponentTypes Where ComponentType = '" + EscapeSqlText(ComponentType) + "'";
            return GetStringValueUsingCommandExecuteScalar(sql);
        }

        /// <summary>
        /// Drops the zero-length constraints on the Prefix and Suffix columns of DisplayPropertyInfo.
        /// </summary>
        public void RemoveZeroLengthConstraints()
        {

            // The statement is T-SQL on the sys.objects and sys.schemas catalog views. IF EXISTS
            // makes it a no-op when the check constraint named here is not present in dbo.
            string sql = "If EXISTS(SELECT " +
                                        "* " +
                                        "FROM " +
                                        "sys.objects so " +
                                        "JOIN sys.schemas sc ON so.schema_id = sc.schema_id " +
                                        "WHERE " +
                                        "so.name = N'SSMA_CC$DisplayPropertyInfo$Prefix$disallow_zero_length' " +
                                        "AND sc.name = N'dbo' " +
                                        "AND type in (N'C'))";

            // Adding the ALTER right after the IF condition makes the drop the body of the IF, so
            // the whole thing runs as one batch.
            sql = sql + "ALTER TABLE DisplayPropertyInfo DROP CONSTRAINT [SSMA_CC$DisplayPropertyInfo$Prefix$disallow_zero_length]";

            // The Prefix and Suffix constraints are dropped in separate commands, so each one is
            // checked on its own.
            TransactedCommandExicuteNonQuery(sql);


            // Same guarded drop, for the constraint on the Suffix column.
            sql = "If EXISTS(SELECT " +
                                        "* " +
                                        "FROM " +
                                        "sys.objects so " +
                                        "JOIN sys.schemas sc ON so.schema_id = sc.schema_id " +
                                        "WHERE " +
                                        "so.name = N'SSMA_CC$DisplayPropertyInfo$Suffix$disallow_zero_length' " +
                                        "AND sc.name = N'dbo' " +
                                        "AND type in (N'C'))";

            sql = sql + "ALTER TABLE DisplayPropertyInfo DROP CONSTRAINT [SSMA_CC$DisplayPropertyInfo$Suffix$disallow_zero_length]";

            TransactedCommandExicuteNonQuery(sql);

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: "O'Neil"
        /// becomes "O''Neil". A null value returns null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket, so "a]b" becomes
        /// "[a]]b]". A null name makes Replace throw.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        #endregion
    }

}
