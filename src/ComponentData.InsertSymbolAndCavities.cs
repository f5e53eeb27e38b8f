/*
 * Builds the property sets used when a HyDraw symbol is placed for a component, and runs the SQL
 * lookups that support them. The property builders read rows from component, design or model
 * property tables, turn each row into a PropertySpec and collect them in a Properties object.
 * Values come from a part number, a model code or a port data source. The "Empty Cavity" region
 * creates the cavity type, category and cavity rows on demand and upserts per-cavity property
 * values. Most queries are built as SQL text, with quoted values passed through SqlText, and
 * several have one form for MComponent.UseSQLLibrary and another that fills extra columns in code
 * afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VestLocalization;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// Contains routines for inserting symbol used in HyDraw for components
/// </summary>
namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        /// <summary>
        /// Gets the properties, stored for Component types, in <see cref="Properties"/> format for inserting the symbol
        /// </summary>
        /// <param name="componentType">The type of the components</param>
        /// <param name="ApplicationID">
        /// The Application ID 
        /// 1  - Fittings
        /// 2  - Gauges
        /// 3  - SampleCooler
        /// 4 - Filters
        /// 5 - Pressure Vessels
        /// 6 - Mixer Coalescer
        /// 10 - Tip Description
        /// </param>
        /// <param name="unitType">Unit Type to be used for showing unit based properties</param>
        /// <returns></returns>
        public Properties GetComponentDesignPropertiesInsertSymbol(string componentType, int ApplicationID, EnumUnitType unitType)
        {
            Properties oProps = new Properties();
            PropertySpec oPropSpec = new PropertySpec();
            // Each returned row becomes one PropertySpec in row order, and no Value is set. An
            // empty table gives an empty Properties object.
            DataTable oDTbl = GetComponentDesignProperties(componentType, ApplicationID);
            for (int iLoop = 0, loopTo = oDTbl.Rows.Count - 1; iLoop <= loopTo; iLoop++)
            {
                oPropSpec = new PropertySpec();
                // The column names read here must be present in the table returned by
                // GetComponentDesignProperties, because a missing column makes the row indexer
                // throw.
                oPropSpec.InternalName = Conversions.ToString(oDTbl.Rows[iLoop]["InternalName"]);
                oPropSpec.Displayable = Conversions.ToBoolean(oDTbl.Rows[iLoop]["DisplayProperty"]);
                oPropSpec.Visible = Conversions.ToBoolean(oDTbl.Rows[iLoop]["IsVisible"]);
                oPropSpec.SortKey = Conversions.ToInteger(oDTbl.Rows[iLoop]["SortKey"]);
                oPropSpec.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(oDTbl.Rows[iLoop]["PropertyDataType"]);
                oPropSpec.UnitCategory = Conversions.ToInteger(oDTbl.Rows[iLoop]["UnitCategory"]);
                oPropSpec.Name = Conversions.ToString(oDTbl.Rows[iLoop]["DisplayName"]);
                oProps.AddProperty(oPropSpec);

                oPropSpec = null;
            }

            return oProps;
        }

        /// <summary>
        /// Gets the specified Property Details from Properties table in from of DataTable.
        /// </summary>
        /// <param name="PropertyID"></param>
        /// <returns></returns>
        public DataTable GetPropertyDetailsByID(int PropertyID)
        {
            string sSql;

            // The integer ID is appended without quotes, so the query matches PropertyID
            // numerically.
            sSql = "Select * From Properties where PropertyID =" + PropertyID;
            return FillUsingAdapterAndReturnDataTable(sSql, "Properties");
        }

        /// <summary>
        /// Gets the master table and columns from DesignProperites table.
        /// </summary>
        /// <param name="InternalName">The InternalName of the property filed for which we are trying to get the mapping table</param>
        /// <returns></returns>
        public DataTable GetDesignProperties(string InternalName)
        {
            string sSql;
            // SqlText doubles embedded quotes, so an internal name such as O'Ring becomes
            // 'O''Ring' in the literal.
            sSql = "Select * From DesignProperties Where InternalName = '" + SqlText(InternalName) + "'";
            return FillUsingAdapterAndReturnDataTable(sSql, "DesignProperties");
        }

        /// <summary>
        /// Gets the component properties for specified component type and partnumber stored in <see cref="Properties"/> format for displaying in HyDraw
        /// </summary>
        /// <param name="componentType">The component type.</param>
        /// <param name="unitType">Type of the unit.</param>
        /// <param name="PartNumber">The part number.</param>
        /// <returns>
        /// Properties for specified part number
        /// </returns>
        public Properties GetPropertiesInsertSymbolByPartNumber(string componentType, int ApplicationId, EnumUnitType unitType, string PartNumber)
        {
            Properties oProps = new Properties();
            // Ports are not read from the component tables. Their property set comes from
            // ExternalPortData, which is disposed right after use, and the part number is ignored.
            if (componentType == "Port")
            {
                ExternalPortData oECData = new ExternalPortData(DataFolderPath);
                oProps = oECData.GetPortPropertiesInsertSymbol(unitType);
                oECData.Dispose();
                oECData = null;
                return oProps;
            }

            int iModelCodeId;
            // A null or empty part number skips the lookup. A model code ID of 0 then means no
            // model, and every property gets an empty value below.
            if (!string.IsNullOrEmpty(PartNumber))
                iModelCodeId = getModelCodeIDbyPartNumber(PartNumber);
            else
                iModelCodeId = 0;

            var oPropSpec = new PropertySpec();
            DataTable oDTbl = GetComponentModelProperties(componentType, ApplicationId);
            for (int iLoop = 0, loopTo = oDTbl.Rows.Count - 1; iLoop <= loopTo; iLoop++)
            {
                oPropSpec = new PropertySpec();
                oPropSpec.InternalName = Conversions.ToString(oDTbl.Rows[iLoop]["InternalName"]);
                oPropSpec.Displayable = Conversions.ToBoolean(oDTbl.Rows[iLoop]["DisplayProperty"]);
                oPropSpec.Visible = Conversions.ToBoolean(oDTbl.Rows[iLoop]["IsVisible"]);
                oPropSpec.SortKey = Conversions.ToInteger(oDTbl.Rows[iLoop]["SortKey"]);
                oPropSpec.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(oDTbl.Rows[iLoop]["PropertyDataType"]);
                oPropSpec.UnitCategory = Conversions.ToInteger(oDTbl.Rows[iLoop]["UnitCategory"]);
                oPropSpec.Name = Conversions.ToString(oDTbl.Rows[iLoop]["DisplayName"]);

                // When a model was found, any property whose internal name contains "PartNumber"
                // takes the supplied part number directly. Every other property is read with its
                // own query by model code ID and internal name, so the number of queries grows
                // with the number of property rows.
                if (iModelCodeId != default(int))
                {
                    if (oPropSpec.InternalName.Contains("PartNumber"))
                    {
                        oPropSpec.Value = PartNumber;
                    }
                    else
                    {
                        string strValue = GetCustPropDataByModelCodeID(iModelCodeId.ToString(), oPropSpec.InternalName);
                        oPropSpec.Value = strValue;
                    }
                }
                else
                    oPropSpec.Value = string.Empty;
                oProps.AddProperty(oPropSpec);

                oPropSpec = null;
            }

            return oProps;

        }

        /// <summary>
        /// Gets the display names and internal names of all properties from the properties table
        /// </summary>
        /// <returns></returns>
        public DataTable GetPropertiesDisplayNameAndInternalName()
        {
            string sSql;
            sSql = "Select DisplayName , InternalName From Properties";
            return FillUsingAdapterAndReturnDataTable(sSql, "Properties");
        }

        /// <summary>
        /// Gets the PropertyDataType and InternalName from the properties table.
        /// </summary>
        /// <returns></returns>
        public DataTable GetPropertyTypeAndInternalName()
        {
            string sSql;
            // Under the SQL library the readable PropertyType text comes from a join with
            // PropertyDataType. Otherwise only the numeric PropertyDataType is selected, and
            // AddPropertyTypeToDataTable adds the type column afterwards.
            if (MComponent.UseSQLLibrary)
            {
                sSql = "select PropertyDataType.PropertyType , Properties.DisplayName , properties.InternalName from PropertyDataType , properties where Properties.PropertyDataType = PropertyDataType.PropertyTypeID ";
                return FillUsingAdapterAndReturnDataTable(sSql, "Properties");
            }
            else
            {
                sSql = "SELECT PropertyDataType, DisplayName, InternalName FROM Properties";
                DataTable dtblResult = FillUsingAdapterAndReturnDataTable(sSql, "Properties");
                AddPropertyTypeToDataTable(dtblResult);
                return dtblResult;
            }
        }

        /// <summary>
        /// Gets the UnitType and internal name from the PropertiesTable.
        /// </summary>
        /// <returns></returns>
        public DataTable GetPropertyUnitTypeAndDisplayName()
        {
            string sSql;
            // Returns the numeric UnitCategory for each property, not a unit name. Callers must
            // resolve the unit through the unit tables.
            sSql = "select Properties.UnitCategory , Properties.DisplayName , properties.InternalName from properties ";
            return FillUsingAdapterAndReturnDataTable(sSql, "Properties");
        }

        #region "Empty Cavity"

        /// <summary>
        /// Gets the Empty Cavity folder name from the database
        /// </summary>
        /// <param name="ApplicationID"></param>
        /// <returns></returns>
        public string GetEmptyCavityFolderName(ref short ApplicationID)
        {
            try
            {
                // EmptyCavityInternalName and ApplicationID select one cavity type row. SymbolPath
                // holds the folder name, which for types created by AddEmptyCavityType is
                // "Miscellaneous Symbols".
                string sSql = "Select SymbolPath from InterfaceEmptyCavityType where InternalName = '" + EmptyCavityInternalName + "' AND ApplicationID = " + ApplicationID;
                string strFolderName = GetStringValueUsingCommandExecuteScalar(sSql);
                return strFolderName;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed query, is reported as an empty folder name, not
                // an exception.
                return string.Empty;
            }
        }
           


        /// <summary>
        /// Gets the Properties, related to 'Empty Cavity' type  from the database
        /// </summary>
        /// <param name="ApplicationID">The ID of the application for which we want to get the properties</param>
        /// <returns></returns>
        public DataTable GetEmptyCavityProperties(ref short ApplicationID)
        {
            try
            {
                // Reads from the inside out. The innermost query finds the cavity type for this
                // application, the next one collects the property IDs and their SortKey for that
                // type, and the outer query joins them to Properties to get the name, display and
                // unit columns.
                string sSql = "Select PropertyID, InternalName,DisplayName,DisplayProperty,UnitCategory,PropertyDataType, SortKey from " + "(Select PropertyID,InternalName,DisplayName,DisplayProperty,UnitCategory,PropertyDataType, SortKey from Properties, " + "(Select PropID, SortKey from InterfaceEmptyCavityProperties where TypeID = " + "(Select TypeID from InterfaceEmptyCavityType where InternalName = '" + EmptyCavityInternalName + "' AND ApplicationID = " + ApplicationID + ")) as T1 where Properties.PropertyID = T1.PropID )";

                DataTable dtblProperties = FillUsingAdapterAndReturnDataTable(sSql, "tempTable");
                return dtblProperties;
            }
            catch (Exception ex)
            {
                // On failure the result is a DataTable with no columns, so callers that index
                // columns by name must check for that.
                return new DataTable();
            }


        }

        /// <summary>
        /// Gets the CategoryID from the CategoryName
        /// </summary>
        /// <param name="ApplicationID"></param>
        /// <returns></returns>
        public short GetEmptyCavityCategoryID(string Category, short ApplicationID)
        {
            try
            {
                // Category names are only unique within one cavity type, so the type subquery
                // limits the match to the type of this application.
                string sSql = "SELECT CategoryID FROM InterfaceEmptyCategory WHERE TypeID = " + " (Select TypeID from InterfaceEmptyCavityType where InternalName = '" + EmptyCavityInternalName + "' AND ApplicationID = " + ApplicationID + ") AND Category = '" + SqlText(Category) + "'";
                short CategoryID = (short)GetIntegerValueUsingCommandExecuteScalar(sSql);
                return CategoryID;
            }
            catch (Exception ex)
            {
                // A zero ID means either that no category was found or that the lookup failed.
                return 0;
            }


        }
        #region "Re-usable methods"

        /// <summary>
        /// Get the EmptyCavityTypeID associated with the specified ApplciationID
        /// </summary>
        /// <param name="ApplicationID"></param>
        /// <returns></returns>
        private short GetEmptyCavityTypeID(short ApplicationID)
        {
            try
            {
                // A result of 0 is treated as "no type row yet". The type is then created through
                // AddEmptyCavityType and the same query is run again, so the first category added
                // for an application also creates its type.
                string sSql = "Select TypeID from InterfaceEmptyCavityType where InternalName = '" + EmptyCavityInternalName + "' AND ApplicationID = " + ApplicationID;
                short EmptyCavityTypeID = (short)GetIntegerValueUsingCommandExecuteScalar(sSql);
                if (EmptyCavityTypeID == default && AddEmptyCavityType(ApplicationID))
                {
                    EmptyCavityTypeID = (short)GetIntegerValueUsingCommandExecuteScalar(sSql);
                }

                return EmptyCavityTypeID;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
           



        /// <summary>
        /// Inserts the single "Empty Cavity" type row for an application, with a fixed display name
        /// and symbol folder. It returns the result of the transacted insert, or false on an
        /// exception.
        /// </summary>
        private bool AddEmptyCavityType(short ApplicationID)
        {
            try
            {
                string TypeName = "Empty Cavity";
                string InternalName = EmptyCavityInternalName;
                string SymbolPath = "Miscellaneous Symbols";
                string sSql = "Insert Into InterfaceEmptyCavityType(TypeName, InternalName, ApplicationID, SymbolPath) " + "Values('" + TypeName + "', '" + InternalName + "', " + ApplicationID + ", '" + SymbolPath + "')";
                return TransactedCommandExicuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                return false;

            }
        }

        /// <summary>
        /// The category's Description is set to the category name. The type ID is resolved, and
        /// created if needed, before the insert.
        /// </summary>
        public bool AddEmptyCavityCategory(string Category, short ApplicationID)
        {
            try
            {
                short TypeID = GetEmptyCavityTypeID(ApplicationID);
                string sSql = "Insert Into InterfaceEmptyCategory(Category, TypeID, Description) " + "Values('" + SqlText(Category) + "'," + TypeID + ", '" + SqlText(Category) + "')";
                return TransactedCommandExicuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// GetCavityID must return a nonzero ID for this name and definer. Otherwise nothing is
        /// inserted and the method returns false.
        /// </summary>
        public bool AddEmptyCavityName(string CavityName, short CategoryID, string SymbolName, string DefinedBy)
        {
            try
            {
                int CavityNameID = GetCavityID(CavityName, DefinedBy);
                if (CavityNameID != 0)
                {
                    //This will add this symbol to list of symbols for which properties to be filled later using the user interface provided.
                    string sSql = "Insert Into InterfaceEmptyCavity(Name, CategoryID, Description, CavityNameID, SymbolName) " + "Values('" + SqlText(CavityName) + "', " + CategoryID + ", '" + SqlText(CavityName) + "', " + CavityNameID + ", '" + SqlText(SymbolName) + "')";
                    return TransactedCommandExicuteNonQuery(sSql);
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the PropertyID for an internal name. It is used to turn PropertySpec internal
        /// names into keys for InterfaceCavityPropertyValue.
        /// </summary>
        public int GetPropertyIDFromInternalName(string InternalName)
        {
            string sSql = "SELECT PropertyID FROM Properties WHERE InternalName = '" + SqlText(InternalName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sSql);
        }

        /// <summary>
        /// Cavities are looked up by Name alone, so the first matching InterfaceCavityID is used if
        /// several rows share a name.
        /// </summary>
        public int GetInterfaceCavityID(string CavityName)
        {
            string sSql = "SELECT InterfaceCavityID FROM InterfaceEmptyCavity WHERE Name = '" + SqlText(CavityName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sSql);
        }

        private bool IsPropertyLinkedWithEmptyCavity(string CavityName, string PropInternalName)
        {
            try
            {
                // Each call runs three queries: the cavity ID, the property ID, and the count of
                // value rows for that pair.
                string sSql = "SELECT Count(*) FROM InterfaceCavityPropertyValue WHERE InterfaceCavityID = " + GetInterfaceCavityID(CavityName) + " AND PropertyID =" + GetPropertyIDFromInternalName(PropInternalName);
                int iCount = GetIntegerValueUsingCommandExecuteScalar(sSql);
                // A count of 0 means an INSERT is needed. Any other count means the existing row
                // or rows are updated.
                if (iCount == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Doubles single quotes so that the value can be placed inside a quoted SQL literal.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Convert.ToString turns a null object into an empty string, so null values become ''.
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion

               
        /// <summary>
        /// Writes every property in oProps as a value row for the named cavity, updating rows that
        /// exist and inserting the others. The result is true only if every statement succeeded. A
        /// failed statement does not stop the loop, and an exception sets strMsg and returns false.
        /// </summary>
        public bool UpdateEmptyCavitiesProperties(Properties oProps, string CavityName, ref string strMsg, EnumUnitType UnitType)
        {
            bool functionReturnValue = true;
            try
            {
                // The IDs are narrowed to short before being written into the SQL text.
                short InterfaceCavityID = (short)GetInterfaceCavityID(CavityName);
                short PropID;
                foreach (PropertySpec oProp in oProps)
                {
                    PropID = (short)GetPropertyIDFromInternalName(oProp.InternalName);
                    if (IsPropertyLinkedWithEmptyCavity(CavityName, oProp.InternalName) == true)
                    {
                        string sSql = "UPDATE InterfaceCavityPropertyValue SET PropertyValue='" + SqlText(oProp.Value) + "' WHERE InterfaceCavityID = " + InterfaceCavityID + " AND PropertyID =" + PropID;
                        // The &= keeps the overall result false once any statement has failed,
                        // while later properties are still written.
                        functionReturnValue &= TransactedCommandExicuteNonQuery(sSql);
                    }
                    else
                    {
                        string sSql = "INSERT INTO InterfaceCavityPropertyValue(InterfaceCavityID, PropertyID, PropertyValue) " + "VALUES(" + InterfaceCavityID + ", " + PropID + ", '" + SqlText(oProp.Value) + "')";
                        functionReturnValue &= TransactedCommandExicuteNonQuery(sSql);
                    }
                }

                return functionReturnValue;
            }
            catch (Exception ex)
            {
                // The exception text is followed by a localized message from oResManager, so the
                // caller gets both.
                strMsg = ex.Message + "  " + oResManager.GetString("ErrorOccurredWhileUpdatingEmptyCavitiesProperties");
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Gets the compontent type name for specfied model code
        /// </summary>
        /// <param name="modelCode">The modelCode.</param>
        /// <returns></returns>
        public DataTable getModelCodeInfobyModelCode(string modelCode)
        {
            // Doubling the quotes before building the query also means the model code compared in
            // SQL is the escaped form.
            modelCode = modelCode.Replace("'", "''"); //Convert single quote to two consecutive single quote so as to avoid code error
            string strSql = " Select Components.ModelCodeID , Components.ModelCode  , ComponentTypes.ComponentType, Components.ApplicationID, Components.ComponentTypeID , Applications.Application  ";
            strSql += " from Components ,ComponentTypes ,Applications ";
            // Under the SQL library the literal is prefixed with N, so it is sent as a Unicode
            // string.
            if (MComponent.UseSQLLibrary)
                strSql += " Where ModelCode =N'" + modelCode + "'  and ";
            else
                strSql += " Where ModelCode = '" + modelCode + "'  and ";
            // The two join conditions link Components to ComponentTypes and Applications, so each
            // matching model yields one row that carries its type and application names.
            strSql += " ComponentTypes.ComponentTypeID = Components.ComponentTypeID  and ";
            strSql += " Applications.ApplicationID = components.ApplicationID ";
            return FillUsingAdapterAndReturnDataTable(strSql, "ModelCodeInfo");
        }

        /// <summary>
        /// Gets the model properties for specified modelcode .
        /// </summary>
        /// <param name="modelCodeID">The model code ID.</param>
        /// <param name="compTypeID">The comp type ID.</param>
        /// <param name="CompleteModelcode">The complete modelcode.</param>
        /// <param name="unitType">Type of the unit.</param>
        /// <returns></returns>
        ///
        public Properties GetModelPropertiesNew(int modelCodeID, int compTypeID, string CompleteModelcode, EnumUnitType unitType)
        {
            Properties oProps = new Properties();
            // A blank or whitespace model code, or a component type ID of 0, returns an empty
            // Properties object without querying.
            if (string.IsNullOrEmpty(CompleteModelcode.Trim()))
            {
                return oProps;

            }

            if (compTypeID == 0)
            {
                return oProps;
            }

            DataTable dtbl;
            DataTable dtblProp;
            // dtbl holds the model's stored values, one column per internal name. dtblProp holds
            // the property definitions for the component type and drives the loop.
            dtbl = GetModelDataForApp(compTypeID, CompleteModelcode, unitType);
            int iLoop;
            dtblProp = GetComponentModelProperties(compTypeID);
            for (iLoop = 0; iLoop <= dtblProp.Rows.Count - 1; iLoop++)
            {
                PropertySpec oPropSpec = new PropertySpec();
                oPropSpec.InternalName = Conversions.ToString(dtblProp.Rows[iLoop]["InternalName"]);
                oPropSpec.Displayable = Conversions.ToBoolean(dtblProp.Rows[iLoop]["DisplayProperty"]);
                oPropSpec.Visible = Conversions.ToBoolean(dtblProp.Rows[iLoop]["IsVisible"]);
                oPropSpec.SortKey = Conversions.ToInteger(dtblProp.Rows[iLoop]["SortKey"]);
                oPropSpec.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dtblProp.Rows[iLoop]["PropertyDataType"]);
                oPropSpec.UnitCategory = Conversions.ToInteger(dtblProp.Rows[iLoop]["UnitCategory"]);
                // For numeric properties the default unit of the property's category in the
                // current unit system is appended to the display name. For example, "Length" with
                // default unit "mm" becomes "Length {mm}". A blank unit leaves the name as it is.
                if (oPropSpec.Datatype == PropertySpec.EnumDataType.Number)
                {
                    int unitcateorygory = Conversions.ToInteger(dtblProp.Rows[iLoop]["UnitCategory"]);
                    string defUnit = mvarHyDrawGenData.GetDefaultUnit(unitcateorygory, unitType);
                    if (string.IsNullOrEmpty(defUnit.Trim()))
                    {
                        oPropSpec.Name = Conversions.ToString(dtblProp.Rows[iLoop]["DisplayName"]);
                    }
                    else
                    {
                        oPropSpec.Name = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dtblProp.Rows[iLoop]["DisplayName"], " {"), defUnit), "}"));
                    }

                }
                else
                {
                    oPropSpec.Name = Conversions.ToString(dtblProp.Rows[iLoop]["DisplayName"]);
                }

                // The model code property is matched without regard to case and always takes the
                // complete model code passed in, not a stored value.
                if (oPropSpec.InternalName.ToUpper() == "MODELCODE")
                {
                    oPropSpec.Value = CompleteModelcode;
                }
                else if (dtbl.Columns.Contains(oPropSpec.InternalName))
                {
                    // Values are read from the first row of the model data. Numeric values are
                    // then converted from the database unit into the requested unit system before
                    // display.
                    string strValue = Conversions.ToString(dtbl.Rows[0][oPropSpec.InternalName]);
                    if (oPropSpec.Datatype == PropertySpec.EnumDataType.Number)
                    {
                        strValue = Conversions.ToString(ConvertValueFromDBUnitToCurrentUnit(mvarHyDrawGenData, oPropSpec.InternalName, strValue, unitType));
                    }

                    oPropSpec.Value = strValue;
                }
                else
                {
                    // Properties with no matching column in the model data get an empty value.
                    oPropSpec.Value = "";
                }

                // InitalValue starts out equal to Value, so the spec carries both the loaded value
                // and any later edit.
                oPropSpec.InitalValue = oPropSpec.Value;
                oProps.AddProperty(oPropSpec);
                oPropSpec = null;
            }

            return oProps;
        }

        /// <summary>
        /// Join parameters with proper expressions
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private string ExpressionBuild(string Prop, string paramval, string param)
        {
            // Prop "=" builds a LIKE pattern. Without "%" the text is wrapped, so "abc" gives
            // param LIKE '%abc%'. With exactly one inner "%" it splits into a prefix and a suffix
            // test, so "ab%cd" gives param LIKE 'ab%' AND param LIKE '%cd'. A leading, trailing or
            // repeated "%" is passed through as given. Any other operator is placed between the
            // name and the quoted value, so ">" with "10" gives param>'10'.
            string expr;
            if (Prop == "=")
            {
                if (!paramval.Contains("%"))
                {
                    expr = param + " LIKE '%" + SqlText(paramval.Trim()) + "%'";
                }
                else if (paramval.IndexOf("%") != 0 & paramval.LastIndexOf("%") != paramval.Length - 1 & paramval.IndexOf("%") == paramval.LastIndexOf("%"))
                {
                    string[] array = paramval.Split("%".ToCharArray());
                    expr = param + " LIKE '" + SqlText(array[0].Trim()) + "%' AND " + param + " LIKE '%" + SqlText(array[1].Trim()) + "'";
                }
                else
                {
                    expr = param + " LIKE '" + SqlText(paramval.Trim()) + "'";
                }
            }
            else
            {
                expr = param + Prop + "'" + SqlText(paramval.Trim()) + "'";
            }

            return expr;
        }

        public DataTable GetMasterTableByModelFamily(string ModelFamily, string TableName)
        {
            string strSql = "Select distinct " + TableName + "." + TableName; //as distinct is added because .width property was repeating for the specific modelfamily
            // TableName names the lookup table, its value column and its key prefix, and the link
            // table is Component plus TableName. For "Width" this gives: Select distinct
            // Width.Width From ComponentWidth, Width where ComponentWidth.ModelCodeID In (models
            // of the family) and ComponentWidth.WidthID=Width.WidthID.
            strSql = strSql + " From Component" + TableName + " , " + TableName + " where Component" + TableName + ".ModelCodeID In(" + " Select modelcodeID from components where BaseModel='" + SqlText(ModelFamily) + "')" + " and Component" + TableName + "." + TableName + "ID=" + TableName + "." + TableName + "ID";
            return FillUsingAdapterAndReturnDataTable(strSql, TableName);
        }

        public DataTable GetMasterTableByComponentType(string ComponentType, string TableName)
        {
            string strSql = "Select distinct " + TableName + "." + TableName;
            // Same shape as the model-family query, but the models are chosen by their component
            // type name through a join with ComponentTypes.
            strSql = strSql + " From Component" + TableName + " , " + TableName + " where Component" + TableName + ".ModelCodeID In(" + " Select modelcodeID from components,ComponentTypes where ComponentTypes.ComponentType='" + SqlText(ComponentType) + "' and ComponentTypes.ComponentTypeID=Components.ComponentTypeID " + ")" + " and Component" + TableName + "." + TableName + "ID=" + TableName + "." + TableName + "ID";
            return FillUsingAdapterAndReturnDataTable(strSql, TableName);
        }

        public DataTable GetSymbolsLinkedToModelCodeAndCompType(string PartOfModelCode, int ComponentTypeID, int LibraryID)
        {
            // Finds symbols in one library linked to any model whose code starts with
            // PartOfModelCode.
            string strSql = "Select Distinct SymbolName From symbolComponentLink ";
            strSql = strSql + " Where  symbolComponentLink.LibraryID = " + LibraryID + " and ModelCodeId IN(Select ModelCodeID From Components ";
            // The type filter is applied only when the prefix is non-blank and the type ID is
            // positive. A blank prefix gives LIKE '%', which matches every model code.
            if (!string.IsNullOrEmpty(PartOfModelCode.Trim()) & ComponentTypeID > 0)
            {
                strSql = strSql + " Where Components.ModelCode Like '" + SqlText(PartOfModelCode) + "%' and Components.ComponentTypeID = " + ComponentTypeID + ")";
            }
            else
            {
                strSql = strSql + " Where Components.ModelCode Like '" + SqlText(PartOfModelCode) + "%')";
            }

            return FillUsingAdapterAndReturnDataTable(strSql, "SymbolNames");
        }

        public DataTable GetSymbolsLinkedToModelCodeAndCompType(string PartOfModelCode, int ComponentTypeID)
        {
            // Same prefix and type matching as the overload above, but over symbol links from all
            // libraries.
            string strSql = "Select Distinct SymbolName From symbolComponentLink ";
            strSql += " Where ModelCodeId IN(Select ModelCodeID From Components ";
            if (!string.IsNullOrEmpty(PartOfModelCode.Trim()) & ComponentTypeID > 0)
            {
                strSql = strSql + " Where Components.ModelCode Like '" + SqlText(PartOfModelCode) + "%' and Components.ComponentTypeID = " + ComponentTypeID + ")";
            }
            else
            {
                strSql = strSql + " Where Components.ModelCode Like '" + SqlText(PartOfModelCode) + "%')";
            }

            return FillUsingAdapterAndReturnDataTable(strSql, "SymbolNames");
        }

        public DataTable GetModelDataForAppNew(string modelCode, EnumUnitType UnitType, bool IsAccessory = false)
        {
            modelCode = modelCode.Replace("'", "''"); // Convert single quote to two consecutive single quote so as to avoid code error
            // A blank model code returns null, not an empty table, so callers must check for null.
            if (string.IsNullOrEmpty(modelCode.Trim()))
            {
                return null;
            }

            DataTable dtbl;
            string oSql;

            if (MComponent.UseSQLLibrary)
            {
                oSql = "Select ModelCodeID , ComponentTypeID , ModelCode ,BaseModel, Description, Manufacturer FROM Components,Manufacturer WHERE ";
                oSql = oSql + " Components.ManufacturerID=Manufacturer.ManufacturerID";

                // Under the SQL library the literal is prefixed with N, so it is sent as a Unicode
                // string. The join with Manufacturer adds the manufacturer name to the model row.
                oSql = oSql + " and ModelCode = N'" + modelCode + "'";
            }
            else
            {
                oSql = "Select ModelCodeID , ComponentTypeID , ModelCode ,BaseModel, Description, Manufacturer FROM Components,Manufacturer WHERE ";
                oSql = oSql + " Components.ManufacturerID=Manufacturer.ManufacturerID";
                oSql = oSql + " and ModelCode = '" + modelCode + "'";
            }

            dtbl = FillUsingAdapterAndReturnDataTable(oSql, "ComponentData");
            // An empty first result is retried through GetModelDataWithRetry before the method
            // gives up.
            if(dtbl.Rows.Count== 0)
            {
                dtbl = GetModelDataWithRetry(oSql, "ComponentData");
            }
           if (dtbl == null || dtbl.Rows.Count > 0)
            {
                // DataTable.Select reads doubled quotes as one quote, so the escaped model code
                // still matches the stored value. The component type of the first matching row
                // decides which optional properties are added.
                DataRow[] drows = dtbl.Select("ModelCode ='" + modelCode + "'");
                int ComponentTypeID = Conversions.ToInteger(drows[0]["ComponentTypeID"]);
                if (ComponentTypeID > 0)
                {
                    // PopulateOptionalProperties receives the table by ref and can replace or
                    // extend it. Only a positive component type ID triggers it.
                    PopulateOptionalProperties(ref dtbl, ComponentTypeID, IsAccessory);
                }
            }

            return dtbl;
        }

        public DataTable GetModelDataWithRetry(string oSql, string tableName, int maxRetries = 15, int delayMs = 500)
        {
            DataTable dt = null;

            // The query runs up to maxRetries times and returns at the first non-empty result.
            // After each empty attempt, the last one included, it sleeps delayMs, so with the
            // defaults a result that stays empty takes 15 × 500 ms = 7.5 s of sleeping. With
            // maxRetries at 0 it returns null.
            for (int i = 0; i < maxRetries; i++)
            {
                dt = FillUsingAdapterAndReturnDataTable(oSql, tableName);

                if (dt.Rows.Count > 0)
                    return dt; // Found data in memory

                System.Threading.Thread.Sleep(delayMs);
            }

            return dt; // Either empty or successfully loaded
        }

        public DataTable GetComponentModelPropertiesNew(int comTypeId, string unitType)
        {
            string strSql;
            try
            {
                if (MComponent.UseSQLLibrary)
                {
                    strSql = "  select distinct * from ";
                    strSql += " (Select ComponentProperties.PropertyID, InternalName,properties.DisplayName,DisplayProperty,UseMasterList, PropertyDataType, PropertyDataType.DisplayName as propertyType , UnitCategory, ComponentProperties.SortKey,ComponentProperties.IsVisible,MandatoryItem,TableName,LinkedTableName,InternalFieldName  ";
                    strSql = strSql + " FROM Properties, ComponentProperties ,PropertyDataType  Where ComponentProperties.ComponentTypeId=" + comTypeId + "  And ComponentProperties.PropertyId=Properties.PropertyId And Properties.PropertyDataType = PropertyDataType.PropertyTypeID ) table1 ";
                    // The LEFT JOIN keeps properties that have no unit category, and their Unit
                    // and UnitPrecision stay null.
                    strSql += " LEFT JOIN ";
                    strSql += " (SELECT ComponentProperties.PropertyID as temp , Unit.Unit ,Unit.UnitPrecision FROM Unit,  Unitcategory , ComponentProperties ,Properties  ";
                    // The unit system arrives as text. The value 1 joins units through
                    // UnitIDImperial and any other number through UnitIDMetric, while non-numeric
                    // text throws and ends in the catch below.
                    if (Conversions.ToDouble(unitType) == 1d)
                        strSql += " Where Unit.UnitId = Unitcategory.UnitIDImperial and ";
                    else
                        strSql += " Where Unit.UnitId = Unitcategory.UnitIDMetric and ";

                    strSql += " ComponentProperties.PropertyId=Properties.PropertyId and UnitCategory.UnitCategoryID = Properties.UnitCategory ) table2 ";
                    strSql += " ON table1.PropertyID = table2.temp ";
                    strSql += " order by table1.sortkey ";

                    return FillUsingAdapterAndReturnDataTable(strSql, "ComponentModelProperties");
                }
                else
                {
                    strSql = "Select ComponentProperties.PropertyID, properties.InternalName,properties.DisplayName,DisplayProperty,UseMasterList, PropertyDataType,  UnitCategory, ComponentProperties.SortKey,ComponentProperties.IsVisible,MandatoryItem,TableName,LinkedTableName,InternalFieldName  ";
                    strSql = strSql + " FROM Properties, ComponentProperties   Where ComponentProperties.ComponentTypeId=" + comTypeId + "  And ComponentProperties.PropertyId=Properties.PropertyId order by ComponentProperties.sortkey";

                    DataTable dtblComponentModelProperties = FillUsingAdapterAndReturnDataTable(strSql, "ComponentModelProperties");
                    // Without the SQL library the joins are replaced by helpers that add the
                    // PropertyType column and the unit columns to the fetched rows.
                    AddPropertyDisplayNameToDataTable(dtblComponentModelProperties, "PropertyType");
                    EnumUnitType unitTypeEnum;
                    // If the text does not parse, the enum keeps its default value and the unit
                    // columns are filled for that system.
                    Enum.TryParse(unitType, out unitTypeEnum);
                    AddUnitAndUnitPrecisionToDataTable(dtblComponentModelProperties, unitTypeEnum);

                    return dtblComponentModelProperties;
                }
            }
            catch (Exception)
            {
                // Any failure in either form returns null.
                return null;
            }



        }

        public DataTable GetModelComponentTypeAndApplication(int ModelCodeID)
        {
            string sSql;
            if (MComponent.UseSQLLibrary)
            {
                sSql = "Select Components.ComponentTypeID,Application,ComponentType,Applications.ApplicationID From Components ,ComponentTypes, Applications Where ";
                sSql = sSql + " ModelCodeID = " + ModelCodeID;
                sSql += " and Applications.ApplicationID = Components.ApplicationID and ComponentTypes.ComponentTypeID = Components.ComponentTypeID ";

                return FillUsingAdapterAndReturnDataTable(sSql, "ComponentTypeAndApplication");
            }
            else
            {
                // Without the SQL library the application name is not joined but looked up by ID
                // through mvarHyDrawGenData.
                sSql =  "SELECT Components.ComponentTypeID, ComponentTypes.ComponentType, Components.ApplicationID FROM Components INNER JOIN ComponentTypes ON ComponentTypes.ComponentTypeID = Components.ComponentTypeID WHERE Components.ModelCodeID = " + ModelCodeID;
                DataTable dtblResult = FillUsingAdapterAndReturnDataTable(sSql, "ComponentTypeAndApplication");
                if(dtblResult != null && dtblResult.Rows.Count > 0)
                {
                    // Column 2 is ApplicationID in this query. The new Application column lands at
                    // index 3, and only the first row is filled.
                    int ApplicationID = Convert.ToInt32(dtblResult.Rows[0][2]);
                    string appName = mvarHyDrawGenData.GetApplicationName(ApplicationID);
                    dtblResult.Columns.Add("Application");
                    dtblResult.Rows[0][3] = appName;

                }
                return dtblResult;
            }
        }

        public DataTable GetDisplayPropertyWithUnitCategory()
        {
            string sSql;

            // table1 pairs each display property with its info row. The LEFT JOIN adds the
            // property's names and UnitCategory and leaves those columns null when no Properties
            // row matches.
            sSql = " Select table1.DisplayPropID ,table1.PropertyID,table1.DisplayName ,table1.InternalName ,isDesignProperty, Prefix , Suffix, ShowUnit ,PropIndex ,table2.PropertyDisplayName ,table2.PropertyInternalName ,UnitCategory  from ";
            sSql += " (select DisplayPropertyInfo.DisplayPropID , DisplayPropertyInfo.PropertyID,InternalName,DisplayName,isDesignProperty ,Prefix ,Suffix ,ShowUnit ,PropIndex   from DisplayProperties , DisplayPropertyInfo  ";
            sSql += " where DisplayProperties.PropertyID = DisplayPropertyInfo.DisplayPropID) table1 ";
            sSql += " LEFT JOIN ";
            sSql += " (Select PropertyID ,InternalName as PropertyInternalName ,DisplayName as PropertyDisplayName,UnitCategory  from properties) table2 ";
            sSql += " on table1.PropertyID = table2.PropertyID ";
            sSql += " order by table1.DisplayPropID ";

            return FillUsingAdapterAndReturnDataTable(sSql, "DisplayPropertyWithUnitCategory");

        }

        public DataTable GetUnitCategorywithInternalNameForDisplayFormat(string prop1, string prop2, string prop3)
        {
            string sSql;
            // Each of the three names is trimmed and escaped before it goes into the IN list, so
            // blank entries match only properties whose internal name is empty.
            sSql = "select unitcategory ,internalname from properties where internalname in  ('" + SqlText(prop1.Trim()) + "','" + SqlText(prop2.Trim()) + "','" + SqlText(prop3.Trim()) + "') ";
            return FillUsingAdapterAndReturnDataTable(sSql, "Property");

        }

        public DataTable GetDisplayProperty(string unittype)
        {
            string sql;
            EnumUnitType unitTypeEnum;
            if (MComponent.UseSQLLibrary)
            {
                sql = "SELECT table1.*, table2.unit FROM ";
                sql += "(SELECT DisplayPropID, DisplayPropertyInfo.PropertyID, isDesignProperty, Prefix, Suffix, Properties.UnitCategory, ShowUnit, PropIndex, DisplayName ";
                sql += "FROM DisplayPropertyInfo, Properties ";
                sql += "WHERE DisplayPropertyInfo.PropertyID = Properties.PropertyID) AS table1 ";
                sql += "LEFT JOIN ";
                sql += "(SELECT Unit.unit, UnitCategory.UnitCategoryID, Properties.PropertyID ";
                sql += "FROM Properties, Unit,UnitCategory ";
                // Imperial joins through UnitIDImperial. Any other parsed unit system uses
                // UnitIDMetric.
                if (Enum.TryParse(unittype, out unitTypeEnum))
                {
                    if (unitTypeEnum == EnumUnitType.Imperial)
                        sql += "WHERE Unit.UnitId = UnitCategory.UnitIDImperial AND ";
                    else
                        sql += "WHERE Unit.UnitId = UnitCategory.UnitIDMetric AND ";
                }
                sql += "UnitCategory.UnitCategoryID = Properties.UnitCategory) AS table2 ";
                // The LEFT JOIN keeps display properties whose unit category has no unit, and
                // their unit is null.
                sql += "ON table1.PropertyID = table2.PropertyID ";
                sql += "ORDER BY table1.DisplayPropID";
                return FillUsingAdapterAndReturnDataTable(sql, "DisplayPropertyInfo");
            }
            else
            {
                // Without the SQL library the rows are fetched without unit columns, and
                // AddUnitToDataTable adds the unit for the parsed unit system. Unparsable text
                // leaves the enum at its default value.
                sql = " SELECT DisplayPropID, DisplayPropertyInfo.PropertyID, isDesignProperty, Prefix, Suffix, Properties.UnitCategory, ShowUnit, PropIndex, DisplayName ";
                sql += " FROM DisplayPropertyInfo, Properties ";
                sql += " WHERE DisplayPropertyInfo.PropertyID = Properties.PropertyID ORDER BY DisplayPropID ";
                DataTable dtblResult = FillUsingAdapterAndReturnDataTable(sql, "DisplayPropertyInfo");
                EnumUnitType unitType;
                Enum.TryParse(unittype, out unitType);
                AddUnitToDataTable(dtblResult, unitType);
                return dtblResult;
            }
        }
    }
}
