/*
 * Keeps one OleDbConnection to a port library and reads and edits port types, port sizes, cavity
 * names, port and design properties and display-property definitions through it. The library is
 * either a local ComponentData.mdb file or a server catalog, chosen from settings copied into
 * static MComponent fields. The constructor opens the connection and, only after a successful
 * open, creates the HyDrawGenData helper used for unit lookups, so a failed open leaves that
 * helper null. Most members build a SQL string and pass it to a few private helpers:
 * FillUsingAdapterAndReturnDataTable for tables, GetValueUsingCommandExecuteScalar with its
 * integer, string and boolean wrappers for single values, and TransactedCommandExicuteNonQuery for
 * writes in a transaction of their own. These helpers turn database errors into null, 0, an empty
 * string or false instead of throwing, while AddNewMandatoryProperties and
 * UpdateDatabaseForDisplayProperties share one transaction across several statements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using VestLocalization;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace FenroVel
{
    /// <summary>
    /// Owns the connection for its whole lifetime; Dispose or the finalizer closes it and releases
    /// the pooled OLE DB connections at the same time.
    /// </summary>
    public class ExternalPortData : IDisposable
    {
        /// <summary>
        /// Every query and command runs on this one connection; it is opened in the constructor and
        /// set to null by CloseConnection, so queries made after Dispose have no connection to run
        /// on.
        /// </summary>
        private OleDbConnection oConn;
        /// <summary>
        /// Built once in the constructor, in either the local-file form or the server form, and not
        /// changed afterwards.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Full path of the .mdb file; assigned only on the local-file branch of the constructor
        /// and left null when a server catalog is used.
        /// </summary>
        public string datapath;
        /// <summary>
        /// Catalog name for the server connection string; starts as "ComponentData" and is replaced
        /// by the SQLComponentData setting once that setting has been read.
        /// </summary>
        private string ExtPortData = string.Empty;
        /// <summary>
        /// Supplies default units, unit factors and property type names; it is created as the last
        /// step of a successful constructor, so unit-related methods such as GetPropertyUnits and
        /// GetPortDesignProperties depend on the connection having opened.
        /// </summary>
        private HyDrawGenData mvarHyDrawGenData;
        /// <summary>
        /// Source of the localized texts used for message boxes, generated display names and the
        /// category names passed to unit lookups.
        /// </summary>
        private ResManager oResManager;
        /// <summary>
        /// Set only on the Dispose path; the release steps below run whether or not it is set.
        /// </summary>
        bool disposed = false;
        /// <summary>
        /// Called with true by Dispose and with false by the finalizer; both paths dispose the unit
        /// helper and close the connection, because those steps sit outside the disposed check. A
        /// repeated call runs them again, and CloseConnection copes with a connection that is
        /// already null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    disposed = true;
                }
            }

            // Null when the constructor returned early after a failed open, hence the check.
            if (mvarHyDrawGenData != null)
                mvarHyDrawGenData.Dispose();
            // CloseConnection swallows its own errors, so this step cannot make disposal throw.
            CloseConnection();

        }
        /// <summary>
        /// Closes the shared connection, drops the reference and then calls
        /// OleDbConnection.ReleaseObjectPool so pooled OLE DB resources are let go as well; every
        /// exception is swallowed, so the caller cannot tell whether closing worked.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if (oConn != null)
                {
                    oConn.Close();

                    // clean up
                    ComponentData.Log("After ExternalPortData Con Close");
                    // Nulling the field lets a repeated call, such as Dispose after an explicit
                    // CloseConnection, skip Close.
                    oConn = null;
                }
                // The call is static and not tied to this instance, so it runs even when this
                // object had no connection left.
                OleDbConnection.ReleaseObjectPool();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs the cleanup with disposing set to true, then tells the garbage collector that the
        /// finalizer no longer needs to run for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Fallback for an instance that was never disposed; runs the same cleanup from the
        /// finalizer thread with disposing set to false.
        /// </summary>
        ~ExternalPortData()
        {
            Dispose(false);
        }
        /// <summary>
        /// Reports whether the PortDisplayProperties table exists, which
        /// UpdateDatabaseForDisplayProperties creates: selecting from it succeeds for an existing
        /// table, even an empty one, and the OleDbException for a missing table maps to false.
        /// Other exception types, such as the InvalidOperationException raised for a closed or null
        /// connection, are not caught and reach the caller.
        /// </summary>
        public bool isDataAlreadyMigrated
        {
            get
            {
                string sqlSelectCmd = "select * from PortDisplayProperties";
                OleDbCommand cmd;
                try
                {
                    cmd = new OleDbCommand(sqlSelectCmd, oConn);
                    // The scalar value itself is ignored; only whether the statement runs matters.
                    cmd.ExecuteScalar();
                    cmd = null;
                    return true;
                }
                catch (OleDbException ex)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// DataFolder may be empty, in which case MComponent.DataFodlerPath is used. HydrawUtility
        /// may be any object exposing UseSQLLibrary, SQLServerName, SQLUserName, SQLPassword and
        /// SQLComponentData, because those members are read late-bound through dynamic. On a
        /// connection error the constructor shows at most one message box and returns an object
        /// whose connection is not open and whose unit helper is null.
        /// </summary>
        public ExternalPortData(string DataFolder = "", object HydrawUtility = null)
        {
            ExtPortData = "ComponentData";
            oResManager = new ResManager();
            try
            {
                // With no utility object given, a new CUtility becomes the static
                // MComponent.outility and supplies every setting; the branch for a passed object
                // leaves that static field as it was.
                if (HydrawUtility == null)
                {
                    MComponent.outility = new HyDrawLibraryManager_Utility.CUtility();
                    MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;
                    MComponent.SQLServerName = MComponent.outility.SQLServerName;
                    MComponent.SQLUserName = MComponent.outility.SQLUserName;
                    MComponent.SQLPassword = MComponent.outility.SQLPassword;
                    ExtPortData = MComponent.outility.SQLComponentData;
                }
                else
                {
                    // Each member is looked up at run time; a missing member or a value the VB
                    // conversion cannot handle throws, and the catch below then switches to the
                    // local file.
                    MComponent.UseSQLLibrary = Conversions.ToBoolean(((dynamic)HydrawUtility).UseSQLLibrary);
                    MComponent.SQLServerName = Conversions.ToString(((dynamic)HydrawUtility).SQLServerName);
                    MComponent.SQLUserName = Conversions.ToString(((dynamic)HydrawUtility).SQLUserName);
                    MComponent.SQLPassword = Conversions.ToString(((dynamic)HydrawUtility).SQLPassword);
                    ExtPortData = Conversions.ToString(((dynamic)HydrawUtility).SQLComponentData);
                }
            }
            catch
            {
                // Any failure while reading settings falls back to the local .mdb file with empty
                // server settings; ExtPortData keeps whatever value it had reached, which the file
                // branch does not read.
                MComponent.UseSQLLibrary = false;
                MComponent.SQLServerName = string.Empty;
                MComponent.SQLUserName = string.Empty;
                MComponent.SQLPassword = string.Empty;
            }

            if (!MComponent.UseSQLLibrary)
            {
                // Trim is called on the argument, so a null DataFolder throws here instead of
                // falling back; only an empty or blank folder takes MComponent.DataFodlerPath.
                if (string.IsNullOrEmpty(DataFolder.Trim()))
                    DataFolder = MComponent.DataFodlerPath;
                // The file name is appended after a backslash, so a folder given as Data yields
                // Data\ComponentData.mdb, and a folder that already ends in a backslash yields a
                // doubled separator.
                datapath = DataFolder + @"\ComponentData.mdb";
                // The provider name comes from MComponent.outility even when a utility object was
                // passed in, so that static field must already be set before such an instance is
                // built.
                connectionString = @"Provider=" + MComponent.outility.AccessProvider + @";" + "Data Source=" + datapath;
            }
            else
            {
                // The stored user name and password are decrypted only on this branch, right
                // before they go into the connection string; the file branch uses no credentials.
                MComponent.SetEncryptor();
                string strUserName = MComponent.DecryptText(MComponent.SQLUserName);
                string strPassWord = MComponent.DecryptText(MComponent.SQLPassword);
                // Server form: provider from the utility, Data Source from SQLServerName and
                // Initial Catalog from ExtPortData, followed by the decrypted login.
                connectionString = "Provider=" + MComponent.outility.SQLProvider + ";Data Source=" + MComponent.SQLServerName + ";Initial Catalog=" + ExtPortData + ";User id=" + strUserName + ";Password=" + strPassWord + ";";
            }
            // Creating the connection does not open it; a connection string the OleDbConnection
            // cannot parse throws from here, outside the handlers below.
            oConn = new OleDbConnection(connectionString);
            try
            {
                ComponentData.Log("Before ExternalPortData Con Open");
                // Each of the three handlers below logs, shows a message box only while the static
                // ConnErrorMsgShown flag is still false and then sets it, and returns; the flag is
                // not reset here, so later instances that also fail show no box.
                oConn.Open();
                ComponentData.Log("External port data Con Open = " + ((int)oConn.State).ToString());
            }
            catch (InvalidOperationException ex)
            {
                // OLE DB raises InvalidOperationException when the named provider is not
                // registered for the running process, so the text chosen here depends only on
                // whether the process is 64-bit.
                ComponentData.Log("Opex" + ex.Message);
                // Show error message if not shown already
                if (!MComponent.ConnErrorMsgShown)
                {
                    MComponent.ConnErrorMsgShown = true;
                    if (MComponent.is64BitProcess)
                    {
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201064BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup"), MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
                    }
                    else
                    {
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201032BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup"), MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
                    }
                }

                return;
            }
            catch (System.Runtime.InteropServices.SEHException ex)
            {
                // In a 64-bit process the explanation is picked by MComponent.Is32BitAccess; in a
                // 32-bit process the raw exception text is shown instead.
                ComponentData.Log("SHEex" + ex.Message);
                // This exception occurred when connection is made in using ODBC and was 64 bit process
                if (!MComponent.ConnErrorMsgShown)
                {
                    MComponent.ConnErrorMsgShown = true;
                    if (MComponent.is64BitProcess)
                    {
                        // 64 Bit driver is used and is the error
                        string msg;
                        if (MComponent.Is32BitAccess())
                        {
                            msg = oResManager.GetString("YouAreUsing32BitMicrosoftAccessDriverIn64BitOperatingSystemPleaseReconfigure64BitMicrosoftAccessDriverAndTryAgain");
                        }
                        else
                        {
                            msg = oResManager.GetString("PleaseMakeSure32BitMicrosoftOfficeIsNotInstalledAsThisWillCauseConfigurationInconsistenciesWithThe64BitMicrosoftAccessDriverUsedInTheProgram");
                        }
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + Environment.NewLine + msg, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
                    }
                    else
                    {
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
                    }
                }

                return;

            }
            catch (Exception ex)
            {
                // Any other failure, including an OleDbException for a wrong path or a rejected
                // login, shows the exception text below the localized heading.
                ComponentData.Log("ex" + ex.Message);
                if (!MComponent.ConnErrorMsgShown)
                {
                    MComponent.ConnErrorMsgShown = true;
                    Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
                }

                return;
            }

            // Reached only after Open succeeded; each early return above skips this line and the
            // column check, leaving the helper null.
            mvarHyDrawGenData = new HyDrawGenData(DataFolder, HydrawUtility);
            // Needs the open connection, so it stays after Open; it widens the PortType column
            // when it is shorter than 50 characters and hides any failure.
            UpdatePortTypeFieldSize();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal, so O'Ring
        /// becomes O''Ring; a null value stays null and then concatenates as nothing, giving the
        /// empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only invariant-culture numbers: NumberStyles.Float allows a sign, a dot and an
        /// exponent but no thousands separator, so "12.5" gives "12.5", " 2e3 " gives "2000", and
        /// "12,5" or "1,000" give null. Null or empty input also gives null, which the insert and
        /// update methods treat as a reason to return false.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            if (value != null && double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                return number.ToString(CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>
        /// Distinct rated pressures across all sizes and types; like every table query here it
        /// returns null when the database raises an OleDbException.
        /// </summary>
        public System.Data.DataTable GetPortPrRating()
        {
            string sqlSelectComm = "Select Distinct RatedPressure From PortSize ";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PressureRating");
        }

        /// <summary>
        /// Rows come back in SortKey order, which UpdatePortPropertySortKey changes.
        /// </summary>
        public System.Data.DataTable GetProperties()
        {
            string sqlSelectComm = "Select * From PortProperty order by sortkey";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortProperty");
        }

        /// <summary>
        /// Ordered by SortKey, which UpdatePortDesignPropertySortKey changes.
        /// </summary>
        public System.Data.DataTable GetDesignProperties()
        {
            string sqlSelectComm = "Select * From PortDesignProperty order by sortkey";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortDesignProperty");
        }

        /// <summary>
        /// One row per type name, sorted ascending, even when the same name appears in several
        /// PortType rows.
        /// </summary>
        public System.Data.DataTable GetPortType()
        {
            string sqlSelectComm = "Select Distinct PortType from PortType order by PortType ";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortType");
        }
        /// <summary>
        /// All PortType columns, with one row per stored row, unlike the distinct names from
        /// GetPortType.
        /// </summary>
        public System.Data.DataTable GetPortTypeTable()
        {
            string sqlSelectComm = "Select * from PortType order by PortType ";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortTypetable");
        }
        /// <summary>
        /// Loads all sizes of the named type through the two-argument overload, then narrows them
        /// in memory, first to RatedPressure at or above maxPressure and then to the pressure-line
        /// or return-line flow at or above maxFlow; UnitType is not used. A null or empty limit
        /// skips its step, a step that matches nothing empties the table, and any exception returns
        /// null, so a null base table also ends as null.
        /// </summary>
        public System.Data.DataTable GetPortSizeData(bool pressureLine, string PortType,
                                              string maxPressure,
                                              string maxFlow,
                                              EnumUnitType UnitType)
        {
            if (maxPressure == null)
            {
                maxPressure = string.Empty;
            }
            if (maxFlow == null)
            {
                maxFlow = string.Empty;
            }

            System.Data.DataTable mtableClone = GetPortSizeData(PortType);
            try
            {
                string Linefilter;
                if (!string.IsNullOrEmpty(maxPressure))
                {
                    // The limit goes inside quotes in a DataTable filter expression, so the
                    // comparison follows DataTable expression rules for the column's type rather
                    // than SQL. Example with numeric columns: rows rated 200, 350 and 400 with
                    // maxPressure "300" keep the 350 and 400 rows.
                    DataRow[] filteredRows = mtableClone.Select("RatedPressure >='" + maxPressure + "'");
                    // GetUpperBound(0) is -1 for an empty array, so this test means at least one
                    // row matched.
                    if (filteredRows.GetUpperBound(0) >= 0)
                    {
                        // Clone copies only the schema; each value is copied column by column
                        // because a DataRow that belongs to one table cannot be added to another.
                        DataTable filteredTable = mtableClone.Clone();
                        DataRow drow = null;
                        int i;
                        var loopTo = filteredRows.GetUpperBound(0);
                        for (i = 0; i <= loopTo; i++)
                        {
                            drow = filteredTable.NewRow();
                            int j;
                            var loopTo1 = mtableClone.Columns.Count - 1;
                            for (j = 0; j <= loopTo1; j++)
                                drow[j] = filteredRows[i][j];
                            filteredTable.Rows.Add(drow);
                        }

                        // Copy gives an independent table, which the flow step then narrows in
                        // turn.
                        mtableClone = filteredTable.Copy();
                    }
                    else
                    {
                        // No match empties the table but keeps its columns, so callers get zero
                        // rows rather than null.
                        mtableClone.Clear();
                    }
                }

                // filter out the combination of pressure and flows
                if (pressureLine)
                {
                    // The column is picked from pressureLine before maxFlow is checked; the filter
                    // string is simply left unused when maxFlow is empty.
                    Linefilter = "PressureLineMaxFlow >='" + maxFlow + "'";
                }
                else
                {
                    Linefilter = "ReturnLineMaxFlow >='" + maxFlow + "'";
                }

                if (!string.IsNullOrEmpty(maxFlow))
                {
                    // Filters the table already narrowed by pressure, so both limits must hold.
                    // Continuing the example with pressure-line flows of 40 for the 350 row and 90
                    // for the 400 row, maxFlow "50" with pressureLine true leaves only the 400
                    // row.
                    DataRow[] filteredFlow = mtableClone.Select(Linefilter);
                    if (filteredFlow.GetUpperBound(0) >= 0)
                    {
                        DataTable filteredTable = mtableClone.Clone();
                        DataRow drow = null;
                        int i;
                        var loopTo2 = filteredFlow.GetUpperBound(0);
                        for (i = 0; i <= loopTo2; i++)
                        {
                            drow = filteredTable.NewRow();
                            int j;
                            var loopTo3 = mtableClone.Columns.Count - 1;
                            for (j = 0; j <= loopTo3; j++)
                                drow[j] = filteredFlow[i][j];
                            filteredTable.Rows.Add(drow);
                        }

                        mtableClone = filteredTable.Copy();
                    }
                    else
                    {
                        mtableClone.Clear();
                    }
                }

                return mtableClone;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns exactly what the one-argument overload returns, null included; UnitType is not
        /// used.
        /// </summary>
        public System.Data.DataTable GetPortSizeForPortType(string PortType, EnumUnitType UnitType)
        {

            System.Data.DataTable mtableClone = GetPortSizeForPortType(PortType);
            try
            {
                return mtableClone;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns only PortSizeId and PortSize for one type name, or null for a null or empty
        /// name. The join through CavityName is an inner join written in the WHERE clause, so sizes
        /// whose CavityFootprintName matches no CavityName row are left out.
        /// </summary>
        public System.Data.DataTable GetPortSizeForPortType(string PortType)
        {
            if (!string.IsNullOrEmpty(PortType))
            {
                string sqlSelectComm = "Select  PortSizeId, PortSize";
                sqlSelectComm += " From PortSize, PortType, CavityName";
                // The IN subquery matches every PortType row carrying that name, so sizes under
                // duplicate type rows are all returned.
                sqlSelectComm += " Where PortSize.PortTypeID = PortType.PortTypeId  and PortSize.CavityFootprintName = CavityName.CavityNameID And PortType.PortTypeID IN(Select PortTypeID From PortType Where PortType = '" + EscapeSql(PortType) + "')";
                return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortSizeData");
            }
            else
                return null;
        }
        /// <summary>
        /// Lists the sizes of one type, or of all types when PortType is empty, joined to their
        /// type and cavity names. The column order differs between the branches, with PortType
        /// fourth in one and eleventh in the other, so read columns by name; sizes without a
        /// matching cavity are left out by the inner join.
        /// </summary>
        public System.Data.DataTable GetPortSizeData(string PortType, string portsize = "" )
        {
            string sqlSelectComm;
            if (!string.IsNullOrEmpty(PortType))
            {
                sqlSelectComm = "Select  PortSizeId,PortSize,Description,PortType,RatedPressure, PressureLineMaxFlow,ReturnLineMaxFlow,NominalID,Mounting,WithOring,withThroughBoltHoles, CavityName.CavityName";
                sqlSelectComm += " From PortSize, PortType, CavityName";
                sqlSelectComm += " Where PortSize.PortTypeID = PortType.PortTypeId   and PortSize.CavityFootprintName = CavityName.CavityNameID And PortType.PortTypeID IN(Select PortTypeID From PortType Where PortType = '" + EscapeSql(PortType) + "')";
            }
            else
            {
                sqlSelectComm = "Select  PortSizeId,PortSize,Description,RatedPressure,PressureLineMaxFlow,ReturnLineMaxFlow,NominalID,Mounting,WithOring,withThroughBoltHoles, PortType.PortType, CavityName.CavityName";
                sqlSelectComm += " From PortSize, PortType, CavityName";
                sqlSelectComm += " Where   PortSize.PortTypeID = PortType.PortTypeId  and  PortSize.CavityFootprintName = CavityName.CavityNameID";
            }
            // A non-empty portsize adds a prefix match, so "M12" also matches "M12x1.5". Quotes
            // are escaped, but % and _ inside portsize still act as wildcards, and a null portsize
            // throws at Trim.
            if (!string.IsNullOrEmpty(portsize.Trim()))
                sqlSelectComm = sqlSelectComm + " and PortSize Like '" + EscapeSql(portsize) + "%'";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortSizeData");
        }
        /// <summary>
        /// Same columns and branches as GetPortSizeData(string, string), but portsize must match
        /// exactly instead of as a prefix.
        /// </summary>
        public System.Data.DataTable GetPortDataFromPortSizeNType(string PortType, string portsize)
        {
            string sqlSelectComm;
            if (!string.IsNullOrEmpty(PortType))
            {
                sqlSelectComm = "Select  PortSizeId,PortSize,Description,PortType,RatedPressure, PressureLineMaxFlow,ReturnLineMaxFlow,NominalID,Mounting,WithOring,withThroughBoltHoles, CavityName.CavityName";
                sqlSelectComm += " From PortSize, PortType, CavityName";
                sqlSelectComm += " Where PortSize.PortTypeID = PortType.PortTypeId   and PortSize.CavityFootprintName = CavityName.CavityNameID And PortType.PortTypeID IN(Select PortTypeID From PortType Where PortType = '" + EscapeSql(PortType) + "')";
            }
            else
            {
                sqlSelectComm = "Select  PortSizeId,PortSize,Description,RatedPressure,PressureLineMaxFlow,ReturnLineMaxFlow,NominalID,Mounting,WithOring,withThroughBoltHoles, PortType.PortType, CavityName.CavityName";
                sqlSelectComm += " From PortSize, PortType, CavityName";
                sqlSelectComm += " Where   PortSize.PortTypeID = PortType.PortTypeId  and  PortSize.CavityFootprintName = CavityName.CavityNameID";
            }
            // A blank portsize adds no condition and returns every size of the type; a null one
            // throws at Trim.
            if (!string.IsNullOrEmpty(portsize.Trim()))
                sqlSelectComm = sqlSelectComm + " and PortSize = '" + EscapeSql(portsize) + "'";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortSizeData");
        }

        /// <summary>
        /// Lists every size with its cavity name, returned under the alias CavityFootprintName in
        /// place of the numeric id that PortSize stores in that column; sizes without a matching
        /// cavity are left out.
        /// </summary>
        public System.Data.DataTable GetPortSizeData()
        {
            string sqlSelectComm = "Select PortSizeId,PortSize,Description,PortType,RatedPressure, PressureLineMaxFlow,ReturnLineMaxFlow, CavityName.CavityName as CavityFootprintName";
            sqlSelectComm += " From PortSize, PortType, CavityName";
            sqlSelectComm += " Where PortSize.PortTypeID = PortType.PortTypeId and PortSize.CavityFootprintName = CavityName.CavityNameID";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortSizeData");
        }

        /// <summary>
        /// Fills a new table named TableName; zero matching rows give an empty table, and only an
        /// OleDbException gives null, while other exceptions, such as one from a null connection,
        /// reach the caller. Callers that read Rows directly, such as GetPortDesignProperties, then
        /// throw a NullReferenceException after a failed query.
        /// </summary>
        private System.Data.DataTable FillUsingAdapterAndReturnDataTable(string sqlselectCommand, string TableName)
        {
            System.Data.DataTable oTable = new System.Data.DataTable(TableName);
            try
            {
                // Disposing the adapter leaves the shared connection open for the next query.
                using (OleDbDataAdapter oAdapter = new OleDbDataAdapter(sqlselectCommand, oConn))
                {
                    oAdapter.Fill(oTable);
                }
                return oTable;
            }
            catch (OleDbException ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an open reader that the caller has to close, since an OleDbConnection allows
        /// only one open reader at a time and every other query here shares the same connection;
        /// any error returns null.
        /// </summary>
        private OleDbDataReader GetDataReaderReader(string sqlCommandText)
        {
            OleDbCommand cmd;
            try
            {
                cmd = new OleDbCommand(sqlCommandText, oConn);
                OleDbDataReader dataReader;
                dataReader = cmd.ExecuteReader();
                return dataReader;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Dropping the command reference does not close the reader.
                cmd = null;
            }
        }

        /// <summary>
        /// Reads UnitCategory for a port property; an unknown name and a null category both come
        /// back as 0.
        /// </summary>
        public int GetPropertyUnitCategoryID(string InternalName)
        {
            string sqlSelectComm = "Select UnitCategory From PortProperty where InternalName ='" + EscapeSql(InternalName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Same lookup on design properties, with the same 0 for an unknown name or a null
        /// category.
        /// </summary>
        public int GetDesignPropertyUnitCategoryID(string InternalName)
        {
            string sqlSelectComm = "Select UnitCategory From PortDesignProperty where InternalName ='" + EscapeSql(InternalName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Category 0 counts as no unit and returns an empty string, which also covers unknown
        /// internal names; otherwise the default unit of that category for UnitType comes from the
        /// unit helper.
        /// </summary>
        public string GetPropertyUnits(string InternalName, EnumUnitType UnitType)
        {
            int unitCatId = GetPropertyUnitCategoryID(InternalName);
            if (unitCatId != 0)
            {
                string tempRes;
                tempRes = mvarHyDrawGenData.GetDefaultUnit(unitCatId, UnitType);
                return tempRes;
            }
            return string.Empty;
        }

        /// <summary>
        /// Compares the type name for the property's data type id with "Currency" after lowering
        /// both, so case does not matter; an unknown internal name gives id 0, and the result then
        /// depends on what GetPropertyTypeByID returns for 0.
        /// </summary>
        public bool IsPropertyCurencyType(string InternalName)
        {
            string propertyType = "Currency";
            int dataTypeId;
            dataTypeId = GetPropertyDataTypeID(InternalName);
            if (mvarHyDrawGenData.GetPropertyTypeByID(dataTypeId).ToLower() == propertyType.ToLower())
                return true;
            return false;
        }

        /// <summary>
        /// Design-property counterpart of GetPropertyUnits, with the same empty result for category
        /// 0.
        /// </summary>
        public string GetDesignPropertyUnits(string InternalName, EnumUnitType UnitType)
        {
            int unitCatId = GetDesignPropertyUnitCategoryID(InternalName);
            if (unitCatId != 0)
            {
                string tempRes;
                tempRes = mvarHyDrawGenData.GetDefaultUnit(unitCatId, UnitType);
                return tempRes;
            }
            return string.Empty;
        }
        /// <summary>
        /// The integer id is concatenated as a number; an unknown id returns an empty string.
        /// </summary>
        public string GetDesignPropertyDisplayName(int PropertyID)
        {
            string sqlSelectComm = "Select DisplayName from PortDesignProperty Where PropertyID = " + PropertyID;
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Looks up by internal name and returns an empty string when nothing matches.
        /// </summary>
        public string GetDesignPropertyDisplayName(string OInternalName)
        {
            string sqlSelectComm = "Select DisplayName from PortDesignProperty Where InternalName = '" + EscapeSql(OInternalName) + "'";
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Port-property counterpart of GetDesignPropertyDisplayName(int).
        /// </summary>
        public string GetPropertyDisplayName(int PropertyID)
        {
            string sqlSelectComm = "Select DisplayName from PortProperty Where PropertyID = " + PropertyID;
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Quoting here is left to MComponent.AddQuotes rather than EscapeSql.
        /// </summary>
        public string GetPropertyDisplayName(string internalName)
        {
            string sqlSelectComm = "Select DisplayName from PortProperty Where InternalName = " + MComponent.AddQuotes(internalName);
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }
        /// <summary>
        /// Builds the same query as GetPropertyDisplayName(string) and returns the same value.
        /// </summary>
        public string GetPortPropertyDisplayName(string internalName)
        {
            string sqlSelectComm = "Select DisplayName from PortProperty Where InternalName = " + MComponent.AddQuotes(internalName);
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }
        /// <summary>
        /// Returns the id as text, "0" when no size has that name; when several types share the
        /// size name, ExecuteScalar returns whichever row the database yields first, so
        /// GetPortIDFromSizeNType is the exact lookup.
        /// </summary>
        public string GetPortID(string PortSize)
        {
            string sqlSelectComm = "Select PortSizeID from PortSize Where PortSize = " + MComponent.AddQuotes(PortSize);
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm).ToString();
        }
        /// <summary>
        /// Narrows the lookup to one type id; "0" when that pair does not exist.
        /// </summary>
        public string GetPortIDBySizeNTypeId(string PortSize, int portTipeID)
        {
            string sqlSelectComm = "Select PortSizeID from PortSize Where PortSize = " + MComponent.AddQuotes(PortSize);
            sqlSelectComm = sqlSelectComm + " And portTypeID =" + portTipeID;
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm).ToString();
        }
        /// <summary>
        /// The type is resolved by name in a scalar subquery. An unknown type name matches nothing
        /// and gives "0", and a name stored in several PortType rows makes the subquery return more
        /// than one row, which the database rejects, so that also ends as "0".
        /// </summary>
        public string GetPortIDFromSizeNType(string portSize, string portTipe)
        {
            string sqlSelectComm = "Select PortSizeID from PortSize Where PortSize = " + MComponent.AddQuotes(portSize);
            sqlSelectComm = sqlSelectComm + " And PortTypeID = (Select PortTypeID From PortType Where PortType = " + MComponent.AddQuotes(portTipe) + ")";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm).ToString();
        }

        /// <summary>
        /// "0" when no port property has that display name.
        /// </summary>
        public string GetPropertyID(string DisplayName)
        {
            string sqlSelectComm = "Select PropertyID from PortProperty Where DisplayName = " + MComponent.AddQuotes(DisplayName);
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm).ToString();
        }

        /// <summary>
        /// Same lookup on design properties.
        /// </summary>
        public string GetDesignPropertyID(string DisplayName)
        {
            string sqlSelectComm = "Select PropertyID from PortDesignProperty Where DisplayName = " + MComponent.AddQuotes(DisplayName);
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm).ToString();
        }
        /// <summary>
        /// Inserts the cavity first when it is missing, storing Category as DefinedBy, so asking
        /// for an id also creates the name. An empty or blank name returns 0 without touching the
        /// database, and a null name throws at Trim.
        /// </summary>
        public int GetCavityID(string cavity, string Category)
        {
            if (!string.IsNullOrEmpty(cavity.Trim()))
            {
                Insertcavity(cavity, Category);
                string sqlSelectComm = "Select CavityNameID From CavityName Where CavityName = " + MComponent.AddQuotes(cavity);
                return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            }
            else
                return 0;
        }

        //Get no of Design properties
        private int GetNumberofDesignProperties()
        {
            // Row count of PortDesignProperty, or 0 on error.
            string sqlSelectComm = "Select Count(*) From PortDesignProperty ";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        //Get no of properties
        private int GetNumberOfProperties()
        {
            // Row count of PortProperty; AddNewMandatoryProperties uses it as the first free
            // SortKey.
            string sqlSelectComm = "Select Count(*) From PortProperty ";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }
        /// <summary>
        /// On an empty table Max returns DBNull, which the integer helper turns into 0, so the
        /// first generated name ends in 1. The cast to short is unchecked, so an id above 32767
        /// wraps, for example 32768 to -32768.
        /// </summary>
        private short GetPortMaxPropertyID()
        {
            string sqlSelectComm = "Select Max(PropertyID) from PortProperty";
            return (short)GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Same for design properties, feeding the generated DesignProperty names.
        /// </summary>
        private short GetPortMaxDesignPropertyID()
        {
            string sqlSelectComm = "Select Max(PropertyID) from PortDesignProperty";
            return (short)GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// 0 when no type has that name or on error; callers use 0 to decide whether to insert the
        /// type first.
        /// </summary>
        public int GetPortTypeID(string portType)
        {
            string sqlSelectComm = "Select PortTypeID From PortType Where PortType = " + MComponent.AddQuotes(portType);
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }
        /// <summary>
        /// Type id of the first size row with that name, as text, or "0" when none matches.
        /// </summary>
        public string GetPortTypeIDFromSize(string PortSize)
        {
            string sqlSelectComm = "Select PortTypeID from PortSize Where PortSize = " + MComponent.AddQuotes(PortSize);
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm).ToString();
        }
        /// <summary>
        /// The inner subquery must yield one row; a size name shared by several rows makes the
        /// database reject the statement, and the result is an empty string.
        /// </summary>
        public string GetPortTypeFromSize(string PortSize)
        {
            string sqlSelectComm = "Select PortType from PortType Where PortTypeID = (Select PortTypeID from PortSize Where PortSize = " + MComponent.AddQuotes(PortSize) + ")";
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }
        /// <summary>
        /// Non-numeric text parses to 0, so the query asks for id 0 and normally returns an empty
        /// string; only the parsed integer reaches the SQL text.
        /// </summary>
        public string GetPortType(string PortTypeID)
        {
            int.TryParse(PortTypeID, out int portTypeId);
            string sqlSelectComm = "Select PortType From PortType Where PortTypeID = " + portTypeId;
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// False when the property is missing, its MandatoryItem is null, or the query fails.
        /// </summary>
        public bool IsPortPropManadatory(string propertyDisplayName)
        {
            string sqlSelectComm = "Select MandatoryItem from PortProperty where displayName='" + EscapeSql(propertyDisplayName) + "'";
            return GetBooleanValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Any count above zero counts as existing, so duplicate display names still return true; a
        /// failed query counts as 0 and reads as not existing.
        /// </summary>
        public bool isPortPropertyExists(string displayName)
        {
            string sqlSelectComm = "Select Count(*) From PortProperty Where DisplayName = '" + EscapeSql(displayName) + "'";
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same test by internal name, which AddNewMandatoryProperties uses to skip properties
        /// already present.
        /// </summary>
        public bool isPortPropertyExistsByInternalName(string InternalName)
        {
            string sqlSelectComm = "Select Count(*) From PortProperty Where InternalName = '" + EscapeSql(InternalName) + "'";
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }
        /// <summary>
        /// True when any type has a size with this name.
        /// </summary>
        public bool isPortExists(string PortSize)
        {
            string sqlSelectComm = "Select Count(*) From PortSize Where PortSize = '" + EscapeSql(PortSize) + "'";
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// True only when the size exists under the given type id.
        /// </summary>
        public bool isPortExists(string PortSize, int portTipeId)
        {
            string sqlSelectComm = "Select Count(*) From PortSize Where PortSize = '" + EscapeSql(PortSize) + "'";
            sqlSelectComm = sqlSelectComm + " And PortTypeId = " + portTipeId;
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Resolves the type by name in a subquery; an unknown type name gives false.
        /// </summary>
        public bool isPortExists(string PortSize, string portTipe)
        {
            string sqlSelectComm = "Select Count(*) From PortSize Where PortSize = " + MComponent.AddQuotes(PortSize);
            sqlSelectComm = sqlSelectComm + " And PortTypeID = (Select PortTypeID From PortType Where PortType = " + MComponent.AddQuotes(portTipe) + ")";
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Design-property counterpart, which InsertPortDesignProperty uses to refuse a duplicate
        /// display name.
        /// </summary>
        public bool isPortDesignPropertyExists(string displayName)
        {
            string sqlSelectComm = "Select Count(*) From PortDesignProperty Where DisplayName = '" + EscapeSql(displayName) + "'";
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Empty string for an unknown id.
        /// </summary>
        public string GetCavityByID(int cavityID)
        {
            string sqlSelectComm = "Select CavityName from CavityName Where CavityNameID = " + cavityID;
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Internal name of the first property with that display name, or an empty string.
        /// </summary>
        public string GetPropertyInternalName(string DisplayName)
        {
            string sqlSelectComm = "Select InternalName From PortProperty Where DisplayName = '" + EscapeSql(DisplayName) + "'";
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Lookup by id; an empty string when the id is unknown.
        /// </summary>
        public string GetPropertyInternalName(int PropertyID)
        {
            string sqlSelectComm = "Select InternalName From PortProperty where PropertyID =" + PropertyID;
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Design-property version of the lookup by display name.
        /// </summary>
        public string GetDesignPropertyInternalName(string DisplayName)
        {
            string sqlSelectComm = "Select InternalName From PortDesignProperty Where DisplayName = '" + EscapeSql(DisplayName) + "'";
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Design-property version of the lookup by id.
        /// </summary>
        public string GetDesignPropertyInternalName(int PropID)
        {
            string sqlSelectComm = "Select InternalName From PortDesignProperty where PropertyID =" + PropID;
            return GetStringValueUsingCommandExecuteScalar(sqlSelectComm);
        }
        /// <summary>
        /// InsertPortType calls this so an existing name is not inserted again.
        /// </summary>
        internal bool IsPortTypeExists(string portType)
        {
            string sqlSelectComm = "Select Count(*) from PortType Where PortType = " + MComponent.AddQuotes(portType);
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Insertcavity calls this in the same way for cavity names.
        /// </summary>
        public bool IsCavityExists(string cavityName)
        {
            string sqlSelectComm = "Select Count(*) from CavityName Where CavityName = " + MComponent.AddQuotes(cavityName);
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Same test as isPortExists(string), with the quoting left to MComponent.AddQuotes.
        /// </summary>
        private bool IsPortSizeExists(string portSize)
        {
            string sqlSelectComm = "Select Count(*) from PortSize Where PortSize = " + MComponent.AddQuotes(portSize);
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }
        /// <summary>
        /// An unknown type name gives id 0, so the count then covers sizes whose PortTypeID is 0.
        /// </summary>
        internal bool IsPortTypeIsUsed(string portType)
        {
            int portTypeId = GetPortTypeID(portType);
            string sqlSelectComm = "Select Count(*) from PortSize Where PortTypeID = " + portTypeId;
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
            if (count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// A null result from no row or a failed query converts to 0 because Convert.ToInt32(null)
        /// returns 0, and DBNull or non-numeric text throw and are caught as 0, so 0 cannot be told
        /// apart from a stored zero. Fractional values round to even: 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private int GetIntegerValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            object objRes = GetValueUsingCommandExecuteScalar(sqlCommandText);
            try
            {
                return Convert.ToInt32(objRes);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Null and DBNull both end as an empty string, the latter because DBNull.ToString returns
        /// an empty string.
        /// </summary>
        private string GetStringValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            object objRes = GetValueUsingCommandExecuteScalar(sqlCommandText);

            if (objRes == null)
                return string.Empty;
            else
                return objRes.ToString();
        }

        /// <summary>
        /// Non-zero numbers and the text "True" give true; null gives false through
        /// Convert.ToBoolean(null), and DBNull or other text throw and are caught as false.
        /// </summary>
        private bool GetBooleanValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            object objRes = GetValueUsingCommandExecuteScalar(sqlCommandText);
            try
            {
                return Convert.ToBoolean(objRes);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the name first, and &amp;&amp; stops before inserting an existing one, so false
        /// means either that the type was already there or that the insert failed; the check and
        /// the insert are separate statements.
        /// </summary>
        public bool InsertPortType(string portType)
        {
            string sqlInsertComm = "Insert Into PortType(PortType) values(" + MComponent.AddQuotes(portType) + ")";
            return !IsPortTypeExists(portType) && TransactedCommandExicuteNonQuery(sqlInsertComm);
        }
        /// <summary>
        /// Same pattern as InsertPortType for cavity names; GetCavityID calls it before every id
        /// lookup.
        /// </summary>
        public bool Insertcavity(string cavityName, string Category)
        {
            string sqlInsertComm = "Insert Into CavityName(CavityName,DefinedBy) Values(" + MComponent.AddQuotes(cavityName) + "," + MComponent.AddQuotes(Category) + ")";
            return !IsCavityExists(cavityName) && TransactedCommandExicuteNonQuery(sqlInsertComm);
        }

        /// <summary>
        /// Any exception, whether a SQL error or a missing connection, becomes null, which the
        /// typed wrappers above turn into 0, an empty string or false.
        /// </summary>
        private object GetValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            OleDbCommand cmd;
            try
            {
                cmd = new OleDbCommand(sqlCommandText, oConn);
                return cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                cmd = null;
            }
        }

        /// <summary>
        /// Finds the row to change by size and type name and reads PortSize, Description, PortType,
        /// RatedPressure, PressureLineMaxFlow and ReturnLineMaxFlow without a PropertyExists check.
        /// Optional items default to Mounting "Threaded", both flags false and NominalID "0.0", and
        /// the result is false without writing when no row is found.
        /// </summary>
        public bool UpdatePortData(ModelData PortProperties, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            string PortSize = PortProperties.Item("PortSize").Value;
            string PortDescription = PortProperties.Item("Description").Value;
            string PortType = PortProperties.Item("PortType").Value;
            // The id comes back as text and is converted again; "0" means no size of that name
            // exists under that type name.
            int PortIndex = Conversions.ToInteger(GetPortIDFromSizeNType(PortSize, PortType));
            if (PortIndex == 0)  // if index is not found with the combo of type and size, then find with size.
                PortIndex = Conversions.ToInteger(GetPortID(PortSize));
            string pressureRating = PortProperties.Item("RatedPressure").Value;
            string pressureLineFlow = PortProperties.Item("PressureLineMaxFlow").Value;
            string returnLineFlow = PortProperties.Item("ReturnLineMaxFlow").Value;
            string portMounting = "Threaded";
            if (PortProperties.PropertyExists("Mounting"))
                portMounting = PortProperties.Item("Mounting").Value;
            bool withOring = false;
            if (PortProperties.PropertyExists("WithOring"))
                withOring = PortProperties.Item("WithOring").ValueToBoolean();
            bool withThroughBoltHoles = false;
            if (PortProperties.PropertyExists("withThroughBoltHoles"))
                withThroughBoltHoles = PortProperties.Item("withThroughBoltHoles").ValueToBoolean();
            string nominalID = "0.0";
            if (PortProperties.PropertyExists("NominalID"))
                nominalID = PortProperties.Item("NominalID").Value;
            string cvnametoUpdate = string.Empty;
            if (PortProperties.PropertyExists("CavityFootprintName"))
            {
                cvnametoUpdate = PortProperties.Item("CavityFootprintName").Value;
            }
            else if (PortProperties.PropertyExists("CavityName"))
            {
                cvnametoUpdate = PortProperties.Item("CavityName").Value;
            }
            // An index of 0 means neither lookup found the size, so nothing is written.
            return PortIndex > 0 ? UpdatePortData(PortIndex, PortSize, PortDescription, PortType, pressureRating, pressureLineFlow, returnLineFlow, portMounting, nominalID, withOring, withThroughBoltHoles, unitType) : false;
        }

        /// <summary>
        /// Makes sure the type exists, inserting it when needed, resolves a cavity id when
        /// cavityname is given, and then builds one UPDATE for row PortIndex. How numbers are
        /// written depends on the current culture's decimal separator and on
        /// MComponent.UseSQLLibrary, in the three cases traced below; units is not used.
        /// </summary>
        public bool UpdatePortData(int PortIndex, string portSize, string description, string portType, string pressureRating, string pressureLineFlow, string returnLineFlow, string Mounting, string NominalID, bool withOring, bool withThroughBoltHoles, EnumUnitType units, string cavityname = "", string Category = "")
        {
            string decSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            int portTypeId = GetPortTypeID(portType);
            // A missing type is inserted and its id read again; if that insert fails the id stays
            // 0 and the row is updated to PortTypeID 0.
            if (portTypeId == 0)
            {
                InsertPortType(portType);
                portTypeId = GetPortTypeID(portType);
            }
            int cvId;
            if (!string.IsNullOrEmpty(cavityname))
            {
                // The type name doubles as the cavity's DefinedBy value when no category is given.
                if (string.IsNullOrEmpty(Category))
                {
                    Category = portType;
                }
                cvId = GetCavityID(cavityname, Category);
            }
            else
            {
                cvId = 0;
            }
            string sqlUpdateComm = string.Empty;
            // The non-short-circuit & evaluates both operands; this case is a comma-decimal
            // culture with server storage, where the numbers are rewritten to dot form and then
            // sent as quoted text.
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
            {
                // Example: "1.234,5" becomes "1234.5" and "12,5" becomes "12.5" before quoting.
                ReplaceCommaWithDot(ref pressureRating, ref pressureLineFlow, ref NominalID, ref returnLineFlow);
                sqlUpdateComm = "Update PortSize Set PortSize =" + MComponent.AddQuotes(portSize) + ",Description =" + MComponent.AddQuotes(description) + ",Mounting =" + MComponent.AddQuotes(Mounting) + ",NominalID =" + MComponent.AddQuotes(NominalID) + ",WithOring =" + MComponent.GetBooleanValue(withOring) + ",withThroughBoltHoles =" + MComponent.GetBooleanValue(withThroughBoltHoles) + ", ";
                sqlUpdateComm = sqlUpdateComm + " PortTypeID = " + portTypeId + ",RatedPressure = " + MComponent.AddQuotes(pressureRating) + ",PressureLineMaxFlow = " + MComponent.AddQuotes(pressureLineFlow) + ",ReturnLineMaxFlow = " + MComponent.AddQuotes(returnLineFlow);
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                sqlUpdateComm = "Update PortSize Set PortSize =" + MComponent.AddQuotes(portSize) + ",Description =" + MComponent.AddQuotes(description) + ",Mounting =" + MComponent.AddQuotes(Mounting) + ",NominalID =" + MComponent.AddQuotes(NominalID) + ",WithOring =" + MComponent.GetBooleanValue(withOring) + ",withThroughBoltHoles =" + MComponent.GetBooleanValue(withThroughBoltHoles) + ", ";
                sqlUpdateComm = sqlUpdateComm + " PortTypeID = " + portTypeId + ",RatedPressure = " + MComponent.AddQuotes(pressureRating) + ",PressureLineMaxFlow = " + MComponent.AddQuotes(pressureLineFlow) + ",ReturnLineMaxFlow = " + MComponent.AddQuotes(returnLineFlow);

            }
            else
            {
                // Every other culture: each number must parse with the invariant culture, so
                // "12.5" is sent unquoted as 12.5, while "12,5", an empty value or plain text
                // makes the method return false before any write.
                string nominalValue = ToSqlNumber(NominalID);
                string ratingValue = ToSqlNumber(pressureRating);
                string pressureFlowValue = ToSqlNumber(pressureLineFlow);
                string returnFlowValue = ToSqlNumber(returnLineFlow);
                if (nominalValue == null || ratingValue == null || pressureFlowValue == null || returnFlowValue == null)
                    return false;
                sqlUpdateComm = "Update PortSize Set PortSize =" + MComponent.AddQuotes(portSize) + ",Description =" + MComponent.AddQuotes(description) + ",Mounting =" + MComponent.AddQuotes(Mounting) + ",NominalID =" + nominalValue + ",WithOring =" + MComponent.GetBooleanValue(withOring) + ",withThroughBoltHoles =" + MComponent.GetBooleanValue(withThroughBoltHoles) + ", ";
                sqlUpdateComm = sqlUpdateComm + " PortTypeID = " + portTypeId + ",RatedPressure = " + ratingValue + ",PressureLineMaxFlow = " + pressureFlowValue + ",ReturnLineMaxFlow = " + returnFlowValue;
            }
            // The cavity column is set only when a name was given, so an empty name keeps the
            // stored cavity.
            if (!string.IsNullOrEmpty(cavityname))
                sqlUpdateComm = sqlUpdateComm + ",CavityFootprintName = " + cvId;
            // The affected-row count is not checked, so an index that matches no row still returns
            // true.
            sqlUpdateComm = sqlUpdateComm + " where PortSizeId =" + PortIndex;
            return TransactedCommandExicuteNonQuery(sqlUpdateComm);
        }

        /// <summary>
        /// Turns comma-decimal text into dot-decimal by first removing every dot, read as a
        /// thousands separator, and then turning commas into dots, so "1.234,56" becomes "1234.56".
        /// Text already in dot form loses its decimal point, "12.5" becoming "125", and a null
        /// argument throws.
        /// </summary>
        private void ReplaceCommaWithDot(ref string pressureRating, ref string pressureLineFlow, ref string NominalId, ref string returnLineFlow)
        {
            pressureRating = pressureRating.Replace(".", "");
            pressureRating = pressureRating.Replace(",", ".");
            pressureLineFlow = pressureLineFlow.Replace(".", "");
            pressureLineFlow = pressureLineFlow.Replace(",", ".");
            NominalId = NominalId.Replace(".", "");
            NominalId = NominalId.Replace(",", ".");
            returnLineFlow = returnLineFlow.Replace(".", "");
            returnLineFlow = returnLineFlow.Replace(",", ".");
        }

        /// <summary>
        /// Only PortType is checked with PropertyExists, and its absence shows a localized message
        /// and returns false; the other items, CavityName included, are read directly. The insert
        /// returns true without changing anything when the size already exists under that type.
        /// </summary>
        public bool SavePortDataToLibrary(ModelData portData, EnumUnitType units)
        {
            if (portData.PropertyExists("PortType") == false)
            {
                Interaction.MsgBox(oResManager.GetString("PortTypeDoesnotExistsInTheLibrary"), MsgBoxStyle.ApplicationModal, oResManager.GetString("SaveToLibrary"));
                return false;
            }
            string portType = portData.Item("PortType").Value;
            string portSize = portData.Item("PortSize").Value;
            string description = portData.Item("Description").Value;
            string pressureRating = portData.Item("RatedPressure").Value;
            string pressureLineFlow = portData.Item("PressureLineMaxFlow").Value;
            string returnLineFlow = portData.Item("ReturnLineMaxFlow").Value;
            string cavity = portData.Item("CavityName").Value;
            string portMounting = "Threaded";
            if (portData.PropertyExists("Mounting"))
                portMounting = portData.Item("Mounting").Value;
            bool withOring = false;
            if (portData.PropertyExists("WithOring"))
                withOring = portData.Item("WithOring").ValueToBoolean();
            bool withThroughBoltHoles = false;
            if (portData.PropertyExists("withThroughBoltHoles"))
                withThroughBoltHoles = portData.Item("withThroughBoltHoles").ValueToBoolean();
            string nominalID = "0.0";
            if (portData.PropertyExists("NominalID"))
                nominalID = portData.Item("NominalID").Value;
            return InsertPortData(portSize, description, portType, pressureRating, pressureLineFlow, returnLineFlow, portMounting, nominalID, withOring, withThroughBoltHoles, units, cavity);
        }

        /// <summary>
        /// Inserts a new size and never overwrites one: when the type already exists and already
        /// has a size of that name, it returns true at once. A missing type is inserted first,
        /// empty numbers become "0", and the same three culture cases as UpdatePortData decide
        /// whether numbers are rewritten, quoted as typed or parsed with the invariant culture;
        /// units is not used.
        /// </summary>
        public bool InsertPortData(string portSize, string description, string portType, string pressureRating, string pressureLineFlow, string returnLineFlow, string Mounting, string NominalID,
                                    bool WithOring, bool withThroughBoltHoles, EnumUnitType units, string cavityname = "")
        {
            int portTypeId = GetPortTypeID(portType);
            if (portTypeId == 0)
            {
                InsertPortType(portType);
                portTypeId = GetPortTypeID(portType);
            }
            else if (isPortExists(portSize, portTypeId))
            {
                // A type inserted a moment ago cannot have sizes yet, so the duplicate check is
                // needed only when the type already existed.
                return true;
            }

            // Also creates the cavity with the type name as DefinedBy when it is missing; an empty
            // name returns 0, which the statement below then leaves out.
            int cavID = GetCavityID(cavityname, portType);
            string sqlInsertComm = string.Empty;
            sqlInsertComm = " Insert into PortSize ( PortSize, Description, PortTypeID, RatedPressure, PressureLineMaxFlow, ReturnLineMaxFlow, Mounting, NominalID, WithOring, withThroughBoltHoles";
            // The column list and the value list gain the cavity entry under the same condition,
            // which keeps both lists the same length.
            if (!string.IsNullOrEmpty(cavityname))
                sqlInsertComm = sqlInsertComm + ",CavityFootprintName)";
            else
                sqlInsertComm = sqlInsertComm + ")";
            // Empty or null numbers are stored as zero; "0" is written the same way in every
            // culture, so all three formatting cases accept it.
            if (string.IsNullOrEmpty(pressureRating))
                pressureRating = 0.ToString();
            if (string.IsNullOrEmpty(pressureLineFlow))
                pressureLineFlow = 0.ToString();
            if (string.IsNullOrEmpty(returnLineFlow))
                returnLineFlow = 0.ToString();
            if (string.IsNullOrEmpty(NominalID))
                NominalID = 0.ToString();
            // Same culture cases as UpdatePortData: a comma culture with server storage rewrites
            // the numbers to dot form and quotes them.
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
            {
                ReplaceCommaWithDot(ref pressureRating, ref pressureLineFlow, ref NominalID, ref returnLineFlow);
                sqlInsertComm = sqlInsertComm + " Values(" + MComponent.AddQuotes(portSize) + "," + MComponent.AddQuotes(description) + "," + portTypeId + "," + MComponent.AddQuotes(pressureRating) + "," + MComponent.AddQuotes(pressureLineFlow) + "," + MComponent.AddQuotes(returnLineFlow) + "," + MComponent.AddQuotes(Mounting) + "," + MComponent.AddQuotes(NominalID) + "," + MComponent.GetBooleanValue(WithOring) + "," + MComponent.GetBooleanValue(withThroughBoltHoles);
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                sqlInsertComm = sqlInsertComm + " Values(" + MComponent.AddQuotes(portSize) + "," + MComponent.AddQuotes(description) + "," + portTypeId + "," + MComponent.AddQuotes(pressureRating) + "," + MComponent.AddQuotes(pressureLineFlow) + "," + MComponent.AddQuotes(returnLineFlow) + "," + MComponent.AddQuotes(Mounting) + "," + MComponent.AddQuotes(NominalID) + "," + MComponent.GetBooleanValue(WithOring) + "," + MComponent.GetBooleanValue(withThroughBoltHoles);
            }
            else
            {
                // Invariant parsing, so "12.5" goes in unquoted and "12,5" makes the method return
                // false before the insert.
                string nominalValue = ToSqlNumber(NominalID);
                string ratingValue = ToSqlNumber(pressureRating);
                string pressureFlowValue = ToSqlNumber(pressureLineFlow);
                string returnFlowValue = ToSqlNumber(returnLineFlow);
                if (nominalValue == null || ratingValue == null || pressureFlowValue == null || returnFlowValue == null)
                    return false;
                sqlInsertComm = sqlInsertComm + " Values(" + MComponent.AddQuotes(portSize) + "," + MComponent.AddQuotes(description) + "," + portTypeId + "," + ratingValue + "," + pressureFlowValue + "," + returnFlowValue + "," + MComponent.AddQuotes(Mounting) + "," + nominalValue + "," + MComponent.GetBooleanValue(WithOring) + "," + MComponent.GetBooleanValue(withThroughBoltHoles);
            }

            if (!string.IsNullOrEmpty(cavityname))
                sqlInsertComm = sqlInsertComm + "," + cavID;
            // Closes the Values list opened in whichever case ran above.
            sqlInsertComm += ")";
            return TransactedCommandExicuteNonQuery(sqlInsertComm);
        }

        /// <summary>
        /// Deletes by id; 0 or an unknown id deletes nothing and still returns true.
        /// </summary>
        public bool DeletePortSize(int portSizeID)
        {
            string sqlDeleteComm = "Delete From PortSize Where PortSizeID =" + portSizeID;
            return TransactedCommandExicuteNonQuery(sqlDeleteComm);
        }

        /// <summary>
        /// A design property whose display name another design property has is not inserted.
        /// </summary>
        public bool InsertPortDesignProperty(string DisplayName, int dataType, int UnitId, bool isDisplay)
        {
            // Refuses a display name that a design property already uses.
            if (isPortDesignPropertyExists(DisplayName))
                return false;
            // The suffix is one more than the largest PropertyID, so with a highest id of 7 the
            // name is DesignProperty8; reading the maximum and inserting are separate statements.
            string internalName = "DesignProperty" + (GetPortMaxDesignPropertyID() + 1);
            string sqlInsertComm = "Insert Into PortDesignProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType + "," + UnitId + "," + MComponent.GetBooleanValue(isDisplay) + ")";
            return TransactedCommandExicuteNonQuery(sqlInsertComm);
        }

        /// <summary>
        /// Adds a placeholder design property whose internal and display names share the next
        /// number, with data type 1, unit category 0 and display off, and returns the display name
        /// or an empty string on failure. There is no duplicate check here; with a highest id of 7
        /// the names are DesignProperty8 and the localized DesignProperty text followed by " 8".
        /// </summary>
        public string InsertPortDesignProperty()
        {
            string internalName = "DesignProperty" + (GetPortMaxDesignPropertyID() + 1);
            // The maximum is read a second time; both reads give the same number unless another
            // writer inserts in between.
            string DisplayName = oResManager.GetString("DesignProperty") + " " + (GetPortMaxDesignPropertyID() + 1);
            string sqlInsertComm = "Insert Into PortDesignProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + 1 + "," + 0 + "," + MComponent.GetBooleanValue(false) + ")";
            if (TransactedCommandExicuteNonQuery(sqlInsertComm))
                return DisplayName;
            else
                return string.Empty;
        }

        /// <summary>
        /// Port-property counterpart of InsertPortDesignProperty: refuses a duplicate display name
        /// and generates PortProperty plus the next id as internal name.
        /// </summary>
        public bool InsertPortProperty(string DisplayName, int dataType, int UnitId, bool isDisplay)
        {
            if (isPortPropertyExists(DisplayName))
                return false;
            string internalName = "PortProperty" + (GetPortMaxPropertyID() + 1);
            string sqlInsertComm = "Insert Into PortProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType + "," + UnitId + "," + MComponent.GetBooleanValue(isDisplay) + ")";
            return TransactedCommandExicuteNonQuery(sqlInsertComm);
        }

        /// <summary>
        /// Port-property counterpart of the parameterless InsertPortDesignProperty, with the same
        /// numbering and defaults.
        /// </summary>
        public string InsertPortProperty()
        {
            string internalName = "PortProperty" + (GetPortMaxPropertyID() + 1);
            string DisplayName = oResManager.GetString("PortProperty") + " " + (GetPortMaxPropertyID() + 1);
            string sqlInsertComm = "Insert Into PortProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + 1 + "," + 0 + "," + MComponent.GetBooleanValue(false) + ")";
            if (TransactedCommandExicuteNonQuery(sqlInsertComm))
                return DisplayName;
            else
                return string.Empty;
        }

        /// <summary>
        /// Removes every port property with that display name; display-property info rows pointing
        /// at its id are not touched here.
        /// </summary>
        public bool DeletePortProperty(string DisplayName)
        {
            string sqlDeleteComm = "Delete From PortProperty Where DisplayName = " + MComponent.AddQuotes(DisplayName);
            return TransactedCommandExicuteNonQuery(sqlDeleteComm);
        }

        /// <summary>
        /// Deletes every type row with that name; it does not itself check IsPortTypeIsUsed.
        /// </summary>
        internal bool DeletePortType(string portType)
        {
            string sqlDeleteComm = "Delete From PortType Where PortType = " + MComponent.AddQuotes(portType);
            return TransactedCommandExicuteNonQuery(sqlDeleteComm);
        }

        public bool DeletePortDesignProperty(string DisplayName)
        {
            string sqlDeleteComm = "Delete From PortDesignProperty Where DisplayName = " + MComponent.AddQuotes(DisplayName);
            return TransactedCommandExicuteNonQuery(sqlDeleteComm);
        }
        /// <summary>
        /// Rows are keyed by InternalName, so the display name can change while the key stays the
        /// same.
        /// </summary>
        public bool UpdatePortDesignProperty(string InternalName, string DisplayName, int dataType, int UnitCategoryId, bool isDisplay)
        {
            string sqlUpdateComm = "Update PortDesignProperty Set DisplayName = " + MComponent.AddQuotes(DisplayName) + ", PropertydataType = " + dataType + ",UnitCategory = " + UnitCategoryId + ",DisplayProperty = " + MComponent.GetBooleanValue(isDisplay) + " Where InternalName = " + MComponent.AddQuotes(InternalName);
            return TransactedCommandExicuteNonQuery(sqlUpdateComm);
        }
        /// <summary>
        /// SortKey sets the order that GetDesignProperties returns.
        /// </summary>
        public bool UpdatePortDesignPropertySortKey(string InternalName, int sortKey)
        {
            string sqlUpdateComm = "Update PortDesignProperty Set sortKey = " + sortKey + " Where InternalName = " + MComponent.AddQuotes(InternalName);
            return TransactedCommandExicuteNonQuery(sqlUpdateComm);
        }
        /// <summary>
        /// SortKey sets the order that GetProperties returns.
        /// </summary>
        public bool UpdatePortPropertySortKey(string InternalName, int sortKey)
        {
            string sqlUpdateComm = "Update PortProperty Set sortKey = " + sortKey + " Where InternalName = " + MComponent.AddQuotes(InternalName);
            return TransactedCommandExicuteNonQuery(sqlUpdateComm);
        }
        /// <summary>
        /// With an empty or null displayName nothing follows Set, the database rejects the
        /// statement and the result is false; an unknown internal name updates nothing and returns
        /// true.
        /// </summary>
        public bool UpdatePropertyDisplayName(string internalName, string displayName)
        {
            string sqlUpdateComm = "Update PortProperty Set ";
            if (!string.IsNullOrEmpty(displayName))
            {
                sqlUpdateComm = sqlUpdateComm + "DisplayName = '" + EscapeSql(displayName) + "' ";
            }
            sqlUpdateComm = sqlUpdateComm + " Where InternalName = '" + EscapeSql(internalName) + "'";
            return TransactedCommandExicuteNonQuery(sqlUpdateComm);
        }
        /// <summary>
        /// Returns the boxed bool from the write helper as an object.
        /// </summary>
        public object UpdateDisplayProperty(string Name, string internalName)
        {
            string sqlUpdtComm = "Update PortDisplayProperties Set DisplayName =" + MComponent.AddQuotes(Name) + " where InternalName = '" + EscapeSql(internalName) + "'";
            return TransactedCommandExicuteNonQuery(sqlUpdtComm);
        }
        /// <summary>
        /// Same behavior as UpdatePropertyDisplayName, including the false result for an empty
        /// name, on PortDesignProperty.
        /// </summary>
        public bool UpdateDesignPropertyDisplayName(string internalName, string displayName)
        {
            string sqlUpdateComm = "Update PortDesignProperty Set ";
            if (!string.IsNullOrEmpty(displayName))
            {
                sqlUpdateComm = sqlUpdateComm + "DisplayName = '" + EscapeSql(displayName) + "' ";
            }
            sqlUpdateComm = sqlUpdateComm + " Where InternalName = '" + EscapeSql(internalName) + "'";
            return TransactedCommandExicuteNonQuery(sqlUpdateComm);
        }
        /// <summary>
        /// Port-property counterpart of UpdatePortDesignProperty, keyed by InternalName.
        /// </summary>
        public bool UpdatePortProperty(string InternalName, string DisplayName, int dataType, int UnitCategoryId, bool isDisplay)
        {
            string sqlUpdateComm = "Update PortProperty Set DisplayName = " + MComponent.AddQuotes(DisplayName) + ", PropertydataType = " + dataType + ",UnitCategory = " + UnitCategoryId + ",DisplayProperty = " + MComponent.GetBooleanValue(isDisplay) + " Where InternalName = " + MComponent.AddQuotes(InternalName);
            return TransactedCommandExicuteNonQuery(sqlUpdateComm);
        }
        /// <summary>
        /// Runs inside a transaction the caller owns and neither commits nor rolls back. The
        /// command must be enlisted because an OleDbConnection with a pending transaction rejects
        /// commands whose Transaction is not set; only an OleDbException becomes false.
        /// </summary>
        private bool TransactedCommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
        {
            try
            {
                OleDbCommand oledbCommand = new OleDbCommand(sqlCommandText, oConn);
                oledbCommand.Transaction = oledbtrans;
                oledbCommand.ExecuteNonQuery();
                return true;
            }
            catch (OleDbException ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Wraps a single statement in its own transaction: begin, run and commit, or roll back on
        /// an OleDbException and return false. An OleDbConnection allows only one transaction at a
        /// time, so this must not run while a caller's transaction is open; other exception types
        /// are not turned into false.
        /// </summary>
        private bool TransactedCommandExicuteNonQuery(string sqlCommandText)
        {
            OleDbCommand oledbCommand;
            OleDbTransaction oledbtrans = null;
            try
            {
                oledbtrans = oConn.BeginTransaction();
                oledbCommand = new OleDbCommand(sqlCommandText, oConn);
                oledbCommand.Transaction = oledbtrans;
                oledbCommand.ExecuteNonQuery();
                oledbtrans.Commit();
                return true;
            }
            catch (OleDbException ex)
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
        /// Same body as the transaction-taking TransactedCommandExicuteNonQuery; the schema methods
        /// below pass their shared transaction here and roll it back themselves on false.
        /// </summary>
        private bool CommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
        {
            try
            {
                OleDbCommand oledbCommand = new OleDbCommand(sqlCommandText, oConn);
                oledbCommand.Transaction = oledbtrans;
                oledbCommand.ExecuteNonQuery();
                return true;
            }
            catch (OleDbException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a Properties set from every design property, each hidden, with an empty value and
        /// its SortKey, and names unit-typed entries with their default unit in braces. There is no
        /// try here, so a null table from a failed query or a null unit helper throws to the
        /// caller.
        /// </summary>
        public Properties GetPortDesignProperties(EnumUnitType unitType)
        {
            string sqlSelectComm = "Select * From PortDesignProperty";
            DataTable dTable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortDesignProperties");
            Properties properties = new Properties();
            for (int i = 0, loopTo = dTable.Rows.Count - 1; i <= loopTo; i++)
            {
                PropertySpec newpropItem = new PropertySpec();
                newpropItem.InternalName = Conversions.ToString(dTable.Rows[i]["InternalName"]);
                newpropItem.Displayable = Conversions.ToBoolean(dTable.Rows[i]["DisplayProperty"]);
                newpropItem.Visible = false;
                newpropItem.SortKey = Conversions.ToInteger(dTable.Rows[i]["SortKey"]);
                newpropItem.Value = string.Empty;
                newpropItem.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dTable.Rows[i]["PropertyDataType"]);
                
                if (newpropItem.Datatype == PropertySpec.EnumDataType.clsDataUnit)
                {
                    int unitCatId;
                    unitCatId = Conversions.ToInteger(dTable.Rows[i]["UnitCategory"]);
                    string tempres;
                    tempres = mvarHyDrawGenData.GetDefaultUnit(unitCatId, unitType);
                    // A blank default unit leaves the plain display name.
                    if (string.IsNullOrEmpty(tempres.Trim()))
                    {
                        newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                    }
                    else
                    {
                        // Example: the display name "Pressure" with the default unit "bar" becomes
                        // "Pressure {bar}".
                        newpropItem.Name = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dTable.Rows[i]["DisplayName"], " {"), tempres), "}"));
                    }
                }
                else
                {
                    newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                }
                properties.AddProperty(newpropItem);
                newpropItem = null;
            }
            return properties;
        }

        /// <summary>
        /// Keeps UnitCategory on each entry and uses the bare display name instead of adding the
        /// unit; unitType is not used, and any exception returns null.
        /// </summary>
        public Properties GetPortDesignPropertiesInsertSymbol(EnumUnitType unitType)
        {
            try
            {
                string sqlSelectComm = "Select * From PortDesignProperty";
                DataTable ptable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortDesignProperties");
                Properties properties = new Properties();
                for (int i = 0, loopTo = ptable.Rows.Count - 1; i <= loopTo; i++)
                {
                    PropertySpec newpropItem = new PropertySpec();
                    newpropItem.InternalName = Conversions.ToString(ptable.Rows[i]["InternalName"]);
                    newpropItem.Displayable = Conversions.ToBoolean(ptable.Rows[i]["DisplayProperty"]);
                    newpropItem.Visible = false;
                    newpropItem.SortKey = Conversions.ToInteger(ptable.Rows[i]["SortKey"]);
                    newpropItem.Value = string.Empty;
                    newpropItem.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(ptable.Rows[i]["PropertyDataType"]);
                    newpropItem.UnitCategory = Conversions.ToInteger(ptable.Rows[i]["UnitCategory"]);
                    newpropItem.Name = Conversions.ToString(ptable.Rows[i]["DisplayName"]);
                    properties.AddProperty(newpropItem);
                    newpropItem = null;
                }
                return properties;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Port properties always take the bare display name, and boolean ones start with the
        /// localized "No" as their value; any exception, a failed unit lookup included, returns
        /// null.
        /// </summary>
        public Properties GetPortProperties(EnumUnitType unitType)
        {
            try
            {
                string sqlSelectComm = "Select * From PortProperty";
                DataTable dTable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortProperties");
                Properties properties = new Properties();
                for (int i = 0, loopTo = dTable.Rows.Count - 1; i <= loopTo; i++)
                {
                    PropertySpec newpropItem = new PropertySpec();
                    newpropItem.InternalName = Conversions.ToString(dTable.Rows[i]["InternalName"]);
                    newpropItem.Displayable = Conversions.ToBoolean(dTable.Rows[i]["DisplayProperty"]);
                    newpropItem.Visible = false;
                    newpropItem.SortKey = Conversions.ToInteger(dTable.Rows[i]["SortKey"]);
                    newpropItem.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dTable.Rows[i]["PropertyDataType"]);
                    newpropItem.Value = string.Empty;
                    if (newpropItem.Datatype == PropertySpec.EnumDataType.clsDataUnit)
                    {
                        int unitCatId;
                        unitCatId = Conversions.ToInteger(dTable.Rows[i]["UnitCategory"]);
                        string tempres;
                        tempres = mvarHyDrawGenData.GetDefaultUnit(unitCatId, unitType);
                        if (string.IsNullOrEmpty(tempres.Trim()))
                        {
                            newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                        }
                        else
                        {
                            newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                        }
                    }
                    else if (newpropItem.Datatype == PropertySpec.EnumDataType.clsDataBoolean)
                    {
                        newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                        newpropItem.Value = oResManager.GetString("No");
                    }
                    else
                    {
                        newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                    }
                    properties.AddProperty(newpropItem);
                    newpropItem = null;
                }
                return properties;
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// Port-property version of GetPortDesignPropertiesInsertSymbol: UnitCategory kept, bare
        /// names, unitType not used and null on any exception.
        /// </summary>
        public Properties GetPortPropertiesInsertSymbol(EnumUnitType unitType)
        {
            try
            {
                string sqlSelectComm = "Select * From PortProperty";
                DataTable ptable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortProperties");
                Properties properties = new Properties();
                for (int i = 0, loopTo = ptable.Rows.Count - 1; i <= loopTo; i++)
                {
                    PropertySpec newpropItem = new PropertySpec();
                    newpropItem.InternalName = Conversions.ToString(ptable.Rows[i]["InternalName"]);
                    newpropItem.Displayable = Conversions.ToBoolean(ptable.Rows[i]["DisplayProperty"]);
                    newpropItem.Visible = false;
                    newpropItem.SortKey = Conversions.ToInteger(ptable.Rows[i]["SortKey"]);
                    newpropItem.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(ptable.Rows[i]["PropertyDataType"]);
                    newpropItem.UnitCategory = Conversions.ToInteger(ptable.Rows[i]["UnitCategory"]);
                    newpropItem.Name = Conversions.ToString(ptable.Rows[i]["DisplayName"]);
                    newpropItem.Value = string.Empty;
                    properties.AddProperty(newpropItem);
                    newpropItem = null;
                }
                return properties;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the same entries as GetPortDesignPropertiesInsertSymbol as a plain array that
        /// grows by one element per row through Array.Resize, so it stays null when there are no
        /// rows; a null table throws.
        /// </summary>
        public HyDrawSystem.PropertySpec[] GetPortDesignProperties_WCF(
            EnumUnitType unitType)
        {
            string sqlSelectComm = "Select * From PortDesignProperty";
            DataTable dTable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortDesignProperties");
            PropertySpec[] propertyArray = null;
            short arrayCount = 0;
            for (int i = 0, loopTo = dTable.Rows.Count - 1; i <= loopTo; i++)
            {
                PropertySpec newpropItem = new PropertySpec();
                newpropItem.InternalName = Conversions.ToString(dTable.Rows[i]["InternalName"]);
                newpropItem.Displayable = Conversions.ToBoolean(dTable.Rows[i]["DisplayProperty"]);
                newpropItem.Visible = false;
                newpropItem.SortKey = Conversions.ToInteger(dTable.Rows[i]["SortKey"]);
                newpropItem.Value = string.Empty;
                newpropItem.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dTable.Rows[i]["PropertyDataType"]);
                newpropItem.UnitCategory = Conversions.ToInteger(dTable.Rows[i]["UnitCategory"]);
                newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                // Array.Resize on a null reference creates a one-element array, which is how the
                // array starts on the first row.
                Array.Resize(ref propertyArray, arrayCount + 1);
                propertyArray[arrayCount] = newpropItem;
                arrayCount += 1;
                newpropItem = null;
            }
            return propertyArray;
        }
        /// <summary>
        /// Array of port properties with UnitCategory and bare names, logging the row count before
        /// the loop and the array length after it.
        /// </summary>
        public HyDrawSystem.PropertySpec[] GetPortPropertiesWCF(EnumUnitType unitType)
        {
            ComponentData.Log("GetPortPropertiesWCF");
            string sqlSelectComm = "Select * From PortProperty";
            DataTable dTable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortProperties");
            ComponentData.Log("GetPortPropertiesWCF " + dTable.Rows.Count.ToString());
            PropertySpec[] propertyArray = null;
            short arrayCount = 0;
            for (int i = 0, loopTo = dTable.Rows.Count - 1; i <= loopTo; i++)
            {
                PropertySpec newpropItem = new PropertySpec();
                newpropItem.InternalName = Conversions.ToString(dTable.Rows[i]["InternalName"]);
                newpropItem.Displayable = Conversions.ToBoolean(dTable.Rows[i]["DisplayProperty"]);
                newpropItem.Visible = false;
                newpropItem.SortKey = Conversions.ToInteger(dTable.Rows[i]["SortKey"]);
                newpropItem.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dTable.Rows[i]["PropertyDataType"]);
                newpropItem.UnitCategory = Conversions.ToInteger(dTable.Rows[i]["UnitCategory"]);
                newpropItem.Name = Conversions.ToString(dTable.Rows[i]["DisplayName"]);
                newpropItem.Value = string.Empty;
                Array.Resize(ref propertyArray, arrayCount + 1);
                propertyArray[arrayCount] = newpropItem;
                arrayCount += 1;
                newpropItem = null;
            }
            ComponentData.Log("GetPortPropertiesWCF " + propertyArray.Length.ToString());
            return propertyArray;
        }

        /// <summary>
        /// Same entries as GetPortPropertiesWCF without the logging; null when there are no rows.
        /// </summary>
        public HyDrawSystem.PropertySpec[] GetPortPropertiesInsertSymbolWCF(EnumUnitType unitType)
        {
            string sqlSelectComm = "Select * From PortProperty";
            DataTable ptable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortProperties");
            PropertySpec[] propertyArray = null;
            short arrayCount = 0;
            for (int i = 0, loopTo = ptable.Rows.Count - 1; i <= loopTo; i++)
            {
                PropertySpec newpropItem = new PropertySpec();
                newpropItem.InternalName = Conversions.ToString(ptable.Rows[i]["InternalName"]);
                newpropItem.Displayable = Conversions.ToBoolean(ptable.Rows[i]["DisplayProperty"]);
                newpropItem.Visible = false;
                newpropItem.SortKey = Conversions.ToInteger(ptable.Rows[i]["SortKey"]);
                newpropItem.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(ptable.Rows[i]["PropertyDataType"]);
                newpropItem.UnitCategory = Conversions.ToInteger(ptable.Rows[i]["UnitCategory"]);
                newpropItem.Name = Conversions.ToString(ptable.Rows[i]["DisplayName"]);
                newpropItem.Value = string.Empty;
                Array.Resize(ref propertyArray, arrayCount + 1);
                propertyArray[arrayCount] = newpropItem;
                arrayCount += 1;
                newpropItem = null;
            }
            return propertyArray;
        }

        /// <summary>
        /// Wraps the array in a ModelData and then follows SavePortDataToLibrary, except that a
        /// missing PortType returns false without a message box.
        /// </summary>
        public bool SavePortDataToLibraryWCF(PropertySpec[] PropsArray, EnumUnitType units)
        {
            ModelData portData = new ModelData();
            for (short i = 0, loopTo = (short)(PropsArray.Length - 1); i <= loopTo; i++)
                portData.AddProperty(PropsArray[i]);
            if (portData.PropertyExists("PortType") == false)
                return false;
            string portType = portData.Item("PortType").Value;
            string portSize = portData.Item("PortSize").Value;
            string description = portData.Item("Description").Value;
            string pressureRating = portData.Item("RatedPressure").Value;
            string pressureLineFlow = portData.Item("PressureLineMaxFlow").Value;
            string returnLineFlow = portData.Item("ReturnLineMaxFlow").Value;
            string cavity = portData.Item("CavityName").Value;
            string portMounting = "Threaded";
            if (portData.PropertyExists("Mounting"))
                portMounting = portData.Item("Mounting").Value;
            bool withOring = false;
            if (portData.PropertyExists("WithOring"))
                withOring = portData.Item("WithOring").ValueToBoolean();
            bool withThroughBoltHoles = false;
            if (portData.PropertyExists("withThroughBoltHoles"))
                withThroughBoltHoles = portData.Item("withThroughBoltHoles").ValueToBoolean();
            string nominalID = "0.0";
            if (portData.PropertyExists("NominalID"))
                nominalID = portData.Item("NominalID").Value;
            return InsertPortData(portSize, description, portType, pressureRating, pressureLineFlow, returnLineFlow, portMounting, nominalID, withOring, withThroughBoltHoles, units, cavity);
        }

        /// <summary>
        /// Unlike the ModelData overload, there is no fallback lookup by size alone and no check of
        /// the index. A size missing under that type therefore reaches UpdatePortData with index 0,
        /// whose UPDATE matches nothing and still returns true when the numbers are accepted.
        /// </summary>
        public bool UpdatePortDataWCF(PropertySpec[] PropsArray, EnumUnitType unitType)
        {
            ModelData PortProperties = new ModelData();
            for (short i = 0, loopTo = (short)(PropsArray.Length - 1); i <= loopTo; i++)
                PortProperties.AddProperty(PropsArray[i]);
            string PortSize = PortProperties.Item("PortSize").Value;
            string PortDescription = PortProperties.Item("Description").Value;
            string PortType = PortProperties.Item("PortType").Value;
            int PortIndex = Conversions.ToInteger(GetPortIDFromSizeNType(PortSize, PortType));
            string pressureRating = PortProperties.Item("RatedPressure").Value;
            string pressureLineFlow = PortProperties.Item("PressureLineMaxFlow").Value;
            string returnLineFlow = PortProperties.Item("ReturnLineMaxFlow").Value;
            string cvnametoUpdate = string.Empty;
            if (PortProperties.PropertyExists("CavityFootprintName"))
            {
                cvnametoUpdate = PortProperties.Item("CavityFootprintName").Value;
            }
            else if (PortProperties.PropertyExists("CavityName"))
            {
                cvnametoUpdate = PortProperties.Item("CavityName").Value;
            }
            string portMounting = "Threaded";
            if (PortProperties.PropertyExists("Mounting"))
                portMounting = PortProperties.Item("Mounting").Value;
            bool withOring = false;
            if (PortProperties.PropertyExists("WithOring"))
                withOring = PortProperties.Item("WithOring").ValueToBoolean();
            bool withThroughBoltHoles = false;
            if (PortProperties.PropertyExists("withThroughBoltHoles"))
                withThroughBoltHoles = PortProperties.Item("withThroughBoltHoles").ValueToBoolean();
            string nominalID = "0.0";
            if (PortProperties.PropertyExists("NominalID"))
                nominalID = PortProperties.Item("NominalID").Value;
            return UpdatePortData(PortIndex, PortSize, PortDescription, PortType, pressureRating, pressureLineFlow, returnLineFlow, portMounting, nominalID, withOring, withThroughBoltHoles, unitType);
        }


        /// <summary>
        /// Converts RatedPressure with the Pressure category and both max-flow columns with the
        /// Flow category, in place, using the factor from the current data unit type to UnitType
        /// and rounding to the target unit's precision; a factor of exactly 1 skips the rows. Empty
        /// cells and cells that do not parse as double under the current culture keep their value.
        /// Example: a factor of 0.5 and precision 1 turn 7 into 3.5.
        /// </summary>
        private void ChangeTableValuesToCurntUnit(ref DataTable oTempTable, EnumUnitType UnitType)
        {
            int j, k;
            var loopTo = oTempTable.Columns.Count - 1;
            for (j = 0; j <= loopTo; j++)
            {
                string fieldName = oTempTable.Columns[j].ColumnName;
                // The | operator evaluates all three comparisons; only these exact column names
                // are converted.
                if (fieldName == "RatedPressure" | fieldName == "PressureLineMaxFlow" | fieldName == "ReturnLineMaxFlow")
                {
                    // The category names come from the resources and are looked up by that text in
                    // the unit helper.
                    string UnitCategory = oResManager.GetString("Flow");
                    if (fieldName == "RatedPressure")
                        UnitCategory = oResManager.GetString("Pressure");
                    int precision = 0;
                    double convFact = GetDBUnitToCurntUnitConFactor(mvarHyDrawGenData, ref precision, UnitCategory, UnitType);
                    if (convFact != 1.0d)
                    {
                        var loopTo1 = oTempTable.Rows.Count - 1;
                        for (k = 0; k <= loopTo1; k++)
                        {
                            if (!string.IsNullOrEmpty(oTempTable.Rows[k][j].ToString()) && double.TryParse(oTempTable.Rows[k][j].ToString(), out double value))
                                oTempTable.Rows[k][j] = System.Math.Round(value * convFact, precision);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Factor from the default unit of UnitType to the default unit of the current data unit
        /// type for the category, with the precision of the latter.
        /// </summary>
        private double GetCurntUnitToDBUnitConFactor(ref int Precision, string UnitCategory, EnumUnitType UnitType)
        {
            EnumUnitType curntUnitType = mvarHyDrawGenData.GetCurrentDataUnitType();
            int unitCategoryID = mvarHyDrawGenData.GetUnitCategoryID(UnitCategory);
            int curntUnitTypeUnitId = mvarHyDrawGenData.GetDefaultUnitID(unitCategoryID, UnitType);
            int unitTypeUnitId = mvarHyDrawGenData.GetDefaultUnitID(unitCategoryID, curntUnitType);
            Precision = mvarHyDrawGenData.GetUnitPrecision(unitTypeUnitId);
            return mvarHyDrawGenData.GetUnitConversionFactor(curntUnitTypeUnitId, unitTypeUnitId);
        }

        /// <summary>
        /// Factor from the default unit of the current data unit type to the default unit of
        /// UnitType for the category, with the precision of the UnitType unit;
        /// ChangeTableValuesToCurntUnit and ConvertValueFromDBUnitToCurrentUnit both rely on it.
        /// </summary>
        private double GetDBUnitToCurntUnitConFactor(HyDrawGenData oHyDrawData, ref int Precision, string UnitCategory, EnumUnitType UnitType)
        {
            EnumUnitType curntUnitType = oHyDrawData.GetCurrentDataUnitType();
            int unitCategoryID = oHyDrawData.GetUnitCategoryID(UnitCategory);
            int curntUnitTypeUnitId = oHyDrawData.GetDefaultUnitID(unitCategoryID, UnitType);
            int unitTypeUnitId = oHyDrawData.GetDefaultUnitID(unitCategoryID, curntUnitType);
            Precision = oHyDrawData.GetUnitPrecision(curntUnitTypeUnitId);
            return oHyDrawData.GetUnitConversionFactor(unitTypeUnitId, curntUnitTypeUnitId);
        }

        /// <summary>
        /// Text that does not parse under the current culture gives 0.0; otherwise the value times
        /// the factor, rounded. Example: "4" with a factor of 2.5 and precision 1 gives 10.
        /// </summary>
        private double ConvertValueFromDBUnitToCurrentUnit(HyDrawGenData oHyDrawData, string UnitCategory, string Value, EnumUnitType UnitType)
        {
            int precison = 0;
            double convFactor = GetDBUnitToCurntUnitConFactor(oHyDrawData, ref precison, UnitCategory, UnitType);
            if (double.TryParse(Value, out double dvalue))
                return System.Math.Round(Conversions.ToDouble(Value) * convFactor, precison);
            else
                return 0.0d;
        }

        /// <summary>
        /// Reverse direction with the same rules: "4" with a factor of 0.4 and precision 2 gives
        /// 1.6.
        /// </summary>
        private double ConvertValueFromCurntUnitToDataBaseUnit(string UnitCategory, string Value, EnumUnitType UnitType)
        {
            int precison = 0;
            double convFactor = GetCurntUnitToDBUnitConFactor(ref precison, UnitCategory, UnitType);
            if (double.TryParse(Value, out double dvalue))
                return System.Math.Round(dvalue * convFactor, precison);
            else
                return 0.0d;
        }

        /// <summary>
        /// Adds whichever of the Mounting, NominalID, WithOring and WithThroughBoltHoles property
        /// rows are missing, each mandatory and hidden with the next SortKey, and then adds the
        /// four matching columns to PortSize, all in one transaction whose first failure rolls back
        /// every change and returns false. The existence checks and the count run before the
        /// transaction starts. The four ALTER statements run whether or not properties were added,
        /// so a PortSize that already has one of these columns makes the call fail and roll back.
        /// </summary>
        public bool AddNewMandatoryProperties()
        {
            string DisplayName = oResManager.GetString("Mounting");
            string internalName = "Mounting";
            int dataType = 1;  // Text
            int unitType = 0;
            bool mounting = isPortPropertyExistsByInternalName(internalName);
            bool nominalID = isPortPropertyExistsByInternalName("NominalID");
            bool withOring = isPortPropertyExistsByInternalName("WithOring");
            bool withThroughBoltHoles = isPortPropertyExistsByInternalName("withThroughBoltHoles");
            // The current row count serves as the first new SortKey: with 12 rows and Mounting
            // already present, NominalID gets 12 and WithOring 13.
            int numberOfProps = GetNumberOfProperties();
            string sqlInsertCommand;
            OleDbTransaction oTrans = null;
            try
            {
                // Failing to start a transaction, for example on a connection that is not open,
                // returns false before any change.
                oTrans = oConn.BeginTransaction();
            }
            catch (Exception)
            {
                return false;
            }
            if (mounting == false)
            {
                sqlInsertCommand = "Insert Into PortProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty,MandatoryItem, SortKey) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType + "," + unitType + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + "," + numberOfProps + ")";
                // Each failure rolls back and disposes the transaction before returning, so
                // earlier inserts made in this call are undone too.
                if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

                // Only an added property uses up a key, which keeps the keys consecutive.
                numberOfProps += 1;
            }

            if (nominalID == false)
            {
                DisplayName = oResManager.GetString("NominalID");
                internalName = "NominalID";
                dataType = 2;      // Unit
                unitType = 29;
                sqlInsertCommand = "Insert Into PortProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty,MandatoryItem, SortKey) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType + "," + unitType + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + "," + numberOfProps + ")";
                if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

                numberOfProps += 1;
            }

            if (withOring == false)
            {
                DisplayName = oResManager.GetString("WithORing");
                internalName = "WithOring";
                dataType = 4;  // Boolean
                unitType = 0;
                sqlInsertCommand = "Insert Into PortProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty,MandatoryItem, SortKey) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType + "," + unitType + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + "," + numberOfProps + ")";
                if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

                numberOfProps += 1;
            }
            if (withThroughBoltHoles == false)
            {
                DisplayName = oResManager.GetString("WithThroughBoltHoles");
                internalName = "WithThroughBoltHoles";
                dataType = 4;  // Boolean
                unitType = 0;
                sqlInsertCommand = "Insert Into PortProperty(InternalName,DisplayName,PropertydataType,UnitCategory,DisplayProperty,MandatoryItem, SortKey) Values(" + MComponent.AddQuotes(internalName) + "," + MComponent.AddQuotes(DisplayName) + "," + dataType + "," + unitType + "," + MComponent.GetBooleanValue(false) + "," + MComponent.GetBooleanValue(true) + "," + numberOfProps + ")";
                if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }

                numberOfProps += 1;
            }


            // Type names go through MComponent.GetDataType before they are placed in the
            // statement, as in the other schema changes here.
            sqlInsertCommand = "ALTER table PortSize ADD Mounting " + MComponent.GetDataType("TEXT(50)");
            if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }
            sqlInsertCommand = "ALTER table PortSize ADD NominalID " + MComponent.GetDataType("Double");
            if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }
            sqlInsertCommand = "ALTER table PortSize ADD WithOring " + MComponent.GetDataType("LOGICAL");
            if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }
            sqlInsertCommand = "ALTER table PortSize ADD WithThroughBoltHoles " + MComponent.GetDataType("LOGICAL");
            if (!CommandExicuteNonQuery(sqlInsertCommand, oTrans))
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }
            // All inserts and new columns become permanent together at this commit.
            oTrans.Commit();
            oTrans.Dispose();
            return true;
        }
        /// <summary>
        /// Creates PortDisplayProperties, with a PropertyID primary key and a unique InternalName,
        /// and PortDisplayPropertyInfo in one transaction, commits, and then seeds display
        /// properties from the port and design properties flagged for display. The seeding runs
        /// after the commit in per-statement transactions and its results are ignored, so true
        /// means only that both tables were created; isDataAlreadyMigrated tests for the first
        /// table.
        /// </summary>
        public bool UpdateDatabaseForDisplayProperties()
        {
            string sqlCommand1 = "CREATE TABLE PortDisplayProperties (PropertyID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, InternalName " + MComponent.GetDataType("TEXT(100)") + " UNIQUE, DisplayName " + MComponent.GetDataType("TEXT(100)") + ")";
            OleDbTransaction oTrans = null;
            try
            {
                // As in AddNewMandatoryProperties, a transaction that cannot start returns false
                // before any change.
                oTrans = oConn.BeginTransaction();
            }
            catch (Exception)
            {
                return false;
            }
            if (CommandExicuteNonQuery(sqlCommand1, oTrans))
            {
                string sqlCommnd2 = "CREATE TABLE PortDisplayPropertyInfo (DisplayPropID " + MComponent.GetDataType("long") + ", PropertyID " + MComponent.GetDataType("long") + ", isDesignProperty " + MComponent.GetDataType("LOGICAL") + ", Prefix " + MComponent.GetDataType("TEXT(20)") + ", Suffix " + MComponent.GetDataType("TEXT(20)") + ", ShowUnit " + MComponent.GetDataType("LOGICAL") + ", PropIndex " + MComponent.GetDataType("Integer") + " )";
                if (CommandExicuteNonQuery(sqlCommnd2, oTrans))
                {
                    oTrans.Commit();
                    oTrans.Dispose();
                    // Port properties are seeded before design properties; a failure partway keeps
                    // the rows inserted up to that point.
                    AddDisplayPropertiesForModelProperty();
                    AddDisplayPropertiesForDesignProperty();
                    return true;
                }
                else
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }
            }
            else
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }
        }

        /// <summary>
        /// For each displayable design property, inserts a display property with the same names,
        /// reads its new id back by display name, and adds one info row with PropIndex 1,
        /// isDesignProperty true, empty prefix and suffix, and ShowUnit set for unit-typed
        /// properties. The first failure returns false and keeps the rows inserted so far.
        /// </summary>
        private bool AddDisplayPropertiesForDesignProperty()
        {
            // update the already avialable design properties to be displayed as default properties 
            DataTable designPropTable = GetDisplayableDesignProperties();
            foreach (DataRow row in designPropTable.Rows)
            {
                int PropertyID = Conversions.ToInteger(row["PropertyID"]);
                string InternalName = Conversions.ToString(row["InternalName"]);
                string DisplayName = Conversions.ToString(row["DisplayName"]);
                int dataTypeId = Conversions.ToInteger(row["PropertyDataType"]);
                bool isCurrencyProp = false;
                // isCurrencyProp is set for clsDataUnit rows and goes into ShowUnit.
                if (dataTypeId == (int)PropertySpec.EnumDataType.clsDataUnit)
                    isCurrencyProp = true;
                // The insert result is a boxed bool, compared with true through the VB runtime.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayProperty(DisplayName, InternalName), true, false)))
                {
                    // The id is found by display name, so a name shared with an earlier display
                    // property resolves to whichever row the database returns first.
                    int dispPropId = GetDisplayPropertyID(DisplayName);
                    if (!Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayPropertyInfo(dispPropId, PropertyID, true, string.Empty, string.Empty, isCurrencyProp, 1), true, false)))
                        return false;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Same seeding for port properties, with isDesignProperty false.
        /// </summary>
        private bool AddDisplayPropertiesForModelProperty()
        {
            DataTable modelPropTable = GetDisplayableModelProperties();
            foreach (DataRow row in modelPropTable.Rows)
            {
                int PropertyID = Conversions.ToInteger(row["PropertyID"]);
                string InternalName = Conversions.ToString(row["InternalName"]);
                string DisplayName = Conversions.ToString(row["DisplayName"]);
                int dataTypeId = Conversions.ToInteger(row["PropertyDataType"]);
                bool isCurrencyProp = false;
                if (dataTypeId == (int)PropertySpec.EnumDataType.clsDataUnit)
                    isCurrencyProp = true;
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayProperty(DisplayName, InternalName), true, false)))
                {
                    int dispPropId = GetDisplayPropertyID(DisplayName);
                    if (!Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayPropertyInfo(dispPropId, PropertyID, false, string.Empty, string.Empty, isCurrencyProp, 1), true, false)))
                        return false;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Port properties with DisplayProperty set, sorted by display name.
        /// </summary>
        public DataTable GetDisplayableModelProperties()
        {
            string sqlSelectComm;
            bool flag = true;
            sqlSelectComm = "Select * From PortProperty where DisplayProperty = " + MComponent.GetBooleanValue(flag) + " order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "DisplayableProperties");

        }

        /// <summary>
        /// Design properties with DisplayProperty set, sorted by display name.
        /// </summary>
        public DataTable GetDisplayableDesignProperties()
        {
            bool flag = true;
            string sqlSelectComm = "Select * From PortDesignProperty where DisplayProperty = " + MComponent.GetBooleanValue(flag) + " order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "DisplayableDesignProperties");
        }
        /// <summary>
        /// A failed query makes the fill helper return null, and reading Rows then throws; the
        /// catch logs that and returns null.
        /// </summary>
        public DataTable GetDisplayProperties()
        {
            try
            {
                string sqlSelectComm = "Select * FROM PortDisplayProperties order by DisplayName";
                DataTable disppropTable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "DisplayProperties");
                ComponentData.Log("GetDisplayProperties " + disppropTable.Rows.Count.ToString());
                return disppropTable;
            }
            catch (Exception ex)
            {
                ComponentData.Log("GetDisplayProperties Error " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// PropertyID of the first display property with that display name, or 0 when none matches.
        /// </summary>
        public int GetDisplayPropertyID(string displayName)
        {
            string sqlSelectComm = "Select PropertyID From PortDisplayProperties Where DisplayName = '" + EscapeSql(displayName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Same lookup by internal name, which the table created by
        /// UpdateDatabaseForDisplayProperties keeps unique.
        /// </summary>
        public int GetDisplayPropertyIDByInternalName(string InternalName)
        {
            string sqlSelectComm = "Select PropertyID From PortDisplayProperties Where InternalName = '" + EscapeSql(InternalName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Joins a transaction the caller owns; the caller commits or rolls back.
        /// </summary>
        public object AddDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex, OleDbTransaction oTrans)
        {
            string sqlInsertCommand = "Insert Into PortDisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID + "," + PropertyID + "," + MComponent.GetBooleanValue(isDesignProp) + "," + MComponent.AddQuotes(Prefix) + "," + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex + ")";
            return TransactedCommandExicuteNonQuery(sqlInsertCommand, oTrans);
        }
        /// <summary>
        /// Runs in its own transaction and returns the boxed result.
        /// </summary>
        public object AddDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex)
        {
            string sqlInsertCommand = "Insert Into PortDisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID + "," + PropertyID + "," + MComponent.GetBooleanValue(isDesignProp) + "," + MComponent.AddQuotes(Prefix) + "," + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex + ")";
            return TransactedCommandExicuteNonQuery(sqlInsertCommand);
        }
        /// <summary>
        /// Version that joins a caller-owned transaction.
        /// </summary>
        public object AddDisplayProperty(string Name, string IntName, OleDbTransaction oTrans)
        {
            string sqlInsertCommand = "Insert Into PortDisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(Name) + ")";
            return TransactedCommandExicuteNonQuery(sqlInsertCommand, oTrans);
        }
        /// <summary>
        /// Version with its own transaction, used by the seeding methods.
        /// </summary>
        public object AddDisplayProperty(string Name, string IntName)
        {
            string sqlInsertCommand = "Insert Into PortDisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(Name) + ")";
            return TransactedCommandExicuteNonQuery(sqlInsertCommand);
        }
        /// <summary>
        /// Renames a display property by id; an unknown id changes nothing and returns true.
        /// </summary>
        public object UpdateDisplayProperty(string Name, int PropertyID)
        {
            string sqlInsertCommand = "Update PortDisplayProperties Set DisplayName =" + MComponent.AddQuotes(Name) + " where PropertyID =" + PropertyID;
            return TransactedCommandExicuteNonQuery(sqlInsertCommand);
        }
        /// <summary>
        /// An info row is identified by DisplayPropID together with PropIndex; prefix and suffix go
        /// through EscapeSql.
        /// </summary>
        public object UpdateDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex)
        {
            string sqlInsertCommand = "Update PortDisplayPropertyInfo Set PropertyID = " + PropertyID + ",isDesignProperty =" + MComponent.GetBooleanValue(isDesignProp) + ",Prefix ='" + EscapeSql(Prefix) + "',Suffix ='" + EscapeSql(Suffix) + "',ShowUnit =" + MComponent.GetBooleanValue(ShowUnit) + " where DisplayPropID = " + displayPropID + " and PropIndex =" + PropIndex;
            return TransactedCommandExicuteNonQuery(sqlInsertCommand);
        }
        /// <summary>
        /// Deletes the info rows first and then the display property itself, and only when the name
        /// resolves to a positive id; the result is false in every case, success included.
        /// </summary>
        public bool DeleteDisplayProperty(string PropName)
        {
            int propId = GetDisplayPropertyID(PropName);
            if (propId > 0)
            {
                DeleteDisplayPropertyInfo(propId);
                string sqlCommand = "Delete From PortDisplayProperties where PropertyID = " + propId;
                TransactedCommandExicuteNonQuery(sqlCommand);
            }
            return false;
        }

        /// <summary>
        /// Removes one info row by display id and index; returns false whatever the outcome.
        /// </summary>
        public bool DeleteDisplayPropertyInfo(int DisplayPropID, int PropertyIndex)
        {
            string sqlCommand = "Delete From PortDisplayPropertyInfo where DisplayPropID = " + DisplayPropID + " and PropIndex =" + PropertyIndex;
            TransactedCommandExicuteNonQuery(sqlCommand);
            return false;
        }
        /// <summary>
        /// Removes all info rows of one display property; returns false whatever the outcome.
        /// </summary>
        public bool DeleteDisplayPropertyInfo(int DisplayPropID)
        {
            string sqlCommand = "Delete From PortDisplayPropertyInfo where DisplayPropID = " + DisplayPropID;
            TransactedCommandExicuteNonQuery(sqlCommand);
            return false;
        }
        /// <summary>
        /// Select * through the integer helper reads the first column of the first row,
        /// DisplayPropID, so a matching row with a non-zero DisplayPropID gives true and no row
        /// gives 0 and false.
        /// </summary>
        public bool DisplayPropertyInfoExist(int DisplayPropID, int PropertyIndex)
        {
            string sqlCommand = "Select * From PortDisplayPropertyInfo where DisplayPropID = " + DisplayPropID + " and PropIndex =" + PropertyIndex;
            int count = GetIntegerValueUsingCommandExecuteScalar(sqlCommand);
            if (count == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Info rows of one display property, ordered by PropIndex.
        /// </summary>
        public DataTable GetDisplayPropertyInfo(int displayPropID)
        {
            string sqlSelectComm = "Select * From PortDisplayPropertyInfo where DisplayPropID = " + displayPropID + " order by PropIndex";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "DisplayPropertyInfo");
        }

        /// <summary>
        /// Reads only the schema of PortType.PortType and, if its ColumnSize is below 50, widens it
        /// to TEXT(50) through MComponent.GetDataType; any error, such as a missing table, is
        /// swallowed so the constructor carries on.
        /// </summary>
        private void UpdatePortTypeFieldSize()
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand("SELECT PORTTYPE FROM PORTTYPE", oConn);
                OleDbDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SchemaOnly);
                DataTable schemaTable = reader.GetSchemaTable();
                // The first schema row describes the only selected column.
                int colSize = Convert.ToInt32(schemaTable.Rows[0]["ColumnSize"]);
                // The reader is closed before the ALTER, since the shared connection cannot run
                // another command while a reader is open.
                reader.Close();
                if (colSize < 50)
                {
                    string cmdText = "ALTER table PortType  ALTER Column PortType " + MComponent.GetDataType("TEXT(50)");
                    TransactedCommandExicuteNonQuery(cmdText);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// PropertyDataType of a port property, 0 when missing; IsPropertyCurencyType passes it to
        /// the type-name lookup.
        /// </summary>
        public int GetPropertyDataTypeID(string InternalName)
        {
            string sqlSelectComm = "Select PropertyDataType From PortProperty where InternalName ='" + EscapeSql(InternalName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        } 
        /// <summary>
        /// Design-property counterpart, with the same 0 for a missing name.
        /// </summary>
        public int GetDesignPropertyDataTypeID(string InternalName)
        {
            string sqlSelectComm = "Select PropertyDataType From PortDesignProperty where InternalName ='" + EscapeSql(InternalName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sqlSelectComm);
        }

        /// <summary>
        /// Every design property row, unordered; null on a failed query.
        /// </summary>
        public DataTable GetPortDesignProperties()
        {
            string sqlSelectComm = "Select * From PortDesignProperty";
            DataTable dtable = FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortDesignProperties");
            return dtable;
        }

        /// <summary>
        /// Drops two named check constraints on the Prefix and Suffix columns of
        /// PortDisplayPropertyInfo, each only when the sys.objects and sys.schemas catalog views
        /// list it under schema dbo. These statements rely on server catalog views, so on the local
        /// file they fail and return false, and both results are ignored.
        /// </summary>
        public void RemoveZeroLengthConstraints()
        {
            string sqlText = "If EXISTS(SELECT * FROM sys.objects so JOIN sys.schemas sc ON so.schema_id = sc.schema_id WHERE so.name = N'SSMA_CC$PortDisplayPropertyInfo$Prefix$disallow_zero_length' AND sc.name = N'dbo' AND type in (N'C'))";
            sqlText += "ALTER TABLE PortDisplayPropertyInfo DROP CONSTRAINT [SSMA_CC$PortDisplayPropertyInfo$Prefix$disallow_zero_length]";
            // Runs in its own transaction; the second drop is tried even when this one fails.
            TransactedCommandExicuteNonQuery(sqlText);
            sqlText = "If EXISTS(SELECT * FROM sys.objects so JOIN sys.schemas sc ON so.schema_id = sc.schema_id WHERE so.name = N'SSMA_CC$PortDisplayPropertyInfo$Suffix$disallow_zero_length' AND sc.name = N'dbo' AND type in (N'C'))";
            sqlText += "ALTER TABLE PortDisplayPropertyInfo DROP CONSTRAINT [SSMA_CC$PortDisplayPropertyInfo$Suffix$disallow_zero_length]";
            TransactedCommandExicuteNonQuery(sqlText);
        }

        /// <summary>
        /// Joins the info rows of the display ids listed in the first column of DisplayPropIDs to
        /// their display property and to the port or design property with the same PropertyID. When
        /// any of them is a design property, PortProperty is left-joined so design-only rows stay;
        /// otherwise the inner join drops rows with no matching port property. An empty id table
        /// yields "In ()", which the database rejects, so the result is null.
        /// </summary>
        public DataTable GetDisplayPropertyInfoWithPropDetails(DataTable DisplayPropIDs)
        {
            bool isDesignPropExist = false;
            string strDispPropIDs = string.Empty;
            // The ids become a comma list, so rows holding 3, 7 and 9 give "3,7,9".
            if (DisplayPropIDs.Rows.Count == 1)
                strDispPropIDs += DisplayPropIDs.Rows[0][0];
            else if (DisplayPropIDs.Rows.Count > 1)
            {
                strDispPropIDs += DisplayPropIDs.Rows[0][0];
                int i;
                var loopTo = DisplayPropIDs.Rows.Count - 1;
                for (i = 1; i <= loopTo; i++)
                    strDispPropIDs = strDispPropIDs + "," + DisplayPropIDs.Rows[i][0];
            }

            // Testing for non-zero counts a true flag whether it is stored as 1 or as -1.
            string sqlSelectcomm = "Select * from PortDisplayPropertyInfo where DisplayPropID In (" + strDispPropIDs + ") and isDesignProperty <> 0";
            DataTable dpItems = FillUsingAdapterAndReturnDataTable(sqlSelectcomm, "isDesignProperty");
            if (dpItems != null && dpItems.Rows.Count > 0)
                isDesignPropExist = true;
            string sqlSelectComm = "Select   distinct PortDisplayPropertyInfo.DisplayPropID ,PortDisplayProperties.InternalName as DisplayPropInternalName,PortDisplayPropertyInfo.isDesignProperty,PortDisplayPropertyInfo.Prefix,";
            sqlSelectComm += " PortDisplayPropertyInfo.Suffix, PortDisplayPropertyInfo.ShowUnit, PortDisplayPropertyInfo.PropIndex, PortProperty.PropertyID, PortProperty.InternalName,";
            sqlSelectComm += " PortProperty.DisplayName, PortProperty.PropertyDataType, PortProperty.UnitCategory, ";
            sqlSelectComm += " PortDesignProperty.InternalName as DesignInternalName, PortDesignProperty.DisplayName As DesignDispName, ";
            sqlSelectComm += " PortDesignProperty.UnitCategory as DesignUnitCat";

            if (isDesignPropExist)
            {
                // Nested parentheses group the inner joins before the outer join to
                // PortDisplayProperties.
                sqlSelectComm += " From PortDisplayProperties INNER JOIN ((PortDisplayPropertyInfo left join  PortProperty On PortDisplayPropertyInfo.PropertyID = PortProperty.PropertyID)";
            }
            else
            {
                sqlSelectComm += " From PortDisplayProperties INNER JOIN ((PortDisplayPropertyInfo inner join  PortProperty On PortDisplayPropertyInfo.PropertyID = PortProperty.PropertyID)";
            }
            // Design columns are filled whenever a design property has the same PropertyID,
            // whatever isDesignProperty says, so callers pick the column set by that flag.
            sqlSelectComm += " Left join PortDesignProperty on PortDisplayPropertyInfo.PropertyID = PortDesignProperty.PropertyID)";
            sqlSelectComm = sqlSelectComm + " ON PortDisplayProperties.PropertyID = PortDisplayPropertyInfo.DisplayPropID where DisplayPropID IN( " + strDispPropIDs;
            sqlSelectComm += ")";
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "DisplayPropertyInfo");
        }
        /// <summary>
        /// Builds InternalName = 'x' for one name or an IN list for several, with N-prefixed
        /// literals on server storage; blank or null names after the first are skipped, but the
        /// first is always included. A single blank name or an empty array leaves nothing after
        /// where, so the query fails and returns null.
        /// </summary>
        public DataTable GetPropertyUnitCategoryIDFromInternalName(string[] InternalName)
        {
            string sqlSelectComm = "Select InternalName,UnitCategory,DisplayName From PortProperty where";
            if (InternalName.Length == 1)
            {
                if (!string.IsNullOrEmpty(InternalName[0].Trim()))
                {
                    if (MComponent.UseSQLLibrary)
                        sqlSelectComm = sqlSelectComm + " InternalName = N'" + EscapeSql(InternalName[0]) + "'";
                    else
                        sqlSelectComm = sqlSelectComm + " InternalName='" + EscapeSql(InternalName[0]) + "'";
                }
            }
            else if (InternalName.Length > 1)
            {
                if (MComponent.UseSQLLibrary)
                    sqlSelectComm = sqlSelectComm + " InternalName IN (N'" + EscapeSql(InternalName[0]) + "'";
                else
                    sqlSelectComm = sqlSelectComm + " InternalName IN ('" + EscapeSql(InternalName[0]) + "'";
                int i;
                var loopTo = InternalName.Length - 1;
                for (i = 1; i <= loopTo; i++)
                {
                    if (InternalName[i] is not null && !string.IsNullOrEmpty(InternalName[i].Trim()))
                    {
                        if (MComponent.UseSQLLibrary)
                            sqlSelectComm = sqlSelectComm + ",N'" + EscapeSql(InternalName[i]) + "'";
                        else
                            sqlSelectComm = sqlSelectComm + ",'" + EscapeSql(InternalName[i]) + "'";
                    }
                }

                sqlSelectComm += ")";
            }
            return FillUsingAdapterAndReturnDataTable(sqlSelectComm, "PortProperty");

        }
        public DataTable GetPropertyDisplayNameandUnit(string unitType)
        {
            string sqlSelectCmd;
            if (MComponent.UseSQLLibrary)
            {
                sqlSelectCmd = " select * from ";
                sqlSelectCmd += " (Select DisplayName,UnitCategory,InternalName from PortProperty ) table1 ";
                sqlSelectCmd += " Left Join ";
                sqlSelectCmd += " (SELECT unit,UnitCategory.UnitCategoryID FROM Unit,UnitCategory  ";
                // Any number other than the imperial value selects the metric unit.
                if (Conversions.ToDouble(unitType) == (int)EnumUnitType.unitTypeImperial)
                    sqlSelectCmd += " Where Unit.UnitId = UnitCategory.UnitIDImperial) table2 ";
                else
                    sqlSelectCmd += " Where Unit.UnitId = UnitCategory.UnitIDMetric) table2 ";

                // The left join keeps properties whose category has no unit, with a null unit.
                sqlSelectCmd += " on table1.UnitCategory = table2.UnitCategoryID ";

                return FillUsingAdapterAndReturnDataTable(sqlSelectCmd, "PortProperty");
            }
            else
            {
                string strSQL = "SELECT DisplayName, UnitCategory, InternalName FROM PortProperty";
                DataTable dtProperties = FillUsingAdapterAndReturnDataTable(strSQL, "PortProperty");

                EnumUnitType unitEnum;
                Enum.TryParse(unitType, out unitEnum);

                AddUnitToDataTable(dtProperties, unitEnum);
                return dtProperties;

            }
        }
        /// <summary>
        /// Each info row with its display property names, left-joined to the port property with the
        /// same PropertyID for its names and unit category; rows whose PropertyID matches no port
        /// property get nulls there. Ordered by DisplayPropID.
        /// </summary>
        public DataTable GetPortDisplayPropertyWithUnitCategory()
        {
            string sqlSelectCmd = " Select table1.DisplayPropID ,table1.PropertyID,table1.DisplayName ,table1.InternalName ,isDesignProperty, Prefix , Suffix, ShowUnit ,PropIndex ,table2.PropertyDisplayName ,table2.PropertyInternalName ,UnitCategory  from ";
            sqlSelectCmd += " (select PortDisplayPropertyInfo.DisplayPropID , PortDisplayPropertyInfo.PropertyID,InternalName,DisplayName,isDesignProperty ,Prefix ,Suffix ,ShowUnit ,PropIndex   from PortDisplayProperties , PortDisplayPropertyInfo ";
            sqlSelectCmd += " where PortDisplayProperties.PropertyID = PortDisplayPropertyInfo.DisplayPropID) table1 ";
            sqlSelectCmd += " LEFT JOIN ";
            sqlSelectCmd += " (Select PropertyID ,InternalName as PropertyInternalName ,DisplayName as PropertyDisplayName,UnitCategory  from PortProperty ) table2 ";
            sqlSelectCmd += " on table1.PropertyID = table2.PropertyID  ";
            sqlSelectCmd += " order by table1.DisplayPropID  ";
            return FillUsingAdapterAndReturnDataTable(sqlSelectCmd, "PortDisplayPropertyWithUnitCategory");
        }
        /// <summary>
        /// Trims the three names, so a null name throws at Trim, and names that match nothing are
        /// simply absent from the result.
        /// </summary>
        public DataTable GetUnitCategorywithInternalNameForDisplayFormat(string prop1, string prop2, string prop3)
        {
            string sqlSelectCmd = "select unitcategory ,internalname from PortProperty where internalname in  ('" + EscapeSql(prop1.Trim()) + "','" + EscapeSql(prop2.Trim()) + "','" + EscapeSql(prop3.Trim()) + "') ";
            return FillUsingAdapterAndReturnDataTable(sqlSelectCmd, "PortProperty");
        }
        /// <summary>
        /// Info rows that refer to a port property, with that property's unit category and display
        /// name plus the default unit for unittype. Server storage joins the unit in SQL and treats
        /// any text that does not parse as the imperial value as metric; the local file adds the
        /// unit in memory through AddUnitToDataTable.
        /// </summary>
        public DataTable GetDisplayProperty(string unittype)
        {
            string sqlSelectCmd;
            if (MComponent.UseSQLLibrary)
            {
                sqlSelectCmd = "select  table1.*, table2.unit from";
                sqlSelectCmd += " (SELECT DisplayPropID , PortDisplayPropertyInfo.PropertyID, isDesignProperty, Prefix , Suffix,  PortProperty.UnitCategory  , ShowUnit , PropIndex ,DisplayName ";
                sqlSelectCmd += " FROM PortDisplayPropertyInfo ,  PortProperty ";
                sqlSelectCmd += " where PortDisplayPropertyInfo.PropertyID =  PortProperty.PropertyID ) As table1 ";
                sqlSelectCmd += " Left  Join ";
                sqlSelectCmd += " (Select Unit.unit , UnitCategory.UnitCategoryID , PortProperty.PropertyID ";
                sqlSelectCmd += " From  PortProperty, Unit, UnitCategory ";
                if (Enum.TryParse(unittype, out EnumUnitType unitEnum) && (unitEnum == EnumUnitType.unitTypeImperial))
                    sqlSelectCmd += "WHERE Unit.UnitId = UnitCategory.UnitIDImperial AND ";
                else
                    sqlSelectCmd += "WHERE Unit.UnitId = UnitCategory.UnitIDMetric AND ";
                sqlSelectCmd += " UnitCategory.UnitCategoryID =  PortProperty.UnitCategory) As table2 ";
                sqlSelectCmd += " on table1.PropertyID  = table2.PropertyID ";
                sqlSelectCmd += " order by table1.DisplayPropID ";
                return FillUsingAdapterAndReturnDataTable( sqlSelectCmd, "DisplayPropertyInfo");
            }
            else
            {
                string strSQL = "SELECT DisplayPropID, PortDisplayPropertyInfo.PropertyID, isDesignProperty, Prefix, Suffix, ShowUnit, PropIndex, PortProperty.UnitCategory, PortProperty.DisplayName ";
                strSQL += " FROM PortDisplayPropertyInfo, PortProperty ";
                strSQL += " WHERE PortDisplayPropertyInfo.PropertyID = PortProperty.PropertyID ORDER BY DisplayPropID";
                DataTable dtDispProps = FillUsingAdapterAndReturnDataTable(strSQL, "DisplayPropertyInfo");
                

                EnumUnitType unitEnum;
                Enum.TryParse(unittype, out unitEnum);

                AddUnitToDataTable(dtDispProps, unitEnum);
                return dtDispProps;
            }
        }
        /// <summary>
        /// Maps UnitCategoryID to unit name from the helper's table, adds a Unit column of the same
        /// type to dtProperties, and fills it for rows whose category is in the map, leaving other
        /// rows null. A UnitCategoryID listed twice makes Dictionary.Add throw.
        /// </summary>
        private void AddUnitToDataTable(DataTable dtProperties, EnumUnitType unitType)
        {
            DataTable dtUnit = mvarHyDrawGenData.GetCategoriesWithDefaultUnits(unitType);
            var dict = new Dictionary<int, string>();
            foreach (DataRow row in dtUnit.Rows)
            {
                dict.Add(Convert.ToInt32(row["UnitCategoryID"]), row["Unit"].ToString());
            }
            var unitCol = dtUnit.Columns["Unit"];
            dtProperties.Columns.Add(unitCol.ColumnName, unitCol.DataType);
            foreach (DataRow row in dtProperties.Rows)
            {
                // Field<int> throws for a column whose type is not int. Rows with a null
                // UnitCategory keep a null unit.
                if (row.IsNull("UnitCategory"))
                    continue;
                int unitCategory = row.Field<int>("UnitCategory");
                // Category 0 and unknown categories find no entry and stay without a unit.
                if (dict.ContainsKey(unitCategory))
                {
                    row["Unit"] = dict[unitCategory];
                }

            }
        }


    }
}
