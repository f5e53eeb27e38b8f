/*
 * Reads and writes connection-line reference data over an OleDb connection: pipe, tube and hose
 * materials and sizes, connection types, and the link tables that attach model, design and display
 * properties to line types and connection types. Every query is built by string concatenation.
 * Identifiers, text and numbers are made into SQL literals by QuoteSqlIdentifier,
 * SqlNumberLiteral, EscapeSqlText and MComponent.AddQuotes. Reads go through
 * FillUsingAdapterAndReturnDataTable or the scalar helpers, and most writes go through
 * TransactedCommandExicuteNonQuery; the three DeleteLinkedPhysical methods instead run a command
 * directly on oConn. Several lookups take a line type name, match it against LineTypeInternalName
 * first, and repeat the query against the LineType display column when nothing comes back. Rated
 * pressure values are written differently depending on the current culture's decimal separator and
 * MComponent.UseSQLLibrary.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using VestLocalization;
using System.Globalization;
using Microsoft.VisualBasic.CompilerServices;
using HyDrawSystem;
using HyDrawSystem.Utilities;

namespace FenroVel
{
    public partial class ConnectionLineData : IDisposable
    {
        /// <summary>
        /// Wraps a name in square brackets so it can be used as a table or column name. Any closing
        /// bracket inside the name is doubled, so "a]b" becomes "[a]]b]", and null is treated as an
        /// empty name.
        /// </summary>
        private static string QuoteSqlIdentifier(string value)
        {
            return "[" + (value ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Turns text into a SQL number literal when it parses as a finite double under the
        /// invariant culture. Anything else is written as a quoted, escaped string literal, so the
        /// value can still be placed straight into a comparison or an insert.
        /// </summary>
        private static string SqlNumberLiteral(string value)
        {
            double number;
            // NumberStyles.Float does not allow thousands separators, so "1,5" fails to parse and
            // takes the quoted path. NaN and infinities parse successfully but are also sent to
            // the quoted path by the extra checks.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && !double.IsNaN(number) && !double.IsInfinity(number))
            {
                // The round-trip "R" format keeps full precision with a dot as the decimal
                // separator whatever the current culture. For example, "2.50" becomes 2.5 and is
                // written as "2.5", and "1e3" is written as "1000".
                return number.ToString("R", CultureInfo.InvariantCulture);
            }
            return "'" + EscapeSqlText(value) + "'";
        }

        #region "Connetion pipe,tube,hose datas"
        /// <summary>
        /// Reports whether any PipesNTubes row refers to the named material. The material name is
        /// first turned into its ID, and that ID is then counted in PipesNTubes.
        /// </summary>
        public bool IsMaterialInuse(string Material)
        {
            string strMaterialQuery;
            string MaterialID = GetPTMaterialID(Material).ToString();
            strMaterialQuery = "Select  Count(*) From PipesNTubes where MaterialID =" + MaterialID;
            // The count comes back through the boolean scalar helper and Conversions.ToBoolean. A
            // count of zero yields false, and any other count yields true.
            if (Conversions.ToBoolean(GetBooleanValueUsingCommandExecuteScalar(strMaterialQuery)) == false)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public DataTable GetLineTyes()
        {
            string strQuery;
            strQuery = "Select * From ConnectionLineType order by LineType";
            return FillUsingAdapterAndReturnDataTable(strQuery,"Materials");
        }
        /// <summary>
        /// Returns the material names that begin with the given text. The escaped input is followed
        /// by "%" to form a LIKE prefix pattern, so "St" matches "Steel" and "Stainless".
        /// </summary>
        public DataTable GetLikePTMaterials (string MaterialLike)
        {
            string strQuery;
            strQuery = "Select Material From PipeNTubeMaterial where Material Like '" + EscapeSqlText(MaterialLike) + "%'";
            return FillUsingAdapterAndReturnDataTable ( strQuery, "MaterialsLike");
        }

        public DataTable GetPTMaterials()
        {
            string strQuery;
            strQuery = "Select * From PipeNTubeMaterial order by Material";
            return FillUsingAdapterAndReturnDataTable(strQuery,"Materials");
        }

        /// <summary>
        /// Returns the distinct materials used by PipesNTubes rows of one line type. The line type
        /// is given by name and resolved through a subquery on ConnectionLineType.
        /// </summary>
        public DataTable GetPipeOrTubeMaterials(string LineType)
        {
            DataTable objDataTable=new DataTable();
            
            string strQuery;
            strQuery = "Select distinct Material From PipeNTubeMaterial,PipesNTubes where  PipesNTubes.MaterialID =PipeNTubeMaterial.MaterialID and PipesNTubes.LineTypeID  = ";
            strQuery += " (Select LineTypeID From ConnectionLineType where LineTypeInternalName ='" + EscapeSqlText(LineType) + "')";
            strQuery += " order by Material";
            objDataTable=this.FillUsingAdapterAndReturnDataTable(strQuery,LineType + " Materials");
            // The first query matches the name against LineTypeInternalName. If it fails or
            // returns no rows, the same query is run again against the display column.
            if (objDataTable == null || objDataTable.Rows.Count == 0)
            {
                // "LineTypeInternalName" appears only once in the query text, inside the subquery.
                // This replace therefore swaps only that column and leaves the rest of the SQL
                // unchanged.
                strQuery = strQuery.Replace("LineTypeInternalName", "LineType");
                objDataTable=this.FillUsingAdapterAndReturnDataTable(strQuery, LineType + " Materials");
            }
            
            return objDataTable;
        }
        /// <summary>
        /// Renames a material in place. Every PipeNTubeMaterial row whose name equals OldMaterial
        /// is updated, and the result of the transacted command is returned.
        /// </summary>
        public bool UpdateMaterial(string OldMaterial, string NewMaterial)
        {
            string strQuery;

            strQuery = "Update PipeNTubeMaterial Set Material=" + MComponent.AddQuotes(NewMaterial) + " Where Material =" + MComponent.AddQuotes(OldMaterial);
            return TransactedCommandExicuteNonQuery(strQuery);
        }
        #endregion

        //Used for WCF seralization
        public PropertySpec[] GetConnectionDesignPropertiesWCF(string ConnectionTypeIntName , EnumUnitType UnitType)
        {
            // Builds one PropertySpec per design property linked to the connection type, in
            // SortKey order. The connection type is looked up by its internal name. Each spec
            // starts hidden and with an empty value.
            PropertySpec[] oPropertySpecs = null;
            int ConnectionTypeID;
            string strQuery;
            DataTable objDataTable = null;
            ConnectionTypeID = GetConnectionTypeID(ConnectionTypeIntName);
            strQuery = "SELECT InternalName, DisplayName,PropertyDataType, DisplayProperty, UnitCategory, SortKey FROM ConnectionDesignProperty, LinkConnectionDesignProperty WHERE ConnectionDesignProperty.PropertyId = LinkConnectionDesignProperty.PropertyID and LinkConnectionDesignProperty.ConnectionTypeId = " + ConnectionTypeID.ToString() + " order by sortkey";
            objDataTable = FillUsingAdapterAndReturnDataTable(strQuery,"ConnectionDesignProperties");

            short count = 0;
            // The array grows by one element per row through Array.Resize. When the query returns
            // no rows, the loop does not run and the method returns null instead of an empty
            // array.
            for (int i = 0, loopTo = objDataTable.Rows.Count - 1; i <= loopTo; i++)
            {
                PropertySpec objPropertySpec = new PropertySpec();
                objPropertySpec.InternalName = Conversions.ToString(objDataTable.Rows[i]["InternalName"]);
                objPropertySpec.Name = Conversions.ToString(objDataTable.Rows[i]["DisplayName"]);
                objPropertySpec.Displayable = Conversions.ToBoolean(objDataTable.Rows[i]["DisplayProperty"]);
                // PropertyDataType is stored as an integer and is cast directly to
                // PropertySpec.EnumDataType, so stored codes must line up with the enum values.
                objPropertySpec.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(objDataTable.Rows[i]["PropertyDataType"]);
                objPropertySpec.UnitCategory = Conversions.ToInteger(objDataTable.Rows[i]["UnitCategory"]);
                objPropertySpec.Visible = false;
                objPropertySpec.SortKey = Conversions.ToInteger(objDataTable.Rows[i]["SortKey"]);
                objPropertySpec.Value = string.Empty;
                System.Array.Resize(ref oPropertySpecs, count + 1);
                oPropertySpecs[count] = objPropertySpec;
                count += 1;
                objPropertySpec = null;
            }
            return oPropertySpecs;
        }
        //Used for WCF seralization
        public PropertySpec[] GetConnectionPropertiesWCF(string ConnectionTypeIntName,EnumUnitType unitType)
        {
            // Does the same as the design-property version but reads ConnectionProperty through
            // LinkConnectionProperty. Zero rows likewise gives a null result.
            PropertySpec[] oPropertySpecs = null;
            int ConnectionTypeID;
            string strQuery;
            DataTable objDataTable = null;
            ConnectionTypeID = GetConnectionTypeID(ConnectionTypeIntName);
            strQuery = "SELECT InternalName, DisplayName,PropertyDataType, DisplayProperty, UnitCategory, SortKey FROM ConnectionProperty, LinkConnectionProperty WHERE ConnectionProperty.PropertyId = LinkConnectionProperty.PropertyID and LinkConnectionProperty.ConnectionTypeId = " + ConnectionTypeID.ToString() + " order by sortkey";
            objDataTable = FillUsingAdapterAndReturnDataTable ( strQuery,"ConnectionProperties");

            short count = 0;
            for (int i = 0, loopTo = objDataTable.Rows.Count - 1; i <= loopTo; i++)
            {
                PropertySpec objPropertySpec = new PropertySpec();
                objPropertySpec.InternalName = Conversions.ToString(objDataTable.Rows[i]["InternalName"]);
                objPropertySpec.Name = Conversions.ToString(objDataTable.Rows[i]["DisplayName"]);
                objPropertySpec.Displayable = Conversions.ToBoolean(objDataTable.Rows[i]["DisplayProperty"]);
                objPropertySpec.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(objDataTable.Rows[i]["PropertyDataType"]);
                objPropertySpec.UnitCategory = Conversions.ToInteger(objDataTable.Rows[i]["UnitCategory"]);
                objPropertySpec.Visible = false;
                objPropertySpec.SortKey = Conversions.ToInteger(objDataTable.Rows[i]["SortKey"]);
                objPropertySpec.Value = string.Empty;
                System.Array.Resize(ref oPropertySpecs, count + 1);
                oPropertySpecs[count] = objPropertySpec;
                count += 1;
                objPropertySpec = null;
            }
            return oPropertySpecs;
        }
        /// <summary>
        /// Looks up the data type ID stored for the property and asks mvarHyDrawGenData for that
        /// type's name. The method returns true only when the name equals "Currency", compared
        /// after lower-casing both sides.
        /// </summary>
        public bool IsPropertyCurencyType(string InternalName)
        {
            string strType = "Currency";
            int DataType = GetPropertyDataTypeID(InternalName);
            if (mvarHyDrawGenData.GetPropertyTypeByID(DataType).ToLower() == strType.ToLower())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region "Connection Line data"
        /// <summary>
        /// Returns the number of ConnectionType rows, narrowed to a 16-bit value by the cast.
        /// </summary>
        private Int16 GetMaxConnection()
        {
            string strQuery;
            strQuery = "Select count(*) from ConnectionType";
            return (short)GetIntegerValueUsingCommandExecuteScalar(strQuery);
        }
        /// <summary>
        /// Returns the highest ConnectionTypeID, narrowed to a 16-bit value.
        /// </summary>
        private Int16 GetMaxConnectionTypeID()
        {
            string strQuery;
            strQuery = "Select MAX(ConnectionTypeID) from ConnectionType";
            return (short)GetIntegerValueUsingCommandExecuteScalar(strQuery);
        }
        /// <summary>
        /// Works out the internal and display names for a new connection type from the internal
        /// name of the row with the highest ConnectionTypeID.
        /// </summary>
        private void GetNewConnName(ref string IntName, ref string DispName)
        {
            string strQuery;
            string strName;

            strQuery = "select InternalName from connectiontype where connectiontypeID=(select max(connectionTypeID) from connectiontype)";
            strName = GetStringValueUsingCommandExecuteScalar(strQuery);
            // These are the fallback names. They stay in place if any step in the try block
            // throws, for example when the query returns null or the part after the prefix is not
            // an integer.
            IntName = "Line6";
            DispName = "Line6";
            try
            {
                // The prefix is the localized "Line" resource string. If the last name is, say,
                // "Line7", the remainder "7" is parsed and both new names become "Line8".
                if(strName.StartsWith(this.oResManager.GetString("Line")))
                {
                // Replace removes every occurrence of the prefix, not only the leading one, before
                // the rest is parsed as an integer.
                string strTemp = strName.Replace(this.oResManager.GetString("Line"), "");
                    int intTemp = Conversions.ToInteger(strTemp);
                    IntName = this.oResManager.GetString("Line") + (intTemp + 1).ToString();
                    DispName = this.oResManager.GetString("Line") + (intTemp + 1).ToString();
                }
                else
                {
                    // When the last name does not start with the prefix, numbering restarts at 6.
                    // The display name gets a trailing space here, while the internal name does
                    // not.
                    IntName = this.oResManager.GetString("Line") + (6).ToString();
                    DispName = this.oResManager.GetString("Line") + (6).ToString() + " ";
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Creates a connection type with a generated name and returns its new ID. The ID is read
        /// back by looking up the generated internal name after the insert.
        /// </summary>
        public Int16 InsertConnectionType()
        {
            string strIntName = string.Empty, strName = string.Empty;
            GetNewConnName(ref strIntName, ref strName);

            // The new row gets fixed defaults: layer ISO_LIN_PRE, color 255, pattern Continuous,
            // line weight 9999, application ID 1, and editing allowed.
            string strQuery = "Insert Into ConnectionType(InternalName,ConnectionType,Layer,Color,LinePattern,LineWeight,ApplicationID,AllowEdit) Values(" + MComponent.AddQuotes(strIntName) + "," + MComponent.AddQuotes(strName) + ",'ISO_LIN_PRE'," + Conversions.ToString(255) + ",'Continuous'," + Conversions.ToString(9999) + "," + Conversions.ToString(1) + "," +MComponent.GetBooleanValue(true) + ")";
            if(this.TransactedCommandExicuteNonQuery(strQuery))
            {
                // The lookup relies on the generated internal name matching only the new row, and
                // the returned ID is narrowed to a 16-bit value.
                return (short)this.GetConnectionTypeID(strIntName);
            }
            else
            {
                return Conversions.ToShort(string.Empty);
            }
        }

        #region "Connection Type Delete properties"


        /// <summary>
        /// Removes every LinkConnectionProperty row for the connection type. The other two link
        /// deletes below do the same for the design and display link tables.
        /// </summary>
        public bool DeleteConnectionPropertyLink(int connTypeID)
        {
            string strQuery;

            strQuery = "Delete From LinkConnectionProperty Where ConnectionTypeId = " + connTypeID.ToString();
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        public bool DeleteConnectionDesignPropertylink(int connTypeID)
        {
            string strQuery;

            strQuery = "Delete From LinkConnectionDesignProperty Where ConnectionTypeId = " + connTypeID.ToString();
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        public bool DeleteDisplayPropertyConnectionTypelink(int connTypeID)
        {
            string strQuery;

            strQuery = "Delete From LinkConnectionDisplayProperty Where ConnectionTypeID = " + connTypeID.ToString();
            return TransactedCommandExicuteNonQuery(strQuery);
        }



        /// <summary>
        /// Deletes only the ConnectionType row itself. Link rows that point to this type stay in
        /// place unless the link delete methods above are also called.
        /// </summary>
        public bool DeleteConnectionType(int connTypeID)
        {
            string strQuery;

            strQuery = "Delete From ConnectionType Where ConnectionTypeId = " + connTypeID.ToString();
            return TransactedCommandExicuteNonQuery(strQuery);
        }
        #endregion

        #region "Physical connection Property"
        /// <summary>
        /// Lists the display names of model properties attached to a physical line type through
        /// LinkedPhysicalConnectionModelProperties.
        /// </summary>
        public DataTable GetDisplayableModelPropertiesUsedWith(int LineTypeId)
        {
            string strQuery;

            strQuery = "Select DisplayName From ConnectionProperty,LinkedPhysicalConnectionModelProperties where LinkedPhysicalConnectionModelProperties.PropertyID=ConnectionProperty.PropertyID and LinkedPhysicalConnectionModelProperties.LineTypeID = " + LineTypeId.ToString();
            return FillUsingAdapterAndReturnDataTable(strQuery,"DisplayableModelProperties");
        }

        public DataTable GetDisplayableDesignPropertiesUsedWith(int LineTypeId)
        {
            string strQuery;

            strQuery = "Select DisplayName From ConnectionDesignProperty,LinkedPhysicalConnectionDesignProperties where LinkedPhysicalConnectionDesignProperties.PropertyID=ConnectionDesignProperty.PropertyID and LinkedPhysicalConnectionDesignProperties.LineTypeID = " + LineTypeId.ToString();
            return FillUsingAdapterAndReturnDataTable(strQuery,"DisplayableDesignProperties");
        }
        /// <summary>
        /// Adds one link row between a property and a line type. The model, design and display
        /// variants differ only in the link table they write to.
        /// </summary>
        public bool InsertLinkedPhysicalConnectionModelProperty(int PropId, int LineTypeId)
        {
            string strQuery;

            strQuery = "Insert Into LinkedPhysicalConnectionModelProperties(PropertyID,LineTypeID) Values(" + PropId.ToString() + "," + LineTypeId.ToString() + ")";
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        public bool InsertLinkedPhysicalConnectionDesignProperty(int PropId, int LineTypeId)
        {
            string strQuery;

            strQuery = "Insert Into LinkedPhysicalConnectionDesignProperties(PropertyID,LineTypeID) Values(" + PropId.ToString() + "," + LineTypeId.ToString() + ")";
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        public bool InsertLinkedPhysicalConnectionDisplayProperty(int PropId, int LineTypeId)
        {
            string strQuery;

            strQuery = "Insert Into LinkedPhysicalConnectionDisplayProperties(PropertyID,LineTypeID) Values(" + PropId.ToString() + "," + LineTypeId.ToString() + ")";
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        /// <summary>
        /// Removes all line-type links for one model property. The command runs directly on oConn,
        /// outside the transacted helper, and returns nothing, so any database error propagates to
        /// the caller.
        /// </summary>
        public void DeleteLinkedPhysicalConnectionModelProperties(int PropId)
        {
            string strQuery;

            strQuery = "Delete PropertyID,LineTypeID From LinkedPhysicalConnectionModelProperties Where PropertyID = " + PropId.ToString();
            OleDbCommand objCmd = new OleDbCommand(strQuery, this.oConn);
            objCmd.ExecuteNonQuery();
            objCmd = null;
        }

        public void DeleteLinkedPhysicalConnectionDesignProperties(int PropId)
        {
            string strQuery;

            strQuery = "Delete PropertyID,LineTypeID From LinkedPhysicalConnectionDesignProperties Where PropertyID = " + PropId.ToString();
            OleDbCommand objCmd = new OleDbCommand(strQuery, this.oConn);
            objCmd.ExecuteNonQuery();
            objCmd = null;
        }

        public void DeleteLinkedPhysicalConnectionDisplayProperties(int PropId)
        {
            string strQuery;

            strQuery = "Delete PropertyID,LineTypeID From LinkedPhysicalConnectionDisplayProperties Where PropertyID = " + PropId.ToString();
            OleDbCommand objCmd = new OleDbCommand(strQuery, this.oConn);
            objCmd.ExecuteNonQuery();
            objCmd = null;
        }

        public bool UpdateProperty(string internalName, string DisplayName, int dataType, int UnitcategoryID, bool isDisplay)
        {
            string strQuery;

            strQuery = "Update ConnectionProperty Set DisplayName = " + MComponent.AddQuotes(DisplayName) + ", PropertydataType = " + Conversions.ToString(dataType) + ",UnitCategory = " + UnitcategoryID.ToString() + ",DisplayProperty = " + MComponent.GetBooleanValue(isDisplay) + " Where InternalName = " + MComponent.AddQuotes(internalName);
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        public bool UpdateDesignProperty(string internalName, string DisplayName, int dataType, int UnitcategoryID, bool isDisplay)
        {
            string strQuery;

            strQuery = "Update ConnectionDesignProperty Set DisplayName = " + MComponent.AddQuotes(DisplayName) + ", PropertydataType = " + Conversions.ToString(dataType) + ",UnitCategory = " + UnitcategoryID.ToString() + ",DisplayProperty = " + MComponent.GetBooleanValue(isDisplay) + " Where InternalName = " + MComponent.AddQuotes(internalName);
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        /// <summary>
        /// Returns the line type IDs linked to a model property. The adapter fills a new DataTable
        /// from oConn.
        /// </summary>
        public DataTable ReturnLineTypeID(int PropId)
        {
            string strQuery;
            DataTable objDataTable = new DataTable();

            strQuery = "Select LineTypeID From LinkedPhysicalConnectionModelProperties Where PropertyID = " + PropId.ToString();
            OleDbDataAdapter A_data = new OleDbDataAdapter(strQuery, this.oConn);
            try
            {
                A_data.Fill(objDataTable);
                return objDataTable;
            }
            catch(Exception)
            {
                // Any failure during Fill is swallowed and turned into a null return, so callers
                // must check for null before reading rows. The design and display variants below
                // behave the same way.
                return null;
            }
            finally
            {
                A_data = null;
            }
        }

        public DataTable ReturnLineTypeIDDesign(int PropId)
        {
            string strQuery;
            DataTable objDataTable = new DataTable();

            strQuery = "Select LineTypeID From LinkedPhysicalConnectionDesignProperties Where PropertyID = " + PropId.ToString();
            OleDbDataAdapter A_data = new OleDbDataAdapter(strQuery, this.oConn);
            try
            {
                A_data.Fill(objDataTable);
                return objDataTable;
            }
            catch(Exception)
            {
                return null;
            }
            finally
            {
                A_data = null;
            }
        }

        public DataTable ReturnLineTypeIDDisplay(int PropId)
        {
            string strQuery;
            DataTable objDataTable = new DataTable();

            strQuery = "Select LineTypeID From LinkedPhysicalConnectionDisplayProperties Where PropertyID = " + PropId.ToString();
            OleDbDataAdapter A_data = new OleDbDataAdapter(strQuery, this.oConn);
            try
            {
                A_data.Fill(objDataTable);
                return objDataTable;
            }
            catch(Exception)
            {
                return null;
            }
            finally
            {
                A_data = null;
            }
        }

        /// <summary>
        /// Returns the PropertyID of the design property with this internal name, using the escaped
        /// name in a text comparison.
        /// </summary>
        public int GetDesignPropertyIDInternalName(string InternalName)
        {
            string strQuery;
            strQuery = "Select PropertyID From ConnectionDesignProperty Where InternalName = '" + EscapeSqlText(InternalName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(strQuery);
        }
        #endregion
        #endregion

        #region "Line Data - Excel Add In support"

        /// <summary>
        /// Lists the model properties of a line type by display name together with their link
        /// SortKey, ordered by that key. DISTINCT collapses duplicate name and key pairs.
        /// </summary>
        public DataTable GetConnectionTypeModelPropertiesTable(int LineTypeID)
        {
            string strQuery;

            strQuery = "Select DISTINCT ConnectionProperty.DisplayName,LinkedPhysicalConnectionModelProperties.SortKey from ConnectionProperty,LinkedPhysicalConnectionModelProperties where ConnectionProperty.PropertyID=LinkedPhysicalConnectionModelProperties.PropertyID and LinkedPhysicalConnectionModelProperties.LineTypeID =" + LineTypeID.ToString() + " order by LinkedPhysicalConnectionModelProperties.SortKey";
            return FillUsingAdapterAndReturnDataTable(strQuery,"ConnectionTypeModelProperties");
        }

        public DataTable GetConnectionTypeDesignPropertiesTable(int LineTypeID)
        {
            string strQuery;

            strQuery = "Select DISTINCT ConnectionDesignProperty.DisplayName,LinkedPhysicalConnectionDesignProperties.SortKey from ConnectionDesignProperty,LinkedPhysicalConnectionDesignProperties where ConnectionDesignProperty.PropertyID=LinkedPhysicalConnectionDesignProperties.PropertyID and LinkedPhysicalConnectionDesignProperties.LineTypeID =" + LineTypeID.ToString() + " order by LinkedPhysicalConnectionDesignProperties.SortKey";
            return FillUsingAdapterAndReturnDataTable(strQuery,"ConnectionTypeDesignProperties");
        }

        /// <summary>
        /// Unlike the model and design variants, this query selects no SortKey and has no ORDER BY,
        /// so the row order is whatever the database returns.
        /// </summary>
        public DataTable GetConnectionTypeDisplayPropertiesTable(int LineTypeID)
        {
            string strQuery;

            strQuery = "Select DISTINCT ConnectionDisplayProperties.DisplayName from ConnectionDisplayProperties,LinkedPhysicalConnectionDisplayProperties where ConnectionDisplayProperties.PropertyID=LinkedPhysicalConnectionDisplayProperties.PropertyID and LinkedPhysicalConnectionDisplayProperties.LineTypeID =" + LineTypeID.ToString();
            return FillUsingAdapterAndReturnDataTable(strQuery,"ConnectionDisplayProperty");
        }

        /// <summary>
        /// Returns the model properties that are linked both to the localized "Wire" line type and
        /// to the given connection type, which is the intersection of the two link tables.
        /// </summary>
        public DataTable GetConnectionModelPropertiesTableElectrical(int ConnectionTypeID)
        {
            string strQuery;
            int LineTypeID;
            // The wire line type ID is looked up by its localized resource name on every call.
            LineTypeID = GetLineTypeID(oResManager.GetString("Wire"));
            strQuery = "Select DisplayName from ConnectionProperty where PropertyID in (Select DISTINCT LinkConnectionProperty.PropertyID from LinkedPhysicalConnectionModelProperties,LinkConnectionProperty where LinkedPhysicalConnectionModelProperties.PropertyID=LinkConnectionProperty.PropertyID and LinkedPhysicalConnectionModelProperties.LineTypeID= " + LineTypeID.ToString() + " and LinkConnectionProperty.ConnectionTypeId=" + ConnectionTypeID.ToString() + ")";
            return FillUsingAdapterAndReturnDataTable(strQuery,"ConnectionModelProperties");
        }

        public DataTable GetConnectionDesignPropertiesTableElectrical(int ConnectionTypeID)
        {
            string strQuery;
            int LineTypeID;
            LineTypeID = GetLineTypeID(oResManager.GetString("Wire"));
            strQuery = "Select DisplayName from ConnectionDesignProperty where PropertyID in (Select DISTINCT LinkConnectionDesignProperty.PropertyID from LinkedPhysicalConnectionDesignProperties,LinkConnectionDesignProperty where LinkedPhysicalConnectionDesignProperties.PropertyID=LinkConnectionDesignProperty.PropertyID and LinkedPhysicalConnectionDesignProperties.LineTypeID= " + LineTypeID.ToString() + " and LinkConnectionDesignProperty.ConnectionTypeId=" + ConnectionTypeID.ToString() + ")";
            return FillUsingAdapterAndReturnDataTable(strQuery,"ConnectionDesignProperties");
        }

        public DataTable GetConnectionDisplayPropertiesTableElectrical(int ConnectionTypeID)
        {
            string strQuery;
            int LineTypeID;
            LineTypeID = GetLineTypeID(oResManager.GetString("Wire"));
            strQuery = "Select DisplayName from ConnectionDisplayProperties where PropertyID in (Select DISTINCT LinkConnectionDisplayProperty.PropertyID from LinkedPhysicalConnectionDisplayProperties,LinkConnectionDisplayProperty where LinkedPhysicalConnectionDisplayProperties.PropertyID=LinkConnectionDisplayProperty.PropertyID and LinkedPhysicalConnectionDisplayProperties.LineTypeID= " + LineTypeID.ToString() + " and LinkConnectionDisplayProperty.ConnectionTypeId=" + ConnectionTypeID.ToString() + ")";
            return FillUsingAdapterAndReturnDataTable(strQuery,"ConnectionDisplayProperty");
        }

        /// <summary>
        /// Lists line type names, excluding the localized drill hole and wire types.
        /// </summary>
        public DataTable GetLineTypes1()
        {
            string strQuery;
            strQuery = "Select LineType from ConnectionLineType where LineType not in('" + oResManager.GetString("DrillHole") + "','" + oResManager.GetString("Wire") + "')";
            return FillUsingAdapterAndReturnDataTable(strQuery,"LineTypes");
        }

        /// <summary>
        /// Returns the PropertyIDs linked to a line type as a DataTable typed as object. The lookup
        /// is by internal name first and falls back to the LineType display column when the first
        /// query returns nothing.
        /// </summary>
        public object GetLinkedProperties(string LineType)
        {
            DataTable objDataTable = new  DataTable();
            string strQuery;
            int LineTypeID = 1;

            // LineTypeID is computed here, but the query below resolves the line type again
            // through its own subquery on ConnectionLineType.
            if (!string.IsNullOrEmpty(LineType))
            {
                LineTypeID = GetLineTypeID(LineType);
            }

            strQuery = "Select PropertyID FROM LinkedPhysicalConnectionModelProperties";
            strQuery += " where LineTypeID = ";
            strQuery += "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + MComponent.AddQuotes(LineType) + ")";
            objDataTable = this.FillUsingAdapterAndReturnDataTable(strQuery, "LinkedProperties");
            if (objDataTable == null || objDataTable.Rows.Count == 0)
            {
                strQuery = strQuery.Replace("LineTypeInternalName", "LineType");
                objDataTable= this.FillUsingAdapterAndReturnDataTable(strQuery,"LinkedProperties");
            }
            
            return objDataTable;
        }
        /// <summary>
        /// Returns the internal name and MandatoryItem flag of one connection property as a
        /// DataTable typed as object.
        /// </summary>
        public object GetMandatoryProperties(int PropertyID)
        {
            string strQuery;
            strQuery = "Select InternalName,MandatoryItem from ConnectionProperty where PropertyID=" + Conversions.ToString(PropertyID);
            return FillUsingAdapterAndReturnDataTable(strQuery,"MandatoryProperties");
        }
        /// <summary>
        /// Lists the model properties of a line type with their mandatory flag and unit category,
        /// in link SortKey order. It uses the same internal-name-then-display-name fallback as the
        /// other line type lookups.
        /// </summary>
        public object CheckMandatoryItems(string LineType)
        {
            DataTable objDataTable = new DataTable();
            string strQuery;

            strQuery = "Select InternalName,DisplayName,MandatoryItem,UnitCategory from LinkedPhysicalConnectionModelProperties, ConnectionProperty where LinkedPhysicalConnectionModelProperties.PropertyID=ConnectionProperty.PropertyID and LinkedPhysicalConnectionModelProperties.LineTypeID = ";
            strQuery += "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + MComponent.AddQuotes(LineType) + ") ";
            strQuery += "order by LinkedPhysicalConnectionModelProperties.SortKey";
            objDataTable = this.FillUsingAdapterAndReturnDataTable(strQuery, "MandatoryItems");
            if (objDataTable == null || objDataTable.Rows.Count == 0)
            {
                strQuery = strQuery.Replace("LineTypeInternalName", "LineType");
                objDataTable = this.FillUsingAdapterAndReturnDataTable(strQuery, "MandatoryItems");
            }
            
            return objDataTable;
        }
        public object GetValueOfOtherProperties(string InternalName,int LineID)
        {
            string strQuery;
            strQuery = "Select " + QuoteSqlIdentifier(InternalName) + " from " + QuoteSqlIdentifier("TableName" + InternalName) + " where LineID=" + Conversions.ToString(LineID);
            object objValue;
            objValue=  GetValueUsingCommandExecuteScalar(strQuery);
            return objValue;
        }
        /// <summary>
        /// Reports whether a PipesNTubes row already exists for the line type, material, rated
        /// pressure and nominal size. The rated pressure comparison is built in one of four ways,
        /// chosen from the current decimal separator and the input text.
        /// </summary>
        public object isPipeOrTubeExistMandatory(string LineType, string Material, string RatedPressure, string NominalSize)
        {
            string strQuery;
            var MaterialID = GetPTMaterialID(Material).ToString();
            int LineTypeID = GetLineTypeID(LineType);

            strQuery = string.Empty;
            // This branch must come before the next one because both match a comma separator. With
            // the SQL library in use, commas become dots so "1,5" is compared numerically as 1.5.
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," && MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and MaterialID =" + MaterialID + " and RatedPressure =" + SqlNumberLiteral(RatedPressure) + " and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                // Without the SQL library, dots become commas and the column is compared as text
                // through CStr, so "1.5" is matched against the stored value's "1,5" form.
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and MaterialID =" + MaterialID + " and CStr(RatedPressure) ='" + EscapeSqlText(RatedPressure) + "' and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." && RatedPressure.Contains(","))
            {
                // Under a dot separator, input that contains a comma is compared as a quoted
                // string rather than as a number.
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and MaterialID =" + MaterialID + " and RatedPressure ='" + EscapeSqlText(RatedPressure) + "' and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            else
            {
                // In the remaining case the value goes through SqlNumberLiteral, which writes a
                // number literal when it parses and a quoted string otherwise.
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and MaterialID =" + MaterialID + " and RatedPressure =" + SqlNumberLiteral(RatedPressure) + " and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            return GetBooleanValueUsingCommandExecuteScalar(strQuery);
        }

        /// <summary>
        /// Hose check: the same four-way rated pressure handling as the pipe and tube check, but
        /// without any material condition.
        /// </summary>
        public object isHoseExistMandatory(string LineType, string RatedPressure, string NominalSize)
        {
            int LineTypeID = GetLineTypeID(LineType);
            string strQuery = string.Empty;
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," && MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and RatedPressure =" + SqlNumberLiteral(RatedPressure) + " and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and CStr(RatedPressure) ='" + EscapeSqlText(RatedPressure) + "' and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." && RatedPressure.Contains(","))
            {
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and RatedPressure ='" + EscapeSqlText(RatedPressure) + "' and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            else
            {
                strQuery = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and RatedPressure =" + SqlNumberLiteral(RatedPressure) + " and NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            return GetBooleanValueUsingCommandExecuteScalar(strQuery);
        }

        /// <summary>
        /// Inserts a PipesNTubes row for a pipe or tube. The rated pressure is formatted by the
        /// same four culture branches used by the existence check, and the result of the transacted
        /// insert is returned.
        /// </summary>
        public object AddPipeOrTubeMandatory(string LineType, string Material, string RatedPressure, string NominalSize)
        {
            string strQuery;
            var MaterialID = GetPTMaterialID(Material).ToString();
            int LineTypeID = GetLineTypeID(LineType);
            strQuery = string.Empty;
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," && MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                strQuery = "Insert into PipesNTubes(LineTypeID,MaterialID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + "," + MaterialID + "," + SqlNumberLiteral(RatedPressure) + "," + MComponent.AddQuotes(NominalSize) + ")";
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                if (!string.IsNullOrEmpty(RatedPressure))
                {
                    strQuery = "Insert into PipesNTubes(LineTypeID,MaterialID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + "," + MaterialID + ",'" + Conversions.ToString(Conversions.ToDouble(RatedPressure)) + "'," + MComponent.AddQuotes(NominalSize) + ")";
                }
                else
                {
                    strQuery = "Insert into PipesNTubes(LineTypeID,MaterialID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + "," + MaterialID + ",Null," + MComponent.AddQuotes(NominalSize) + ")";
                }
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." && RatedPressure.Contains(","))
            {
                // Under a dot separator, a value containing a comma is stored as the escaped text
                // exactly as given.
                strQuery = "Insert into PipesNTubes(LineTypeID,MaterialID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + "," + MaterialID + ",'" + EscapeSqlText(RatedPressure) + "'," + MComponent.AddQuotes(NominalSize) + ")";
            }
            else
            {
                strQuery = "Insert into PipesNTubes(LineTypeID,MaterialID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + "," + MaterialID + "," + Conversions.ToString(Conversions.ToDouble(RatedPressure)) + "," + MComponent.AddQuotes(NominalSize) + ")";
            }
            return TransactedCommandExicuteNonQuery(strQuery);
        }

        /// <summary>
        /// Inserts a hose row, which leaves MaterialID out of the insert. Rated pressure follows
        /// the same culture branches as the pipe and tube insert.
        /// </summary>
        public object AddHoseMandatory(string LineType, string RatedPressure, string NominalSize)
        {
            string strQuery;
            int LineTypeID = GetLineTypeID(LineType);
            strQuery = string.Empty;
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," && MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                strQuery = "Insert into PipesNTubes(LineTypeID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + "," + SqlNumberLiteral(RatedPressure) + "," + MComponent.AddQuotes(NominalSize) + ")";
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                // As in the pipe and tube insert, an empty rated pressure becomes Null, and a
                // non-empty one is converted to a double, formatted back to text and quoted.
                if (!string.IsNullOrEmpty(RatedPressure))
                {
                    strQuery = "Insert into PipesNTubes(LineTypeID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + ",'" + Conversions.ToString(Conversions.ToDouble(RatedPressure)) + "'," + MComponent.AddQuotes(NominalSize) + ")";
                }
                else
                {
                    strQuery = "Insert into PipesNTubes(LineTypeID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + ",Null," + MComponent.AddQuotes(NominalSize) + ")";
                }
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." && RatedPressure.Contains(","))
            {
                strQuery = "Insert into PipesNTubes(LineTypeID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + ",'" + EscapeSqlText(RatedPressure) + "'," + MComponent.AddQuotes(NominalSize) + ")";
            }
            else
            {
                // Unlike the pipe and tube insert, this fallback uses SqlNumberLiteral, so
                // unparsable input is stored as a quoted string instead of being converted.
                strQuery = "Insert into PipesNTubes(LineTypeID,RatedPressure,NominalSize) values (" + Conversions.ToString(LineTypeID) + "," + SqlNumberLiteral(RatedPressure) + "," + MComponent.AddQuotes(NominalSize) + ")";
            }

            return TransactedCommandExicuteNonQuery(strQuery);
        }
        #endregion

    }
}
