/*
 * Builds SQL text for property, design-property, document, symbol-link and component lookups, and
 * runs each statement through FillUsingAdapterAndReturnDataTable to return a DataTable. Numeric
 * ids go into the SQL through ToString. Text arguments have their single quotes doubled or go
 * through MComponent.AddQuotes. Boolean columns are compared with the literal from
 * MComponent.GetBooleanValue, so the same text can serve either database back end. Two methods
 * narrow results in memory to properties shared by every requested component type: the array
 * overload of GetComponentDesignProperties and GetCommonProperties. GetCommonProperties reads the
 * shared oConn with an OleDbDataReader, while GetFieldSize opens a separate connection built from
 * the same connection string.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using System.Windows.Forms;

using ClosedXML.Excel;

namespace FenroVel
{
    public partial class ComponentData:IDisposable
    {
        #region Declarations


        #endregion

        #region Private Methods

        /// <summary>
        /// Sets InternalFieldName to PortSize on the Properties row whose InternalName is
        /// PortSizeLoadSense, using TransactedCommandExicuteNonQuery. The extra arguments "", 0, 0
        /// are passed as they stand. Any exception is discarded, so the caller cannot tell whether
        /// the update ran.
        /// </summary>
        private void changePortSizeLoadSenseInternalFieldName()
        {
            try
            {
                string sSql;
                sSql = "Update Properties Set InternalFieldName = 'PortSize' Where InternalName = 'PortSizeLoadSense'";
                TransactedCommandExicuteNonQuery(sSql, "", 0, 0);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Mehods get Component Properties Model,Desing and Customer

        /// <summary>
        /// Joins Properties to ComponentProperties on PropertyId for one component type and sorts
        /// by sortkey. For example, comTypeId 5 produces "...Where
        /// ComponentProperties.ComponentTypeId=5 And
        /// ComponentProperties.PropertyId=Properties.PropertyId order by sortkey". Any exception
        /// leaves the catch and the method returns null, so callers must check for null.
        /// </summary>
        public System.Data.DataTable GetComponentModelProperties(int comTypeId)
        {
            System.Data.DataTable oDataTable;
            try
            {
                string sSql;

                // SortKey and IsVisible are read from ComponentProperties, so the order and
                // visibility are those set for this component type.
                sSql = "Select ComponentProperties.PropertyID, InternalName,DisplayName,DisplayProperty,UseMasterList, PropertyDataType, UnitCategory, ComponentProperties.SortKey,ComponentProperties.IsVisible,MandatoryItem,TableName,LinkedTableName,InternalFieldName FROM Properties, ComponentProperties Where ComponentProperties.ComponentTypeId=" + comTypeId.ToString();
                sSql = sSql + " And ComponentProperties.PropertyId=Properties.PropertyId order by sortkey";

                oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
                return oDataTable;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Same query as GetComponentModelProperties(int), with MandatoryItem=0 added so only the
        /// optional properties of the type are returned. It also returns null when the query
        /// throws.
        /// </summary>
        public System.Data.DataTable GetComponentModelPropertiesForPopulateOptProps(int comTypeId)
        {
            System.Data.DataTable oDataTable;
            try
            {
                string sSql;

                sSql = "Select ComponentProperties.PropertyID, InternalName,DisplayName,DisplayProperty,UseMasterList, PropertyDataType, UnitCategory, ComponentProperties.SortKey,ComponentProperties.IsVisible,MandatoryItem,TableName,LinkedTableName,InternalFieldName FROM Properties, ComponentProperties Where ComponentProperties.ComponentTypeId=" + comTypeId.ToString();
                sSql = sSql + " And ComponentProperties.PropertyId=Properties.PropertyId and MandatoryItem=0 order by sortkey";

                oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
                return oDataTable;
            }
            catch (Exception)
            {
            }
            return null;
        }


        /// <summary>
        /// Returns the properties linked to any of the given component types. The select is
        /// distinct and leaves out the per-type SortKey and IsVisible columns, so a property linked
        /// to several of the types can come back as one row. The result is not ordered. Returns
        /// null on any exception.
        /// </summary>
        public System.Data.DataTable GetComponentModelProperties(int[] comTypeId)
        {
            System.Data.DataTable oDataTable;
            try
            {
                string sSql;

                sSql = "Select distinct ComponentProperties.PropertyID, InternalName,DisplayName,DisplayProperty,UseMasterList, PropertyDataType, UnitCategory, MandatoryItem,TableName,LinkedTableName,InternalFieldName FROM Properties, ComponentProperties ";
                sSql = sSql + " where ComponentProperties.PropertyId=Properties.PropertyId And ";
                sSql = sSql + " ComponentProperties.ComponentTypeId IN(";
                // One id gives "IN(7)". Several ids give "IN(3,8,12)". An empty array adds nothing
                // after "IN(", the statement cannot be parsed, and the catch returns null.
                if (comTypeId.Length == 1)
                {
                    if (!comTypeId[0].Equals(System.DBNull.Value))
                    {
                        sSql = sSql + comTypeId[0].ToString();
                    }
                    sSql = sSql + ")";
                }
                else if (comTypeId.Length > 1)
                {
                    sSql = sSql + comTypeId[0].ToString();
                    // The first id is written without a comma and each later id is prefixed with
                    // one. For {3,8,12} the loop runs for i = 1 and 2, appending ",8" and then
                    // ",12".
                    for (int i = 1; i <= comTypeId.Length - 1; i++)
                    {
                        sSql = sSql + "," + comTypeId[i].ToString();
                    }
                    sSql = sSql + ")";
                }

                oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
                return oDataTable;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the design properties of the first component type that are also linked to every
        /// other type in the array, ordered by sortkey. There is no try/catch. An empty array
        /// raises IndexOutOfRangeException at compTypeIds[0], and database errors reach the caller.
        /// </summary>
        public System.Data.DataTable GetComponentDesignProperties(int[] compTypeIds)
        {

            // Up to 10 ids are handled with nested IN subqueries, which keeps the nesting at most
            // nine levels deep. Larger arrays are filtered row by row in memory instead.
            if (compTypeIds.Length <= 10)
            {
                string sSql;
                System.Data.DataTable oDataTable;

                sSql = "Select  ComponentDesignProperties.PropertyId,ComponentDesignProperties.sortkey, DesignProperties.DisplayName from DesignProperties, ComponentDesignProperties Where ComponentDesignProperties.ComponentTypeId  = " + compTypeIds[0].ToString();
                sSql = sSql + " And ComponentDesignProperties.PropertyId=DesignProperties.PropertyId ";
                if (compTypeIds.Length > 1)
                {
                    for (int i = 1; i <= compTypeIds.Length - 1; i++)
                    {
                        // Each further id opens one more nested subquery that restricts PropertyId
                        // to that type's links. For {2,5,9} the text becomes "...ComponentTypeId =
                        // 2 And ... And ComponentDesignProperties.PropertyId In (Select ... Where
                        // ComponentTypeId = 5 And ComponentDesignProperties.PropertyId In (Select
                        // ... Where ComponentTypeId = 9))".
                        sSql = sSql + " And ComponentDesignProperties.PropertyId In (Select  ComponentDesignProperties.PropertyId from ComponentDesignProperties Where ComponentTypeId  = " + compTypeIds[i].ToString();
                    }
                    // Closes exactly as many parentheses as the first loop opened, which is
                    // compTypeIds.Length - 1. Any other count would leave the statement
                    // unbalanced.
                    for (int i = 1; i <= compTypeIds.Length - 1; i++)
                    {
                        sSql = sSql + ")";
                    }
                }
                sSql = sSql + " order by ComponentDesignProperties.sortkey";
                oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "DesignProperties");
                return oDataTable;
            }
            else
            {
                string sSql;
                System.Data.DataTable oDataTable;
                // In the large-array path, every design property of the first type is fetched
                // first, already in sortkey order. Rows are then dropped from that table, so the
                // order is kept.
                sSql = "Select  ComponentDesignProperties.PropertyId,ComponentDesignProperties.sortkey, DesignProperties.DisplayName from DesignProperties, ComponentDesignProperties Where ComponentDesignProperties.ComponentTypeId  = " + compTypeIds[0].ToString();
                sSql = sSql + " And ComponentDesignProperties.PropertyId=DesignProperties.PropertyId ";
                sSql = sSql + " order by ComponentDesignProperties.sortkey";
                oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "DesignProperties");


                // Comma-separated list of the ids after the first, used in the IN clause of the
                // per-row count query below.
                string componentTypeIds;
                componentTypeIds = compTypeIds[1].ToString();
                for (int i = 1; i <= compTypeIds.Length - 1; i++)
                {

                    componentTypeIds = componentTypeIds + "," + compTypeIds[i].ToString();
                }


                int iCount, iIndex;
                iCount = oDataTable.Rows.Count;
                iIndex = 0;
                // Rows are removed while walking the table. RemoveAt shifts later rows down, so
                // iIndex moves forward only when a row is kept, and iCount is refreshed after each
                // removal.
                while (iIndex < iCount)
                {
                    int propId = Conversions.ToInteger(oDataTable.Rows[iIndex]["PropertyId"]);
                    // Issues one COUNT query per candidate row, so a table of N rows costs N extra
                    // round trips.
                    sSql = "Select   Count(*) from ComponentDesignProperties Where PropertyId = " + propId.ToString() + " And ComponentTypeId In ( " + componentTypeIds + ")";
                    int count = GetIntegerValueUsingCommandExecuteScalar(sSql);
                    // A row is kept only when the property has a link to each of the other Length
                    // - 1 types. For 12 ids, a property linked to only 10 of the 11 others counts
                    // 10, not 11, and is removed. This assumes at most one
                    // ComponentDesignProperties row per property and type, because duplicate rows
                    // would raise the count.
                    if (compTypeIds.Length - 1 != count)
                    {
                        oDataTable.Rows.RemoveAt(iIndex);
                        iCount = oDataTable.Rows.Count;
                    }
                    else
                    {
                        iIndex++;
                    }
                }




                return oDataTable;

            }

        }




        /// <summary>
        /// Same query and columns as GetComponentModelProperties(int), but the type id arrives as
        /// text. Conversions.ToInteger throws for non-numeric text, and with no catch here the
        /// exception reaches the caller. Because of the round trip through int, only a number is
        /// written into the SQL.
        /// </summary>
        public System.Data.DataTable GetCompCustProperty(string comTypeId)
        {
            string sSql;
            System.Data.DataTable oDataTable;

            sSql = "Select ComponentProperties.PropertyID, InternalName,DisplayName,DisplayProperty,UseMasterList, PropertyDataType, UnitCategory, ComponentProperties.SortKey,ComponentProperties.IsVisible,MandatoryItem,TableName,LinkedTableName,InternalFieldName FROM Properties, ComponentProperties Where ComponentProperties.ComponentTypeId=" + Conversions.ToInteger(comTypeId).ToString();
            sSql = sSql + " And ComponentProperties.PropertyId=Properties.PropertyId order by sortkey";

            oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
            return oDataTable;
        }

        /// <summary>
        /// Returns the design properties of a single type with full attribute columns, including
        /// the per-type SortKey and IsVisible, ordered by sortkey. Like GetCompCustProperty, the
        /// text id goes through Conversions.ToInteger and any failure propagates.
        /// </summary>
        public System.Data.DataTable GetComponentDesignProperties(string comTypeId)
        {
            string sSql;
            System.Data.DataTable oDataTable;

            sSql = "Select ComponentDesignProperties.PropertyID, InternalName,DisplayName,DisplayProperty,PropertyDataType,UnitCategory,ComponentDesignProperties.SortKey,ComponentDesignProperties.IsVisible FROM DesignProperties, ComponentDesignProperties Where ComponentDesignProperties.ComponentTypeId=" + Conversions.ToInteger(comTypeId).ToString();
            sSql = sSql + " And ComponentDesignProperties.PropertyId=DesignProperties.PropertyId order by sortkey";
            oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "DesignProperties");
            return oDataTable;
        }
        #endregion

        #region GetDisplayableModelProperties
        /// <summary>
        /// Returns the displayable properties of one component type, sorted by DisplayName rather
        /// than by the per-type sortkey. Select * returns the columns of both joined tables.
        /// </summary>
        public System.Data.DataTable GetDisplayableModelProperties(int ComponentTypeID)
        {
            string sSql;
            bool boolField;
            boolField = true;

            // GetBooleanValue(true) supplies the literal that means true for the database in use.
            // The DisplayProperty test is therefore written the same way on both back ends.
            sSql = "Select * From Properties,ComponentProperties where Properties.DisplayProperty = " + MComponent.GetBooleanValue(boolField).ToString() + " And ComponentProperties.ComponentTypeId  =" + ComponentTypeID.ToString() + " And ComponentProperties.PropertyId=Properties.PropertyId order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sSql, "DisplayableProperties");
        }

        /// <summary>
        /// Same DisplayProperty filter applied to the whole Properties table, with no
        /// component-type restriction.
        /// </summary>
        public System.Data.DataTable GetDisplayableModelProperties()
        {
            string sSql;
            bool boolField;
            boolField = true;
            sSql = "Select * From Properties where DisplayProperty = " + MComponent.GetBooleanValue(boolField).ToString() + " order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sSql, "DisplayableProperties");
        }

        /// <summary>
        /// Computes, in memory, the properties shared by every component type of the application
        /// whose HasSymbol is true. The first type's table becomes the result, and each later type
        /// removes the rows it lacks. If the application has no such types, an empty DataTable with
        /// no columns is returned.
        /// </summary>
        public System.Data.DataTable GetCommonProperties(int AppID)
        {
            string sSql;
            System.Data.DataTable oDataTable;
            System.Data.DataTable oCommonProperties = new System.Data.DataTable();
            // Ordering by ComponentTypeID makes the first type fixed, and its table supplies the
            // row order of the result.
            sSql = "Select ComponentTypeID From ComponentTypes where ApplicationID = " + AppID.ToString() + " And HasSymbol = " + MComponent.GetBooleanValue(true) + " order by ComponentTypeID ";
            bool bFirstType = true;
            OleDbCommand oCommand = new OleDbCommand(sSql, oConn);
            OleDbDataReader oDataReader = null;
            try
            {
            oDataReader = oCommand.ExecuteReader();
            while (oDataReader.Read())
            {
                // Concatenates the reader's ComponentTypeID into the query. For example, a value
                // of 14 gives "...where ComponentProperties.ComponentTypeID = 14".
                sSql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select Properties.PropertyID , Properties.DisplayName ,Properties.InternalName From Properties INNER JOIN ComponentProperties On Properties.PropertyID=ComponentProperties.PropertyID where ComponentProperties.ComponentTypeID = ", oDataReader["ComponentTypeID"]), ""));
                oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
                if (bFirstType)
                {
                    bFirstType = false;
                    // The first type's table is used as-is. Once it is empty, later types have
                    // nothing left to remove.
                    oCommonProperties = oDataTable;
                }
                else
                {
                    // An exception while filtering against one type is ignored. The rows not yet
                    // checked for that type stay in the result, and the outer loop moves on.
                    try
                    {
                        // Walks backwards so that RemoveAt only shifts rows that have already been
                        // checked.
                        for (int iIndex = oCommonProperties.Rows.Count - 1; iIndex >= 0; iIndex += -1)
                        {
                            string sFilter;
                            // Column 0 is PropertyID in the select above, so a row with id 42
                            // builds the filter "PropertyID =42" to look it up in the current
                            // type's table.
                            sFilter = Conversions.ToString(Operators.ConcatenateObject("PropertyID =", oCommonProperties.Rows[iIndex][0]));
                            DataRow[] aFilteredRows = oDataTable.Select(sFilter);
                            if (aFilteredRows.Length == 0)
                            {
                                oCommonProperties.Rows.RemoveAt(iIndex);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }


                }


            }
            }
            finally
            {
                // The reader is closed and the command disposed on every exit. Exceptions from
                // ExecuteReader or the outer loop still propagate, because there is no outer
                // catch.
                if (oDataReader != null)
                {
                    oDataReader.Close();
                }
                oCommand.Dispose();
            }
            return oCommonProperties;
        }


        /// <summary>
        /// Does the intersection in SQL for the application's types whose HasSymbol is false. Links
        /// are grouped per property, and HAVING keeps a group only when its link count equals the
        /// number of such types. For example, with 3 types, a property linked to all 3 counts 3 and
        /// is kept, while one linked to 2 is dropped. This assumes one ComponentProperties row per
        /// property and type.
        /// </summary>
        public System.Data.DataTable GetAccesCommonProperties(int AppID)
        {
            string sSql;
            System.Data.DataTable oDataTable = new System.Data.DataTable();
            sSql = "Select Properties.PropertyID,  Properties.DisplayName ,Properties.InternalName,Properties.PropertyDataType";
            sSql += " From Properties INNER Join ComponentProperties On Properties.PropertyID = ComponentProperties.PropertyID ";
            sSql = sSql + " Where ComponentProperties.ComponentTypeID In( Select ComponentTypeID From ComponentTypes where ApplicationID =  " + AppID.ToString() + " And HasSymbol = " + MComponent.GetBooleanValue(false) + " )";
            sSql += " group by Properties.PropertyID , Properties.DisplayName, Properties.InternalName, Properties.PropertyDataType";
            sSql = sSql + " having count(Properties.PropertyID) = (Select COUNT(ComponentTypeID) From ComponentTypes where ApplicationID =  " + AppID.ToString() + " And HasSymbol = " + MComponent.GetBooleanValue(false) + " )";
            oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
            return oDataTable;


        }

        /// <summary>
        /// Fetches common properties on Basis of ComponentType not the AppID
        /// </summary>
        /// <param name="ComponentType"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public System.Data.DataTable GetAccesCommonProperties(string ComponentType)
        {
            // Doubling single quotes keeps a name such as Valve's inside one SQL literal as
            // Valve''s. Without a HAVING clause the GROUP BY only removes duplicates, so every
            // property linked to at least one matching type is returned once.
            ComponentType = ComponentType?.Replace("'", "''");
            string sSql;
            System.Data.DataTable oDataTable = new System.Data.DataTable();
            sSql = "Select Properties.PropertyID,  Properties.DisplayName ,Properties.InternalName,Properties.PropertyDataType";
            sSql += " From Properties INNER Join ComponentProperties On Properties.PropertyID = ComponentProperties.PropertyID ";
            sSql = sSql + " Where ComponentProperties.ComponentTypeID In( Select ComponentTypeID From ComponentTypes where ComponentType =  '" + ComponentType + "' And HasSymbol = " + MComponent.GetBooleanValue(false) + " )";
            sSql += " group by Properties.PropertyID , Properties.DisplayName, Properties.InternalName, Properties.PropertyDataType";
            oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
            return oDataTable;


        }



        /// <summary>
        /// Like the string overload but without a name filter. Returns each property linked to any
        /// type, in any application, whose HasSymbol is false, once per property.
        /// </summary>
        public System.Data.DataTable GetAllAccesCommonProperties()
        {
            string sSql;
            System.Data.DataTable oDataTable = new System.Data.DataTable();
            sSql = "Select Properties.PropertyID,  Properties.DisplayName ,Properties.InternalName,Properties.PropertyDataType";
            sSql += " From Properties INNER Join ComponentProperties On Properties.PropertyID = ComponentProperties.PropertyID ";
            sSql = sSql + " Where ComponentProperties.ComponentTypeID In( Select ComponentTypeID From ComponentTypes where  HasSymbol = " + MComponent.GetBooleanValue(false) + " )";
            sSql += " group by Properties.PropertyID , Properties.DisplayName, Properties.InternalName, Properties.PropertyDataType";
            oDataTable = FillUsingAdapterAndReturnDataTable(sSql, "ModelProperties");
            return oDataTable;


        }
        #endregion

        #region GetProperties

        public System.Data.DataTable GetProperties()
        {
            string sSql;
            sSql = "Select * From Properties order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sSql, "Property");

        }

        /// <summary>
        /// Returns every property whose TableName is also used by some property with UseMasterList
        /// true. A property with UseMasterList false that shares such a TableName is included too.
        /// </summary>
        public System.Data.DataTable GetPropertiesWithMasterList()
        {
            string sSql;
            sSql = "Select * From Properties Where TableName In(Select distinct TableName From Properties where UseMasterList = " + MComponent.GetBooleanValue(true) + ") order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sSql, "Properties");

        }
        #endregion

        #region GetPropertyDisplayNames
        public System.Data.DataTable GetPropertyDisplayNames()
        {
            string sSql;
            sSql = "Select DisplayName From Properties";
            return FillUsingAdapterAndReturnDataTable(sSql, "PropertyDisplayNames");
        }
        #endregion

        #region GetManufacturerAndComponentTypeID

        /// <summary>
        /// One row per distinct pair of manufacturer and component type found in Components.
        /// </summary>
        public System.Data.DataTable GetManufacturerAndComponentTypeID()
        {
            string sSql;
            sSql = "Select Distinct ManufacturerID,ComponentTypeID From Components";
            return FillUsingAdapterAndReturnDataTable(sSql, "ManufacturerAndComponentTypes");
        }
        #endregion

        #region GetMandatoryProperties

        /// <summary>
        /// Every Properties row flagged as mandatory, regardless of component type.
        /// </summary>
        public System.Data.DataTable GetMandatoryProperties()
        {
            string sSql;
            sSql = "Select * From Properties Where MandatoryItem = " + MComponent.GetBooleanValue(true);
            return FillUsingAdapterAndReturnDataTable(sSql, "MandatoryProperties");
        }
        #endregion

        #region Design Data Access Methods

        /// <summary>
        /// Design-property counterpart of GetDisplayableModelProperties(int): it joins
        /// DesignProperties to ComponentDesignProperties for one type and sorts by DisplayName.
        /// </summary>
        public System.Data.DataTable GetDisplayableDesignProperties(int ComponentTypeID)
        {
            string sSql;
            bool boolField;
            boolField = true;
            sSql = "Select * From DesignProperties,ComponentDesignProperties where DesignProperties.DisplayProperty = " + MComponent.GetBooleanValue(boolField).ToString() + " And ComponentDesignProperties.ComponentTypeId  =" + ComponentTypeID.ToString() + " And ComponentDesignProperties.PropertyId=DesignProperties.PropertyId order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sSql, "DisplayableDesignProperties");
        }

        /// <summary>
        /// Displayable design properties across all types, sorted by DisplayName.
        /// </summary>
        public System.Data.DataTable GetDisplayableDesignProperties()
        {
            string sSql;
            bool boolField;
            boolField = true;
            sSql = "Select * From DesignProperties where DisplayProperty = " + MComponent.GetBooleanValue(boolField).ToString() + " order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sSql, "DisplayableDesignProperties");
        }

        /// <summary>
        /// All DesignProperties rows, unordered.
        /// </summary>
        public System.Data.DataTable GetDesignProperties()
        {
            string sSql;
            sSql = "Select * From DesignProperties ";
            return FillUsingAdapterAndReturnDataTable(sSql, "DesignProperties");

        }

        #endregion

        #region GetFieldSize
        /// <summary>
        /// Returns schema data about one column's size, chosen by back end. When IsHyDrawCall is
        /// set, UseSQLInHyDraw decides; otherwise MComponent.outility.UseSQLLibrary does. Any
        /// exception yields an empty DataTable with no columns, so callers should check Rows.Count
        /// before reading a value.
        /// </summary>
        public System.Data.DataTable GetComponentsLength(string tableName, string columnName)
        {
            try
            {
                string sSQL;
                bool useSQL = false;
                if (IsHyDrawCall)
                {
                    useSQL = UseSQLInHyDraw;
                }
                else
                {
                    useSQL = MComponent.outility.UseSQLLibrary;
                }
                if (useSQL)
                {

                    // On the SQL back end, INFORMATION_SCHEMA.COLUMNS is queried in the dbo schema
                    // for the column's CHARACTER_MAXIMUM_LENGTH. Both names have their quotes
                    // doubled, and the result table is named after tableName.
                    sSQL = "SELECT CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + tableName?.Replace("'", "''") + "' AND TABLE_SCHEMA = 'dbo' AND COLUMN_NAME = '" + columnName?.Replace("'", "''") + "'";
                    return FillUsingAdapterAndReturnDataTable(sSQL, tableName);
                }
                else
                {
                    // Otherwise the OleDb schema path supplies the full Columns schema row for the
                    // column.
                    return GetFieldSize(tableName, columnName);
                }
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }



        /// <summary>
        /// Opens a separate OleDbConnection built from oConn's connection string, so the shared
        /// connection is not opened or closed here. Returns the Columns schema rows for one table
        /// and column, or an empty DataTable on any failure.
        /// </summary>
        public System.Data.DataTable GetFieldSize(string TableName, string ColumnName)
        {
            System.Data.OleDb.OleDbConnection oTestConn = null;
            try
            {
                oTestConn = new System.Data.OleDb.OleDbConnection(this.oConn.ConnectionString);
                oTestConn.Open();

                // The restriction array follows the OleDb Columns order of catalog, schema, table
                // and column. The null entries leave catalog and schema unrestricted.
                DataTable sch = oTestConn.GetSchema("Columns", new string[4] { null, null, TableName, ColumnName });
                return sch;
            }
            catch (Exception)
            {
                return new DataTable();
            }
            finally
            {
                if (oTestConn != null)
                {
                    oTestConn.Dispose();
                }
                // The finally block disposes the connection and then forces a full collection and
                // waits for finalizers. This runs on every call, whether it succeeds or fails.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
        #endregion

        #region GetPropertyAttributes

        public System.Data.DataTable GetPropertyAttributes(string InternalName)
        {
            // Quotes are doubled so the name stays a single literal. The result holds all
            // Properties columns for the matching InternalName.
            InternalName = InternalName?.Replace("'", "''");
            string sSql;
            sSql = "Select * From Properties Where InternalName ='" + InternalName + "'";
            return FillUsingAdapterAndReturnDataTable(sSql, "PropertyAttributes");
        }
        #endregion

        #region GetTableData

        public System.Data.DataTable GetTableData(string TableName)
        {
            string sSql;
            // The table name is wrapped in brackets, with any "]" doubled, so it stays one
            // identifier. The returned DataTable carries the unmodified name.
            sSql = "Select * From [" + TableName?.Replace("]", "]]") + "]";
            return FillUsingAdapterAndReturnDataTable(sSql, TableName);
        }
        #endregion

        #region GetLinkedAccessoryData

        /// <summary>
        /// ComponentAccessories links a parent ModelCodeID to an AccessoryModelCodeID. The returned
        /// ModelCode, Description, Manufacturer and type therefore describe each accessory
        /// component of the given parent, together with the link's Qty.
        /// </summary>
        public System.Data.DataTable GetLinkAccessoryData(int modelCodeID)
        {
            string sSql;
            sSql = "Select  ModelCode,Description,Manufacturer,Components.ModelCodeID,ComponentTypeID,ComponentAccessories.Qty from Components,Manufacturer,ComponentAccessories ";
            sSql = sSql + " Where  Manufacturer.ManufacturerID = Components.ManufacturerID and Components.ModelCodeID = ComponentAccessories.AccessoryModelCodeID And  ComponentAccessories.ModelCodeID = " + modelCodeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sSql, "AccessoryData");
        }
        #endregion

        #region GetDocuments

        /// <summary>
        /// Joins each document to its description and to its sub-folder and main folder, giving the
        /// file name, category text, folder name and folder path.
        /// </summary>
        public System.Data.DataTable GetDocuments()
        {
            string sSql;
            sSql = "SELECT DocumentID,FileName,Description,FolderName,FolderPath From Document,DocumentDescription,DocumentMainFolders,DocumentSubFolders Where Document.DescriptionID=DocumentDescription.DescriptionID  and Document.SubFolderID=DocumentSubFolders.SubFolderID and  DocumentSubFolders.FolderID =DocumentMainFolders.FolderID";
            return FillUsingAdapterAndReturnDataTable(sSql, "Documents");
        }

        /// <summary>
        /// Same join, restricted to one description category through MComponent.AddQuotes.
        /// </summary>
        public System.Data.DataTable GetDocuments(string DocCategory)
        {
            string sSql;
            sSql = "SELECT DocumentID,FileName,Description,FolderName,FolderPath From Document,DocumentDescription,DocumentMainFolders,DocumentSubFolders Where Document.DescriptionID=DocumentDescription.DescriptionID  and Document.SubFolderID=DocumentSubFolders.SubFolderID and  DocumentSubFolders.FolderID =DocumentMainFolders.FolderID and DocumentDescription.Description = " + MComponent.AddQuotes(DocCategory);
            return FillUsingAdapterAndReturnDataTable(sSql, "Documents");
        }

        /// <summary>
        /// Unlike the other overloads, this one adds isWebFolder. Both arguments are read through
        /// Trim, so a null DocCategory or FileName throws NullReferenceException.
        /// </summary>
        public System.Data.DataTable GetDocuments(string DocCategory, string FileName)
        {
            FileName = FileName?.Replace("'", "''");
            string sSql;
            sSql = "SELECT DocumentID,FileName,Description,FolderName,FolderPath,isWebFolder From Document,DocumentDescription,DocumentMainFolders,DocumentSubFolders Where Document.DescriptionID=DocumentDescription.DescriptionID  and Document.SubFolderID=DocumentSubFolders.SubFolderID and  DocumentSubFolders.FolderID =DocumentMainFolders.FolderID";

            // The non-short-circuit | evaluates both tests. When both arguments are blank, no
            // filter is added and every document is returned.
            if ((!string.IsNullOrEmpty(DocCategory.Trim()) | !string.IsNullOrEmpty(FileName.Trim())))
            {
                if (string.IsNullOrEmpty(FileName.Trim()))
                {
                    sSql = sSql + " And DocumentDescription.Description = " + MComponent.AddQuotes(DocCategory);
                }
                else if (string.IsNullOrEmpty(DocCategory.Trim()))
                {
                    // File names are matched by prefix. For example, ("", "pump") appends "And
                    // Document.FileName Like 'pump%'".
                    sSql = sSql + " And Document.FileName Like '" + FileName + "%'";
                }
                else
                {
                    // With both values present, the category must match exactly and the file name
                    // must start with FileName.
                    sSql = sSql + " and DocumentDescription.Description = " + MComponent.AddQuotes(DocCategory);
                    sSql = sSql + " and Document.FileName Like '" + FileName + "%'";
                }
            }

            return FillUsingAdapterAndReturnDataTable(sSql, "Documents");
        }

        public System.Data.DataTable GetDocumentDescriptions()
        {
            string sSql;
            sSql = "SELECT Description from DocumentDescription order by Description";
            return FillUsingAdapterAndReturnDataTable(sSql, "DocumentDescriptions");
        }

        public System.Data.DataTable GetDocumentRootFolders()
        {
            string sSQL;
            sSQL = "SELECT * from DocumentMainFolders";
            return FillUsingAdapterAndReturnDataTable(sSQL, "DocumentMainFolders");
        }

        public System.Data.DataTable GetDocumentSubFolders()
        {
            string sSQL;
            sSQL = "SELECT * from DocumentSubFolders";
            return FillUsingAdapterAndReturnDataTable(sSQL, "DocumentSubFolders");
        }

        /// <summary>
        /// Returns linked documents together with ComponentDocuments.ModelCodeId, so each row shows
        /// which component it belongs to. An empty array, or a single id of 0, adds no filter and
        /// returns the links of every component. A 0 inside a longer array is treated as an
        /// ordinary id.
        /// </summary>
        public System.Data.DataTable GetLinkDocs(int[] modelCodeID)
        {
            string sSql;
            sSql = "Select Document.DocumentID,FileName,Description,FolderName, FolderPath, isWebFolder,ComponentDocuments.ModelCodeId";
            sSql = sSql + " From Document, DocumentDescription, ComponentDocuments, DocumentSubFolders, DocumentMainFolders ";
            sSql = sSql + " Where DocumentDescription.DescriptionID = Document.DescriptionID And Document.DocumentID = ComponentDocuments.DocumentID ";
            sSql = sSql + " and Document.SubFolderID = DocumentSubFolders.SubFolderID and DocumentSubFolders.FolderId = DocumentMainFolders.FolderID";
            if (modelCodeID.Length == 1)
            {
                if (modelCodeID[0] != 0)
                {
                    sSql = sSql + " and ComponentDocuments.ModelCodeId=" + modelCodeID[0].ToString();
                }
            }
            else if (modelCodeID.Length > 1)
            {
                // For {4,9} this appends " and ComponentDocuments.ModelCodeId IN (4,9)".
                sSql = sSql + " and ComponentDocuments.ModelCodeId IN (" + modelCodeID[0].ToString();
                for (int i = 1; i <= modelCodeID.Length - 1; i++)
                {
                    sSql = sSql + "," + modelCodeID[i].ToString();
                }
                sSql = sSql + ")";
            }

            return FillUsingAdapterAndReturnDataTable(sSql, "LinkedDocuments");
        }

        /// <summary>
        /// Single-component overload. It returns the ComponentDocuments row id as
        /// ComponentDocFileID, gives 0 no special meaning, and orders by the link's SortOrder.
        /// </summary>
        public System.Data.DataTable GetLinkDocs(int modelCodeID)
        {
            string sSql;
            sSql = "Select Document.DocumentID,FileName,Description,FolderName, FolderPath, isWebFolder,ComponentDocuments.ID as ComponentDocFileID";
            sSql = sSql + " From Document, DocumentDescription, ComponentDocuments, DocumentSubFolders, DocumentMainFolders ";
            sSql = sSql + " Where DocumentDescription.DescriptionID = Document.DescriptionID And Document.DocumentID = ComponentDocuments.DocumentID ";
            sSql = sSql + " and Document.SubFolderID = DocumentSubFolders.SubFolderID and DocumentSubFolders.FolderId = DocumentMainFolders.FolderID";
            sSql = sSql + " and ComponentDocuments.ModelCodeId = " + modelCodeID.ToString();
            sSql = sSql + " Order By ComponentDocuments.SortOrder";


            return FillUsingAdapterAndReturnDataTable(sSql, "LinkedDocuments");
        }
        #endregion

        #region GetSymbolName

        /// <summary>
        /// Symbol names linked to one component, across all libraries.
        /// </summary>
        public System.Data.DataTable GetSymbolName(int modelCodeID)
        {
            string sSql;
            sSql = "Select SymbolName From SymbolComponentLink Where ModelCodeID = " + modelCodeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolName");
        }
        #endregion

        #region GetModelCodeLinkwithSymbolName

        /// <summary>
        /// Returns the symbol-to-component links for one symbol name inside one library. The name
        /// is quoted by MComponent.AddQuotes.
        /// </summary>
        public System.Data.DataTable GetModelCodeLinkwithSymbolName(string symbolName, int LibraryID)
        {
            string sSql;
            sSql = "select SymbolName,ModelCodeID from SymbolComponentLink where SymbolName = " + MComponent.AddQuotes(symbolName);
            sSql = sSql + "And LibraryID = " + LibraryID.ToString();
            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolComponentTable");
        }
        #endregion

        #region GetComponentCategories
        public System.Data.DataTable GetComponentCategories()
        {
            string sSql;
            sSql = "Select CategoryName From ComponentCategories";
            return FillUsingAdapterAndReturnDataTable(sSql, "CategoryName");
        }
        #endregion

        #region GetLinkedModelCode

        /// <summary>
        /// Model codes linked to a symbol name in any library, since there is no LibraryID filter
        /// here.
        /// </summary>
        public System.Data.DataTable GetLinkedModelCode(string symbolName)
        {
            string sSql;
            sSql = "SELECT ModelCode From Components,SymbolComponentLink Where Components.ModelCodeId = SymbolComponentLink.ModelCodeID and  SymbolComponentLink.SymbolName = " + MComponent.AddQuotes(symbolName);
            return FillUsingAdapterAndReturnDataTable(sSql, "LinkedModelCodes");
        }

        /// <summary>
        /// For one symbol in one library, returns each linked component's id, model code,
        /// description and manufacturer name.
        /// </summary>
        public System.Data.DataTable GetModelDataLinkedToSymbol(string symbolName, int LibraryID)
        {
            string sSql;
            sSql = " SELECT SymbolComponentLink.ModelCodeID,Components.ModelCode,Components.Description, Manufacturer.Manufacturer ";
            sSql = sSql + " FROM SymbolComponentLink, Components, Manufacturer";
            sSql = sSql + " WHERE Components.ModelCodeID = SymbolComponentLink.ModelCodeID  and SymbolComponentLink.SymbolName = " + MComponent.AddQuotes(symbolName);
            sSql = sSql + "and SymbolComponentLink.LibraryID = " + LibraryID.ToString();
            sSql = sSql + " and Manufacturer.ManufacturerID=Components.ManufacturerID";

            return FillUsingAdapterAndReturnDataTable(sSql, "LinkedModelData");
        }
        //Returns all of the component links for a given symbol name
        public System.Data.DataTable GetModelDataLinkedToSymbolMultModelFamily(string symbolName, int LibraryID, ref bool MultipleModelFamily)
        {
            string sSql;
            System.Data.DataTable ComponentTable;
            // Same rows as GetModelDataLinkedToSymbol, with Components.BaseModel added.
            sSql = " SELECT SymbolComponentLink.ModelCodeID,Components.ModelCode,Components.BaseModel,Components.Description, Manufacturer.Manufacturer ";
            sSql = sSql + " FROM SymbolComponentLink, Components, Manufacturer";
            sSql = sSql + " WHERE Components.ModelCodeID = SymbolComponentLink.ModelCodeID  and SymbolComponentLink.SymbolName = " + MComponent.AddQuotes(symbolName);
            sSql = sSql + "and SymbolComponentLink.LibraryID = " + LibraryID.ToString();
            sSql = sSql + " and Manufacturer.ManufacturerID=Components.ManufacturerID";

            ComponentTable = FillUsingAdapterAndReturnDataTable(sSql, "LinkedModelData");
            // The ref flag is overwritten on every call with the result of
            // NewIsMultipleModelFamilyExists for the filled table, converted by
            // Conversions.ToBoolean.
            MultipleModelFamily = Conversions.ToBoolean(NewIsMultipleModelFamilyExists(ComponentTable));
            return ComponentTable;
        }

        #endregion

        #region GetSymbolsLinkedToManufacturer

        /// <summary>
        /// Resolves the symbols in one library through nested IN subqueries: manufacturer name to
        /// manufacturer ids, to components, to symbols. Each symbol name appears once.
        /// </summary>
        public System.Data.DataTable GetSymbolsLinkedToManufacturer(string Manfacturer, int LibraryID)
        {
            Manfacturer = Manfacturer?.Replace("'", "''");
            string sSql;
            sSql = "Select Distinct SymbolName From symbolComponentLink ";
            sSql = sSql + " Where  symbolComponentLink.LibraryID = " + LibraryID.ToString() + " and ModelCodeId IN(Select ModelCodeID From Components ";
            if (MComponent.UseSQLLibrary)
            {
                // When MComponent.UseSQLLibrary is set, the literal gets the N prefix, which makes
                // it a Unicode string for SQL Server. The other back end uses a plain literal.
                sSql = sSql + " Where Components.ManufacturerID  IN (Select ManufacturerID from Manufacturer Where Manufacturer = N'" + Manfacturer + "'))";
            }
            else
            {
                sSql = sSql + " Where Components.ManufacturerID  IN (Select ManufacturerID from Manufacturer Where Manufacturer = '" + Manfacturer + "'))";
            }

            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolNames");

        }
        #endregion

        #region GetSymbolsLinkedToModelCode

        /// <summary>
        /// Finds distinct symbol names in one library whose linked components match the search
        /// texts. Both texts are read through Trim, so a null argument throws. The
        /// non-short-circuit &amp; evaluates every test.
        /// </summary>
        public System.Data.DataTable GetSymbolsLinkedToModelCode(string PartOfModelCode, string PartOfDescription, int ComponentTypeID, int LibraryID)
        {
            PartOfModelCode = PartOfModelCode?.Replace("'", "''");
            PartOfDescription = PartOfDescription?.Replace("'", "''");
            string sSql;
            sSql = "Select Distinct SymbolName From symbolComponentLink ";
            sSql = sSql + " Where  symbolComponentLink.LibraryID = " + LibraryID.ToString() + " and ModelCodeId IN(Select ModelCodeID From Components ";
            // ComponentTypeID filters only when both texts are present and the id is positive. For
            // example, ("AB", "", 4, 1) falls through to the model-code branch, and type 4 is
            // ignored.
            if ((!string.IsNullOrEmpty(PartOfModelCode.Trim()) & !string.IsNullOrEmpty(PartOfDescription.Trim()) & ComponentTypeID > 0))
            {
                sSql = sSql + " Where Components.ModelCode Like '" + PartOfModelCode + "%' and Components.Description Like '" + PartOfDescription + "%' and Components.ComponentTypeID = " + ComponentTypeID.ToString() + ")";
            }
            else if ((!string.IsNullOrEmpty(PartOfModelCode.Trim()) & !string.IsNullOrEmpty(PartOfDescription.Trim())))
            {
                sSql = sSql + " Where Components.ModelCode Like '" + PartOfModelCode + "%' and Components.Description Like '" + PartOfDescription + "%')";
            }
            else if ((!string.IsNullOrEmpty(PartOfDescription.Trim())))
            {
                sSql = sSql + " Where Components.Description Like '" + PartOfDescription + "%')";
            }
            else
            {
                // This branch is reached when the description is blank, even if the model code is
                // blank too. In that case Like '%' matches every non-null model code in the
                // library.
                sSql = sSql + " Where Components.ModelCode Like '" + PartOfModelCode + "%')";
            }

            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolNames");
        }

        /// <summary>
        /// Same cascade of conditions as the four-argument overload, but with no LibraryID
        /// restriction, so symbols from every library are returned.
        /// </summary>
        public System.Data.DataTable GetSymbolsLinkedToModelCode(string PartOfModelCode, string PartOfDescription, int ComponentTypeID)
        {
            PartOfModelCode = PartOfModelCode?.Replace("'", "''");
            PartOfDescription = PartOfDescription?.Replace("'", "''");
            string sSql;
            sSql = "Select Distinct SymbolName From symbolComponentLink ";
            sSql += " Where ModelCodeId IN(Select ModelCodeID From Components ";
            if ((!string.IsNullOrEmpty(PartOfModelCode.Trim()) & !string.IsNullOrEmpty(PartOfDescription.Trim()) & ComponentTypeID > 0))
            {
                sSql = sSql + " Where Components.ModelCode Like '" + PartOfModelCode + "%' and Components.Description Like '" + PartOfDescription + "%' and Components.ComponentTypeID = " + ComponentTypeID.ToString() + ")";
            }
            else if ((!string.IsNullOrEmpty(PartOfModelCode.Trim()) & !string.IsNullOrEmpty(PartOfDescription.Trim())))
            {
                sSql = sSql + " Where Components.ModelCode Like '" + PartOfModelCode + "%' and Components.Description Like '" + PartOfDescription + "%')";
            }
            else if ((!string.IsNullOrEmpty(PartOfDescription.Trim())))
            {
                sSql = sSql + " Where Components.Description Like '" + PartOfDescription + "%')";
            }
            else
            {
                sSql = sSql + " Where Components.ModelCode Like '" + PartOfModelCode + "%')";
            }

            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolNames");
        }
        #endregion

        #region GetSymbolNamesFromBaseModel

        /// <summary>
        /// Exact base-model match. LibraryID is selected as well, so the same symbol name in two
        /// libraries yields two rows.
        /// </summary>
        public System.Data.DataTable GetSymbolNamesFromBaseModel(string baseModel)
        {
            baseModel = baseModel?.Replace("'", "''");
            string sSql;
            sSql = "Select Distinct SymbolName, LibraryID From symbolComponentLink ";
            sSql += " Where ModelCodeId IN(Select ModelCodeID From Components ";
            if (MComponent.UseSQLLibrary)
            {
                sSql = sSql + " Where Components.BaseModel = N'" + baseModel + "')";
            }
            else
            {
                sSql = sSql + " Where Components.BaseModel = '" + baseModel + "')";
            }
            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolName");
        }


        public System.Data.DataTable GetSymbolNamesFromModelCode(string ModelCode)
        {
            // Without the null-conditional used elsewhere, a null ModelCode throws
            // NullReferenceException here.
            ModelCode = ModelCode.Replace("'", "''");
            string sSql;
            sSql = "Select Distinct SymbolName, LibraryID From symbolComponentLink ";
            sSql += " Where ModelCodeId IN(Select ModelCodeID From Components ";
            if (MComponent.UseSQLLibrary)
            {
                sSql = sSql + " Where Components.ModelCode = N'" + ModelCode + "')";
            }
            else
            {
                sSql = sSql + " Where Components.ModelCode = '" + ModelCode + "')";
            }
            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolName");
        }

        /// <summary>
        /// Returns the distinct symbol and library pairs whose linked component has the given
        /// manufacturer, one of the listed component types, and the given base model.
        /// </summary>
        public System.Data.DataTable GetSymbolsLinkedToBaseModelManufacturerNCompTypeID(string Manfacturer, int[] CompTypeID, string baseModel)
        {
            Manfacturer = Manfacturer?.Replace("'", "''");
            baseModel = baseModel?.Replace("'", "''");
            string strCompTypeID = string.Empty;
            string sSql;
            // Builds the IN list without a leading comma, so {3,7} becomes "3,7". An empty array
            // leaves "IN()", which the database rejects.
            for (int i = 0; i <= CompTypeID.Length - 1; i++)
            {
                if (string.IsNullOrEmpty(strCompTypeID))
                {
                    strCompTypeID = CompTypeID[i].ToString();
                }
                else
                {
                    strCompTypeID = strCompTypeID + "," + CompTypeID[i].ToString();
                }
            }
            sSql = "Select Distinct SC.SymbolName, SC.LibraryID From symbolComponentLink SC,Components C,Manufacturer M,ComponentTypes CT";
            sSql = sSql + " Where SC.ModelCodeId=C.ModelCodeID and C.ManufacturerID=M.ManufacturerID and C.ComponentTypeID=CT.ComponentTypeID";
            // The subquery's condition refers to the outer alias C, so the base-model test applies
            // to the joined component row itself.
            sSql = sSql + " and M.Manufacturer ='" + Manfacturer + "' and CT.ComponentTypeID IN(" + strCompTypeID + ") and SC.ModelCodeId IN(Select ModelCodeID From Components Where C.BaseModel = '" + baseModel + "')";

            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolNames");
        }



        /// <summary>
        /// Substring match: '%' on both sides finds the model-code text anywhere. Results include
        /// LibraryID, as in GetSymbolNamesFromModelCode.
        /// </summary>
        public System.Data.DataTable GetSymbolNamesFromPartialModelCode(string ModelCode)
        {
            ModelCode = ModelCode?.Replace("'", "''");
            string sSql;
            sSql = "Select Distinct SymbolName, LibraryID From symbolComponentLink ";
            sSql += " Where ModelCodeId IN(Select ModelCodeID From Components ";
            if (MComponent.UseSQLLibrary)
            {
                sSql = sSql + " Where Components.ModelCode like N'%" + ModelCode + "%')";
            }
            else
            {
                sSql = sSql + " Where Components.ModelCode like '%" + ModelCode + "%')";
            }
            return FillUsingAdapterAndReturnDataTable(sSql, "SymbolName");
        }


        #endregion


        #region Get Existing property Valaue

        /// <summary>
        /// The fixed identity fields of one component (model code, base model, description and
        /// manufacturer name) in one row, or no row for an unknown id.
        /// </summary>
        public System.Data.DataTable GetPermanentProperty(int modelCodeID)
        {
            string sSql;
            sSql = "Select ModelCode,BaseModel,Description,Manufacturer from Components,Manufacturer";
            sSql = sSql + " Where (Manufacturer.ManufacturerID = Components.ManufacturerID And Components.ModelCodeID =" + modelCodeID.ToString() + ")";
            return FillUsingAdapterAndReturnDataTable(sSql, "Properties");
        }

        public System.Data.DataTable GetPermanentProperty(string CompType, Int32 ApplicationID)
        {
            // GetCompTypeIDFromCompType turns the type name into an id within the given
            // application. Every component of that type is then returned with its ModelCodeID.
            int CompTypeID = GetCompTypeIDFromCompType(CompType, ApplicationID);
            string sSql;
            sSql = "Select ModelCode,BaseModel,Description,Manufacturer,ModelCodeID from Components,Manufacturer";
            sSql = sSql + " Where ( Manufacturer.ManufacturerID = Components.ManufacturerID And Components.ComponentTypeID =" + CompTypeID.ToString() + ")";
            return FillUsingAdapterAndReturnDataTable(sSql, "Properties");
        }
        /// <summary>
        /// Every InternalName in Properties, unordered and including duplicates if any exist.
        /// </summary>
        public System.Data.DataTable GetAllPropInternalName()
        {
            string sSql = "Select InternalName from Properties";
            return FillUsingAdapterAndReturnDataTable(sSql, "Properties");
        }
        #endregion


    }
}
