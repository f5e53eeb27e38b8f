/*
 * Maintains connection-line properties and a pipe and tube catalog in an OLE DB database, using
 * SQL strings built by hand and the partial class's shared connection oConn and query helpers. Two
 * schema-upgrade routines create tables and seed rows. The first adds the NominalSize, ID, OD,
 * WallThickness and Material properties and the PipesNTubes, PipeNTubeMaterial and
 * ConnectionLineType tables inside one transaction. The second creates the display-property tables
 * and fills them from the displayable model and design properties. Display properties live in
 * three tables: ConnectionDisplayProperties holds names, ConnectionDisplayPropertyInfo maps each
 * one to indexed source properties, and LinkConnectionDisplayProperty ties it to connection types.
 * Catalog rows reference materials and line types by id, so the add, update and lookup methods
 * resolve names to those ids first.
 */
using HyDrawSystem.Utilities;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
    public partial class ConnectionLineData : IDisposable
    {
        /// <summary>
        /// Upgrades the schema for connection lines in one transaction. It inserts whichever of the
        /// five ConnectionProperty rows are missing, then creates PipesNTubes, PipeNTubeMaterial
        /// and ConnectionLineType and seeds the line types. Returns false if the transaction cannot
        /// start or any statement fails; otherwise it commits and returns true.
        /// </summary>
        public bool UpdateDataBaseForConnectionLineProps()
        {
            string IntName = "NominalSize";
            string DispName = oResManager.GetString("NominalSize");
            int PropType = 2;
            int Unit = 29;
            // Existence is checked before the transaction starts, so each flag reflects the
            // database as it was when the method was entered.
            bool Exists = isPropertyExistsByInternalName("NominalSize");
            bool IDExists = isPropertyExistsByInternalName("ID");
            bool OdExists = isPropertyExistsByInternalName("OD");
            bool WTExists = isPropertyExistsByInternalName("WallThickness");
            bool MtExists = isPropertyExistsByInternalName("Material");
            OleDbTransaction oTrans = null;
            try
            {
                oTrans = oConn.BeginTransaction();
            }
            catch (Exception ex)
            {
                // BeginTransaction failed, so nothing has been written and no rollback is needed.
                return false;
            }


            if (Exists == false)
            {
                // NominalSize and Material are written with data type 1 and unit category 0, while
                // ID, OD and WallThickness use 2 and 29; the shared PropType and Unit variables
                // are switched for each group.
                PropType = 1;
                Unit = 0;
                IntName = "NominalSize";
                DispName = oResManager.GetString("NominalSize");
                // The three flags fill DisplayProperty, AllowEdit and MandatoryItem in that order,
                // so each new property is mandatory but neither displayed nor editable. Because
                // DisplayProperty is false, GetDisplayableModelProperties does not return these
                // rows.
                string qry = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty, AllowEdit,MandatoryItem) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(DispName) + "," + PropType.ToString() + "," + Unit.ToString() + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + ")";
                if (CommandExicuteNonQuery(qry, oTrans) == false)
                {
                    // Rolling back here also undoes any property rows inserted earlier in this
                    // method, since they all share oTrans.
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

            }

            // The reset is needed because the NominalSize branch may have set 1 and 0. Without it,
            // ID, OD and WallThickness would be stored as type 1, unit 0 whenever NominalSize was
            // missing.
            PropType = 2;
            Unit = 29;


            if (IDExists == false)
            {
                IntName = "ID";
                DispName = oResManager.GetString("ID");
                string qry = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty, AllowEdit,MandatoryItem) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(DispName) + "," + PropType.ToString() + "," + Unit.ToString() + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + ")";
                if (CommandExicuteNonQuery(qry, oTrans) == false)
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

            }

            if (OdExists == false)
            {
                IntName = "OD";
                DispName = oResManager.GetString("OD");
                string qry = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty, AllowEdit,MandatoryItem) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(DispName) + "," + PropType.ToString() + "," + Unit.ToString() + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + ")";
                if (CommandExicuteNonQuery(qry, oTrans) == false)
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

            }

            if (WTExists == false)
            {
                IntName = "WallThickness";
                DispName = oResManager.GetString("WallThickness");
                string qry = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty, AllowEdit,MandatoryItem) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(DispName) + "," + PropType.ToString() + "," + Unit.ToString() + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + ")";
                if (CommandExicuteNonQuery(qry, oTrans) == false)
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

            }


            if (MtExists == false)
            {
                // Material is handled last, so its switch back to 1 and 0 affects no later insert.
                PropType = 1;
                Unit = 0;
                IntName = "Material";
                DispName = oResManager.GetString("Material");
                string qry = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty, AllowEdit,MandatoryItem) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(DispName) + "," + PropType.ToString() + "," + Unit.ToString() + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + ")";
                if (CommandExicuteNonQuery(qry, oTrans) == false)
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

            }

            // Unlike the property rows, the tables are created without an existence check. A
            // failing CREATE, for example on a table that already exists, also rolls back the
            // property rows inserted above. LineTypeID and MaterialID are plain long columns; no
            // foreign key is declared.
            string Qry = "CREATE TABLE PipesNTubes (LineID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, LineTypeID " + MComponent.GetDataType("long") + ",MaterialID " + MComponent.GetDataType("long") + ", RatedPressure " + MComponent.GetDataType("Double") + ", NominalSize " + MComponent.GetDataType("TEXT(20)") + ",ID " + MComponent.GetDataType("Double") + ",OD " + MComponent.GetDataType("Double") + ",WallThickness " + MComponent.GetDataType("Double") + ")";
            if (CommandExicuteNonQuery(Qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }

            Qry = "CREATE TABLE PipeNTubeMaterial (MaterialID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, Material " + MComponent.GetDataType("TEXT(50)") + ")";
            if (CommandExicuteNonQuery(Qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }

            Qry = "CREATE TABLE ConnectionLineType (LineTypeID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, LineType " + MComponent.GetDataType("TEXT(20)") + ")";
            if (CommandExicuteNonQuery(Qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }

            // Seeds the two line types that GetLineTypeID resolves by name; the COUNTER column
            // assigns their ids.
            Qry = " Insert into ConnectionLineType ( LineType) values('Pipe')";
            if (CommandExicuteNonQuery(Qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }

            Qry = " Insert into ConnectionLineType ( LineType) values('Tube')";
            if (CommandExicuteNonQuery(Qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }
            // Commits only after every step has succeeded; every exit path after BeginTransaction
            // disposes the transaction.
            oTrans.Commit();
            oTrans.Dispose();
            return true;
        }

        /// <summary>
        /// For every connection type, links the five line properties after the type's existing
        /// ones, in a fixed order. For example, a type whose largest sort key is 7 gets NominalSize
        /// at 8, ID at 9, OD at 10, WallThickness at 11 and Material at 12. The five property ids
        /// are looked up once, before the loop.
        /// </summary>
        public void AddNewIDODAndOtherProperties()
        {
            int NsPropId = GetPropertyIDByInternalName("NominalSize");
            int IDPropId = GetPropertyIDByInternalName("ID");
            int ODPropId = GetPropertyIDByInternalName("OD");
            int WTPropId = GetPropertyIDByInternalName("WallThickness");
            int MtPropId = GetPropertyIDByInternalName("Material");

            DataTable Dt = GetConnectionTypes();
            foreach (DataRow row in Dt.Rows)
            {
                int TypeId = Convert.ToInt32(row["ConnectionTypeID"]);
                short SortKey = GetMaxSortKey(TypeId);
                // The addition is done in int and cast back to short, so a maximum sort key near
                // 32767 would wrap to a negative key.
                LinkPropertytoConnectionType(TypeId, NsPropId, (short)(SortKey + 1));
                LinkPropertytoConnectionType(TypeId, IDPropId, (short)(SortKey + 2));
                LinkPropertytoConnectionType(TypeId, ODPropId, (short)(SortKey + 3));
                LinkPropertytoConnectionType(TypeId, WTPropId, (short)(SortKey + 4));
                LinkPropertytoConnectionType(TypeId, MtPropId, (short)(SortKey + 5));

            }
        }

        /// <summary>
        /// Creates the three display-property tables in one transaction and commits them, then
        /// fills them from the model properties and afterwards from the design properties. Filling
        /// runs after the commit and outside the transaction, so the tables stay even if filling
        /// stops partway. The method returns true once the tables are committed.
        /// </summary>
        public bool UpdateDatabaseForDisplayProperties()
        {
            // InternalName is declared UNIQUE, so the database rejects a second display property
            // with the same internal name.
            string qry = "CREATE TABLE ConnectionDisplayProperties (PropertyID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, InternalName " + MComponent.GetDataType("TEXT(100)") + " UNIQUE, DisplayName " + MComponent.GetDataType("TEXT(100)") + ")";
            
            OleDbTransaction oTrans = null;
            try
            {
                oTrans = oConn.BeginTransaction();
            }
            catch (Exception ex)
            {
                return false;
            }

            if (CommandExicuteNonQuery(qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }

            // Each info row maps one display property (DisplayPropID) to one source property
            // (PropertyID). isDesignProperty says whether PropertyID is a design or a model
            // property, and PropIndex orders several sources under one display property.
            qry = "CREATE TABLE ConnectionDisplayPropertyInfo (DisplayPropID " + MComponent.GetDataType("long") + ", PropertyID " + MComponent.GetDataType("long") + ", isDesignProperty " + MComponent.GetDataType("LOGICAL") + ", Prefix " + MComponent.GetDataType("TEXT(20)") + ", Suffix " + MComponent.GetDataType("TEXT(20)") + ", ShowUnit " + MComponent.GetDataType("LOGICAL") + ", PropIndex " + MComponent.GetDataType("Integer") + " )";

            if (CommandExicuteNonQuery(qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();

                return false;
            }

            // Link rows store the display property's id in their PropertyID column, which is the
            // column GetConnectionLinkedDisplayProperties joins on.
            qry = "CREATE TABLE LinkConnectionDisplayProperty (ConnectionTypeId " + MComponent.GetDataType("long") + ", PropertyID  " + MComponent.GetDataType("long") + ", isVisible " + MComponent.GetDataType("LOGICAL") + ")";
            if (CommandExicuteNonQuery(qry, oTrans) == false)
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }

            oTrans.Commit();
            oTrans.Dispose();

            // Model properties are processed first. If a design property shares an internal name
            // with a model property, the UNIQUE constraint makes its insert fail, and the design
            // pass stops at that row.
            AddDisplayPropertiesForModelProperty();
            AddDisplayPropertiesForDesignProperty();
            return true;
        }

        /// <summary>
        /// For each displayable design property, sorted by display name, this creates a display
        /// property with the same names, one info row at index 1 marked as design, and a visible
        /// link for every connection type that uses the design property. Returns false at the first
        /// failed insert; rows already written stay, because these calls use the overloads without
        /// a caller transaction.
        /// </summary>
        private bool AddDisplayPropertiesForDesignProperty()
        {
            DataTable Dt = GetDisplayableDesignProperties();
            foreach (DataRow row in Dt.Rows)
            {
                int PropID = Convert.ToInt32(row["PropertyID"]);
                string IntName = Convert.ToString(row["InternalName"]);
                string DispName = Convert.ToString(row["DisplayName"]);
                int PropType = Convert.ToInt32(row["PropertyDataType"]);
                bool showUnit = false;
                // Only data type 2 gets ShowUnit set to true; every other type is stored with
                // false.
                if (PropType == 2) //Text
                    showUnit = true;


                if (Convert.ToBoolean(AddDisplayProperty(DispName, IntName)) == false)
                    return false;

                // The new row's id is read back by display name, because the insert reports only
                // success or failure.
                int DispPropID = GetDisplayPropertyID(DispName);
                string Suffix = string.Empty;
                string Prefix = string.Empty;

                // Prefix and suffix start empty, and PropIndex is 1 because this is the only
                // source of the new display property.
                if (Convert.ToBoolean(AddDisplayPropertyInfo(DispPropID, PropID, true, Prefix, Suffix, showUnit, 1)) == false)
                    return false;

                // Reads the design link table, so the display property is linked to exactly the
                // connection types that already carry the design property.
                DataTable Dt1 = GetConnecTypesWithDesignProperty(PropID);
                foreach (DataRow row1 in Dt1.Rows)
                {
                    int TypeID = Convert.ToInt32(row1["ConnectionTypeId"]);
                    if (Convert.ToBoolean(LinktConnectionTypeToDisplayProperty(DispPropID, TypeID, true)) == false)
                        return false;
                }
      
            }

            return true;
        }

        /// <summary>
        /// Works like the design pass, but takes model properties, writes isDesignProperty as false
        /// and takes connection types from LinkConnectionProperty.
        /// </summary>
        private bool AddDisplayPropertiesForModelProperty()
        {
            DataTable Dt = GetDisplayableModelProperties();
            foreach (DataRow row in Dt.Rows)
            {
                int PropID = Convert.ToInt32(row["PropertyID"]);
                string IntName = Convert.ToString(row["InternalName"]);
                string DispName = Convert.ToString(row["DisplayName"]);
                int PropType = Convert.ToInt32(row["PropertyDataType"]);
                bool showUnit = false;
                if (PropType == 2) //Text
                    showUnit = true;


                if (Convert.ToBoolean(AddDisplayProperty(DispName, IntName)) == false)
                    return false;

                int DispPropID = GetDisplayPropertyID(DispName);
                string Suffix = string.Empty;
                string Prefix = string.Empty;

                if (Convert.ToBoolean(AddDisplayPropertyInfo(DispPropID, PropID, false, Prefix, Suffix, showUnit, 1)) == false)
                    return false;

                DataTable Dt1 = GetConnecTypesWithProperty(PropID);
                foreach (DataRow row1 in Dt1.Rows)
                {
                    int TypeID = Convert.ToInt32(row1["ConnectionTypeId"]);
                    if (Convert.ToBoolean(LinktConnectionTypeToDisplayProperty(DispPropID, TypeID, true)) == false)
                        return false;
                }

                
            }

            return true;
        }

        /// <summary>
        /// The display property id comes first in the arguments but is written to the PropertyID
        /// column, after the connection type id.
        /// </summary>
        public object LinktConnectionTypeToDisplayProperty(int displayPropID, int ConnectionTypeId, bool isVisible)
        {
            string qry = "Insert Into LinkConnectionDisplayProperty(ConnectionTypeId,PropertyID,isVisible) Values(" + ConnectionTypeId.ToString() + "," + displayPropID.ToString() + "," + MComponent.GetBooleanValue(isVisible) + ")";
            return TransactedCommandExicuteNonQuery(qry);
        }

        /// <summary>
        /// Returns the connection types linked to a design property through
        /// LinkConnectionDesignProperty.
        /// </summary>
        public DataTable GetConnecTypesWithDesignProperty(int PropertyID)
        {
            string Qry = "Select ConnectionTypeId FROM  LinkConnectionDesignProperty Where PropertyId= " + PropertyID.ToString();
            return FillUsingAdapterAndReturnDataTable(Qry, "ConnectionsWithDesignProperty");
        }

        /// <summary>
        /// Returns the connection types linked to a model property through LinkConnectionProperty.
        /// </summary>
        public DataTable GetConnecTypesWithProperty(int PropertyID)
        {
            string Qry = "Select ConnectionTypeId FROM  LinkConnectionProperty Where PropertyId= " + PropertyID.ToString();
            return FillUsingAdapterAndReturnDataTable(Qry, "ConnectionsWithProperty");
        }

        public DataTable GetDisplayableModelProperties()
        {
            string Qry;
            bool isDisplayEqTrue = true;
            // Sorting by display name fixes the order in which
            // AddDisplayPropertiesForModelProperty creates display properties.
            Qry = "Select * From ConnectionProperty where DisplayProperty = " + MComponent.GetBooleanValue(isDisplayEqTrue) + " order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(Qry, "DisplayableProperties");
        }

        public DataTable GetDisplayableDesignProperties()
        {
            bool isDisplayEqTrue = true;
            string Qry = "Select * From ConnectionDesignProperty where DisplayProperty = " + MComponent.GetBooleanValue(isDisplayEqTrue) + " order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(Qry, "DisplayableDesignProperties");
        }

        public DataTable GetDisplayProperties()
        {
            string Qry = "Select * FROM ConnectionDisplayProperties order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(Qry, "DisplayProperties");
        }

        /// <summary>
        /// A null name is treated as empty and each apostrophe is doubled, so O'Ring is searched as
        /// 'O''Ring'.
        /// </summary>
        public int GetDisplayPropertyID(string displayName)
        {
            string Qry = "Select PropertyID From ConnectionDisplayProperties Where DisplayName = '" + (displayName ?? string.Empty).Replace("'", "''") + "'";
            return GetIntegerValueUsingCommandExecuteScalar(Qry);
        }

        /// <summary>
        /// InternalName is UNIQUE in this table, so the query matches at most one row.
        /// </summary>
        public int GetDisplayPropertyIDByInternalName(string InternalName)
        {
            string Qry = "Select PropertyID From ConnectionDisplayProperties Where InternalName = '" + (InternalName ?? string.Empty).Replace("'", "''") + "'";
            return GetIntegerValueUsingCommandExecuteScalar(Qry);
        }

        /// <summary>
        /// This overload enlists the insert in the caller's oTrans, so it commits or rolls back
        /// together with the caller's other statements. The overload below leaves transaction
        /// handling to the helper.
        /// </summary>
        public object AddDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex, OleDbTransaction oTrans)
        {
            string qry = "Insert Into ConnectionDisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID.ToString() + "," + PropertyID.ToString() + "," + MComponent.GetBooleanValue(isDesignProp) + "," + MComponent.AddQuotes(Prefix) + "," + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex.ToString() + ")";
            return TransactedCommandExicuteNonQuery(qry,oTrans);
        }

        public object AddDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex)
        {
            string qry = "Insert Into ConnectionDisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID.ToString() + "," + PropertyID.ToString() + "," + MComponent.GetBooleanValue(isDesignProp) + "," + MComponent.AddQuotes(Prefix) + "," + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex.ToString() + ")";
            return TransactedCommandExicuteNonQuery(qry);
        }

        /// <summary>
        /// Like the info overloads, this variant joins the caller's transaction, and the one below
        /// does not.
        /// </summary>
        public object AddDisplayProperty(string Name, string IntName, OleDbTransaction oTrans)
        {
            string qry = "Insert Into ConnectionDisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(Name) + ")";
            return TransactedCommandExicuteNonQuery(qry,oTrans);
        }

        public object AddDisplayProperty(string Name, string IntName)
        {
            string qry = "Insert Into ConnectionDisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(Name) + ")";
            return TransactedCommandExicuteNonQuery(qry);
        }

        /// <summary>
        /// Renames the display property found by internal name. The new name goes through
        /// AddQuotes, while the key is escaped inline by doubling apostrophes.
        /// </summary>
        public object UpdateDisplayProperty(string Name, string internalName)
        {
            string qry = "Update ConnectionDisplayProperties Set DisplayName =" + MComponent.AddQuotes(Name) + " where InternalName = '" + (internalName ?? string.Empty).Replace("'", "''") + "'";
            return TransactedCommandExicuteNonQuery(qry);
        }

        /// <summary>
        /// Renames by primary key instead of by internal name.
        /// </summary>
        public object UpdateDisplayProperty(string Name, int PropertyID)
        {
            string qry = "Update ConnectionDisplayProperties Set DisplayName =" + MComponent.AddQuotes(Name) + " where PropertyID =" + PropertyID.ToString();
            return TransactedCommandExicuteNonQuery(qry);
        }

        /// <summary>
        /// A row is identified by DisplayPropID and PropIndex together; those two cannot change
        /// here, and every other column is overwritten. A null Prefix or Suffix becomes an empty
        /// string, and apostrophes are doubled.
        /// </summary>
        public object UpdateDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex)
        {
            string qry = "Update ConnectionDisplayPropertyInfo Set PropertyID = " + PropertyID.ToString() + ",isDesignProperty =" + MComponent.GetBooleanValue(isDesignProp) + ",Prefix ='" + (Prefix ?? string.Empty).Replace("'", "''") + "',Suffix ='" + (Suffix ?? string.Empty).Replace("'", "''") + "',ShowUnit =" + MComponent.GetBooleanValue(ShowUnit) + " where DisplayPropID = " + displayPropID.ToString() + " and PropIndex =" + PropIndex.ToString();
            return TransactedCommandExicuteNonQuery(qry);
        }

        /// <summary>
        /// Resolves the display name to an id and acts only when the id is positive. It removes the
        /// info rows first and then the property row; link rows in LinkConnectionDisplayProperty
        /// are left for DeleteDisplayPropertyConnectionTypelink.
        /// </summary>
        public bool DeleteDisplayProperty(string PropName)
        {
            int PropertyID = GetDisplayPropertyID(PropName);
            if (PropertyID > 0)
            {
                DeleteDisplayPropertyInfo(PropertyID);
                string qry = "Delete From ConnectionDisplayProperties where PropertyID = " + PropertyID.ToString();
                TransactedCommandExicuteNonQuery(qry);
            }
            return false;
        }

        /// <summary>
        /// Removes the single source at the given PropIndex; the overload below removes every
        /// source of the display property.
        /// </summary>
        public bool DeleteDisplayPropertyInfo(int DisplayPropID, int PropertyIndex)
        {
            string qry = "Delete From ConnectionDisplayPropertyInfo where DisplayPropID = " + DisplayPropID.ToString() + " and PropIndex =" + PropertyIndex.ToString();
            TransactedCommandExicuteNonQuery(qry);
            return false;
        }

        public bool DeleteDisplayPropertyInfo(int DisplayPropID)
        {
            string qry = "Delete From ConnectionDisplayPropertyInfo where DisplayPropID = " + DisplayPropID.ToString();
            TransactedCommandExicuteNonQuery(qry);
            return false;
        }

        public bool DisplayPropertyInfoExist(int DisplayPropID, int PropertyIndex)
        {
            string qry = "Select * From ConnectionDisplayPropertyInfo where DisplayPropID = " + DisplayPropID.ToString() + " and PropIndex =" + PropertyIndex.ToString();

            int count = GetIntegerValueUsingCommandExecuteScalar(qry);
            if (count == 0)
                return false;

            return true;
        }

        public DataTable GetDisplayPropertyInfo(int displayPropID)
        {
            // Ordering by PropIndex returns the sources in their display order.
            string Qry = "Select * From ConnectionDisplayPropertyInfo where DisplayPropID = " + displayPropID.ToString() + " order by PropIndex";
            return FillUsingAdapterAndReturnDataTable(Qry, "DisplayPropertyInfo");
        }

        /// <summary>
        /// Returns the display properties linked to a connection type by joining the link table to
        /// both ends. The ConnectionType join also limits results to type ids present in that
        /// table.
        /// </summary>
        public DataTable GetConnectionLinkedDisplayProperties(int ConnID)
        {
            string Qry = "Select ConnectionDisplayProperties.PropertyID, ConnectionDisplayProperties.InternalName,ConnectionDisplayProperties.DisplayName FROM ConnectionDisplayProperties, ConnectionType,LinkConnectionDisplayProperty";
            Qry = Qry + " Where ConnectionType.ConnectionTypeID =" + ConnID.ToString() + " And LinkConnectionDisplayProperty.ConnectionTypeID = ConnectionType.ConnectionTypeID And LinkConnectionDisplayProperty.PropertyID = ConnectionDisplayProperties.PropertyID";
            return FillUsingAdapterAndReturnDataTable(Qry, "ComponetDisplayProperties");
        }

        /// <summary>
        /// propertyID here is a display property id, matching what
        /// LinktConnectionTypeToDisplayProperty writes into the link table.
        /// </summary>
        public bool DeleteDisplayPropertyConnectionTypelink(int compTypeID, int propertyID)
        {
            string qry = "Delete From LinkConnectionDisplayProperty Where ConnectionTypeID = " + compTypeID.ToString() + " and PropertyID = " + propertyID.ToString();
            return TransactedCommandExicuteNonQuery(qry);
        }

        public bool IsDisplayPropertyLinkedToConnectionType(int conntypeID, int PropertyID)
        {
            // Count(*) always returns one row, so any nonzero count means at least one link
            // exists.
            string cmd = "Select Count(*) From LinkConnectionDisplayProperty where  ConnectionTypeID =" + conntypeID.ToString() + " and PropertyID = " + PropertyID.ToString();
            int count = GetIntegerValueUsingCommandExecuteScalar(cmd);
            if (count == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Resolves the material and line type names to ids, then counts catalog rows that match
        /// all four values. ID must match exactly, not as a lower bound.
        /// </summary>
        public bool isPipeOrTubeExists(string Linetype, string Material, string NominalSize, double ID)
        {
            string MaterialID = GetPTMaterialID(Material).ToString();
            int LineTypeID = GetLineTypeID(Linetype);
            string qry = "Select count (*) From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and MaterialID =" + MaterialID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and ID =" + ID.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-EN"));
            return GetBooleanValueUsingCommandExecuteScalar(qry);
        }

        /// <summary>
        /// Uses the same four-value match as isPipeOrTubeExists, but returns the matching LineID.
        /// </summary>
        public int GetPipeOrTubeID(string Linetype, string Material, string NominalSize, double ID)
        {
            string MaterialID = GetPTMaterialID(Material).ToString();
            int LineTypeID = GetLineTypeID(Linetype);
            string qry = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID.ToString() + " and MaterialID =" + MaterialID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and ID =" + ID.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-EN"));
            return GetIntegerValueUsingCommandExecuteScalar(qry);
        }

        /// <summary>
        /// Builds a catalog search joined to the line type and material tables. An empty line type
        /// falls back to id 1, an empty material means no material filter, and ID and pressure are
        /// lower bounds applied only when positive. Results are ordered by ID, then pressure, so
        /// the first row has the smallest qualifying ID and, among equal IDs, the lowest pressure.
        /// </summary>
        public DataTable SelectPipeOrTubeByPressureAndID(string LineType,string Material, double ID, double pressure,EnumUnitType UnitType)
         {
            string Qry = "Select Material,RatedPressure,NominalSize,ID,OD,WallThickness From PipesNTubes, ConnectionLineType,PipeNTubeMaterial";
            Qry += " where PipesNTubes.LineTypeID= ConnectionLineType.LineTypeID and  PipesNTubes.MaterialID = PipeNTubeMaterial.MaterialID";

            int LineTypeID = 1;
            if (!string.IsNullOrEmpty(LineType))
             {
                 LineTypeID = GetLineTypeID(LineType);
             }
             Qry = Qry + " and  PipesNTubes.LineTypeID = " + LineTypeID.ToString();

             if (!string.IsNullOrEmpty(Material))
             {
                string MaterID = GetPTMaterialID(Material).ToString();
                Qry = Qry + " and  PipesNTubes.MaterialID = " + MaterID;
            }

            // The database's unit system is read once; values are converted only when the caller's
            // unit type differs from it.
            EnumUnitType DBUnitType =mvarHyDrawGenData.GetCurrentDataUnitType();
            int iRound = 0;

            if (ID > 0)
            {
                if (DBUnitType !=UnitType)
            {
                    // The helper supplies the factor and, through ref, the rounding digits. If it
                    // returned factor 10 and iRound 1, an ID of 1.234 becomes Math.Round(12.34, 1)
                    // = 12.3 before the comparison.
                    double ConfactorID = GetCurntUnitToDBUnitConFactor(mvarHyDrawGenData, ref iRound, "ID",UnitType);
                    ID = Math.Round((ID * ConfactorID), iRound);
                }
                // As in the lookups above, the English culture keeps the decimal separator a dot.
                Qry = Qry + " and  PipesNTubes.ID >= " + ID.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-EN"));
            }

            if (pressure > 0)
            {
            if (DBUnitType !=UnitType)
                {
                    // iRound is passed by ref again, so the pressure conversion uses whatever
                    // digits this call sets.
                    double Confactorp = GetCurntUnitToDBUnitConFactor(mvarHyDrawGenData, ref iRound, "RatedPressure",UnitType);
                    pressure = Math.Round((pressure * Confactorp), iRound);
                }
                Qry = Qry + " and  PipesNTubes.RatedPressure >= " + pressure.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-EN"));
            }

            Qry += " order by ID,RatedPressure";

            DataTable Dt = FillUsingAdapterAndReturnDataTable(Qry, "LineType");
             return Dt;
         
         }

        /// <summary>
        /// Builds the same query as SelectPipeOrTubeByPressureAndID but without unit conversion, so
        /// ID and pressure must already be in database units.
        /// </summary>
        public DataTable SelectPipeOrTubeByPressureAndIDForApps(string LineType, string Material, double ID, double pressure,EnumUnitType UnitType)
         {
            string Qry = "Select Material,RatedPressure,NominalSize,ID,OD,WallThickness From PipesNTubes, ConnectionLineType,PipeNTubeMaterial";
            Qry += " where PipesNTubes.LineTypeID= ConnectionLineType.LineTypeID and  PipesNTubes.MaterialID = PipeNTubeMaterial.MaterialID";

            int LineTypeID = 1;
             if (!string.IsNullOrEmpty(LineType))
             {
                 LineTypeID = GetLineTypeID(LineType);
             }
             Qry = Qry + " and  PipesNTubes.LineTypeID = " + LineTypeID.ToString();

             if (!string.IsNullOrEmpty(Material))
             {
                 string MaterID = GetPTMaterialID(Material).ToString();
                 Qry = Qry + " and  PipesNTubes.MaterialID = " + MaterID;
             }

            if (ID > 0)
            {
                Qry = Qry + " and  PipesNTubes.ID >= " + ID.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-EN"));
            }

            if (pressure > 0)
            {
     
                Qry = Qry + " and  PipesNTubes.RatedPressure >= " + pressure.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("en-EN"));
            }

            Qry += " order by ID,RatedPressure";


            DataTable Dt = FillUsingAdapterAndReturnDataTable(Qry, "LineType");
             return Dt;
         
         }

        public bool DeletePipeOrTube(int LineID)
        {
            // Removes one catalog row by its primary key.
            string qry = "Delete From PipesNTubes where LineID =" + LineID.ToString();
            return TransactedCommandExicuteNonQuery(qry);
        }

        /// <summary>
        /// Adds a catalog row, creating the material first if PipeNTubeMaterial lacks it; the line
        /// type is never created. Returns -1 when the insert reports success and 0 otherwise.
        /// </summary>
        public double AddPipeOrTube(string LineType, string Material, double RatedPressure, string NominalSize, double ID, double OD, double WallThickness)
        {
            string MaterialID = GetPTMaterialID(Material).ToString();
            int nLineTypeID = GetLineTypeID(LineType);
            // A zero id from the lookup is taken as material not found. After a successful
            // AddPTMaterial, the new id is read back.
            if (Convert.ToDouble(MaterialID) == 0)
            {
                if (AddPTMaterial(Material))
                {
                    MaterialID = GetPTMaterialID(Material).ToString();
                }
            }
            string qry = " Insert into PipesNTubes (LineTypeID,MaterialID,RatedPressure,NominalSize,ID,OD,WallThickness) ";
            
            qry = qry + " Values(" + nLineTypeID.ToString() + "," + MaterialID + "," + MComponent.AddQuotes(RatedPressure.ToString())
                + "," + MComponent.AddQuotes(NominalSize) + "," + MComponent.AddQuotes(ID.ToString()) + "," + MComponent.AddQuotes(OD.ToString())
                + "," + MComponent.AddQuotes(WallThickness.ToString()) + ")";
            
            return TransactedCommandExicuteNonQuery(qry) ? -1 : 0;
        }

        /// <summary>
        /// Writes only line type, material, pressure and nominal size; ID, OD and WallThickness are
        /// left to the database. A missing material is not created here, unlike in AddPipeOrTube.
        /// </summary>
        public double AddPipeOrTubeImport(string LineType, string Material, double RatedPressure, string NominalSize)
        {
            string MaterialID = GetPTMaterialID(Material).ToString();
            int nLineTypeID = GetLineTypeID(LineType);
            string qry = " Insert into PipesNTubes (LineTypeID,MaterialID,RatedPressure,NominalSize) ";
            qry = qry + " Values(" + nLineTypeID.ToString() + "," + MaterialID + "," + MComponent.AddQuotes(RatedPressure.ToString())
                + "," + MComponent.AddQuotes(NominalSize) + ")";

            return TransactedCommandExicuteNonQuery(qry) ? -1 : 0;
        }

        /// <summary>
        /// Overwrites all seven columns of row LineID, with the same material creation and the same
        /// -1 or 0 result as AddPipeOrTube.
        /// </summary>
        public double UpdatePipeOrTube(int LineID, string LineType, string Material, double RatedPressure, string NominalSize, double ID, double OD, double WallThickness)
        {
            string MaterialID = GetPTMaterialID(Material).ToString();
            int nLineTypeID = GetLineTypeID(LineType);
            if (Convert.ToDouble(MaterialID) == 0)
            {
                if (AddPTMaterial(Material))
                {
                    MaterialID = GetPTMaterialID(Material).ToString();
                }
            }
            string qry = " Update PipesNTubes set LineTypeID = " + nLineTypeID.ToString() + ",MaterialID = " + MaterialID + ",RatedPressure =" + MComponent.AddQuotes(RatedPressure.ToString()) + ",NominalSize =" + MComponent.AddQuotes(NominalSize) + ",ID =" + MComponent.AddQuotes(ID.ToString()) + ",OD=" + MComponent.AddQuotes(OD.ToString()) + ",WallThickness=" + MComponent.AddQuotes(WallThickness.ToString());
            qry = qry + " where LineID = " + LineID.ToString();
            return TransactedCommandExicuteNonQuery(qry) ? -1 : 0;
        }

        /// <summary>
        /// First matches the LineTypeInternalName column and, when that yields 0, reruns the query
        /// against the LineType column, where the seeded names Pipe and Tube are stored.
        /// </summary>
        public int GetLineTypeID(string LineType)
        {
            int TypeID = 0;
            string qry = "Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + MComponent.AddQuotes(LineType);
            TypeID = GetIntegerValueUsingCommandExecuteScalar(qry);

            if (TypeID == 0)
            {
                // The replace touches only the column name, because the table name
                // ConnectionLineType does not contain LineTypeInternalName.
                qry = qry.Replace("LineTypeInternalName", "LineType");
                TypeID = GetIntegerValueUsingCommandExecuteScalar(qry);
            }
            return TypeID;
        }

        public int GetPTMaterialID(string Material)
        {
            // Material names are matched exactly as passed through AddQuotes.
            string qry = "Select MaterialID From PipeNTubeMaterial where Material =" + MComponent.AddQuotes(Material);
            return GetIntegerValueUsingCommandExecuteScalar(qry);
        }

        public bool PTMaterialExists(string Material)
        {
            string qry = "Select  Count(*) From PipeNTubeMaterial where Material =" + MComponent.AddQuotes(Material);
            // Uses Count(*), so the query returns one row even when the material is absent.
            return GetBooleanValueUsingCommandExecuteScalar(qry);
        }

        public bool AddPTMaterial(string Material)
        {
            string qry = " Insert into PipeNTubeMaterial ( Material) values(" + MComponent.AddQuotes(Material) + ")";
            return TransactedCommandExicuteNonQuery(qry);
        }

        public bool DeletePTMAterial(string Material)
        {
            // The schema declares no foreign key, so PipesNTubes rows that reference a deleted
            // material keep its MaterialID.
            string qry = "Delete from PipeNTubeMaterial where Material =" + MComponent.AddQuotes(Material);
            return TransactedCommandExicuteNonQuery(qry);
        }
    }
}
