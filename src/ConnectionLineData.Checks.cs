/*
 * Reads and changes the tables that define connection types, their ordinary and design properties,
 * and the link tables that attach properties to a type with a sort key, all over the OLE DB
 * connection in oConn. Every single-value query goes through GetValueUsingCommandExecuteScalar. So
 * a failed lookup comes back as 0, false, null or an empty string rather than as an exception.
 * Every change goes through TransactedCommandExicuteNonQuery, which reports an OLE DB failure as
 * false after rolling back its own transaction. The list builders join a property table to its
 * link table and turn each row into a PropertySpec. The unit helpers use mvarHyDrawGenData to
 * derive factors and precisions that rescale table values between the unit system it reports as
 * current and a requested one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text;
using VestLocalization;
using FenroVel;
using HyDrawSystem;
using HyDrawSystem.Utilities;



namespace FenroVel
{
    public partial class ConnectionLineData : IDisposable
    {
        #region Methods

        /// <summary>
        /// Looks up the UnitCategory of the design property with this InternalName, bound as the
        /// single positional parameter. No match, a null column and a failed query all yield 0.
        /// </summary>
        public int GetDesignPropertyUnitCategoryID(string InternalName)
        {
            string strRead = "Select UnitCategory From ConnectionDesignProperty Where InternalName = ?";

            return(GetIntegerValueUsingCommandExecuteScalar(strRead, InternalName));
        }

        /// <summary>
        /// Returns the default unit name that mvarHyDrawGenData gives for the design property's
        /// unit category in the requested unit system. Category 0 returns an empty string, and 0
        /// also covers an unknown name or a failed lookup.
        /// </summary>
        public string GetDesignPropertyUnits(string InternalName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int unitCategoryId;
            unitCategoryId = GetDesignPropertyUnitCategoryID (InternalName);

            if (unitCategoryId != 0)
            {
                string strReadUnit;

                strReadUnit = mvarHyDrawGenData.GetDefaultUnit(unitCategoryId, UnitType);
                return strReadUnit;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same as GetDesignPropertyUnits, but the category comes from GetPropertyUnitCategoryID
        /// for an ordinary connection property. Category 0 gives an empty string without consulting
        /// mvarHyDrawGenData.
        /// </summary>
        public string GetPropertyUnits(string InternalName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int unitCategoryId;
            unitCategoryId = GetPropertyUnitCategoryID (InternalName);
            if (unitCategoryId != 0)
            {
                string strReadUnit;
                strReadUnit = mvarHyDrawGenData.GetDefaultUnit(unitCategoryId, UnitType);
                return strReadUnit;
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Highest PropertyID in ConnectionDesignProperty, narrowed to short. On an empty table Max
        /// is null, which the integer helper turns into 0, so the first generated name ends in 1.
        /// </summary>
        private short GetMaxDesignPropertyID()
        {
            string strread  = null;
            strread = "Select Max(PropertyID) from ConnectionDesignProperty";
            return((short)GetIntegerValueUsingCommandExecuteScalar(strread));
        }

        /// <summary>
        /// Highest PropertyID in ConnectionProperty, narrowed to short, with 0 for an empty table
        /// or a failed query. The insert methods add 1 to it to number a new internal name.
        /// </summary>
        private short GetMaxPropertyID()
        {
            string strRead = null;

            strRead = "Select Max(PropertyID) from ConnectionProperty";

            return((short)GetIntegerValueUsingCommandExecuteScalar(strRead));
        }

        // for a connection type
        public int GetConnectionPropertyMaxSortKey(int compTypeId)
        {
            // Same query as GetMaxSortKey, but the result is returned as int without narrowing. A
            // type with no linked properties yields 0.
            string maxSortKeySql = "Select MAX(SortKey) from LinkConnectionProperty  where ConnectionTypeId=" + compTypeId.ToString();
            return GetIntegerValueUsingCommandExecuteScalar(maxSortKeySql);
        }

        /// <summary>
        /// Largest SortKey among the ordinary properties linked to this connection type, cast to
        /// short. Returns 0 when the type has no links.
        /// </summary>
        public short GetMaxSortKey(int connTypeID)
        {
            string strRead = null;

            strRead = "Select Max(SortKey) from LinkConnectionProperty Where ConnectionTypeId =" + connTypeID.ToString();


            return((short)GetIntegerValueUsingCommandExecuteScalar(strRead));

        }
        /// <summary>
        /// The design-property counterpart of GetMaxSortKey, reading LinkConnectionDesignProperty.
        /// Returns 0 when nothing is linked.
        /// </summary>
        public short GetMaxDesignPropSortKey(int connTypeID)
        {
            string strRead = null;
            strRead = "Select Max(SortKey) from LinkConnectionDesignProperty Where ConnectionTypeId =" + connTypeID.ToString();

            return ((short)GetIntegerValueUsingCommandExecuteScalar(strRead));
        }

        /// <summary>
        /// Returns the SortKey of the link row for this type and property. A missing link gives 0,
        /// which looks the same as a stored 0.
        /// </summary>
        public int GetSortKey(int connTypeID, int PropertyID)
        {
            string strRead = null;

            strRead = "Select SortKey From LinkConnectionProperty Where ConnectionTypeId =" + connTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();

            return(GetIntegerValueUsingCommandExecuteScalar(strRead));
        }

        /// <summary>
        /// Design-property counterpart of GetSortKey over LinkConnectionDesignProperty, with 0 for
        /// a missing link.
        /// </summary>
        public int GetDesignSortKey(int connTypeID, int PropertyID)
        {
            string strRead = null;

            strRead = "Select SortKey From LinkConnectionDesignProperty Where ConnectionTypeId =" + connTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();

            return(GetIntegerValueUsingCommandExecuteScalar(strRead));


        }
        /// <summary>
        /// Matches on the display name, not the internal name. A missing row, a null MandatoryItem
        /// and a failed query all read as not mandatory.
        /// </summary>
        public bool IsConnPropManadatory(string propertyDisplayName)
        {
            string sql = "Select MandatoryItem from ConnectionProperty where displayName=?";


            return Convert.ToBoolean(GetBooleanValueUsingCommandExecuteScalar(sql, propertyDisplayName));
        }

        /// <summary>
        /// Design-property counterpart of IsConnPropManadatory over ConnectionDesignProperty, with
        /// the same fallback to false.
        /// </summary>
        public bool IsConnDesignPropManadatory(string propertyDisplayName)
        {

            string sql = "Select MandatoryItem from ConnectionDesignProperty where displayName=?";

            return Convert.ToBoolean(GetBooleanValueUsingCommandExecuteScalar(sql, propertyDisplayName));

        }

        /// <summary>
        /// Counts ConnectionProperty rows with this display name, and any nonzero count is true. A
        /// failed query returns 0, so an unreachable database reports the name as not existing.
        /// </summary>
        public bool isPropertyExists(string displayName)
        {
            string strRead = null;

            strRead = "Select Count(*) From ConnectionProperty Where DisplayName = ?";

            int num = GetIntegerValueUsingCommandExecuteScalar(strRead, displayName);

            if (num == 0)
            {
                return false; //Not Exists
            }
            else
            {
                return true; // Already Exists
            }
        }

        /// <summary>
        /// Same count test, keyed on InternalName, the column that GetPropertyUnitCategoryID and
        /// GetPropertyDataTypeID look up by.
        /// </summary>
        public bool isPropertyExistsByInternalName(string InternalName)
        {
            string strRead = null;

            strRead = "Select Count(*) From ConnectionProperty Where InternalName = ?";
			
            int num = GetIntegerValueUsingCommandExecuteScalar(strRead, InternalName);

            if (num == 0)
            {
                return false; //Not Exists
            }
            else
            {
                return true; // Already Exists
            }
        }

        /// <summary>
        /// Checks whether any ConnectionType row already carries this ConnectionType text, bound as
        /// a positional parameter.
        /// </summary>
        public bool isConnectionTypeExists(string ConnectionType)
        {
            string strRead = null;

            strRead = "Select Count(*) From ConnectionType Where ConnectionType = ?";

            int num = GetIntegerValueUsingCommandExecuteScalar(strRead, ConnectionType);

            if (num == 0)
            {
                return false; //Not Exists
            }
            else
            {
                return true; // Already Exists
            }
        }

        /// <summary>
        /// True when at least one link row joins this ConnectionTypeId and propertyID.
        /// LinkPropertytoConnectionType inserts without looking, so this is the call that tells
        /// whether a link already exists.
        /// </summary>
        public bool IsPropertyLinkedToConnectionType(int connTypeID, int propertyID)
        {
            string strRead = null;

            strRead = "Select Count(*) From LinkConnectionProperty Where ConnectionTypeId = " + connTypeID.ToString() + " and propertyID = " + propertyID.ToString();

            int num = GetIntegerValueUsingCommandExecuteScalar(strRead);

            if (num == 0)
            {
                return false; //Not Exists
            }
            else
            {
                return true; // Already Exists
            }
        }

        /// <summary>
        /// Design-property counterpart of IsPropertyLinkedToConnectionType over
        /// LinkConnectionDesignProperty.
        /// </summary>
        public bool IsDesignPropertyLinkedToConnectionType(int connTypeID, int propertyID)
        {
            string strRead = null;

            strRead = "Select Count(*) From LinkConnectionDesignProperty Where ConnectionTypeId = " + connTypeID.ToString() + " and propertyID = " + propertyID.ToString();

            int num = GetIntegerValueUsingCommandExecuteScalar(strRead);

            if (num == 0)
            {
                return false; //Not Exists
            }
            else
            {
                return true; // Already Exists
            }
        }

        /// <summary>
        /// Display-name existence test for ConnectionDesignProperty; a failed query is reported as
        /// not existing.
        /// </summary>
        public bool isDesignPropertyExists(string displayName)
        {
            string strRead = null;

            strRead = "Select Count(*) From ConnectionDesignProperty Where DisplayName = ?";

            int num = GetIntegerValueUsingCommandExecuteScalar(strRead, displayName);

            if (num == 0)
            {
                return false; //Not Exists
            }
            else
            {
                return true; // Already Exists
            }
        }

        //-- Proc to get integer data
        private int GetIntegerValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameterValues)
        {
            object ret = default(object);
            int num = 0;

            ret = GetValueUsingCommandExecuteScalar(sqlCommandText, parameterValues);
            try
            {
                // Convert.ToInt32 maps a null result to 0 and throws for DBNull or non-numeric
                // values, and the catch turns those into 0. So Max over an empty table, a missing
                // row and a failed query all look the same as a stored 0.
                num = Convert.ToInt32(ret);
            }
            catch (Exception)
            {
                return 0;
            }
            return num;
        }

        /// <summary>
        /// Returns the scalar as text, or an empty string when the query failed or found no row. It
        /// binds no parameters, so the SQL text must be complete.
        /// </summary>
        private string GetStringValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            object ret = default(object);
            string retStr = null;

            ret = GetValueUsingCommandExecuteScalar(sqlCommandText);

            if (ret == null)
                return string.Empty;

            retStr = ret.ToString();
            return retStr;
        }

        private bool GetBooleanValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameterValues)
        {
            object ret = default(object);
            bool retBool = false;
            ret = GetValueUsingCommandExecuteScalar(sqlCommandText, parameterValues);
            try
            {
                // Convert.ToBoolean maps null to false and throws for DBNull, which the catch also
                // maps to false. Only a value that converts to true gives true.
                retBool = Convert.ToBoolean(ret);
            }
            catch (Exception)
            {
                return false;
            }

            return retBool;
        }

        /// <summary>
        /// Runs the SQL on oConn with the given parameters and returns the first column of the
        /// first row. Any exception, including bad SQL or a closed connection, is swallowed and
        /// returned as null, so callers cannot tell a failure from an empty result.
        /// </summary>
        private object GetValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameterValues)
        {
            OleDbCommand oCmd = default(OleDbCommand);

            // -- Initialize the OleDbCommand
            try
            {
                oCmd = new OleDbCommand(sqlCommandText, oConn);
                AddParameters(oCmd, parameterValues);
                return oCmd.ExecuteScalar();
            }
            catch (Exception)
            {

                return null;
            }
            finally
            {
                oCmd = null;
            }
        }

        /// <summary>
        /// OLE DB binds "?" placeholders by position, not by name, so values must be passed in the
        /// order their placeholders appear in the SQL. A null value is bound as an empty string,
        /// and a null array adds nothing.
        /// </summary>
        private static void AddParameters(OleDbCommand oCmd, object[] parameterValues)
        {
            if (parameterValues == null)
                return;

            foreach (object value in parameterValues)
            {
                oCmd.Parameters.AddWithValue("?", value ?? string.Empty);
            }
        }

        /// <summary>
        /// Overwrites the SortKey of one link row. If no row matches, the statement still runs
        /// without error and true is returned.
        /// </summary>
        public bool UpdateSortKey(int connTypeID, int PropertyID, int sortKey)
        {
            string strRead = null;

            strRead = "Update LinkConnectionProperty Set SortKey=" + sortKey.ToString() + " Where ConnectionTypeId =" + connTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();

            return TransactedCommandExicuteNonQuery(strRead);

        }

        /// <summary>
        /// Design-property counterpart of UpdateSortKey, which also returns true when no row
        /// matches.
        /// </summary>
        public bool UpdateDesignSortKey(int connTypeID, int PropertyID, int sortKey)
        {
            string strRead = null;

            strRead = "Update LinkConnectionDesignProperty Set SortKey=" + sortKey.ToString() + " Where ConnectionTypeId =" + connTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();

            return TransactedCommandExicuteNonQuery(strRead);

        }

        /// <summary>
        /// Inserts a property under an internal name the caller chooses. The names go through
        /// MComponent.AddQuotes and the flag through MComponent.GetBooleanValue before being joined
        /// into the SQL text.
        /// </summary>
        public bool InsertProperty(string internalName, string DisplayName, int dataType, int UnitcategoryID, bool isDisplay)
        {
            string strRead = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values("
                                            + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType.ToString()
                                            + "," + UnitcategoryID.ToString() + "," + MComponent.GetBooleanValue(isDisplay).ToString() + ")";

            return TransactedCommandExicuteNonQuery(strRead);
        }

        public bool InsertProperty(string DisplayName, int dataType, int UnitcategoryID, bool isDisplay)
        {
            // The name comes from the current maximum PropertyID; a maximum of 7 gives
            // "ConnectionProperty8". The number is read before the insert, so it is only an
            // expectation of the new row's ID.
            string intname = "ConnectionProperty" + (GetMaxPropertyID() + 1).ToString();

            string strRead = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values("
                                            + MComponent.AddQuotes(intname) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType.ToString()
                                            + "," + UnitcategoryID.ToString() + "," + MComponent.GetBooleanValue(isDisplay).ToString() + ")";
            return TransactedCommandExicuteNonQuery(strRead);
        }

        /// <summary>
        /// Creates a new property with data type 1, unit category 0 and display turned off, and
        /// returns its display name so the caller can show or rename it. An empty string means the
        /// insert failed.
        /// </summary>
        public string InsertProperty()
        {
            string intname = "Property" + (GetMaxPropertyID() + 1).ToString();
            // GetMaxPropertyID is queried again here. With a maximum of 7, both names end in 8:
            // "Property8", and the resource string for "Property" followed by " 8".
            string disname = oResManager.GetString("Property") + " " + (GetMaxPropertyID() + 1).ToString();
            string strRead = "Insert Into ConnectionProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values("
                                            + MComponent.AddQuotes(intname) + "," + MComponent.AddQuotes(disname) + "," + 1.ToString()
                                            + "," + 0.ToString() + "," + MComponent.GetBooleanValue(false).ToString() + ")";
            if (TransactedCommandExicuteNonQuery(strRead))
            {
                return disname;
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Design-property counterpart of the parameterless InsertProperty. It numbers from
        /// ConnectionDesignProperty's maximum PropertyID and returns the new display name, or an
        /// empty string on failure.
        /// </summary>
        public string InsertDesignProperty()
        {
            string intname = "DesignProperty" + (GetMaxDesignPropertyID() + 1).ToString();
            string disname = oResManager.GetString("DesignProperty") + " " + (GetMaxDesignPropertyID() + 1).ToString();
            string strRead = "Insert Into ConnectionDesignProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values("
                                            + MComponent.AddQuotes(intname) + "," + MComponent.AddQuotes(disname) + "," + 1.ToString()
                                            + "," + 0.ToString() + "," + MComponent.GetBooleanValue(false).ToString() + ")";
            if (TransactedCommandExicuteNonQuery(strRead))
            {
                return disname;
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// The number in the name comes from ConnectionDesignProperty's maximum PropertyID, the
        /// same source that InsertDesignProperty() uses.
        /// </summary>
        public bool InsertDesignProperty(string DisplayName, int dataType, int UnitcategoryID, bool isDisplay)
        {
            // A maximum PropertyID of 12 gives the internal name "DesignProperty13"; an empty
            // table gives "DesignProperty1".
            string intname = "DesignProperty" + (GetMaxDesignPropertyID() + 1).ToString();

            string strRead = "Insert Into ConnectionDesignProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values("
                                            + MComponent.AddQuotes(intname) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType.ToString()
                                            + "," + UnitcategoryID.ToString() + "," + MComponent.GetBooleanValue(isDisplay).ToString() + ")";
            return TransactedCommandExicuteNonQuery(strRead);
        }

        /// <summary>
        /// Deletes every ConnectionProperty row whose DisplayName matches. This statement does not
        /// touch the rows in LinkConnectionProperty.
        /// </summary>
        public bool DeleteProperty(string DisplayName)
        {
            string strRead = "Delete From ConnectionProperty Where DisplayName = " + MComponent.AddQuotes(DisplayName);

            return TransactedCommandExicuteNonQuery(strRead);
        }

        /// <summary>
        /// Design-property counterpart of DeleteProperty, deleting matching rows from
        /// ConnectionDesignProperty only.
        /// </summary>
        public bool DeleteDesignProperty(string DisplayName)
        {
            string strRead = "Delete From ConnectionDesignProperty Where DisplayName = " + MComponent.AddQuotes(DisplayName);

            return TransactedCommandExicuteNonQuery(strRead);
        }

        /// <summary>
        /// Renames the property found by internal name, with both values bound as parameters. The
        /// new DisplayName is passed first because its placeholder comes first in the SQL.
        /// </summary>
        public bool UpdatePropertyDisplayName(string internalName, string displayName)
        {
            string strRead = "Update ConnectionProperty Set ";
            if (!string.IsNullOrEmpty(displayName))
            {
                strRead = strRead + "DisplayName = ? ";
            }
            strRead = strRead + " Where InternalName = ?";

            // When displayName is null or empty, no SET assignment was appended and only
            // internalName is bound, so the parameter count still matches the single placeholder
            // left.
            if (!string.IsNullOrEmpty(displayName))
            {
                return TransactedCommandExicuteNonQuery(strRead, displayName, internalName);
            }
            return TransactedCommandExicuteNonQuery(strRead, internalName);

        }

        /// <summary>
        /// Design-property counterpart of UpdatePropertyDisplayName over ConnectionDesignProperty.
        /// </summary>
        public bool UpdateDesignPropertyDisplayName(string internalName, string displayName)
        {
            string strRead = "Update ConnectionDesignProperty Set ";
            if (!string.IsNullOrEmpty(displayName))
            {
                strRead = strRead + "DisplayName = ? ";
            }
            strRead = strRead + " Where InternalName = ?";

            if (!string.IsNullOrEmpty(displayName))
            {
                return TransactedCommandExicuteNonQuery(strRead, displayName, internalName);
            }
            return TransactedCommandExicuteNonQuery(strRead, internalName);

        }


        // -- Updation of LineWeight for all Connections 
        public bool UpdateLineWeightForAll(double LineWeight)
        {
            // The statement has no WHERE clause, so every ConnectionType row gets this value. It
            // is written as quoted text from LineWeight.ToString(), which uses the current
            // culture's number format.
            string strRead = "Update ConnectionType Set LineWeight  = '"
                                     + LineWeight.ToString() + "'";

            return TransactedCommandExicuteNonQuery(strRead);
        }


        /// <summary>
        /// Rewrites the name, color, line pattern, line weight, layer and ApplicationID of the
        /// connection type matched by InternalName. ApplicationID is 1 when the caller omits it.
        /// </summary>
        public bool UpdateConnectionLine(string internalName, string ConnectionName, string colorStr, string lineType, double LineWeight, string LineLayer, int ApplicationID = 1)
        {
            string strRead = "Update ConnectionType Set ConnectionType = " + MComponent.AddQuotes(ConnectionName)
                                                    + ", Color = " + MComponent.AddQuotes(colorStr) + " , LinePattern = " + MComponent.AddQuotes(lineType)
                                                    + " , LineWeight = '" + LineWeight.ToString() + "' "
                                                    + " , Layer = " + MComponent.AddQuotes(LineLayer) + " , ApplicationID = " + ApplicationID.ToString()
                                                    + " Where InternalName = " + MComponent.AddQuotes(internalName);

            return TransactedCommandExicuteNonQuery(strRead);
        }

        /// <summary>
        /// Adds one link row attaching a property to a connection type with the given SortKey,
        /// stored exactly as passed.
        /// </summary>
        public bool LinkPropertytoConnectionType(int connTypeID, int propertyID, int SortKey)
        {
            string strRead = "Insert Into LinkConnectionProperty(ConnectionTypeId,PropertyID,SortKey) Values("
                        + connTypeID.ToString() + "," + propertyID.ToString() + "," +SortKey.ToString()+ ")";

            return TransactedCommandExicuteNonQuery(strRead);
        }

        /// <summary>
        /// Design-property counterpart of LinkPropertytoConnectionType over
        /// LinkConnectionDesignProperty.
        /// </summary>
        public bool LinkDesignPropertyToConnectionType(int connTypeID, int propertyID, int SortKey)
        {
            string strRead = "Insert Into LinkConnectionDesignProperty(ConnectionTypeId,PropertyID,SortKey) Values("
                       + connTypeID.ToString() + "," + propertyID.ToString() +"," + SortKey.ToString() + ")";

            return ( TransactedCommandExicuteNonQuery(strRead));
        }


        /// <summary>
        /// Removes the link between a type and a property; the property row in ConnectionProperty
        /// remains.
        /// </summary>
        public bool DeleteConnectionPropertylink(int connTypeID, int propertyID)
        {
            string strRead = "Delete From LinkConnectionProperty Where ConnectionTypeId = " + connTypeID.ToString() + " and PropertyID = " + propertyID.ToString();


            return TransactedCommandExicuteNonQuery(strRead); ;

        }

        /// <summary>
        /// Design-property counterpart of DeleteConnectionPropertylink, leaving the
        /// ConnectionDesignProperty row in place.
        /// </summary>
        public bool DeleteConnectionDesignPropertylink(int connTypeID, int propertyID)
        {
            string strRead = "Delete From LinkConnectionDesignProperty Where ConnectionTypeId = " + connTypeID.ToString() + " and PropertyID = " + propertyID.ToString();

            return TransactedCommandExicuteNonQuery(strRead); ;

        }



        /// <summary>
        /// Runs the SQL inside a transaction the caller already opened and neither commits nor
        /// rolls back, so the caller decides the outcome. Only OleDbException is turned into false.
        /// </summary>
        private bool TransactedCommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
        {
            try
            {
                OleDbCommand oCmd = new OleDbCommand(sqlCommandText, oConn);
                oCmd.Transaction = oledbtrans;
                oCmd.ExecuteNonQuery();
                return true;
            }
            catch (OleDbException)
            {

                return false;

            }
        }

        /// <summary>
        /// Wraps one statement in its own transaction on oConn: begin, bind parameters, execute,
        /// commit. An OleDbException rolls back and returns false; other exception types propagate
        /// after the finally block disposes the transaction.
        /// </summary>
        private bool TransactedCommandExicuteNonQuery(string sqlCommandText, params object[] parameterValues)
        {
            OleDbCommand oCmd = default(OleDbCommand);
            OleDbTransaction oledbtrans = null;

            try
            {
                oledbtrans = oConn.BeginTransaction();

                oCmd = new OleDbCommand(sqlCommandText, oConn);
                oCmd.Transaction = oledbtrans;
                AddParameters(oCmd, parameterValues);
                oCmd.ExecuteNonQuery();
                oledbtrans.Commit();
                return true;
            }
            catch (OleDbException)
            {
                oledbtrans.Rollback();
                return false;

            }
            finally
            {
                oledbtrans.Dispose();
            }
        }

        /// <summary>
        /// Same body as the OleDbTransaction overload of TransactedCommandExicuteNonQuery: it runs
        /// in the caller's transaction, leaves commit to the caller and reports OleDbException as
        /// false.
        /// </summary>
        private bool CommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
        {
            try
            {
                OleDbCommand oCmd = new OleDbCommand(sqlCommandText, oConn);
                oCmd.Transaction = oledbtrans;
                oCmd.ExecuteNonQuery();
                return true;
            }
            catch (OleDbException)
            {

                return false;

            }
        }


        /// <summary>
        /// Builds the list of ordinary properties linked to a connection type. The internal name is
        /// resolved to an ID, then ConnectionProperty is joined to LinkConnectionProperty on
        /// PropertyID. Rows come back ordered by SortKey, so AddProperty receives them in that
        /// order.
        /// </summary>
        public HyDrawSystem.Properties GetConnectionProperties(string ConnectionTypeIntName, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            int connTypeID;
            // If no link row carries the resolved ID, the join is empty and an empty Properties
            // list is returned.
            connTypeID = GetConnectionTypeID(ConnectionTypeIntName);
            string sqlRead = "SELECT InternalName, DisplayName,PropertyDataType, DisplayProperty, UnitCategory, SortKey FROM "
                + "ConnectionProperty, LinkConnectionProperty WHERE ConnectionProperty.PropertyId = "
                + "LinkConnectionProperty.PropertyID and LinkConnectionProperty.ConnectionTypeId = " + connTypeID.ToString() + " order by sortkey";

            DataTable oDataTable;
            oDataTable = FillUsingAdapterAndReturnDataTable(sqlRead, "ConnectionProperties");


            Properties pPropertyList = new Properties();
            int i;


            for (i = 0; i <= oDataTable.Rows.Count - 1; i++)
            {
                PropertySpec pProperty = new PropertySpec();

                pProperty.InternalName = Convert.ToString(oDataTable.Rows[i]["InternalName"]);
                pProperty.Name = Convert.ToString(oDataTable.Rows[i]["DisplayName"]);
                pProperty.Displayable = Convert.ToBoolean(oDataTable.Rows[i]["DisplayProperty"]);
                pProperty.Datatype = (PropertySpec.EnumDataType)(Convert.ToInt32(oDataTable.Rows[i]["PropertyDataType"]));

                pProperty.UnitCategory = Convert.ToInt32(oDataTable.Rows[i]["UnitCategory"]);
                // Each spec starts hidden with an empty value; only its definition comes from the
                // database.
                pProperty.Visible = false;
                // SortKey is read as text and passed through int.Parse, so the column must hold an
                // integer; a null value throws here.
                pProperty.SortKey = Convert.ToInt32(int.Parse(Convert.ToString(oDataTable.Rows[i]["SortKey"])));
                pProperty.Value = string.Empty;

                pPropertyList.AddProperty(pProperty);
                pProperty = null;

            }

            return pPropertyList;

        }



        /// <summary>
        /// Same query and mapping as GetConnectionProperties, except that SortKey is read with
        /// Convert.ToInt32 directly instead of being parsed from text.
        /// </summary>
        public HyDrawSystem.Properties GetConnectionPropertiesForApps(string ConnectionTypeIntName, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            int connTypeID;
            connTypeID = GetConnectionTypeID(ConnectionTypeIntName);
            string sqlRead = "SELECT InternalName, DisplayName,PropertyDataType, DisplayProperty, UnitCategory, SortKey FROM "
            + "ConnectionProperty, LinkConnectionProperty WHERE ConnectionProperty.PropertyId = "
            + "LinkConnectionProperty.PropertyID and LinkConnectionProperty.ConnectionTypeId = " + connTypeID.ToString() + " order by sortkey";

            DataTable oDataTable;
            oDataTable = FillUsingAdapterAndReturnDataTable(sqlRead, "ConnectionProperties");
            Properties pPropertyList = new Properties();
            int i;

            for (i = 0; i <= oDataTable.Rows.Count - 1; i++)
            {
                HyDrawSystem.PropertySpec pProperty = new HyDrawSystem.PropertySpec();

                pProperty.InternalName = Convert.ToString(oDataTable.Rows[i]["InternalName"]);
                pProperty.Name = Convert.ToString(oDataTable.Rows[i]["DisplayName"]);
                pProperty.Displayable = Convert.ToBoolean(oDataTable.Rows[i]["DisplayProperty"]);
                pProperty.Datatype = (HyDrawSystem.PropertySpec.EnumDataType)(Convert.ToInt32(oDataTable.Rows[i]["PropertyDataType"]));

                pProperty.UnitCategory = Convert.ToInt32(oDataTable.Rows[i]["UnitCategory"]);
                pProperty.Visible = false;
                pProperty.SortKey = Convert.ToInt32(Convert.ToInt32(oDataTable.Rows[i]["SortKey"]));
                pProperty.Value = string.Empty;

                pPropertyList.AddProperty(pProperty);
                pProperty = null;
            }
            return pPropertyList;
        }

        /// <summary>
        /// Builds the design-property list for a connection type, joined through
        /// LinkConnectionDesignProperty and ordered by SortKey. Display names are left exactly as
        /// stored.
        /// </summary>
        public HyDrawSystem.Properties GetConnectionDesignPropertiesForApps(string ConnectionTypeIntName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int connTypeID;
            connTypeID = GetConnectionTypeID(ConnectionTypeIntName);
            string sqlRead = "SELECT InternalName, DisplayName,PropertyDataType, DisplayProperty, UnitCategory, SortKey FROM "
                + "ConnectionDesignProperty, LinkConnectionDesignProperty WHERE ConnectionDesignProperty.PropertyId = "
                + "LinkConnectionDesignProperty.PropertyID and LinkConnectionDesignProperty.ConnectionTypeId = " + connTypeID.ToString() + " order by sortkey";

            DataTable oDataTable;
            oDataTable = FillUsingAdapterAndReturnDataTable(sqlRead, "ConnectionDesignProperties");
            Properties pPropertyList = new Properties();
            int i;

            for (i = 0; i <= oDataTable.Rows.Count - 1; i++)
            {
                PropertySpec pProperty = new PropertySpec();
                pProperty.InternalName = Convert.ToString(oDataTable.Rows[i]["InternalName"]);
                pProperty.Name = Convert.ToString(oDataTable.Rows[i]["DisplayName"]);

                pProperty.Displayable = Convert.ToBoolean(oDataTable.Rows[i]["DisplayProperty"]);
                pProperty.Datatype = (PropertySpec.EnumDataType)(Convert.ToInt32(oDataTable.Rows[i]["PropertyDataType"]));

                pProperty.UnitCategory = Convert.ToInt32(oDataTable.Rows[i]["UnitCategory"]);
                pProperty.Visible = false;
                pProperty.SortKey = Convert.ToInt32(oDataTable.Rows[i]["SortKey"]);

                pProperty.Value = string.Empty;

                pPropertyList.AddProperty(pProperty);
                pProperty = null;
            }
            return pPropertyList;
        }

        /// <summary>
        /// Builds the same design-property list as GetConnectionDesignPropertiesForApps, except
        /// that Number properties get their default unit in the requested unit system appended to
        /// the name.
        /// </summary>
        public HyDrawSystem.Properties GetConnectionDesignProperties(string ConnectionTypeIntName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int connTypeID;
            connTypeID = GetConnectionTypeID(ConnectionTypeIntName);
            string sqlRead = "SELECT InternalName, DisplayName,PropertyDataType, DisplayProperty, UnitCategory, SortKey FROM "
                + "ConnectionDesignProperty, LinkConnectionDesignProperty WHERE ConnectionDesignProperty.PropertyId = "
                + "LinkConnectionDesignProperty.PropertyID and LinkConnectionDesignProperty.ConnectionTypeId = " + connTypeID.ToString() + " order by sortkey";

            DataTable oDataTable;
            oDataTable = FillUsingAdapterAndReturnDataTable(sqlRead, "ConnectionDesignProperties");
            Properties pPropertyList = new Properties();
            int i;

            for (i = 0; i <= oDataTable.Rows.Count - 1; i++)
            {
                PropertySpec pProperty = new PropertySpec();

                pProperty.InternalName = Convert.ToString(oDataTable.Rows[i]["InternalName"]);
                pProperty.Name = Convert.ToString(oDataTable.Rows[i]["DisplayName"]);

                pProperty.Displayable = Convert.ToBoolean(oDataTable.Rows[i]["DisplayProperty"]);
                pProperty.Datatype = (PropertySpec.EnumDataType)(Convert.ToInt32(oDataTable.Rows[i]["PropertyDataType"]));

                pProperty.UnitCategory = Convert.ToInt32(oDataTable.Rows[i]["UnitCategory"]);

                // Only Number properties get a unit suffix. A display name "Length" whose
                // category's default unit is "mm" becomes "Length {mm}", and a blank unit leaves
                // the name unchanged.
                if(pProperty.Datatype == PropertySpec.EnumDataType.Number)
                {
                    int unitCategories;
                    string stgRead;

                    unitCategories = Convert.ToInt32(oDataTable.Rows[i]["UnitCategory"]);

                    stgRead = mvarHyDrawGenData.GetDefaultUnit(unitCategories, UnitType);

                    // Trim is called on the result, so GetDefaultUnit must return a non-null
                    // string for every numeric category.
                    if(string.IsNullOrEmpty(stgRead.Trim()))
                    {
                        pProperty.Name = Convert.ToString(oDataTable.Rows[i]["DisplayName"]);
                    }
                    else
                    {
                        pProperty.Name = Convert.ToString(oDataTable.Rows[i]["DisplayName"]+ " {" + stgRead +"}" );
                    }
                }
                else
                {
                    pProperty.Name = Convert.ToString(oDataTable.Rows[i]["DisplayName"]);
                }

                pProperty.Visible = false;
                pProperty.SortKey = Convert.ToInt32(oDataTable.Rows[i]["SortKey"]);
                    
                pProperty.Value = string.Empty;

                pPropertyList.AddProperty(pProperty);
                pProperty = null;
            }
            return pPropertyList;
        }

        /// <summary>
        /// Rescales the LineWeight column in place, from the length unit of the unit system
        /// mvarHyDrawGenData reports as current to the length unit of the requested system. Results
        /// are rounded to the target unit's precision.
        /// </summary>
        private void ChangeLineWeightToCurntUnit(ref DataTable oTempTable, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int precision = 0;
            double factor = GetDBUnitToCurntUnitConFactorForLength(mvarHyDrawGenData, ref precision, UnitType);
            //--Conversion Factor
            if (factor != 1)
            {
                // A factor of exactly 1 skips the loop and leaves the table unchanged.
                for (int j = 0; j <= oTempTable.Rows.Count - 1; j++)
                {
                    double number;
                    // Blank values, non-numeric values and values equal to 9999 are left as they
                    // are. With factor 10 and precision 1, a stored 0.35 becomes 3.5.
                    if (!(string.IsNullOrEmpty(oTempTable.Rows[j]["LineWeight"].ToString())) && double.TryParse((oTempTable.Rows[j]["LineWeight"].ToString()), out number) && number != Convert.ToDouble("9999"))
                    {

                        oTempTable.Rows[j]["LineWeight"] = Math.Round((number * factor), precision);
                    }
                }
            }
        }

        /// <summary>
        /// Treats each column name as a ConnectionProperty internal name and rescales every column
        /// whose property is numeric. A null table is ignored.
        /// </summary>
        private void ChangeTableValuesToCurntUnit(ref DataTable oTempTable, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {   
            if (!(oTempTable == null))
            {
                int j;
                int precision = 0;

                for (j = 0; j <= oTempTable.Columns.Count - 1; j++)
                {
                    string PropName = oTempTable.Columns[j].ColumnName;

                    if (IsNumericProperty(ref mvarHyDrawGenData, PropName))
                    {

                        // precision is set by ref for each column and carries that column's
                        // target-unit precision into the rounding below.
                        double factor = GetDBUnitToCurntUnitConFactor(mvarHyDrawGenData, ref precision, PropName, UnitType);

                        //--Conversion Factor
                        if (factor != 1)
                        {
                            for (int i = 0; i <= oTempTable.Rows.Count - 1; i++)
                            {
                                double number;
                                // Cells that are blank or do not parse as double keep their
                                // original value.
                                if (!(string.IsNullOrEmpty(oTempTable.Rows[i][j].ToString())) && double.TryParse((oTempTable.Rows[i][j].ToString()), out number))
                                {

                                    oTempTable.Rows[i][j] = Math.Round((number * factor), precision);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives the factor and precision for the reverse direction of
        /// GetDBUnitToCurntUnitConFactor. The two unit IDs go to GetUnitConversionFactor in swapped
        /// order, and the precision comes from the unit of the current data unit type instead of
        /// the requested one.
        /// </summary>
        private double GetCurntUnitToDBUnitConFactor(HyDrawGenData oHyDrawData, ref int Precision, string PropertyName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            HyDrawSystem.Utilities.EnumUnitType oUnitType = mvarHyDrawGenData.GetCurrentDataUnitType();

            int unitCategoryID = GetPropertyUnitCategoryID(PropertyName);
            int UnitIDTo = mvarHyDrawGenData.GetDefaultUnitID(unitCategoryID, UnitType);
            int UnitIDFrom = mvarHyDrawGenData.GetDefaultUnitID(unitCategoryID, oUnitType);

            Precision = mvarHyDrawGenData.GetUnitPrecision(UnitIDFrom);

            double ConversionFactor = mvarHyDrawGenData.GetUnitConversionFactor(UnitIDTo, UnitIDFrom);

            return ConversionFactor;
        }

        /// <summary>
        /// Finds the property's unit category and takes that category's default unit in the current
        /// data unit type (from) and in the requested type (to). It returns the factor between them
        /// and sets Precision to the target unit's precision.
        /// </summary>
        private double GetDBUnitToCurntUnitConFactor(HyDrawGenData oHyDrawData, ref int Precision, string PropertyName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {

            HyDrawSystem.Utilities.EnumUnitType oUnitType = oHyDrawData.GetCurrentDataUnitType();

            int unitCategoryID = GetPropertyUnitCategoryID(PropertyName);
            int UnitIDTo = oHyDrawData.GetDefaultUnitID(unitCategoryID, UnitType);
            int UnitIDFrom = oHyDrawData.GetDefaultUnitID(unitCategoryID, oUnitType);

            Precision = oHyDrawData.GetUnitPrecision(UnitIDTo);

            double ConversionFactor = oHyDrawData.GetUnitConversionFactor(UnitIDFrom, UnitIDTo);

            return ConversionFactor;

        }

        /// <summary>
        /// Returns the PropertyDataType code of an ordinary property, or 0 when the name is unknown
        /// or the query fails.
        /// </summary>
        public int GetPropertyDataTypeID(string InternalName)
        {
            string sqlCommandText = "Select PropertyDataType From ConnectionProperty where InternalName =?";
            return GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, InternalName);

        }

        /// <summary>
        /// Design-property counterpart of GetPropertyDataTypeID over ConnectionDesignProperty, also
        /// returning 0 on a miss.
        /// </summary>
        public int GetDesignPropertyDataTypeID(string InternalName)
        {
            string sqlCommandText = "Select PropertyDataType From ConnectionDesignProperty where InternalName =?";
            return GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, InternalName);

        }

        /// <summary>
        /// Resolves the data type code to its type name through dataHyDraw and compares it with
        /// "Number", ignoring case. It reads only ConnectionProperty, so a name found only in
        /// ConnectionDesignProperty gets type code 0.
        /// </summary>
        public bool IsNumericProperty(ref HyDrawGenData dataHyDraw, string InternalName)
        {

            string PropType = "Number";

            int dataTypeID = GetPropertyDataTypeID(InternalName);
            {
                if (dataHyDraw.GetPropertyTypeByID(dataTypeID).ToLower() == PropType.ToLower())
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same derivation as GetDBUnitToCurntUnitConFactor, but the unit category is the one whose
        /// internal name is "Length" rather than one read from a property row.
        /// </summary>
        private double GetDBUnitToCurntUnitConFactorForLength(HyDrawGenData oHyDrawData, ref int Precision, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            HyDrawSystem.Utilities.EnumUnitType oUnitType = oHyDrawData.GetCurrentDataUnitType();

            int unitCategoryID = oHyDrawData.GetUnitCategoryIDByInterName("Length");
            int UnitIDTo = oHyDrawData.GetDefaultUnitID(unitCategoryID, UnitType);
            int UnitIDFrom = oHyDrawData.GetDefaultUnitID(unitCategoryID, oUnitType);

            Precision = oHyDrawData.GetUnitPrecision(UnitIDTo);

            double ConversionFactor = oHyDrawData.GetUnitConversionFactor(UnitIDFrom, UnitIDTo);

            return ConversionFactor;
        }
        #endregion
    }
}

//'*******************************End OF File***************************************************
