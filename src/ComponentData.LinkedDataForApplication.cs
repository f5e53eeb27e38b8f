/*
 * Reads component and model data from the component library and shapes it for callers, either as
 * DataTables or as HyDrawSystem property lists. The GetLinkedComp methods build a SQL SELECT text
 * step by step from the type ID, manufacturers, a model-code pattern and a symbol's linked model
 * IDs. They run it through FillUsingAdapterAndReturnDataTable on the shared connection oConn, then
 * add optional properties and data-sheet columns to any rows found. The string-typed overloads
 * convert the type ID first and afterward narrow the rows with FilterSearchResults. The property
 * builders read property-definition rows and, where a property is numeric and unit-based, rescale
 * values through the unit factors that mvarHyDrawGenData supplies. Every literal in the SQL gets
 * an N prefix when MComponent.UseSQLLibrary is set, and a plain quote otherwise.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;
using Microsoft.Office.Interop.Access.Dao;
namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        /// <summary>
        /// Conversions.ToInteger turns the text type ID into an integer and throws if the text is
        /// not numeric. The search filter runs only when the query returned rows, so an empty
        /// result comes back unchanged.
        /// </summary>
        public DataTable GetLinkedCompDataForApplicatoion(string compTypeId, string manufacturer, string modelCode, string symbolName, int libraryID, string[] SearchCriteria, string[] SearchCondition, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            DataTable oTempTable;
            oTempTable = GetLinkedCompDataForApplicatoion(Conversions.ToInteger(compTypeId), manufacturer, modelCode, symbolName, libraryID, UnitType);
            if (oTempTable.Rows.Count > 0)
                FilterSearchResults(ref oTempTable, SearchCriteria, SearchCondition);
            return oTempTable;
        }
        /// <summary>
        /// Wraps the single manufacturer in a one-element array, so a blank manufacturer reaches
        /// the length-1 branch and adds no manufacturer clause.
        /// </summary>
        public DataTable GetLinkedCompDataForApplicatoion(int compTypeId, string manufacturer, string modelCode, string symbolName, int libraryID, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            string[] strings = new string[] { manufacturer };
            return GetLinkedCompDataForApplication(compTypeId, strings, modelCode, symbolName, libraryID, UnitType);
        }
        /// <summary>
        /// Builds a single query and runs it once, with no fallback. For example, compTypeId 5,
        /// manufacturers {"A","B"} and UseSQLLibrary set give "... WHERE ComponentTypeID= 5 and
        /// Components.ManufacturerID=Manufacturer.ManufacturerID and manufacturer.Manufacturer IN
        /// (N'A',N'B')". An empty array adds no manufacturer clause. Every element must be
        /// non-null, because each one is trimmed or has Replace called on it.
        /// </summary>
        public DataTable GetLinkedCompDataForApplication(int compTypeId, string[] manufacturers, string modelCode, string symbolName, int libraryID, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            // Joins Components to Manufacturer through the equality added on the next line.
            // Without that equality every component row would pair with every manufacturer row.
            string SQLselectCommand = "Select ModelCodeID, ModelCode , Description, Manufacturer, BaseModel FROM Components,Manufacturer WHERE ComponentTypeID= " + compTypeId.ToString();
            SQLselectCommand += " and Components.ManufacturerID=Manufacturer.ManufacturerID";
            DataTable Tab;
            // A single entry becomes an equality test, and only when it is not blank after
            // trimming. Several entries become an IN list, and blank entries there are kept as ''
            // values.
            if (manufacturers.Length == 1)
            {
                if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                {
                    // The N prefix marks the literal as Unicode text for SQL Server. The other
                    // branch writes a plain quoted literal. Single quotes inside the value are
                    // doubled in both branches, so O'Neil becomes O''Neil.
                    if (MComponent.UseSQLLibrary)
                    {
                        SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer=N'" + manufacturers[0].Replace("'", "''") + "'";
                    }
                    else
                    {
                        SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer='" + manufacturers[0].Replace("'", "''") + "'";
                    }
                }
            }
            else if (manufacturers.Length > 1)
            {
                if (MComponent.UseSQLLibrary)
                {
                    SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer IN (N'" + manufacturers[0].Replace("'", "''") + "'";
                }
                else
                {
                    SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer IN ('" + manufacturers[0].Replace("'", "''") + "'";
                }
                // The loop starts at index 1 because element 0 already opened the IN list. Each
                // later value is appended after a comma.
                var loopTo = manufacturers.Length - 1;
                for (int i = 1; i <= loopTo; i++)
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        SQLselectCommand = SQLselectCommand + ",N'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                    else
                    {
                        SQLselectCommand = SQLselectCommand + ",'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                }
                SQLselectCommand += ")";
            }
            // The model code is a prefix match: "AB" becomes LIKE 'AB%'. The code is not trimmed,
            // so a code made only of spaces still adds a clause.
            if (!string.IsNullOrEmpty(modelCode))
            {
                if (MComponent.UseSQLLibrary)
                {
                    SQLselectCommand = SQLselectCommand + " and ModelCode Like N'" + modelCode.Replace("'", "''") + "%'";
                }
                else
                {
                    SQLselectCommand = SQLselectCommand + " and ModelCode Like '" + modelCode.Replace("'", "''") + "%'";
                }
            }
            // symbolName must not be null because it is trimmed. A non-blank symbol always adds an
            // IN clause on ModelCodeID. If the symbol has no linked IDs, the clause becomes IN
            // (NULL), which matches no row, so the result is empty rather than unfiltered.
            if (!string.IsNullOrEmpty(symbolName.Trim()))
            {
                Collection oTemp = GetLinkedModelCodeID(symbolName);
                SQLselectCommand += " and ModelCodeID IN (";
                if (oTemp is not null && oTemp.Count > 0)
                {
                    // The Visual Basic Collection is 1-based, so the loop runs from 1 to Count
                    // inclusive. A comma goes before every item except the first; IDs 3 and 7 give
                    // "IN (3,7)".
                    var loopTo1 = oTemp.Count;
                    for (int i = 1; i <= loopTo1; i++)
                    {
                        if (i != 1)
                            SQLselectCommand += ",";
                        // Each item is appended as it stands, without quotes. The collection is
                        // therefore expected to hold numeric IDs.
                        SQLselectCommand = Conversions.ToString(SQLselectCommand + oTemp[i]);
                    }
                }
                else
                {
                    SQLselectCommand += "NULL";
                }
                SQLselectCommand += ")";
            }
            // A failing query does not throw here. FillUsingAdapterAndReturnDataTable returns an
            // empty table on an OleDbException, so the method then returns zero rows.
            Tab = FillUsingAdapterAndReturnDataTable(SQLselectCommand, "ComponentData"); ;
            // Adds the optional-property and data-sheet data only when there are rows to enrich.
            if (Tab.Rows.Count > 0)
            {
                PopulateOptionalProperties(ref Tab, compTypeId, false);
                PopulateDataSheet(ref Tab);
            }
            return Tab;
        }
        /// <summary>
        /// Differs from GetLinkedCompDataForApplication in its model-code handling. It first tries
        /// a prefix match ordered by ModelCode. If that finds nothing, it retries with a contains
        /// match on the same filters. For example, "12" first tries LIKE '12%' and then LIKE
        /// '%12%'.
        /// </summary>
        public DataTable GetLinkedCompData(int compTypeId, string[] manufacturers, string modelCode, string symbolName, int libraryID, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            string SQLselectCommand = "Select ModelCodeID, ModelCode , Description, Manufacturer, BaseModel FROM Components,Manufacturer WHERE ComponentTypeID= " + compTypeId.ToString();
            SQLselectCommand += " and Components.ManufacturerID=Manufacturer.ManufacturerID";
            string _temp_1;
            DataTable Tab;
            if (manufacturers.Length == 1)
            {
                if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer=N'" + manufacturers[0].Replace("'", "''") + "'";
                    }
                    else
                    {
                        SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer='" + manufacturers[0].Replace("'", "''") + "'";
                    }
                }
            }
            else if (manufacturers.Length > 1)
            {
                if (MComponent.UseSQLLibrary)
                {
                    SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer IN (N'" + manufacturers[0].Replace("'", "''") + "'";
                }
                else
                {
                    SQLselectCommand = SQLselectCommand + " and manufacturer.Manufacturer IN ('" + manufacturers[0].Replace("'", "''") + "'";
                }
                var loopTo = manufacturers.Length - 1;
                for (int i = 1; i <= loopTo; i++)
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        SQLselectCommand = SQLselectCommand + ",N'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                    else
                    {
                        SQLselectCommand = SQLselectCommand + ",'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                }
                SQLselectCommand += ")";
            }
            if (!string.IsNullOrEmpty(symbolName.Trim()))
            {
                Collection oTemp = GetLinkedModelCodeID(symbolName);
                SQLselectCommand += " and ModelCodeID IN (";
                if (oTemp is not null && oTemp.Count > 0)
                {
                    var loopTo1 = oTemp.Count;
                    for (int i = 1; i <= loopTo1; i++)
                    {
                        if (i != 1)
                            SQLselectCommand += ",";
                        SQLselectCommand = Conversions.ToString(SQLselectCommand + oTemp[i]);
                    }
                }
                else
                {
                    SQLselectCommand += "NULL";
                }
                SQLselectCommand += ")";
            }

            // Saves the query before any model-code clause is added. The retry can then replace
            // the prefix test rather than add a second LIKE on top of it.
            _temp_1 = SQLselectCommand;
            if (!string.IsNullOrEmpty(modelCode))
            {
                if (MComponent.UseSQLLibrary)
                {
                    SQLselectCommand = SQLselectCommand + " and ModelCode Like N'" + modelCode.Replace("'", "''") + "%'";
                }
                else
                {
                    SQLselectCommand = SQLselectCommand + " and ModelCode Like '" + modelCode.Replace("'", "''") + "%'";
                }
                // Only the prefix pass with a model code is ordered. With no model code, the first
                // query has no ORDER BY.
                SQLselectCommand += " order by ModelCode";
            }
            Tab = FillUsingAdapterAndReturnDataTable(SQLselectCommand, "ComponentData");
            // The retry runs only on an empty first result. When modelCode is empty, the retry
            // repeats the same filters with ordering added.
            if (Tab.Rows.Count == 0)
            {
                SQLselectCommand = _temp_1;
                if (!string.IsNullOrEmpty(modelCode))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        SQLselectCommand = SQLselectCommand + " and ModelCode Like N'%" + modelCode.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        SQLselectCommand = SQLselectCommand + " and ModelCode Like '%" + modelCode.Replace("'", "''") + "%'";
                    }
                }
                SQLselectCommand += " order by ModelCode";

                Tab = FillUsingAdapterAndReturnDataTable(SQLselectCommand, "ComponentData");
            }
            if (Tab.Rows.Count > 0)
            {
                PopulateOptionalProperties(ref Tab, compTypeId, false);
                PopulateDataSheet(ref Tab);
            }
            return Tab;
        }
        public DataTable GetLinkedCompData(int compTypeId, string manufacturer, string modelCode, string symbolName, int libraryID, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            string[] strings = new string[] { manufacturer };
            return GetLinkedCompData(compTypeId, strings, modelCode, symbolName, libraryID, UnitType);
        }
        /// <summary>
        /// Fills a new table named TableName from the given SQL on oConn. DbDataAdapter.Fill opens
        /// and closes the connection itself when it is closed. An OleDbException returns the table
        /// as it stands, empty or partly filled, so a failure looks the same as no match to
        /// callers. Other exceptions propagate.
        /// </summary>
        private DataTable FillUsingAdapterAndReturnDataTable(string sqlselectCommand, string TableName)
        {
            DataTable tablReturn = new DataTable(TableName);
            try
            {
                using (OleDbDataAdapter oDataAdapter = new OleDbDataAdapter(sqlselectCommand, oConn))
                {
                    {
                        oDataAdapter.Fill(tablReturn);
                    }
                }
                return tablReturn;
            }
            catch (OleDbException)
            {
                return tablReturn;
            }
        }
        /// <summary>
        /// Takes the manufacturer array, converts the text type ID (which throws on non-numeric
        /// text), and filters only when rows came back.
        /// </summary>
        public DataTable GetLinkedCompData(string compTypeId, string[] manufacturers, string modelCode, string symbolName, int libraryID, string[] SearchCriteria, string[] SearchCondition, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            DataTable oTempTable;
            oTempTable = GetLinkedCompData(Conversions.ToInteger(compTypeId), manufacturers, modelCode, symbolName, libraryID, UnitType);
            if (oTempTable.Rows.Count > 0)
                FilterSearchResults(ref oTempTable, SearchCriteria, SearchCondition);
            return oTempTable;
        }
        /// <summary>
        /// Single-manufacturer form of the text-ID overload. It goes through the two-pass
        /// prefix-then-contains search.
        /// </summary>
        public DataTable GetLinkedCompData(string compTypeId, string manufacturer, string modelCode, string symbolName, int libraryID, string[] SearchCriteria, string[] SearchCondition, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            DataTable oTempTable;
            oTempTable = GetLinkedCompData(Conversions.ToInteger(compTypeId), manufacturer, modelCode, symbolName, libraryID, UnitType);
            if (oTempTable.Rows.Count > 0)
                FilterSearchResults(ref oTempTable, SearchCriteria, SearchCondition);
            return oTempTable;
        }

        /// <summary>
        /// Rescales the cells of numeric property columns in place. For each column, it looks up
        /// the column name as InternalName in the property/type table. Only columns whose
        /// PropertyType is "Number" are touched, and only when the factor is not 1. Empty or
        /// unparsable cells stay as they are. For example, factor 25.4 and Precision 1 turn "1.5"
        /// into 38.1.
        /// </summary>
        private void ChangeTableValuesToCurntUnit(ref DataTable oTempTable, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int row, col;
            var lstProps = GetPropertyandPropertydatatype();
            string PropertyType;
            int Precision = 0;
            int loopTo = oTempTable.Columns.Count - 1;
            for (col = 0; col <= loopTo; col++)
            {
                var strProp = oTempTable.Columns[col].ColumnName;
                var lstRows = lstProps.Select("InternalName='" + strProp + "'");
                if (lstRows.Length == 0)
                {
                    PropertyType = string.Empty;
                }
                else
                {
                    PropertyType = Conversions.ToString(lstRows[0]["PropertyType"]);
                }
                if (PropertyType == "Number")
                {
                    // GetDBUnitToCurntUnitConFactor sets Precision by reference, so each column is
                    // rounded to its own unit's precision.
                    double factor = GetDBUnitToCurntUnitConFactor(mvarHyDrawGenData, ref Precision, strProp, UnitType);
                    if (factor != 1d)
                    {
                        int loopTo1 = oTempTable.Rows.Count - 1;
                        for (row = 0; row <= loopTo1; row++)
                        {
                            double dblResult;
                            if (!string.IsNullOrEmpty(oTempTable.Rows[row][col].ToString()))
                            {
                                if (double.TryParse(oTempTable.Rows[row][col].ToString(), out dblResult))
                                    oTempTable.Rows[row][col] = Math.Round(dblResult * factor, Precision);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a rounded double only when the property is numeric and the text parses.
        /// Otherwise it returns the original string, so the caller may get back either a double or
        /// a string.
        /// </summary>
        private object ConvertValueFromCurntUnitToDataBaseUnit(string PropertyName, string Value, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            if (IsNumericProperty(PropertyName))
            {
                int Precision = 0;
                double factor = GetCurntUnitToDBUnitConFactor(ref Precision, PropertyName, UnitType);
                double dblResult;
                if (double.TryParse(Value, out dblResult))
                {
                    return Math.Round(dblResult * factor, Precision);
                }
                else
                {
                    return Value;
                }
            }
            else
            {
                return Value;
            }
        }
        /// <summary>
        /// Gives the factor from the default unit of UnitType's category to the default unit of the
        /// current data unit type. Precision is set from the current unit. When both unit IDs are
        /// the same the factor is 1, though Precision is still set.
        /// </summary>
        private double GetCurntUnitToDBUnitConFactor(ref int Precision, string PropertyName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            HyDrawSystem.Utilities.EnumUnitType CurrentUnit = mvarHyDrawGenData.GetCurrentDataUnitType();
            int UnitCategoryID = GetPropertyUnitCategoryID(PropertyName);
            int DefaultUnitID = mvarHyDrawGenData.GetDefaultUnitID(UnitCategoryID, UnitType);
            int CurrentUnitID = mvarHyDrawGenData.GetDefaultUnitID(UnitCategoryID, CurrentUnit);
            Precision = mvarHyDrawGenData.GetUnitPrecision(CurrentUnitID);
            double factor = 1d;
            if (DefaultUnitID != CurrentUnitID)
            {
                factor = mvarHyDrawGenData.GetUnitConversionFactor(DefaultUnitID, CurrentUnitID);
            }
            return factor;
        }
        /// <summary>
        /// Precision comes from the property's unit category under UnitType, and it is set before
        /// the early return. Matching unit types return 1 at once. Otherwise the factor converts
        /// from the current unit type's default unit to UnitType's default unit in that category,
        /// or is 1 when those IDs coincide.
        /// </summary>
        private double GetDBUnitToCurntUnitConFactor(HyDrawGenData oHyDrawData, ref int Precision, string PropertyName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            HyDrawSystem.Utilities.EnumUnitType CurrentUnit = oHyDrawData.GetCurrentDataUnitType();
            int UnitCategoryID = GetPropertyUnitCategoryID(PropertyName);
            Precision = oHyDrawData.GetUnitPrecision(UnitCategoryID, ((int)UnitType).ToString());
            if (CurrentUnit == UnitType)
                return 1d;
            int DefaultUnitID = oHyDrawData.GetDefaultUnitID(UnitCategoryID, UnitType);
            int CurrentUnitID = oHyDrawData.GetDefaultUnitID(UnitCategoryID, CurrentUnit);
            if (CurrentUnitID != DefaultUnitID)
            {
                return oHyDrawData.GetUnitConversionFactor(CurrentUnitID, DefaultUnitID);
            }
            else
            {
                return 1d;
            }
        }
        /// <summary>
        /// Parses with double.TryParse as a check, then multiplies the value by the factor from
        /// GetDBUnitToCurntUnitConFactor and rounds it to that precision. Text that does not parse
        /// is returned unchanged as a string.
        /// </summary>
        private object ConvertValueFromDBUnitToCurrentUnit(HyDrawGenData oHyDrawData, string PropertyName, string Value, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int Precision = 0;
            double factor = GetDBUnitToCurntUnitConFactor(oHyDrawData, ref Precision, PropertyName, UnitType);
            double dblResult;
            if (double.TryParse(Value, out dblResult))
            {
                return Math.Round(Conversions.ToDouble(Value) * factor, Precision);
            }
            else
            {
                return Value;
            }
        }
        /// <summary>
        /// Resolves the application ID and then the component type ID, and reads that type's
        /// design-property rows. Each row becomes a PropertySpec with no value set. Unit-based
        /// alphanumeric properties get the default unit for unitType added to their display name.
        /// </summary>
        public HyDrawSystem.Properties GetComponentDesignProperties(string componentType, string applicationType, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            var Propts = new HyDrawSystem.Properties();
            int AppId = mvarHyDrawGenData.GetApplicationID(applicationType);
            var oProp = new HyDrawSystem.PropertySpec();
            int CompTypeId = GetCompTypeIDFromCompType(componentType, AppId);
            oProp = new HyDrawSystem.PropertySpec();
            var tbl = GetComponentDesignProperties(CompTypeId.ToString());
            for (int i = 0; i <= tbl.Rows.Count - 1; i++)
            {
                oProp = new HyDrawSystem.PropertySpec();
                oProp.InternalName = Conversions.ToString(tbl.Rows[i]["InternalName"]);
                oProp.Displayable = Conversions.ToBoolean(tbl.Rows[i]["DisplayProperty"]);
                oProp.Visible = Conversions.ToBoolean(tbl.Rows[i]["IsVisible"]);
                oProp.SortKey = Conversions.ToInteger(tbl.Rows[i]["SortKey"]);
                oProp.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)Conversions.ToInteger(tbl.Rows[i]["PropertyDataType"]);
                if (oProp.Datatype == HyDrawSystem.PropertySpec.EnumDataType.UnitBasedAlphaNumericType)
                {
                    int UnitCategoryId = Conversions.ToInteger(tbl.Rows[i]["UnitCategory"]);
                    string Unit = mvarHyDrawGenData.GetDefaultUnit(UnitCategoryId, unitType);
                    // A blank unit keeps the plain display name. Otherwise the name reads like
                    // "Length {mm}" for DisplayName "Length" and unit "mm".
                    if (string.IsNullOrEmpty(Unit.Trim()))
                    {
                        oProp.Name = Conversions.ToString(tbl.Rows[i]["DisplayName"]);
                    }
                    else
                    {
                        oProp.Name = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(tbl.Rows[i]["DisplayName"], " {"), Unit), "}"));
                    }
                }
                else
                {
                    oProp.Name = Conversions.ToString(tbl.Rows[i]["DisplayName"]);
                }
                Propts.AddProperty(oProp);
                oProp = null;
            }
            return Propts;
        }

        /// <summary>
        /// Builds the same specs as an array with plain display names and UnitCategory set, but no
        /// unit suffix. The array grows by one element per row. When the table has no rows it
        /// returns null, not an empty array.
        /// </summary>
        public HyDrawSystem.PropertySpec[] GetComponentDesignPropertiesInsertSymbolWCF(string componentType, string applicationType, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            HyDrawSystem.PropertySpec[] Propts = null;
            int AppId = mvarHyDrawGenData.GetApplicationID(applicationType);
            HyDrawSystem.PropertySpec oProp;
            int CompTypeId = GetCompTypeIDFromCompType(componentType, AppId);
            oProp = new HyDrawSystem.PropertySpec();
            var tbl = GetComponentDesignProperties(CompTypeId.ToString());
            short propCount = 0;
            for (int i = 0; i <= tbl.Rows.Count - 1; i++)
            {
                oProp = new HyDrawSystem.PropertySpec();
                oProp.InternalName = Conversions.ToString(tbl.Rows[i]["InternalName"]);
                oProp.Displayable = Conversions.ToBoolean(tbl.Rows[i]["DisplayProperty"]);
                oProp.Visible = Conversions.ToBoolean(tbl.Rows[i]["IsVisible"]);
                oProp.SortKey = Conversions.ToInteger(tbl.Rows[i]["SortKey"]);
                oProp.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)Conversions.ToInteger(tbl.Rows[i]["PropertyDataType"]);
                oProp.UnitCategory = Conversions.ToInteger(tbl.Rows[i]["UnitCategory"]);
                oProp.Name =Conversions.ToString(tbl.Rows[i]["DisplayName"]);
                // Array.Resize copies into a new array one element longer on every row. propCount
                // is the next free index.
                Array.Resize(ref Propts, (int)(propCount + 1));
                Propts[propCount] = oProp;
                propCount++;
                oProp = null;
            }
            return Propts;
        }
        /// <summary>
        /// Looks up design properties by component type name and application ID rather than by type
        /// ID. Names carry no unit suffix, and UnitCategory is set for callers to use.
        /// </summary>
        public HyDrawSystem.Properties GetComponentDesignPropertiesInsertSymbol(string componentType, string applicationType, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            var Propts = new HyDrawSystem.Properties();
            int AppId = mvarHyDrawGenData.GetApplicationID(applicationType);
            var oProp = new HyDrawSystem.PropertySpec();
            var tbl = GetComponentDesignProperties(componentType, AppId);
            for (int i = 0; i <= tbl.Rows.Count - 1; i++)
            {
                oProp = new HyDrawSystem.PropertySpec();
                oProp.InternalName = Conversions.ToString(tbl.Rows[i]["InternalName"]);
                oProp.Displayable = Conversions.ToBoolean(tbl.Rows[i]["DisplayProperty"]);
                oProp.Visible = Conversions.ToBoolean(tbl.Rows[i]["IsVisible"]);
                oProp.SortKey = Conversions.ToInteger(tbl.Rows[i]["SortKey"]);
                oProp.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)Conversions.ToInteger(tbl.Rows[i]["PropertyDataType"]);
                oProp.UnitCategory = Conversions.ToInteger(tbl.Rows[i]["UnitCategory"]);
                oProp.Name = Conversions.ToString(tbl.Rows[i]["DisplayName"]);
                Propts.AddProperty(oProp);
                oProp = null;
            }
            return Propts;
        }

        /// <summary>
        /// Fills each model property with its value for the given model code. CompleteModelcode
        /// must not be null. A blank code, or one with no row whose ModelCode exactly equals it,
        /// returns an empty list.
        /// </summary>
        public HyDrawSystem.Properties GetModelProperties(string CompleteModelcode, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            var Propts = new HyDrawSystem.Properties();
            if (string.IsNullOrEmpty(CompleteModelcode.Trim()))
            {
                return Propts;
            }

            // Loads the model's data rows without unit conversion at this stage. The
            // DataTable.Select filter doubles any single quote, so the exact ModelCode match also
            // works for codes containing quotes.
            var tbl = GetModelDataForAppNew(CompleteModelcode, unitType, false);
          
            var Foundrows = tbl.Select("ModelCode = '" + CompleteModelcode.Replace("'", "''") + "'");
            if (Foundrows.Length == 0)
            {
                return Propts;
            }
            // The first exact match supplies the component type ID. A zero ID returns an empty
            // list before any property definitions are read.
            int CompTypeId = Conversions.ToInteger(Foundrows[0]["ComponentTypeID"]);
            if (CompTypeId == 0)
            {
                return Propts;
            }
            // Passes the unit type as its numeric text, such as "1", so the definition rows can
            // carry a Unit column for that unit system.
            var tbl1 = GetComponentModelPropertiesNew(CompTypeId, ((int)unitType).ToString());
            for (int i = 0; i <= tbl1.Rows.Count - 1; i++)
            {
                var oProp = new HyDrawSystem.PropertySpec();
                oProp.InternalName = Conversions.ToString(tbl1.Rows[i]["InternalName"]);
                oProp.Displayable = Conversions.ToBoolean(tbl1.Rows[i]["DisplayProperty"]);
                oProp.Visible = Conversions.ToBoolean(tbl1.Rows[i]["IsVisible"]);
                oProp.SortKey = Conversions.ToInteger(tbl1.Rows[i]["SortKey"]);
                oProp.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)Conversions.ToInteger(tbl1.Rows[i]["PropertyDataType"]);
                oProp.UnitCategory = Conversions.ToInteger(tbl1.Rows[i]["UnitCategory"]);
                if (oProp.Datatype == HyDrawSystem.PropertySpec.EnumDataType.UnitBasedAlphaNumericType)
                {
                    // A DBNull unit keeps the plain display name. Otherwise the unit is added in
                    // braces, the same as in GetComponentDesignProperties.
                    if (tbl1.Rows[i]["Unit"] is DBNull)
                    {
                        oProp.Name = Conversions.ToString(tbl1.Rows[i]["DisplayName"]);
                    }
                    else
                    {
                        oProp.Name = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(tbl1.Rows[i]["DisplayName"], " {"), tbl1.Rows[i]["Unit"]), "}"));
                    }
                }
                else
                {
                    oProp.Name = Conversions.ToString(tbl1.Rows[i]["DisplayName"]);
                }
                // A property whose InternalName is ModelCode, in any letter case, takes the
                // caller's code. Other properties take the column of the same name from the model
                // table's first row, or "" when the table has no such column.
                if (oProp.InternalName.ToUpper() == "MODELCODE")
                {
                    oProp.Value = CompleteModelcode;
                }
                else if (tbl.Columns.Contains(oProp.InternalName))
                {
                    string str = Conversions.ToString(tbl.Rows[0][oProp.InternalName]);
                    // Converts only when all three tests hold: the type is unit-based
                    // alphanumeric, PropertyType equals "Number" by case-sensitive binary
                    // comparison, and UnitCategory is non-zero. Other values are shown as stored.
                    if (Conversions.ToBoolean(Operators.AndObject(oProp.Datatype == HyDrawSystem.PropertySpec.EnumDataType.UnitBasedAlphaNumericType, Operators.ConditionalCompareObjectEqual(tbl1.Rows[i]["propertyType"], "Number", false))) && oProp.UnitCategory != 0)
                    {
                        str = Conversions.ToString(this.ConvertValueFromDBUnitToCurrentUnit(mvarHyDrawGenData, oProp.InternalName, str, unitType));
                    }
                    oProp.Value = str;
                }
                else
                {
                    oProp.Value = "";
                }
                // Keeps the loaded value in InitalValue next to Value, so the two start out equal.
                oProp.InitalValue = oProp.Value;
                Propts.AddProperty(oProp);
                oProp = null;
            }
            return Propts;
        }

        /// <summary>
        /// Takes the ID returned for the model code, passes it to GetCompTypeIdByModelCodeID, and
        /// requires that result, held in ModelCodeID, to be non-zero. The same ID drives both the
        /// data lookup and the property-definition lookup. Names carry no unit suffix, and values
        /// are not rescaled.
        /// </summary>
        public HyDrawSystem.Properties GetModelPropertiesForApplication(string CompleteModelcode, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            var Propts = new HyDrawSystem.Properties();
            if (string.IsNullOrEmpty(CompleteModelcode.Trim()))
            {
                return Propts;
            }
            int CompTypeId = getModelCodeIDbyModelCode(CompleteModelcode);
            int ModelCodeID = GetCompTypeIdByModelCodeID(CompTypeId.ToString());
            if (ModelCodeID == 0)
            {
                return Propts;
            }
            var tbl = GetModelDataForApp(ModelCodeID, CompleteModelcode, unitType, false);
            var tbl1 = GetComponentModelProperties(ModelCodeID);
            for (int i = 0; i <= tbl1.Rows.Count - 1; i++)
            {
                var oProp = new HyDrawSystem.PropertySpec();
                oProp.InternalName = Conversions.ToString(tbl1.Rows[i]["InternalName"]);
                oProp.Displayable = Conversions.ToBoolean(tbl1.Rows[i]["DisplayProperty"]);
                oProp.Visible = Conversions.ToBoolean(tbl1.Rows[i]["IsVisible"]);
                oProp.SortKey = Conversions.ToInteger(tbl1.Rows[i]["SortKey"]);
                oProp.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)Conversions.ToInteger(tbl1.Rows[i]["PropertyDataType"]);
                oProp.UnitCategory = Conversions.ToInteger(tbl1.Rows[i]["UnitCategory"]);
                oProp.Name = Conversions.ToString(tbl1.Rows[i]["DisplayName"]);
                if (oProp.InternalName.ToUpper() == "MODELCODE")
                {
                    oProp.Value = CompleteModelcode;
                }
                else if (tbl.Columns.Contains(oProp.InternalName))
                {
                    oProp.Value = Conversions.ToString(tbl.Rows[0][oProp.InternalName]);
                }
                else
                {
                    oProp.Value = "";
                }
                oProp.InitalValue = oProp.Value;
                Propts.AddProperty(oProp);
                oProp = null;
            }
            return Propts;
        }
        public HyDrawSystem.Properties GetModelPropertiesForApplicationNew(string CompleteModelcode, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            var Propts = new HyDrawSystem.Properties();
            if (string.IsNullOrEmpty(CompleteModelcode.Trim()))
            {
                return Propts;
            }

            var tbl = GetModelDataForAppNew(CompleteModelcode, unitType, false);
            // Returns an empty list when the model table is null or has no rows, before any
            // exact-match lookup.
            if (tbl == null || tbl.Rows.Count == 0)
            {
                return Propts;
            }
            var Foundrows = tbl.Select("ModelCode = '" + CompleteModelcode.Replace("'", "''") + "'");

            // The ComponentTypeID of the first exact ModelCode match picks the property
            // definitions, and zero returns an empty list. Values are copied unconverted from the
            // table's first row.
            int ModelCodeID = Conversions.ToInteger(Foundrows[0]["ComponentTypeID"]);
            if (ModelCodeID == 0)
            {
                return Propts;
            }

            var tbl1 = GetComponentModelPropertiesNew(ModelCodeID, ((int)unitType).ToString());
            for (int i = 0; i <= tbl1.Rows.Count - 1; i++)
            {
                var oProp = new HyDrawSystem.PropertySpec();
                oProp.InternalName = Conversions.ToString(tbl1.Rows[i]["InternalName"]);
                oProp.Displayable = Conversions.ToBoolean(tbl1.Rows[i]["DisplayProperty"]);
                oProp.Visible = Conversions.ToBoolean(tbl1.Rows[i]["IsVisible"]);
                oProp.SortKey = Conversions.ToInteger(tbl1.Rows[i]["SortKey"]);
                oProp.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)Conversions.ToInteger(tbl1.Rows[i]["PropertyDataType"]);
                oProp.UnitCategory = Conversions.ToInteger(tbl1.Rows[i]["UnitCategory"]);
                oProp.Name = Conversions.ToString(tbl1.Rows[i]["DisplayName"]);
                if (oProp.InternalName.ToUpper() == "MODELCODE")
                {
                    oProp.Value = CompleteModelcode;
                }
                else if (tbl.Columns.Contains(oProp.InternalName))
                {
                    oProp.Value = Conversions.ToString(tbl.Rows[0][oProp.InternalName]);
                }
                else
                {
                    oProp.Value = "";
                }
                oProp.InitalValue = oProp.Value;
                Propts.AddProperty(oProp);
                oProp = null;
            }
            return Propts;
        }
        /// <summary>
        /// Builds insert-symbol properties for a component type. When a model code resolves to a
        /// non-zero ID, values are filled from that model. An empty or unresolved model code gives
        /// every property an empty value.
        /// </summary>
        public HyDrawSystem.Properties GetPropertiesInsertSymbol(string componentType, string applicationType, HyDrawSystem.Utilities.EnumUnitType unitType, string modelcode = "")
        {
            var Propts = new HyDrawSystem.Properties();
            // The case-sensitive name "Port" goes to ExternalPortData, which is created on
            // DataFolderPath and disposed once it has produced the properties. That early return
            // skips the application and model lookups.
            if (componentType == "Port")
            {
                var objExPortData = new ExternalPortData(this.DataFolderPath, null);
                Propts = objExPortData.GetPortPropertiesInsertSymbol(unitType);
                objExPortData.Dispose();
                objExPortData = null;
                return Propts;
            }

            int AppId = mvarHyDrawGenData.GetApplicationID(applicationType);
            int CompTypeId;
            if (!string.IsNullOrEmpty(modelcode))
            {
                // getModelCodeIDbyModelCodeOrBase resolves the code. A zero result sends every
                // property to the empty-value branch below.
                CompTypeId = getModelCodeIDbyModelCodeOrBase(modelcode);
            }
            else
            {
                CompTypeId = 0;
            }

            var oProp = new HyDrawSystem.PropertySpec();
            var tbl = GetComponentModelProperties(componentType, AppId);
            for (int i = 0; i <= tbl.Rows.Count - 1; i++)
            {
                oProp = new HyDrawSystem.PropertySpec();
                oProp.InternalName = Conversions.ToString(tbl.Rows[i]["InternalName"]);
                oProp.Displayable = Conversions.ToBoolean(tbl.Rows[i]["DisplayProperty"]);
                oProp.Visible = Conversions.ToBoolean(tbl.Rows[i]["IsVisible"]);
                oProp.SortKey = Conversions.ToInteger(tbl.Rows[i]["SortKey"]);
                oProp.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)Conversions.ToInteger(tbl.Rows[i]["PropertyDataType"]);
                oProp.UnitCategory = Conversions.ToInteger(tbl.Rows[i]["UnitCategory"]);
                oProp.Name = Conversions.ToString(tbl.Rows[i]["DisplayName"]);
                if (CompTypeId != 0)
                {
                    // A case-sensitive substring test, so any property whose internal name
                    // contains "ModelCode" takes the given code. Each other property is read one
                    // by one with GetCustPropDataByModelCodeID, using the resolved ID as text.
                    if (oProp.InternalName.Contains("ModelCode"))
                    {
                        oProp.Value = modelcode;
                    }
                    else
                    {
                        string Value = GetCustPropDataByModelCodeID(CompTypeId.ToString(), oProp.InternalName);
                        oProp.Value = Value;
                    }
                }
                else
                {
                    oProp.Value = string.Empty;
                }
                Propts.AddProperty(oProp);
                oProp = null;
            }
            return Propts;
        }
    }
}
