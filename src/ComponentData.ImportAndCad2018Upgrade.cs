/*
 * Reads and writes component metadata in an Access or SQL database through OLE DB, covering four
 * areas: model import, document and group inserts, schema-version checks, and building property
 * lists for symbol insertion. The import path starts in GetModelPropertiesImport, which loads
 * property definitions from an external file through GetComponentModelPropertiesImport and
 * FillUsingAdapterAndReturnDataTableImport. That step replaces the shared oConn with a connection
 * to that file, so later calls on oConn run against the imported database until the connection is
 * replaced again. UpdatePropertyValueImport then writes values row by row through
 * TransactedCommandExicuteNonQuery. The remaining methods build SQL text from their arguments,
 * pass it to the shared fill, scalar and non-query helpers, and turn the result rows into
 * PropertySpec items collected in a Properties object.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using VestLocalization;

namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {

        // #Region "Used for Importing Model"
        public Properties GetModelPropertiesImport(string CompleteModelcode, EnumUnitType unitType, int modelcodeID, int compTypeID, string path)
        {
            // Returns an empty Properties object, without touching the database, when the model
            // code is blank or the component type ID is 0.
            Properties oProp = new Properties();
            if (string.IsNullOrEmpty(CompleteModelcode.Trim())) {
                return oProp;
            }
            if (compTypeID == 0) {
                return oProp;
            }

            // Reads the property definitions for the component type from the file at path, ordered
            // by sort key, so the items are added in display order.
            DataTable ModelProps = GetComponentModelPropertiesImport(compTypeID, path);

            for (int i = 0; i <= ModelProps.Rows.Count - 1; i++) {
                PropertySpec item = new PropertySpec();
                item.InternalName = Conversions.ToString(ModelProps.Rows[i]["InternalName"]);
                item.Displayable = Conversions.ToBoolean(ModelProps.Rows[i]["DisplayProperty"]);
                item.Visible = Conversions.ToBoolean(ModelProps.Rows[i]["IsVisible"]);
                item.SortKey = Conversions.ToInteger(ModelProps.Rows[i]["SortKey"]);
                item.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(ModelProps.Rows[i]["PropertyDataType"]);
                item.UnitCategory = Conversions.ToInteger(ModelProps.Rows[i]["UnitCategory"]);
                // Only number-typed properties get a unit suffix, taken from the default unit for
                // the row's unit category in the requested unit system.
                if (item.Datatype == PropertySpec.EnumDataType.eNUMBER) {
                    int _unitCatID = Conversions.ToInteger(ModelProps.Rows[i]["UnitCategory"]);
                    string _dfltUnit = mvarHyDrawGenData.GetDefaultUnit(_unitCatID, unitType);
                    if (string.IsNullOrEmpty(_dfltUnit.Trim())) {
                        item.Name = Conversions.ToString(ModelProps.Rows[i]["DisplayName"]);
                    }
                    else {
                        // The unit goes in braces after the display name, so a display name
                        // "Length" with default unit "mm" becomes "Length {mm}".
                        item.Name = Conversions.ToString(ModelProps.Rows[i]["DisplayName"] + " {" + _dfltUnit + "}");
                    }
                }
                else {
                    item.Name = Conversions.ToString(ModelProps.Rows[i]["DisplayName"]);
                }

                // The model code property is matched case-insensitively and takes the caller's
                // complete model code instead of a stored value.
                if (item.InternalName.ToUpper() == "MODELCODE") {
                    item.Value = CompleteModelcode;
                }
                else {
                    // Every other property reads its stored value for this model code ID; the
                    // value is converted through ConvertValueFromCurntUnitToDataBaseUnit only when
                    // non-empty, otherwise Value keeps its default.
                    string oValue = GetCustPropDataByModelCodeID(modelcodeID.ToString(), item.InternalName);
                    if (!string.IsNullOrEmpty(oValue)) {
                        item.Value = Conversions.ToString(ConvertValueFromCurntUnitToDataBaseUnit(item.InternalName, oValue, unitType));
                    }
                }
                // Records the starting value next to Value before the item is added.
                item.InitalValue = item.Value;
                oProp.AddProperty(item);
                item = null;
            }
            return oProp;
        }
        public DataTable GetComponentModelPropertiesImport(int comTypeId, string Path)
        {
            try {
                // Joins Properties to ComponentProperties on PropertyId for one component type;
                // the type ID is a number and goes straight into the text.
                string sqlstr = "Select ComponentProperties.PropertyID, InternalName,DisplayName,DisplayProperty,UseMasterList, PropertyDataType, UnitCategory, ComponentProperties.SortKey,ComponentProperties.IsVisible,MandatoryItem,TableName,LinkedTableName,InternalFieldName FROM Properties, ComponentProperties Where ComponentProperties.ComponentTypeId=" + comTypeId;
                sqlstr = sqlstr + " And ComponentProperties.PropertyId=Properties.PropertyId order by sortkey";
                // Runs against the file at Path rather than the current database, which also moves
                // the shared connection to that file.
                return FillUsingAdapterAndReturnDataTableImport(sqlstr, "ModelProperties", Path);
            }
            catch (Exception) {
            }
            // Reached only when building or running the query throws; callers then get null
            // instead of a table.
            return null;
        }
        private DataTable FillUsingAdapterAndReturnDataTableImport(string sqlselectCommand, string TableName, string Path)
        {
            // The provider name comes from shared utility settings and the file path becomes the
            // data source.
            string connectionstring = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + Path;
            if (oConn != null) {
                // Disposes any existing shared connection before replacing it, so every caller
                // using oConn afterwards works with the new file.
                oConn.Dispose();
            }
            oConn = new OleDbConnection(connectionstring);
            // The connection is opened here and left open after the method returns, because other
            // methods reuse oConn directly.
            oConn.Open();
            DataTable dt = new DataTable(TableName);
            try {
                using (OleDbDataAdapter da = new OleDbDataAdapter(sqlselectCommand, oConn)) {
                    da.Fill(dt);
                }
                return dt;
            }
            catch (OleDbException ex) {
            }
            // An OleDbException from the fill is swallowed, and the same table object is returned
            // without any error signal.
            return dt;
        }
        public bool UpdatePropertyValueImport(string InternalName, string modelCodeID, string oValue)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; every branch
            // below reuses this escaped value.
            oValue = oValue.Replace("'", "''");
            // Throws if modelCodeID is not convertible to an integer, before any lookup runs.
            int modelCodeIdValue = Conversions.ToInteger(modelCodeID);

            string TblName = string.Empty;
            string FldName = string.Empty;

            // GetTableName fills TblName (the table holding per-model values) and FldName by
            // reference, and returns a separate table name used only for the master-list lookup.
            string TableName = GetTableName(InternalName, ref TblName, ref FldName);
            string SQL;

            // Master-list properties store a foreign key instead of the value: the value is
            // resolved to a master row ID, and the column written is InternalName plus "ID", so
            // "Seal" writes "SealID".
            if (IsPRopertyHasMasterList(InternalName)) {
                int newMasterID = 0;
                newMasterID = GetMasterPropertyID(TableName, FldName, oValue, "", 0, 0);

                // An existing row for this model code is updated in place; otherwise a new row is
                // inserted with the model code ID and the master ID.
                if (IsPropertyLinkedToModelCode(TblName, modelCodeIdValue) == true) {
                    // modelCode Is linked To the model code so no need To insert Rather Update
                    // ================================
                    SQL = "Update " + TblName + " Set " + InternalName + "ID = " + newMasterID + " Where ModelCodeID = " + modelCodeIdValue;
                    if (TransactedCommandExicuteNonQuery(SQL) == true) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                else {
                    // Inserting New Property
                    // =========================================
                    SQL = "Insert into " + TblName + "(ModelCodeID," + InternalName + "ID)" + " Values(" + modelCodeIdValue + "," + newMasterID + ")";
                    if (TransactedCommandExicuteNonQuery(SQL) == true) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
            }
            else {
                // If modelCode is linked to the modelcode- So update otherthan Insert
                if (IsPropertyLinkedToModelCode(TblName, modelCodeIdValue) == true) {
                    if (IsYesNoProperty(InternalName)) {
                        // The localized "Yes" text is compared exactly here after trimming the
                        // value; any other text becomes "No" before being turned into the
                        // database's yes/no literal.
                        if (oResManager.GetString("Yes") == oValue.Trim()) {
                            oValue = "Yes";
                        }
                        else {
                            oValue = "No";
                        }
                        SQL = "Update " + TblName + " Set " + InternalName + " = " + MComponent.GetYesNoValue(oValue) + " Where ModelCodeID = " + modelCodeIdValue;
                    }
                    else if (IsNumericProperty(InternalName)) {
                        // Commas are turned into dots, so "12,5" becomes "12.5" and is checked
                        // with the invariant culture's dot separator.
                        if (oValue.Contains(",")) {
                            oValue = oValue.Replace(",", ".");
                        }
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & oValue.Contains(",")) {
                            SQL = "Update " + TblName + " Set " + InternalName + " = '" + oValue + "' Where ModelCodeID = " + modelCodeIdValue;
                        }
                        else {
                            // A value that is not a finite invariant-culture number stops the
                            // method with false and no SQL is run, because the number would go
                            // into the statement unquoted.
                            if (!IsNumericLiteral(oValue)) {
                                return false;
                            }
                            SQL = "Update " + TblName + " Set " + InternalName + " = " + oValue + " Where ModelCodeID = " + modelCodeIdValue;
                        }
                    }
                    else if (IsPropertyCurencyType(InternalName)) {
                        if (oValue.Contains(",")) {
                            oValue = oValue.Replace(",", ".");
                        }
                        // For currency, a comma decimal separator in the current culture sends the
                        // value as a quoted string; otherwise it must pass the numeric check and
                        // goes in unquoted.
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",") {
                            SQL = "Update " + TblName + " Set " + InternalName + " = '" + oValue + "' Where ModelCodeID = " + modelCodeIdValue;
                        }
                        else {
                            if (!IsNumericLiteral(oValue)) {
                                return false;
                            }
                            SQL = "Update " + TblName + " Set " + InternalName + " = " + oValue + " Where ModelCodeID = " + modelCodeIdValue;
                        }
                    }
                    else {
                        // Any other data type is written as a quoted text literal.
                        SQL = "Update " + TblName + " Set " + InternalName + " = '" + oValue + "' Where ModelCodeID = " + modelCodeIdValue;
                    }
                    // Success depends only on the helper's result; no read-back is done.
                    if (TransactedCommandExicuteNonQuery(SQL) == true) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                else {
                    // modelCode Is Not linked
                    // Inserting New Property
                    // For yes no property need to convert it here
                    if (IsYesNoProperty(InternalName) == true) {
                        // On the insert path the localized "Yes" text is compared ignoring case,
                        // so "YES" and "yes" both become "Yes".
                        if (oResManager.GetString("Yes").ToUpperInvariant() == oValue.Trim().ToUpperInvariant()) {
                            oValue = "Yes";
                        }
                        else {
                            oValue = "No";
                        }
                        SQL = "Insert into " + TblName + "(ModelCodeID," + InternalName + ")" + " Values(" + modelCodeIdValue + "," + MComponent.GetYesNoValue(oValue) + ")";
                    }
                    else if (IsNumericProperty(InternalName) == true) {
                        // Same comma-to-dot handling as the update path, so inserted numbers
                        // follow the same rules as updated ones.
                        if (oValue.Contains(",")) {
                            oValue = oValue.Replace(",", ".");
                        }
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & oValue.Contains(",")) {
                            SQL = "Insert into " + TblName + "(ModelCodeID," + InternalName + ")" + " Values(" + modelCodeIdValue + ",'" + oValue + "')";
                        }
                        else {
                            // Rejected numbers return false before any row is inserted for this
                            // property.
                            if (!IsNumericLiteral(oValue)) {
                                return false;
                            }
                            SQL = "Insert into " + TblName + "(ModelCodeID," + InternalName + ")" + " Values(" + modelCodeIdValue + "," + oValue + ")";
                        }
                    }
                    else if (IsPropertyCurencyType(InternalName) == true) {
                        if (oValue.Contains(",")) {
                            oValue = oValue.Replace(",", ".");
                        }
                        // Currency inserts follow the same culture test as the update path: quoted
                        // when the current culture uses a comma, otherwise checked and unquoted.
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",") {
                            SQL = "Insert into " + TblName + "(ModelCodeID," + InternalName + ")" + " Values(" + modelCodeIdValue + ",'" + oValue + "')";
                        }
                        else {
                            if (!IsNumericLiteral(oValue)) {
                                return false;
                            }
                            SQL = "Insert into " + TblName + "(ModelCodeID," + InternalName + ")" + " Values(" + modelCodeIdValue + "," + oValue + ")";
                        }
                    }
                    else {
                        // Text values are inserted quoted, next to the integer model code ID.
                        SQL = "Insert into " + TblName + "(ModelCodeID," + InternalName + ")" + " Values(" + modelCodeIdValue + ",'" + oValue + "')";
                    }
                    if (TransactedCommandExicuteNonQuery(SQL) == true) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
            }
        }
        private static bool IsNumericLiteral(string value)
        {
            // NumberStyles.Float allows surrounding whitespace, a leading sign, a decimal point
            // and an exponent, but not thousands separators: "1.5e3" passes, while "1,000" fails.
            // Text that parses to NaN or infinity is rejected too, so only finite numbers are
            // placed unquoted into SQL.
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) && !double.IsNaN(number) && !double.IsInfinity(number);
        }
        // #End Region

        public bool InsertDocumentsCopy(string FileName, string description, string subFolder, string mainFolder, bool isWebFolder)
        {
            // The description, main folder and subfolder rows are resolved first; the subfolder
            // needs the main folder ID, so these calls must keep this order.
            int DescID = InsertDocsDescription(description);
            int subFolderID;
            int mainFolderID = InsertDocsMainFolder(mainFolder, isWebFolder);
            subFolderID = InsertDocsSubFolder(subFolder, mainFolderID);
            // A null file name is stored as an empty string, and quotes in the name are doubled
            // before it is placed in the literal.
            string SQL = "Insert Into Document(FileName,DescriptionID,SubFolderId) Values('" + (FileName ?? string.Empty).Replace("'", "''") + "'," + DescID + "," + subFolderID + ")";
            return TransactedCommandExicuteNonQuery(SQL);
        }
        public int GetIdByComponentTypeGroupInternalName(string GrpItnname)
        {
            try {
                // OLE DB binds "?" placeholders by position, so the parameter name added below has
                // no effect on matching.
                string sqlstr = "Select ID FROM ComponentTypeGroup where GroupInternalName=?";
                OleDbCommand command = new OleDbCommand(sqlstr, oConn);
                command.Parameters.AddWithValue("@GroupInternalName", GrpItnname ?? string.Empty);
                // A missing row gives a null scalar, which converts to 0; any exception, such as a
                // closed connection, also returns 0.
                return Conversions.ToInteger(command.ExecuteScalar());
            }
            catch {
                return 0;
            }
        }
        public DataTable GetCompTypeIdByCompTypeGroupId(int CmpGrpId)
        {
            try {
                // Lists every component type ID in one component type group; the group ID is
                // numeric and goes straight into the text.
                string sqlstr = "Select ComponentTypeID FROM ComponentTypes where ComponentTypeGroupID=" + CmpGrpId;
                OleDbCommand command = new OleDbCommand(sqlstr, oConn);
                DataTable tempTable = FillUsingAdapterAndReturnDataTable(sqlstr, "tempTable");
                return tempTable;
            }
            catch {
                // On failure an empty table is returned rather than null, so callers can read
                // Rows.Count safely.
                return new DataTable();
            }
        }
        public DataTable InsertModelProperty(string internalName, string Name, int dataTypeID, int unitID, string tableName, string linkTableName, string CreateMasterValueTable)
        {
            string sqlstr;
            OleDbTransaction CmdSQLTransaction = null;

            try {
                // The insert runs inside a transaction on the shared connection, so it is
                // committed or rolled back as one unit.
                CmdSQLTransaction = oConn.BeginTransaction();
            }
            catch (Exception) {
            }

            try {
                // New properties are always inserted with AllowEdit true, DisplayProperty and
                // UserData false, and the internal name reused for both the internal and external
                // field names.
                sqlstr = "Insert Into Properties(InternalName,DisplayName,PropertyDataType,UnitCategory,AllowEdit,DisplayProperty,UserData,InternalFieldName,ExternalFieldName,TableName,LinkedTableName, UseMasterList)";
                if (MComponent.UseSQLLibrary) {
                    // With the SQL library, the display name gets an N prefix so it is sent as a
                    // Unicode literal; the other branch builds the same statement without it.
                    sqlstr = sqlstr + " Values(" + MComponent.AddQuotes(internalName) + ",N" + MComponent.AddQuotes(Name) + "," + dataTypeID + "," + unitID + ", " + MComponent.GetBooleanValue(true) + " , " + MComponent.GetBooleanValue(false) + " , " + MComponent.GetBooleanValue(false) + " ," + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(tableName) + "," + MComponent.AddQuotes(linkTableName) + "," + CreateMasterValueTable + ")";
                }
                else {
                    sqlstr = sqlstr + " Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(Name) + "," + dataTypeID + "," + unitID + ", " + MComponent.GetBooleanValue(true) + " , " + MComponent.GetBooleanValue(false) + " , " + MComponent.GetBooleanValue(false) + " ," + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(tableName) + "," + MComponent.AddQuotes(linkTableName) + "," + CreateMasterValueTable + ")";
                }

                CommandExicuteNonQuery(sqlstr, CmdSQLTransaction);

                // Success commits and returns null; a failure rolls back and returns an empty
                // table, so callers tell the two apart by the null check.
                CmdSQLTransaction.Commit();
                return null;
            }
            catch {
                CmdSQLTransaction.Rollback();
                return new DataTable();
            }
            finally {
                // The transaction is disposed after either commit or rollback.
                CmdSQLTransaction.Dispose();
            }
        }
        public bool IsDataAlreadyMigratedInCAD2018()
        {
            // ==Check whether data base is updated to CAD2018 database.
            string sqlstr = "select * From ComponentTypes";
            // Opens the shared connection if it is closed, because the fill below reuses it.
            try {
                if (oConn.State == ConnectionState.Closed) {
                    oConn.Open();
                }
                DataTable tempTable = FillUsingAdapterAndReturnDataTable(sqlstr, "tempTable");
                // The schema version is detected by whether the ComponentTypes table has an
                // IsSubsystems column; the row data itself is not used.
                if (tempTable.Columns.Contains("IsSubsystems")) {
                    // ==Database is already updated to new version.
                    return true;
                }
                else {
                    // ===Database is not updated to new version.
                    return false;
                }
            }
            catch (OleDbException ex) {
                // A database error during the check is treated as not migrated.
                return false;
            }
        }
        public bool UpdatetoCAD2018(string oPath = "")
        {
            // Only an unmigrated database shows the upgrade dialog for oPath; an already migrated
            // one returns true straight away.
            if (IsDataAlreadyMigratedInCAD2018() == false) {
                FUpdateData oUpdateData = new FUpdateData(oPath);
                // Cancelling or closing the dialog with any result other than OK reports failure;
                // OK reports success.
                if (oUpdateData.ShowDialog() != DialogResult.OK) {
                    oUpdateData = null;
                    return false;
                }
            }
            else {
                return true;
            }

            return true;
        }
        public bool InsertComponentGroup(string Name, string InternalName, bool IsHydraulics, bool IsPhneumatic, bool IsElectrical, bool IsAccessory, bool IsSubSystem)
        {
            string tableName;
            // Null names are stored as empty strings, quotes are doubled, and each flag is turned
            // into the database's boolean literal by MComponent.GetBooleanValue.
            tableName = "INSERT INTO ComponentTypeGroup (GroupInternalName,GroupDisplayName,IsHydraulic,IsPneumatic,IsElectrical,IsAccessory,IsSubSystems) Values('" + (InternalName ?? string.Empty).Replace("'", "''") + "','" + (Name ?? string.Empty).Replace("'", "''") + "'," + MComponent.GetBooleanValue(IsHydraulics) + "," + MComponent.GetBooleanValue(IsPhneumatic) + ", " + MComponent.GetBooleanValue(IsElectrical) + ", " + MComponent.GetBooleanValue(IsAccessory) + "," + MComponent.GetBooleanValue(IsSubSystem) + ")";

            if (TransactedCommandExicuteNonQuery(tableName) == true) {
                return true;
            }
            else {
                return false;
            }
        }
        public DataTable GetPropertyUnitCategoryIDFromInternalName(string[] InternalName)
        {
            // Builds the WHERE clause from the names: one name gives an equality test, and several
            // give an IN list.
            string selectCommand = "Select InternalName,UnitCategory,DisplayName From Properties where";
            if (InternalName.Length == 1) {
                // A single name is used only if it is non-blank after trimming.
                if (!string.IsNullOrEmpty(InternalName[0].Trim())) {
                    if (MComponent.UseSQLLibrary == true) {
                        selectCommand = selectCommand + " InternalName = N'" + InternalName[0].Replace("'", "''") + "'";
                    }
                    else {
                        selectCommand = selectCommand + " InternalName='" + InternalName[0].Replace("'", "''") + "'";
                    }
                }
            }
            else if (InternalName.Length > 1) {
                if (MComponent.UseSQLLibrary == true) {
                    // In a list, the first name is always included, with null treated as an empty
                    // string; later null or blank names are skipped, so ["Bore", "", "Stroke"]
                    // gives IN ('Bore','Stroke').
                    selectCommand = selectCommand + " InternalName IN (N'" + (InternalName[0] ?? string.Empty).Replace("'", "''") + "'";
                }
                else {
                    selectCommand = selectCommand + " InternalName IN ('" + (InternalName[0] ?? string.Empty).Replace("'", "''") + "'";
                }
                for (int i = 1; i <= InternalName.Length - 1; i++) {
                    if (InternalName[i] != null) {
                        if (!string.IsNullOrEmpty(InternalName[i].Trim())) {
                            if (MComponent.UseSQLLibrary == true) {
                                selectCommand = selectCommand + ",N'" + InternalName[i].Replace("'", "''") + "'";
                            }
                            else {
                                selectCommand = selectCommand + ",'" + InternalName[i].Replace("'", "''") + "'";
                            }
                        }
                    }
                }
                selectCommand = selectCommand + ")";
            }
            // Returns InternalName, UnitCategory and DisplayName for each matching property.
            return FillUsingAdapterAndReturnDataTable(selectCommand, "Properties");
        }
        public Properties GetPropertiesInsertSymbolByID(int ComponentID, int ApplicationID, EnumUnitType unitType, string modelcode = "")
        {
            Properties oProp = new Properties();
            // Component ID 0 stands for an external port, whose properties come from
            // ExternalPortData in the data folder instead of the component tables.
            if (ComponentID == 0) {
                ExternalPortData oPortData = new ExternalPortData(DataFolderPath, null);
                oProp = oPortData.GetPortPropertiesInsertSymbol(unitType);
                oPortData.Dispose();
                oPortData = null;
                return oProp;
            }
            int modelCodeID;
            if (!string.IsNullOrEmpty(modelcode)) {
                // The model code is resolved to its ID, or that of its base code; with no model
                // code, every value below stays empty.
                modelCodeID = getModelCodeIDbyModelCodeOrBase(modelcode);
            }
            else {
                modelCodeID = 0;
            }


            PropertySpec item = new PropertySpec();
            // Loads the model property definitions for the component ID in sort order.
            DataTable ModelProps = GetComponentModelProperties(ComponentID);
            for (int i = 0; i <= ModelProps.Rows.Count - 1; i++) {
                item = new PropertySpec();
                item.InternalName = Conversions.ToString(ModelProps.Rows[i]["InternalName"]);
                item.Displayable = Conversions.ToBoolean(ModelProps.Rows[i]["DisplayProperty"]);
                item.Visible = Conversions.ToBoolean(ModelProps.Rows[i]["IsVisible"]);
                item.SortKey = Conversions.ToInteger(ModelProps.Rows[i]["SortKey"]);
                item.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(ModelProps.Rows[i]["PropertyDataType"]);
                item.UnitCategory = Conversions.ToInteger(ModelProps.Rows[i]["UnitCategory"]);
                // Names are taken as stored, with no unit suffix, unlike the import and
                // design-property builders.
                item.Name = Conversions.ToString(ModelProps.Rows[i]["DisplayName"]);
                if ((modelCodeID != 0)) {
                    // Any property whose internal name contains "ModelCode" (case-sensitive)
                    // receives the model code text itself.
                    if ((item.InternalName.Contains("ModelCode"))) {
                        item.Value = modelcode;
                    }
                    else {
                        // Other properties receive the stored value for the resolved model code
                        // ID, unconverted.
                        string modelvalue = GetCustPropDataByModelCodeID(modelCodeID.ToString(), item.InternalName);
                        item.Value = modelvalue;
                    }
                }
                else {
                    item.Value = string.Empty;
                }
                oProp.AddProperty(item);
                item = null;
            }
            return oProp;
        }
        public Properties GetComponentDesignPropertiesInsertSymbolByID(int compTypeID, int ApplicationID, EnumUnitType unitType)
        {
            Properties oProp = new Properties();
            PropertySpec item = new PropertySpec();
            // Builds display-only items for the design properties of a component type ID; no
            // values are filled in and names carry no unit suffix.
            DataTable DesignProps = GetComponentDesignProperties(compTypeID.ToString());
            for (int i = 0; i <= DesignProps.Rows.Count - 1; i++) {
                item = new PropertySpec();
                item.InternalName = Conversions.ToString(DesignProps.Rows[i]["InternalName"]);
                item.Displayable = Conversions.ToBoolean(DesignProps.Rows[i]["DisplayProperty"]);
                item.Visible = Conversions.ToBoolean(DesignProps.Rows[i]["IsVisible"]);
                item.SortKey = Conversions.ToInteger(DesignProps.Rows[i]["SortKey"]);
                item.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(DesignProps.Rows[i]["PropertyDataType"]);
                item.UnitCategory = Conversions.ToInteger(DesignProps.Rows[i]["UnitCategory"]);
                item.Name = Conversions.ToString(DesignProps.Rows[i]["DisplayName"]);
                oProp.AddProperty(item);
                item = null;
            }
            return oProp;
        }
        public Properties GetComponentDesignProperties(string componentType, int ApplicationID, EnumUnitType unitType)
        {
            Properties oProp = new Properties();
            PropertySpec item;
            // The component type name and application ID are first resolved to a type ID, which
            // then selects the design property rows.
            int compTypeID = GetCompTypeIDFromCompType(componentType, ApplicationID);
            item = new PropertySpec();
            DataTable DesignProps = GetComponentDesignProperties(compTypeID.ToString());
            for (int i = 0; i <= DesignProps.Rows.Count - 1; i++) {
                item = new PropertySpec();
                item.InternalName = Conversions.ToString(DesignProps.Rows[i]["InternalName"]);
                item.Displayable = Conversions.ToBoolean(DesignProps.Rows[i]["DisplayProperty"]);
                item.Visible = Conversions.ToBoolean(DesignProps.Rows[i]["IsVisible"]);
                item.SortKey = Conversions.ToInteger(DesignProps.Rows[i]["SortKey"]);
                item.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(DesignProps.Rows[i]["PropertyDataType"]);
                // Number-typed design properties get the default unit in braces, the same way as
                // in GetModelPropertiesImport.
                if (item.Datatype == PropertySpec.EnumDataType.eNUMBER) {
                    int _unitCatID = Conversions.ToInteger(DesignProps.Rows[i]["UnitCategory"]);
                    string _dfltUnit = mvarHyDrawGenData.GetDefaultUnit(_unitCatID, unitType);
                    if (string.IsNullOrEmpty(_dfltUnit.Trim())) {
                        item.Name = Conversions.ToString(DesignProps.Rows[i]["DisplayName"]);
                    }
                    else {
                        item.Name = Conversions.ToString(DesignProps.Rows[i]["DisplayName"] + " {" + _dfltUnit + "}");
                    }
                }
                else {
                    item.Name = Conversions.ToString(DesignProps.Rows[i]["DisplayName"]);
                }
                oProp.AddProperty(item);
                item = null;
            }
            return oProp;
        }
        public int GetPropertyUnitCategoryID(int PropertyID)
        {
            // Returns the unit category of one property, read as a single integer.
            string sqlstr = "Select UnitCategory From Properties where PropertyID =" + PropertyID;
            return GetIntegerValueUsingCommandExecuteScalar(sqlstr);
        }
        public int GetCompTypeIDFromCompType(string[] CompType, int ApplicationID)
        {
            // Restricts the lookup to one application and then to one or more component type
            // names.
            string sqlstr = "Select ComponentTypeID";
            sqlstr = sqlstr + " from ComponentTypes";
            sqlstr = sqlstr + " where ApplicationID=" + ApplicationID;
            sqlstr = sqlstr + " and";
            if (CompType.Length == 1) {
                if (!string.IsNullOrEmpty(CompType[0].Trim())) {
                    if (MComponent.UseSQLLibrary == true) {
                        sqlstr = sqlstr + " componenttype = N'" + CompType[0].Replace("'", "''") + "'";
                    }
                    else {
                        sqlstr = sqlstr + " componenttype='" + CompType[0].Replace("'", "''") + "'";
                    }
                }
            }
            else if (CompType.Length > 1) {
                if (MComponent.UseSQLLibrary == true) {
                    // For several names an IN list is built; here null entries become empty
                    // strings and are kept rather than skipped, so ["Valve", "Pump"] with
                    // ApplicationID 1 gives "ApplicationID=1 and componenttype IN
                    // ('Valve','Pump')".
                    sqlstr = sqlstr + " componenttype IN (N'" + (CompType[0] ?? string.Empty).Replace("'", "''") + "'";
                }
                else {
                    sqlstr = sqlstr + " componenttype IN ('" + (CompType[0] ?? string.Empty).Replace("'", "''") + "'";
                }
                for (int i = 1; i <= CompType.Length - 1; i++) {
                    if (MComponent.UseSQLLibrary == true) {
                        sqlstr = sqlstr + ",N'" + (CompType[i] ?? string.Empty).Replace("'", "''") + "'";
                    }
                    else {
                        sqlstr = sqlstr + ",'" + (CompType[i] ?? string.Empty).Replace("'", "''") + "'";
                    }
                }
                sqlstr = sqlstr + ")";
            }
            // Only the first matching ComponentTypeID is returned, even when the IN list matches
            // several types.
            return GetIntegerValueUsingCommandExecuteScalar(sqlstr);
        }
        public DataTable GetDisplayPropertyInfoWithPropDetails(DataTable DisplayPropIDs)
        {
            string sqlstr;
            bool isDesignPropExist = false;
            string DispPropInternalNames = string.Empty;
            string selectCommand;
            // Joins the first column of every row into a comma-separated list, so rows 3, 7 and 9
            // give "3,7,9", which is placed unquoted into the IN clauses below.
            if (DisplayPropIDs.Rows.Count == 1) {
                DispPropInternalNames += DisplayPropIDs.Rows[0][0].ToString();
            }
            else if (DisplayPropIDs.Rows.Count > 1) {
                DispPropInternalNames += DisplayPropIDs.Rows[0][0].ToString();
                for (int i = 1; i <= DisplayPropIDs.Rows.Count - 1; i++) {
                    DispPropInternalNames = DispPropInternalNames + "," + DisplayPropIDs.Rows[i][0].ToString();
                }
            }
            // First checks whether any requested display property is flagged as a design property.
            selectCommand = "Select * from DisplayPropertyInfo where DisplayPropID In (" + DispPropInternalNames + ") and isDesignProperty <> 0";
            DataTable CheckIfDesignPropertyExist = FillUsingAdapterAndReturnDataTable(selectCommand, "isDesignProperty");
            if (CheckIfDesignPropertyExist.Rows.Count > 0) {
                isDesignPropExist = true;
            }

            sqlstr = "SELECT DisplayPropertyInfo.DisplayPropID, DisplayProperties.InternalName as DisplayPropInternalName, DisplayPropertyInfo.isDesignProperty,";
            sqlstr = sqlstr + "DisplayPropertyInfo.Prefix, DisplayPropertyInfo.Suffix, DisplayPropertyInfo.ShowUnit, DisplayPropertyInfo.PropIndex, ";
            sqlstr = sqlstr + "Properties.PropertyID, Properties.InternalName, Properties.DisplayName, Properties.PropertyDataType, Properties.UnitCategory, ";
            sqlstr = sqlstr + "DesignProperties.InternalName AS DesignInternalName, DesignProperties.DisplayName AS DesignDispName, ";
            sqlstr = sqlstr + "DesignProperties.UnitCategory AS DesignUnitCat FROM DisplayProperties INNER JOIN ";
            // When design properties are present, Properties is LEFT JOINed so rows whose
            // PropertyID has no Properties match still appear, with DesignProperties columns
            // supplying their names; otherwise an INNER JOIN keeps only rows with a Properties
            // match.
            if (isDesignPropExist) {
                sqlstr = sqlstr + "((DisplayPropertyInfo LEFT JOIN Properties ON DisplayPropertyInfo.PropertyID = Properties.PropertyID) ";
            }
            else {
                sqlstr = sqlstr + "((DisplayPropertyInfo INNER JOIN Properties ON DisplayPropertyInfo.PropertyID = Properties.PropertyID) ";
            }
            // DesignProperties is always LEFT JOINed on the same PropertyID, and the rows are
            // returned in PropIndex order.
            sqlstr = sqlstr + "LEFT JOIN DesignProperties ON DisplayPropertyInfo.PropertyID = DesignProperties.PropertyID) ";
            sqlstr = sqlstr + "ON DisplayProperties.PropertyID = DisplayPropertyInfo.DisplayPropID WHERE DisplayPropID In (" + DispPropInternalNames;
            sqlstr = sqlstr + ") order by PropIndex";

            return FillUsingAdapterAndReturnDataTable(sqlstr, "DisplayPropertyInfo");
        }
        public int GetDisplayPropertyIDByInternalName(string InternalName)
        {
            string SqlStr;
            if (MComponent.UseSQLLibrary == true) {
                // Looks up a display property ID by internal name, with a null name treated as
                // empty and an N prefix for the SQL library.
                SqlStr = "Select PropertyID From DisplayProperties Where InternalName = N'" + (InternalName ?? string.Empty).Replace("'", "''") + "'";
            }
            else {
                SqlStr = "Select PropertyID From DisplayProperties Where InternalName = '" + (InternalName ?? string.Empty).Replace("'", "''") + "'";
            }
            return GetIntegerValueUsingCommandExecuteScalar(SqlStr);
        }
        public DataTable GetComponentDesignProperties(string ComponentType, int ApplicationID)
        {
            string sqlstr = "Select ComponentDesignProperties.PropertyID, InternalName,DisplayName,DisplayProperty,PropertyDataType,";
            sqlstr = sqlstr + " UnitCategory,ComponentDesignProperties.SortKey,ComponentDesignProperties.IsVisible FROM DesignProperties,";
            sqlstr = sqlstr + " ComponentDesignProperties Where ComponentDesignProperties.ComponentTypeId=";
            // The component type ID comes from a subquery on name and application; the outer match
            // fails if that subquery finds no type.
            sqlstr = sqlstr + " (select ComponentTypeID from ComponentTypes where ComponentType ='" + (ComponentType ?? string.Empty).Replace("'", "''") + "' and ApplicationID =" + ApplicationID + ")";
            sqlstr = sqlstr + " And ComponentDesignProperties.PropertyId=DesignProperties.PropertyId order by sortkey";

            return FillUsingAdapterAndReturnDataTable(sqlstr, "DesignProperties");
        }
        public DataTable GetComponentModelProperties(string ComponentType, int ApplicationID)
        {
            try {
                string sqlstr = "Select ComponentProperties.PropertyID, InternalName,DisplayName,DisplayProperty,UseMasterList, PropertyDataType, ";
                // Selects the same columns as the import query, but against the current connection
                // and by type name instead of type ID.
                sqlstr = sqlstr + "UnitCategory, ComponentProperties.SortKey,ComponentProperties.IsVisible,MandatoryItem,TableName,LinkedTableName,InternalFieldName FROM ";
                sqlstr = sqlstr + "Properties, ComponentProperties Where ComponentProperties.ComponentTypeId=";
                sqlstr = sqlstr + " (select ComponentTypeID from ComponentTypes where ComponentType ='" + (ComponentType ?? string.Empty).Replace("'", "''") + "' and ApplicationID =" + ApplicationID + ")";
                sqlstr = sqlstr + " And ComponentProperties.PropertyId=Properties.PropertyId order by sortkey";
                return FillUsingAdapterAndReturnDataTable(sqlstr, "ModelProperties");
            }
            catch (Exception) {
            }
            // Returns null when the query throws, so callers that read Rows directly must expect
            // it.
            return null;
        }
        public DataTable GetComponentDisplayProperties(string ComponentType, int ApplicationId)
        {
            // Returns the display properties of the named component type, ordered by display name.
            string sqlstr = "Select ComponentDisplayProperties.PropertyID, InternalName,DisplayName,ComponentDisplayProperties.IsVisible FROM DisplayProperties, ComponentDisplayProperties ";
            sqlstr = sqlstr + " Where ComponentDisplayProperties.PropertyId=DisplayProperties.PropertyId and  ComponentDisplayProperties.ComponentTypeId=";
            sqlstr = sqlstr + " (select ComponentTypeID from ComponentTypes where ComponentType ='" + (ComponentType ?? string.Empty).Replace("'", "''") + "' and ApplicationID =" + ApplicationId + ")";
            sqlstr = sqlstr + " order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sqlstr, "ComponetDisplayProperties");
        }
        public Properties GetPropertiesInsertSymbol(string componentType, int ApplicationId, EnumUnitType unitType, string modelcode = "")
        {
            Properties oProp = new Properties();
            // The exact text "Port" sends the request to ExternalPortData instead of the component
            // tables.
            if (componentType == "Port") {
                ExternalPortData oPortData = new ExternalPortData(DataFolderPath, null);
                oProp = oPortData.GetPortPropertiesInsertSymbol(unitType);
                oPortData.Dispose();
                oPortData = null;
                return oProp;
            }
            int modelCodeID;
            if (!string.IsNullOrEmpty(modelcode)) {
                modelCodeID = getModelCodeIDbyModelCodeOrBase(modelcode);
            }
            else {
                modelCodeID = 0;
            }


            PropertySpec item;
            item = new PropertySpec();
            // The rest matches GetPropertiesInsertSymbolByID, except that model properties are
            // found by component type name and application ID.
            DataTable ModelProps = GetComponentModelProperties(componentType, ApplicationId);
            for (int i = 0; i <= ModelProps.Rows.Count - 1; i++) {
                item = new PropertySpec();
                item.InternalName = Conversions.ToString(ModelProps.Rows[i]["InternalName"]);
                item.Displayable = Conversions.ToBoolean(ModelProps.Rows[i]["DisplayProperty"]);
                item.Visible = Conversions.ToBoolean(ModelProps.Rows[i]["IsVisible"]);
                item.SortKey = Conversions.ToInteger(ModelProps.Rows[i]["SortKey"]);
                item.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(ModelProps.Rows[i]["PropertyDataType"]);
                item.UnitCategory = Conversions.ToInteger(ModelProps.Rows[i]["UnitCategory"]);
                item.Name = Conversions.ToString(ModelProps.Rows[i]["DisplayName"]);

                // Without a resolved model code ID every value is set to an empty string;
                // otherwise the "ModelCode" match and the per-property lookup work as in the
                // ID-based version.
                if ((modelCodeID != 0)) {
                    if ((item.InternalName.Contains("ModelCode"))) {
                        item.Value = modelcode;
                    }
                    else {
                        string modelvalue = GetCustPropDataByModelCodeID(modelCodeID.ToString(), item.InternalName);
                        item.Value = modelvalue;
                    }
                }
                else {
                    item.Value = string.Empty;
                }
                oProp.AddProperty(item);
                item = null;
            }
            return oProp;
        }
    }
}
