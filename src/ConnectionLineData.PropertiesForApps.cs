/*
 * Reads and edits the configuration tables that link connection types, physical line types from
 * ConnectionLineType, and three property families (model, design and display). It builds SQL text
 * and hands it to this class's shared helpers: FillUsingAdapterAndReturnDataTable,
 * TransactedCommandExicuteNonQuery and the ExecuteScalar wrappers. The getters that return
 * Properties turn each result row into a PropertySpec with Visible false and an empty Value, so
 * callers receive blank, hidden definitions to fill in. Several lookups by line type first match
 * ConnectionLineType.LineTypeInternalName; when that gives no rows, they rerun the same text
 * against the LineType column instead. The link and unlink methods write the
 * LinkedPhysicalConnection* and LinkedConnectionLineWithLineType rows that the getters later join
 * through.
 */
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using HyDrawSystem;
using VestLocalization;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    public partial class ConnectionLineData : System.IDisposable
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal: a value like
        /// it's becomes it''s. A null input gives null, which string concatenation then turns into
        /// an empty literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        #region ConnectionDesignProperties
        /// <summary>
        /// Returns connection/cableway properties
        /// </summary>
        /// <param name="unitType"></param>
        /// <returns></returns>
        public Properties GetConnectionDesignPropertiesForAppsExternal(string ConnectionTypeIntName, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            int intPipeLineTypeID;
            // The pipe line type ID is resolved by passing the text oResManager returns for the
            // key "Pipe" to GetLineTypeID, so the ID depends on what that resource entry yields.
            intPipeLineTypeID = GetLineTypeID(oResManager.GetString("Pipe"));

            int intConTypeID;
            // The connection type is found by internal name here; both IDs are plain integers
            // appended to the query text below.
            intConTypeID = GetConnectionTypeID(ConnectionTypeIntName);

            // Joins three tables: a design property qualifies only if it is linked to the pipe
            // line type and that same line type is linked to this connection type. DISTINCT
            // collapses repeats produced by the join, as long as the five selected columns agree.
            string selectFields = "SELECT distinct InternalName,DisplayName,PropertyDataType,DisplayProperty,UnitCategory FROM ConnectionDesignProperty,LinkedPhysicalConnectionDesignProperties,LinkedConnectionLineWithLineType WHERE ConnectionDesignProperty.PropertyId = LinkedPhysicalConnectionDesignProperties.PropertyID and LinkedPhysicalConnectionDesignProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID and LinkedConnectionLineWithLineType.ConnectionTypeID=" + intConTypeID.ToString() + " and LinkedConnectionLineWithLineType.LineTypeID=" + intPipeLineTypeID.ToString();
            var dt = FillUsingAdapterAndReturnDataTable(selectFields, "ConnectionDesignPropertiesExternal");


            var connectionProperties = new Properties();
            // loopTo is Count - 1, so an empty table gives -1, the body never runs and an empty
            // Properties is returned. PropertyDataType is cast straight to
            // PropertySpec.EnumDataType, so a stored integer with no matching enum member still
            // passes through as that number.
            for (int index = 0, loopTo = dt.Rows.Count - 1; index <= loopTo; index++)
            {
                var dsr = new PropertySpec();
                dsr.InternalName = Conversions.ToString(dt.Rows[index]["InternalName"]);
                dsr.Name = Conversions.ToString(dt.Rows[index]["DisplayName"]);
                dsr.Displayable = Conversions.ToBoolean(dt.Rows[index]["DisplayProperty"]);
                dsr.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[index]["PropertyDataType"]);
                dsr.UnitCategory = Conversions.ToInteger(dt.Rows[index]["UnitCategory"]);
                // Every spec starts hidden with an empty value; this method supplies definitions,
                // not values for a particular connection.
                dsr.Visible = false;
                dsr.Value = string.Empty;
                connectionProperties.AddProperty(dsr);
                // Clearing the local only drops the loop's reference; the spec stays held by
                // connectionProperties.
                dsr = null;
            }

            return connectionProperties;
        }

        public DataTable GetConnectionLinkedDisplayPropertiesInternal(int ConnID)
        {
            int intDrillHoleLineTypeID;
            // Same three-table join as the design query, but over display properties and fixed to
            // the line type named by the "DrillHole" resource key. ConnID is used directly as the
            // ConnectionTypeID rather than looked up from a name.
            intDrillHoleLineTypeID = GetLineTypeID(oResManager.GetString("DrillHole"));
            string selectFields = "SELECT distinct ConnectionDisplayProperties.PropertyID,ConnectionDisplayProperties.InternalName,ConnectionDisplayProperties.DisplayName FROM ConnectionDisplayProperties,LinkedPhysicalConnectionDisplayProperties,LinkedConnectionLineWithLineType WHERE ConnectionDisplayProperties.PropertyId = LinkedPhysicalConnectionDisplayProperties.PropertyID and LinkedPhysicalConnectionDisplayProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID and LinkedConnectionLineWithLineType.ConnectionTypeID=" + ConnID.ToString() + " and LinkedConnectionLineWithLineType.LineTypeID=" + intDrillHoleLineTypeID.ToString();


            // Returns the raw table (PropertyID, InternalName, DisplayName) under the name
            // "ConnectionDisplayPropertiesInternal" instead of converting rows into PropertySpec
            // objects.
            return FillUsingAdapterAndReturnDataTable(selectFields, "ConnectionDisplayPropertiesInternal");
        }

        public DataTable GetConnectionLinkedDisplayPropertiesExternal(int ConnID)
        {
            int intPipeLineTypeID;
            // Identical to the internal variant except the line type comes from the "Pipe"
            // resource key, so the two differ only in which line type's display links are read.
            intPipeLineTypeID = GetLineTypeID(oResManager.GetString("Pipe"));
            string selectFields = "SELECT distinct ConnectionDisplayProperties.PropertyID,ConnectionDisplayProperties.InternalName,ConnectionDisplayProperties.DisplayName FROM ConnectionDisplayProperties,LinkedPhysicalConnectionDisplayProperties,LinkedConnectionLineWithLineType WHERE ConnectionDisplayProperties.PropertyId = LinkedPhysicalConnectionDisplayProperties.PropertyID and LinkedPhysicalConnectionDisplayProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID and LinkedConnectionLineWithLineType.ConnectionTypeID=" + ConnID.ToString() + " and LinkedConnectionLineWithLineType.LineTypeID=" + intPipeLineTypeID.ToString();


            return FillUsingAdapterAndReturnDataTable(selectFields, "ConnectionDisplayPropertiesExternal");
        }
        #endregion

        #region ConnectionModel Properties

        public Properties GetConnectionModelPropertiesForAppsElectrical(string ConnectionTypeIntName, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            int intWireLineTypeID;
            // Model properties live in ConnectionProperty linked through
            // LinkedPhysicalConnectionModelProperties, unlike the design tables used by the pipe
            // method above; the line type here comes from the "Wire" resource key.
            intWireLineTypeID = GetLineTypeID(oResManager.GetString("Wire"));

            int intConTypeID;
            intConTypeID = GetConnectionTypeID(ConnectionTypeIntName);

            string selectFields = "SELECT distinct InternalName,DisplayName,PropertyDataType,DisplayProperty,UnitCategory FROM ConnectionProperty,LinkedPhysicalConnectionModelProperties,LinkedConnectionLineWithLineType WHERE ConnectionProperty.PropertyId = LinkedPhysicalConnectionModelProperties.PropertyID and LinkedPhysicalConnectionModelProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID and LinkedConnectionLineWithLineType.ConnectionTypeID=" + intConTypeID.ToString() + " and LinkedConnectionLineWithLineType.LineTypeID=" + intWireLineTypeID.ToString();
            var dt = FillUsingAdapterAndReturnDataTable(selectFields, "ConnectionModelPropertiesElectrical");


            var connectionProperties = new Properties();
            // The row-to-PropertySpec mapping is the same one repeated in each Properties getter
            // in this file; only the ForPhysicalConnectionChanged variants also copy SortKey.
            for (int index = 0, loopTo = dt.Rows.Count - 1; index <= loopTo; index++)
            {
                var dsr = new PropertySpec();
                dsr.InternalName = Conversions.ToString(dt.Rows[index]["InternalName"]);
                dsr.Name = Conversions.ToString(dt.Rows[index]["DisplayName"]);
                dsr.Displayable = Conversions.ToBoolean((dt.Rows[index]["DisplayProperty"]));
                dsr.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[index]["PropertyDataType"]);
                dsr.UnitCategory = Conversions.ToInteger((dt.Rows[index]["UnitCategory"]));
                dsr.Visible = false;
                dsr.Value = string.Empty;
                connectionProperties.AddProperty(dsr);
                dsr = null;
            }

            return connectionProperties;
        }

        public Properties GetConnectionDesignPropertiesForAppsNewElectrical(string ConnectionTypeIntName, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            int intWireLineTypeID;
            // Same as GetConnectionDesignPropertiesForAppsExternal with the wire line type in
            // place of pipe: the design tables are shared, so only the LineTypeID filter differs.
            intWireLineTypeID = GetLineTypeID(oResManager.GetString("Wire"));

            int intConTypeID;
            intConTypeID = GetConnectionTypeID(ConnectionTypeIntName);

            string selectFields = "SELECT distinct InternalName,DisplayName,PropertyDataType,DisplayProperty,UnitCategory FROM ConnectionDesignProperty,LinkedPhysicalConnectionDesignProperties,LinkedConnectionLineWithLineType WHERE ConnectionDesignProperty.PropertyId = LinkedPhysicalConnectionDesignProperties.PropertyID and LinkedPhysicalConnectionDesignProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID and LinkedConnectionLineWithLineType.ConnectionTypeID=" + intConTypeID.ToString() + " and LinkedConnectionLineWithLineType.LineTypeID=" + intWireLineTypeID.ToString();
            var dt = FillUsingAdapterAndReturnDataTable(selectFields, "ConnectionDesignPropertiesElectrical");


            var connectionProperties = new Properties();
            for (int index = 0, loopTo = dt.Rows.Count - 1; index <= loopTo; index++)
            {
                var dsr = new PropertySpec();
                dsr.InternalName = Conversions.ToString(dt.Rows[index]["InternalName"]);
                dsr.Name = Conversions.ToString(dt.Rows[index]["DisplayName"]);
                dsr.Displayable = Conversions.ToBoolean(dt.Rows[index]["DisplayProperty"]);
                dsr.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[index]["PropertyDataType"]);
                dsr.UnitCategory = Conversions.ToInteger(dt.Rows[index]["UnitCategory"]);
                dsr.Visible = false;
                dsr.Value = string.Empty;
                connectionProperties.AddProperty(dsr);
                dsr = null;
            }

            return connectionProperties;
        }

        public DataTable GetConnectionLinkedDisplayPropertiesNewElectrical(int ConnID)
        {
            int intWireLineTypeID;
            // Wire counterpart of the display-property lookups above, returned under the table
            // name "ConnectionDisplayPropertiesElectrical".
            intWireLineTypeID = GetLineTypeID(oResManager.GetString("Wire"));
            string selectFields = "SELECT distinct ConnectionDisplayProperties.PropertyID,ConnectionDisplayProperties.InternalName,ConnectionDisplayProperties.DisplayName FROM ConnectionDisplayProperties,LinkedPhysicalConnectionDisplayProperties,LinkedConnectionLineWithLineType WHERE ConnectionDisplayProperties.PropertyId = LinkedPhysicalConnectionDisplayProperties.PropertyID and LinkedPhysicalConnectionDisplayProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID and LinkedConnectionLineWithLineType.ConnectionTypeID=" + ConnID.ToString() + " and LinkedConnectionLineWithLineType.LineTypeID=" + intWireLineTypeID.ToString();


            return FillUsingAdapterAndReturnDataTable(selectFields, "ConnectionDisplayPropertiesElectrical");
        }

        /// <summary>
        /// Returns connection/cableway properties
        /// </summary>
        /// <param name="unitType"></param>
        /// <returns></returns>
        public Properties GetConnectionModelPropertiesForPhysicalConnectionChanged(HyDrawSystem.Utilities.EnumUnitType unitType, string LineType)
        {

            // Unlike the connection-type queries, this one filters on a line type alone, through a
            // subquery on ConnectionLineType. It also selects SortKey, so rows come back in
            // SortKey order and the key can be copied onto each spec.
            string sqltext = "SELECT distinct InternalName,DisplayName,PropertyDataType,DisplayProperty,UnitCategory,LinkedPhysicalConnectionModelProperties.SortKey" + " FROM ConnectionProperty,LinkedPhysicalConnectionModelProperties";
            sqltext = sqltext + " WHERE ConnectionProperty.PropertyId = LinkedPhysicalConnectionModelProperties.PropertyID" + " And LinkedPhysicalConnectionModelProperties.LineTypeID=";
            // LineType is escaped and embedded as a literal, e.g. Hose gives (Select LineTypeID
            // From ConnectionLineType where LineTypeInternalName ='Hose').
            string subQuery = "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + "'" + EscapeSqlLiteral(LineType) + "')";
            sqltext = sqltext + subQuery;
            sqltext = sqltext + " order by LinkedPhysicalConnectionModelProperties.SortKey";
            DataTable dt = FillUsingAdapterAndReturnDataTable(sqltext, "ConnectionModelPropertiesPhysicalConnectionChanged");
            // When the internal-name match yields nothing, every occurrence of
            // LineTypeInternalName in the text is renamed to LineType, so the same value is tried
            // against that column. For example, ...where LineTypeInternalName ='Hose') becomes
            // ...where LineType ='Hose'). The rename is purely textual, so any other appearance of
            // that word in the query would change too.
            if (dt == null || dt.Rows.Count == 0)
            {
                sqltext = sqltext.Replace("LineTypeInternalName", "LineType");
                dt = FillUsingAdapterAndReturnDataTable(sqltext, "ConnectionModelPropertiesPhysicalConnectionChanged");
            }

            var connectionProperties = new Properties();
            for (int index = 0, loopTo = dt.Rows.Count - 1; index <= loopTo; index++)
            {
                var dsr = new PropertySpec();
                dsr.InternalName = Conversions.ToString(dt.Rows[index]["InternalName"]);
                dsr.Name = Conversions.ToString(dt.Rows[index]["DisplayName"]);
                dsr.Displayable = Conversions.ToBoolean(dt.Rows[index]["DisplayProperty"]);
                dsr.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[index]["PropertyDataType"]);
                dsr.UnitCategory = Conversions.ToInteger(dt.Rows[index]["UnitCategory"]);
                dsr.Visible = false;
                // The qualified SortKey column arrives named SortKey in the result table, so it is
                // read by that short name.
                dsr.SortKey = Conversions.ToInteger(dt.Rows[index]["SortKey"]);
                dsr.Value = string.Empty;
                connectionProperties.AddProperty(dsr);
                dsr = null;
            }

            return connectionProperties;
        }

        /// <summary>
        /// Returns connection/cableway properties
        /// </summary>
        /// <param name="unitType"></param>
        /// <returns></returns>
        public Properties GetConnectionDesignPropertiesForPhysicalConnectionChanged(HyDrawSystem.Utilities.EnumUnitType unitType, string LineType)
        {

            // Design-property twin of the model method above: same subquery, same fallback and
            // same SortKey ordering, reading ConnectionDesignProperty through
            // LinkedPhysicalConnectionDesignProperties.
            string _sqltext = "Select distinct InternalName, DisplayName, PropertyDataType, DisplayProperty, UnitCategory, LinkedPhysicalConnectionDesignProperties.SortKey FROM ConnectionDesignProperty, LinkedPhysicalConnectionDesignProperties ";
            _sqltext = _sqltext + " WHERE ConnectionDesignProperty.PropertyId = LinkedPhysicalConnectionDesignProperties.PropertyID And LinkedPhysicalConnectionDesignProperties.LineTypeID=";
            string subQuery = "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + "'" + EscapeSqlLiteral(LineType) + "')";
            _sqltext = _sqltext + subQuery;
            _sqltext = _sqltext + " order by LinkedPhysicalConnectionDesignProperties.SortKey";
            DataTable dt = FillUsingAdapterAndReturnDataTable(_sqltext, "ConnectionDesignPropertiesPhysicalConnectionChanged");
            // Same LineTypeInternalName-to-LineType retry as in the model variant.
            if (dt == null || dt.Rows.Count == 0)
            {
                _sqltext = _sqltext.Replace("LineTypeInternalName", "LineType");
                dt = FillUsingAdapterAndReturnDataTable(_sqltext, "ConnectionDesignPropertiesPhysicalConnectionChanged");
            }

            var connectionProperties = new Properties();
            for (int index = 0, loopTo = dt.Rows.Count - 1; index <= loopTo; index++)
            {
                var dsr = new PropertySpec();
                dsr.InternalName = Conversions.ToString(dt.Rows[index]["InternalName"]);
                dsr.Name = Conversions.ToString(dt.Rows[index]["DisplayName"]);
                dsr.Displayable = Conversions.ToBoolean(dt.Rows[index]["DisplayProperty"]);
                dsr.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[index]["PropertyDataType"]);
                dsr.UnitCategory = Conversions.ToInteger(dt.Rows[index]["UnitCategory"]);
                dsr.Visible = false;
                dsr.SortKey = Conversions.ToInteger(dt.Rows[index]["SortKey"]);
                dsr.Value = string.Empty;
                connectionProperties.AddProperty(dsr);
                dsr = null;
            }

            return connectionProperties;
        }

        public DataTable GetConnectionDisplayPropertiesPhysicalConnectionChanged(string LineType)
        {
            // This empty DataTable is replaced by the query result, so what is returned is
            // whatever the fill helper yields.
            DataTable oData = new DataTable();
            // Display properties linked to a line type, with no ordering and no SortKey column;
            // the insert in LinkDisplayPropertyToLineType writes isVisible rather than a sort key.
            string sqltext = "Select distinct ConnectionDisplayProperties.PropertyID, ConnectionDisplayProperties.InternalName, ConnectionDisplayProperties.DisplayName FROM ConnectionDisplayProperties, LinkedPhysicalConnectionDisplayProperties WHERE ConnectionDisplayProperties.PropertyId = LinkedPhysicalConnectionDisplayProperties.PropertyID And LinkedPhysicalConnectionDisplayProperties.LineTypeID=";
            string subQuery = "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + "'" + EscapeSqlLiteral(LineType) + "')";
            sqltext = sqltext + subQuery;
            oData = FillUsingAdapterAndReturnDataTable(sqltext, "ConnectionDisplayPropertiesPhysicalConnectionChanged");
            // Same retry as above, switching the subquery from LineTypeInternalName to LineType.
            if (oData == null || oData.Rows.Count == 0)
            {
                sqltext = sqltext.Replace("LineTypeInternalName", "LineType");
                oData = FillUsingAdapterAndReturnDataTable(sqltext, "ConnectionDisplayPropertiesPhysicalConnectionChanged");
            }


            return oData;
        }

        public DataTable GetConnectionLinkedDisplayPropertiesPhysicalConnectionChanged(int ConnID, int LineTypeID)
        {
            // Takes both IDs directly, so no resource lookup or name subquery is involved. It
            // returns the display properties linked to LineTypeID, but only when that line type is
            // also linked to ConnID; otherwise the result is empty.
            string sqltext = "Select distinct ConnectionDisplayProperties.PropertyID, ConnectionDisplayProperties.InternalName, ConnectionDisplayProperties.DisplayName FROM ConnectionDisplayProperties, LinkedPhysicalConnectionDisplayProperties, LinkedConnectionLineWithLineType WHERE ConnectionDisplayProperties.PropertyId = LinkedPhysicalConnectionDisplayProperties.PropertyID And LinkedPhysicalConnectionDisplayProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID And LinkedConnectionLineWithLineType.ConnectionTypeID=" + ConnID.ToString() + " And LinkedConnectionLineWithLineType.LineTypeID=" + LineTypeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sqltext, "ComponetDisplayProperties");
        }


        #endregion

        #region LineType

        public DataTable GetLineTypes()
        {
            // All columns and rows of ConnectionLineType, unfiltered and unordered.
            string selectFields = "Select * From ConnectionLineType";
            return FillUsingAdapterAndReturnDataTable(selectFields, "ConnectionLineTypes");
        }

        #endregion

        #region Link Connection Properties To ConnectionType

        public bool DeleteConnectionModelPropertylink(int LineTypeID, int propertyID)
        {
            // Removes one model-property link. The NOT IN guard makes the delete match nothing
            // when the property's InternalName is Material, NominalSize or RatedPressure, so those
            // three cannot be unlinked here; the statement then affects no rows.
            string sqlText = "DELETE FROM LinkedPhysicalConnectionModelProperties WHERE LineTypeID =" + LineTypeID.ToString() + " And PropertyID =" + propertyID.ToString() + " And PropertyID Not In (Select ConnectionProperty.PropertyID from ConnectionProperty where ConnectionProperty.InternalName In ('Material','NominalSize','RatedPressure'))";

            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public bool DeleteConnectionModelPropertylinkHose(int LineTypeID, int propertyID)
        {
            // Hose variant: only NominalSize and RatedPressure are protected, so a Material link
            // can be removed here but not through DeleteConnectionModelPropertylink.
            string sqlText = "DELETE FROM LinkedPhysicalConnectionModelProperties WHERE LineTypeID =" + LineTypeID.ToString() + " And PropertyID =" + propertyID.ToString() + " And PropertyID Not In (Select ConnectionProperty.PropertyID from ConnectionProperty where ConnectionProperty.InternalName In ('NominalSize','RatedPressure'))";

            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public bool IsModelPropertyLinkedToLineType(int LineTypeID, int propertyID)
        {
            // Counts link rows for the pair; duplicate links give counts above 1, which still read
            // as linked.
            string sqlText = "Select Count(*) From LinkedPhysicalConnectionModelProperties Where LineTypeID = " + LineTypeID.ToString() + " and propertyID = " + propertyID.ToString();
            int recCount = GetIntegerValueUsingCommandExecuteScalar(sqlText);
            // Any count other than 0 is reported as linked.
            if ((recCount == 0))
                return false;
            else
                return true;
        }

        public bool LinkModelPropertyToLineType(int LineTypeID, int propertyID, int oSortKey)
        {
            // Plain insert with no existence check, so a pair that is already linked gets a second
            // row unless the schema rejects it; IsModelPropertyLinkedToLineType is the matching
            // check.
            string sqlText = "Insert Into LinkedPhysicalConnectionModelProperties(LineTypeID,PropertyID,SortKey) Values(" + LineTypeID.ToString() + "," + propertyID.ToString() + "," + oSortKey.ToString() + ")";
            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public bool DeleteConnectionTypeDesignPropertylink(int LineTypeID, int propertyID)
        {
            // Unlike the model delete, design links have no protected properties; any pair can be
            // removed.
            string sqlText = "Delete From LinkedPhysicalConnectionDesignProperties Where LineTypeID = " + LineTypeID.ToString() + " and PropertyID = " + propertyID.ToString();
            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public bool IsDesignPropertyLinkedToLineType(int LineTypeID, int propertyID)
        {
            // Design-table counterpart of IsModelPropertyLinkedToLineType, with the same
            // zero-means-false rule.
            string sqlText = "Select Count(*) From LinkedPhysicalConnectionDesignProperties Where LineTypeID = " + LineTypeID.ToString() + " and propertyID = " + propertyID.ToString();
            int recCount = GetIntegerValueUsingCommandExecuteScalar(sqlText);
            if ((recCount == 0))
                return false;
            else
                return true;
        }

        public bool LinkDesignPropertyToLineType(int LineTypeID, int propertyID, int oSortKey)
        {
            // Stores the sort key with the link; UpdateDesignPropertySortKey changes it later, and
            // GetConnectionDesignPropertiesForPhysicalConnectionChanged orders by it.
            string sqlText = "Insert Into LinkedPhysicalConnectionDesignProperties(LineTypeID,PropertyID,SortKey) Values(" + LineTypeID.ToString() + "," + propertyID.ToString() + "," + oSortKey.ToString() + ")";
            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public bool DeleteConnectionDisplayPropertylink(int LineTypeID, int propertyID)
        {
            // Display-link delete, also without any protected properties.
            string sqlText = "Delete From LinkedPhysicalConnectionDisplayProperties Where LineTypeID = " + LineTypeID.ToString() + " and PropertyID = " + propertyID.ToString();
            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public bool IsDisplayPropertyLinkedToLineType(int LineTypeID, int propertyID)
        {
            string sqlText = "Select Count(*) From LinkedPhysicalConnectionDisplayProperties Where LineTypeID = " + LineTypeID.ToString() + " and propertyID = " + propertyID.ToString();
            int recCount = GetIntegerValueUsingCommandExecuteScalar(sqlText);
            if ((recCount == 0))
                return false;
            else
                return true;
        }

        public bool LinkDisplayPropertyToLineType(int LineTypeID, int propertyID, bool isVisible)
        {
            // Display links store a visibility flag instead of a sort key; the bool becomes SQL
            // text through MComponent.GetBooleanValue and ToString, so the stored form is whatever
            // that helper yields.
            string sqlText = "Insert Into LinkedPhysicalConnectionDisplayProperties(LineTypeID,PropertyID,isVisible) Values(" + LineTypeID.ToString() + "," + propertyID.ToString() + "," + MComponent.GetBooleanValue(isVisible).ToString() + ")";
            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public object DeleteFromLinkedConnectionLineWithLineType(int ConnectionTypeID)
        {
            // Clears every line-type link of the connection type in one statement. Inserts alone
            // add to the rows already there, so replacing the set means calling this before
            // InsertIntoLinkedConnectionLineWithLineType for each new line type.
            string sqlText = "Delete from LinkedConnectionLineWithLineType where ConnectionTypeID=" + ConnectionTypeID.ToString();
            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public object InsertIntoLinkedConnectionLineWithLineType(int ConnectionTypeID, int LineTypeID)
        {
            string sqlText = "Insert into LinkedConnectionLineWithLineType(ConnectionTypeID,LineTypeID) Values(" + ConnectionTypeID.ToString() + "," + LineTypeID.ToString() + ")";
            return TransactedCommandExicuteNonQuery(sqlText);
        }

        public System.Data.DataTable GetLineTypesIDFromLinkedConnectionLineWithLineType(int ConnectionTypeID)
        {
            // Returns one LineTypeId row per link, so a connection type linked to three line types
            // yields three rows; the connection-type-filtered getters above join through these
            // same rows.
            string sqlText = "Select LineTypeId from LinkedConnectionLineWithLineType where ConnectionTypeID=" + ConnectionTypeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sqlText, "LineTypesID");
        }

        #endregion

        public string GetConnectionDisplayName(string InternalName)
        {
            // Returns the ConnectionType column of the row with this InternalName; quoting of the
            // name is left to MComponent.AddQuotes.
            string sqlText = "Select ConnectionType From ConnectionType Where InternalName = " + MComponent.AddQuotes(InternalName);
            return GetStringValueUsingCommandExecuteScalar(sqlText);
        }

        public object IsConnTypeLinkedToPhysicalConnectionType(string ConnTypeID, int LineTypeID)
        {
            // ConnTypeID arrives as text: "12" is embedded as 12, while anything int.TryParse
            // rejects (e.g. "abc", empty or null) becomes the literal NULL. ConnectionTypeID=NULL
            // matches no rows under standard SQL null comparison, so the count is 0. How that
            // count becomes a bool is up to GetBooleanValueUsingCommandExecuteScalar.
            string connTypeIDText = int.TryParse(ConnTypeID, out int connTypeID) ? connTypeID.ToString() : "NULL";
            string sqltext = "Select Count(*) from LinkedConnectionLineWithLineType where ConnectionTypeID=" + connTypeIDText + " and LineTypeID=" + LineTypeID.ToString();
            return GetBooleanValueUsingCommandExecuteScalar(sqltext);
        }

        public DataTable GetPipesOrTubes(string LineType, string Material)
        {
            DataTable dtPipes = new DataTable();

            // Includes LineID, unlike GetPipesOrTubesWithoutID. Rows come from PipesNTubes joined
            // to PipeNTubeMaterial on MaterialID, so a row without a matching material is left
            // out.
            string sqlText = "Select " + "LineID,Material,RatedPressure,NominalSize From PipesNTubes,PipeNTubeMaterial";
            sqlText += " where " + " PipesNTubes.MaterialID = PipeNTubeMaterial.MaterialID";
            sqlText = sqlText + " And " + " PipesNTubes.LineTypeID =" + "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + MComponent.AddQuotes(LineType) + ")";
            // Material must not be null because Trim is called on it; an empty or blank value
            // skips the material filter and returns every material for the line type.
            if (!string.IsNullOrEmpty(Material.Trim()))
            {
                sqlText = sqlText + " And " + " PipesNTubes.MaterialID = " + "(Select MaterialID From PipeNTubeMaterial where Material =" + MComponent.AddQuotes(Material) + ")";
            }

            // Ordered by RatedPressure only, so rows with equal pressure come back in no defined
            // order.
            sqlText += " order by RatedPressure";
            dtPipes = FillUsingAdapterAndReturnDataTable(sqlText, "PipesNTubes");
            // Same retry; the material subquery is untouched because only the word
            // LineTypeInternalName is replaced.
            if (dtPipes == null || dtPipes.Rows.Count == 0)
            {
                sqlText = sqlText.Replace("LineTypeInternalName", "LineType");
                dtPipes = FillUsingAdapterAndReturnDataTable(sqlText, "PipesNTubes");
            }

            return dtPipes;
        }
        public bool CheckIfTableExists(string TableName)
        {

            // GetSchema restriction arrays are positional: for the Tables collection the third
            // slot is the table name. The null slots leave catalog, schema and table type
            // unrestricted, so a table with this name in any schema counts.
            string[] strictions = new string[4];
            strictions[2] = TableName;
            System.Data.DataTable dt = null;
            try
            {
                // Any exception is reported as false, the same answer as for a missing table.
                dt = oConn.GetSchema("Tables", strictions);
                return dt.Rows.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The finally block runs after either return: it disposes the schema table, then
                // forces a full garbage collection and blocks until pending finalizers finish, so
                // every call pays that cost.
                if (dt is not null)
                    dt.Dispose();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }


        public object DeleteConnectionLine(string internalName, string ConnectionName, string colorStr, string lineType, double LineWeight, string LineLayer, int ApplicationID = 1)
        {
            string sqltext;
            // Issues an UPDATE, not a DELETE, rewriting name, colour, line pattern, weight, layer
            // and ApplicationID of the ConnectionType row with this InternalName; with no matching
            // row nothing changes. LineWeight is written with double.ToString under the current
            // culture and quoted, so 0.25 becomes '0.25', or '0,25' where the culture uses a
            // decimal comma. ApplicationID defaults to 1 when omitted.
            sqltext = "Update ConnectionType Set ConnectionType = " + MComponent.AddQuotes(ConnectionName) + ", Color = " + MComponent.AddQuotes(colorStr) + " , " + "LinePattern = " + MComponent.AddQuotes(lineType) + " , " + "LineWeight = " + "'" + LineWeight.ToString() + "'" + " , " + "Layer = " + MComponent.AddQuotes(LineLayer) + " , " + "ApplicationID = " + ApplicationID.ToString() + " Where InternalName = " + MComponent.AddQuotes(internalName);
            return TransactedCommandExicuteNonQuery(sqltext);
        }



        public bool UpdateModelPropertySortKey(int LineTypeID, int PropertyID, int sortKey)
        {
            string _sqltext;
            // Overwrites the sort key of one model link; no row changes if the pair is not linked.
            // The design version below works the same way on its own table.
            _sqltext = "Update LinkedPhysicalConnectionModelProperties Set SortKey=" + sortKey.ToString() + " Where LineTypeID =" + LineTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();
            return TransactedCommandExicuteNonQuery(_sqltext);
        }

        public bool UpdateDesignPropertySortKey(int LineTypeID, int PropertyID, int sortKey)
        {
            string _sqltext;
            _sqltext = "Update LinkedPhysicalConnectionDesignProperties Set SortKey=" + sortKey.ToString() + " Where LineTypeID =" + LineTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();
            return TransactedCommandExicuteNonQuery(_sqltext);
        }

        public string GetLineTypeInternalName(string LineType)
        {
            // The reverse of the getters' fallback: maps a LineType value to its
            // LineTypeInternalName. The value is escaped but not N-prefixed.
            string sqlText = "Select LineTypeInternalName from ConnectionLineType where LineType='" + EscapeSqlLiteral(LineType) + "'";
            return GetStringValueUsingCommandExecuteScalar(sqlText);
        }

        public int GetLineTypeIDByInternalName(string LineTypeInternalName)
        {
            string sqlText = "Select LineTypeID from ConnectionLineType where LineTypeInternalName='" + EscapeSqlLiteral(LineTypeInternalName) + "'";
            // The scalar comes back as a string and Conversions.ToInteger parses it, so "7" gives
            // 7; text that is not a number makes that conversion throw.
            int lineTypeID = Conversions.ToInteger(GetStringValueUsingCommandExecuteScalar(sqlText));
            return lineTypeID;
        }

        public void RemoveZeroLengthConstraints()
        {
            // SQL Server T-SQL: IF EXISTS looks in sys.objects for a check constraint (type 'C')
            // with this exact name in the dbo schema and drops it only when found, so a repeat run
            // does nothing. The condition and the ALTER TABLE are joined without a separator,
            // which T-SQL accepts because the closing parenthesis ends the condition.
            string sQueryNew = "If EXISTS(SELECT * FROM sys.objects so JOIN sys.schemas sc ON so.schema_id = sc.schema_id WHERE so.name = N'SSMA_CC$ConnectionDisplayPropertyInfo$Prefix$disallow_zero_length' AND sc.name = N'dbo' AND type in (N'C'))";
            sQueryNew = sQueryNew + "ALTER TABLE ConnectionDisplayPropertyInfo DROP CONSTRAINT [SSMA_CC$ConnectionDisplayPropertyInfo$Prefix$disallow_zero_length]";
            TransactedCommandExicuteNonQuery(sQueryNew);

            // Same pattern for the second named constraint; both commands run separately and their
            // results are discarded.
            sQueryNew = "If EXISTS(SELECT * FROM sys.objects so JOIN sys.schemas sc ON so.schema_id = sc.schema_id WHERE so.name = N'SSMA_CC$ConnectionDisplayPropertyInfo$Suffix$disallow_zero_length' AND sc.name = N'dbo' AND type in (N'C'))";
            sQueryNew = sQueryNew + "ALTER TABLE ConnectionDisplayPropertyInfo DROP CONSTRAINT [SSMA_CC$ConnectionDisplayPropertyInfo$Suffix$disallow_zero_length]";
            TransactedCommandExicuteNonQuery(sQueryNew);
        }

        /// <summary>
        /// this will ready property unitcategory from connectionproperty table to show length unit in dynamic units in property window
        /// </summary>
        /// <param name="InternalName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public DataTable GetPropertyUnitCategoryIDFromInternalName(string[] InternalName)
        {
            // The WHERE clause is filled in by the branches below; UseSQLLibrary selects N'...'
            // Unicode literals over plain '...' ones.
            string sqlText = "Select InternalName,UnitCategory,DisplayName From ConnectionProperty where";
            // A single name becomes an equality test; several names become an IN list.
            if (InternalName.Length == 1)
            {
                if (!string.IsNullOrEmpty(InternalName[0].Trim()))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        sqlText = sqlText + " InternalName = N'" + EscapeSqlLiteral(InternalName[0]) + "'";
                    }
                    else
                    {
                        sqlText = sqlText + " InternalName='" + EscapeSqlLiteral(InternalName[0]) + "'";
                    }
                }
            }
            else if (InternalName.Length > 1)
            {
                if (MComponent.UseSQLLibrary)
                {
                    // The first element opens the IN list without checks; later ones are appended
                    // only if not null and not blank. For example, {"Length", "", "Width"} with
                    // UseSQLLibrary gives InternalName IN (N'Length',N'Width').
                    sqlText = sqlText + " InternalName IN (N'" + EscapeSqlLiteral(InternalName[0]) + "'";
                }
                else
                {
                    sqlText = sqlText + " InternalName IN (" + "'" + EscapeSqlLiteral(InternalName[0]) + "'";
                }

                for (int i = 1, loopTo = InternalName.Length - 1; i <= loopTo; i++)
                {
                    if (InternalName[i] is not null)
                    {
                        if (!string.IsNullOrEmpty(InternalName[i].Trim()))
                        {
                            if (MComponent.UseSQLLibrary)
                            {
                                sqlText += ",N'" + EscapeSqlLiteral(InternalName[i]) + "'";
                            }
                            else
                            {
                                sqlText = sqlText + "," + "'" + EscapeSqlLiteral(InternalName[i]) + "'";
                            }
                        }
                    }
                }

                // Closes the IN list opened above.
                sqlText += @")";
            }

            return FillUsingAdapterAndReturnDataTable(sqlText, "Unitcategory");
        }
        public DataTable GetPipesOrTubesWithoutID(string LineType, string Material)
        {
            DataTable dtPipes = new DataTable();

            // The exact, case-sensitive string "Hose" is sent to GetHosesWithoutID, which ignores
            // Material. This check comes before Material.Trim, so a null Material is accepted for
            // hoses but throws for other line types.
            if (LineType == "Hose")
            {
                return GetHosesWithoutID(LineType);
            }

            // Same query as GetPipesOrTubes without LineID and without DISTINCT, so rows that
            // differ only by ID show up as repeated material, pressure and size rows.
            string sqlText = "Select " + "Material,RatedPressure,NominalSize From PipesNTubes,PipeNTubeMaterial";
            sqlText += " where " + " PipesNTubes.MaterialID = PipeNTubeMaterial.MaterialID";
            sqlText = sqlText + " And " + " PipesNTubes.LineTypeID =" + "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + MComponent.AddQuotes(LineType) + ")";
            if (!string.IsNullOrEmpty(Material.Trim()))
            {
                sqlText = sqlText + " And " + " PipesNTubes.MaterialID = " + "(Select MaterialID From PipeNTubeMaterial where Material =" + MComponent.AddQuotes(Material) + ")";
            }

            sqlText += " order by RatedPressure";
            dtPipes = FillUsingAdapterAndReturnDataTable(sqlText, "PipesNTubes");
            if (dtPipes == null || dtPipes.Rows.Count == 0)
            {
                sqlText = sqlText.Replace("LineTypeInternalName", "LineType");
                dtPipes = FillUsingAdapterAndReturnDataTable(sqlText, "PipesNTubes");

            }


            return dtPipes;
        }
        public DataTable GetHosesWithoutID(string LineType)
        {
            DataTable dtPipes = new DataTable();

            string sqlText;
            // Hoses are read from PipesNTubes without the material join, so only pressure and size
            // come back and no row is dropped for lacking a material.
            string sqlText1 = "Select " + "RatedPressure,NominalSize From PipesNTubes";

            string msLineTtype = MComponent.AddQuotes(LineType);

            // With UseSQLLibrary, the quoted literal from AddQuotes gets an N prefix so SQL Server
            // reads it as Unicode, e.g. 'Hose' becomes N'Hose'.
            if (MComponent.UseSQLLibrary)
            {
                msLineTtype = "N" + msLineTtype;
            }

            string sqlText2 = " where" + " PipesNTubes.LineTypeID =" + "(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + msLineTtype + ")";

            sqlText2 += " order by RatedPressure";
            sqlText = sqlText1 + sqlText2;
            dtPipes = FillUsingAdapterAndReturnDataTable(sqlText, "PipesNTubes");
            // Same LineTypeInternalName-to-LineType retry; the N-prefixed literal is kept
            // unchanged.
            if (dtPipes == null || dtPipes.Rows.Count == 0)
            {
                sqlText = sqlText.Replace("LineTypeInternalName", "LineType");
                dtPipes = FillUsingAdapterAndReturnDataTable(sqlText, "PipesNTubes");

            }

            return dtPipes;
        }

    }
}
