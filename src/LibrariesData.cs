/*
 * Opens one OLE DB connection to a symbol library database and runs all queries and updates
 * against it. The database is either a .mdb file or a catalog on a SQL server. The tables used are
 * the folder tree MenuData, the symbol table GN_PAGEDATA, and the timestamp tables
 * Last_Update_Info and Last_Import_Info. The constructor takes the backend choice from a settings
 * object (or a new CUtility), builds the connection string and opens oConn, and most other methods
 * build SQL text around that connection. Reads go through FillUsingAdapterAndReturnDataTable or
 * the ExecuteScalar helpers, which turn failures into null, 0, false or an empty string. Most
 * writes go through TransactedCommandExicuteNonQuery, one transaction per statement. The Import
 * methods swap oConn for a connection to another .mdb file, and the static PrevLibName and
 * IsDisplayOrderChecked are shared by every instance in the process.
 */
namespace FenroVel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using HyDrawLibraryManager_Utility;
    using Microsoft.Win32;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Data.OleDb;
    using VestLocalization;
    using System.IO;

    public class LibrariesData : IDisposable
    {

        /// <summary>
        /// Database names whose existence check failed while a constructor was handling a
        /// connection error. On later constructions with showMsg 0, a name already listed skips the
        /// existence check and goes straight to the one-time error message. The list is static, so
        /// it persists for the whole process across all instances.
        /// </summary>
        private static List<string> PrevLibName = new List<string>();
        /// <summary>
        /// Public connection used by nearly every method. The Import methods assign a new
        /// connection to this field and close it afterwards, so after such a call this instance
        /// points at the closed import connection rather than the library opened by the
        /// constructor.
        /// </summary>
        public OleDbConnection oConn;
        /// <summary>
        /// Created only at the very end of the constructor, after the connection opened. When
        /// construction returned early on a connection error it stays null, so AddNewSymbolData,
        /// UpdateSymbolPropery and the three-argument DeleteFolderAndSymbol need a successful
        /// construction.
        /// </summary>
        private HyDrawGenData mvarHyDrawGenData;
        private ComponentData mvarComponentData;
        private VestLocalization.ResManager oResManager;
        private bool disposed;
        /// <summary>
        /// Static flag set once CheckDisplayOrder has looked for the DisplayOrder column. Because
        /// it is shared, the first instance to check marks it done for every later instance,
        /// whichever database those instances open.
        /// </summary>
        public static bool IsDisplayOrderChecked;
        /// <summary>
        /// Data folder passed to the constructor, kept so AddNewSymbolData can build a
        /// ComponentData over the same folder.
        /// </summary>
        private string mvrDataFolder;
        /// <summary>
        /// Settings object read through dynamic binding for UseSQLLibrary and the SQL credentials.
        /// GetDate creates a CUtility here when it is still null.
        /// </summary>
        private object mvrHyDrawUtility;

        /// <summary>
        /// Marks the instance disposed only on the disposing path, but it disposes the
        /// generated-data object and closes the connection on every call, including the call made
        /// from the finalizer.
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

            // The null check covers instances whose constructor returned before this object was
            // created.
            if (mvarHyDrawGenData != null)
            {
               mvarHyDrawGenData.Dispose();
            }
            CloseConnection();
        }

        /// <summary>
        /// Closes and logs the connection, then clears oConn so the instance holds no reference to
        /// it. Any exception during close or pool release is ignored, so a caller can always invoke
        /// this.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if (oConn != null)
                {
                    ((System.Data.Common.DbConnection)oConn).Close();
                    ComponentData.Log("After Lirbary Con Close");
                    // After this, oConn is null, and methods that read oConn.State or pass oConn
                    // to a command will fail until a new connection is assigned.
                    oConn = (OleDbConnection)null;
                }
                // Runs even when oConn was already null. It signals that the OLE DB object pool
                // may be released once its last underlying connection is released.
                OleDbConnection.ReleaseObjectPool();
               

            }
            catch (Exception ex)
            {
            }
        }

        ~LibrariesData()
        {
            // Finalizer path: passes false, so the disposed flag is not set, but the connection is
            // still closed.
            Dispose(false);
        }

        /// <summary>
        /// ' This code added by Visual Basic to correctly implement the disposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because Dispose(true) has already released the
            // connection.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// libraryDataPath is the database file path. For the SQL backend, only its file name
        /// without ".mdb" is used as the catalog name. showMsg picks how a general open failure is
        /// reported: 1 checks existence first, 0 checks existence only for SQL libraries not seen
        /// before, and any other value goes straight to the message. DataFolder and HydrawUtility
        /// are stored for later methods. The constructor does not throw on connection failure; it
        /// returns with oConn unopened.
        /// </summary>
        public LibrariesData(string libraryDataPath, string DataFolder = "", object HydrawUtility = null, short showMsg = 0)
        {

            oResManager = new ResManager();
            mvrDataFolder = DataFolder;
            mvrHyDrawUtility = HydrawUtility;
            // Fills the static MComponent backend settings. Without a settings object, a fresh
            // CUtility becomes MComponent.outility and supplies the values. With one, the values
            // are read through dynamic member access and MComponent.outility is left as it was, so
            // it must already have been set for the provider names used below.
            try
            {
                if (HydrawUtility == null)
                {
                    MComponent.outility = new CUtility();
                    MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;
                    MComponent.SQLServerName = MComponent.outility.SQLServerName;
                    MComponent.SQLUserName = MComponent.outility.SQLUserName;
                    MComponent.SQLPassword = MComponent.outility.SQLPassword;
                }
                else
                {
                    // A missing member or failed conversion on the dynamic object throws here and
                    // lands in the catch, which falls back to the file backend.
                    MComponent.UseSQLLibrary = Conversions.ToBoolean(((dynamic)HydrawUtility).UseSQLLibrary);
                    MComponent.SQLServerName = Conversions.ToString(((dynamic)HydrawUtility).SQLServerName);
                    MComponent.SQLUserName = Conversions.ToString(((dynamic)HydrawUtility).SQLUserName);
                    MComponent.SQLPassword = Conversions.ToString(((dynamic)HydrawUtility).SQLPassword);
                }
            }
            catch
            {
                // Any failure above leaves the file backend selected with empty server and
                // credential values.
                MComponent.UseSQLLibrary = false;
                MComponent.SQLServerName = string.Empty;
                MComponent.SQLUserName = string.Empty;
                MComponent.SQLPassword = string.Empty;
            }
            string connectionString = string.Empty;
            string DatabaseName;
            // Replace removes every exact lowercase ".mdb". For example "C:\Libs\Pumps.mdb" gives
            // "Pumps", while "Pumps.MDB" is left unchanged because the match is case-sensitive.
            DatabaseName = Path.GetFileName(libraryDataPath).Replace(".mdb", "");
            string EncSqlUserName = null;
            string EncSqlPassword = null;
            // File backend: the data folder is published to MComponent only when one was given, so
            // an empty argument keeps any earlier value.
            if (!MComponent.UseSQLLibrary)
            {
                if (!string.IsNullOrEmpty(DataFolder))
                {
                    MComponent.DataFodlerPath = DataFolder;
                }

                // Uses the provider name from MComponent.outility, which is not assigned in this
                // constructor when a settings object was passed in.
                connectionString = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + libraryDataPath;
            }
            else
            {
                // The encryptor is set up before decrypting the stored user name and password.
                // Despite their names, EncSqlUserName and EncSqlPassword hold the decrypted values
                // used in the connection string.
                MComponent.SetEncryptor();
                EncSqlUserName = MComponent.DecryptText(MComponent.SQLUserName);
                EncSqlPassword = MComponent.DecryptText(MComponent.SQLPassword);
                connectionString = "Provider= " + MComponent.outility.SQLProvider + "; Data Source=" + MComponent.SQLServerName + "; Initial Catalog=" + DatabaseName + "; User id=" + EncSqlUserName + "; Password=" + EncSqlPassword + ";";
            }

            try
            {
                oConn = new OleDbConnection(connectionString);
                ((System.Data.Common.DbConnection)oConn).Open();
                // The logged string replaces the "Password=<value>;" segment with asterisks. For
                // the file backend the password is null, so the search text is "Password=;", which
                // does not occur, and the string is logged as built.
                ComponentData.Log(("LibrariesData Connection Stirng = " + connectionString.Replace("Password=" + EncSqlPassword + ";", "Password=****;")));
            }
            catch (InvalidOperationException ex)
            {
                ComponentData.Log(("Library Opex " + ex.Message));
                if (!MComponent.ConnErrorMsgShown)
                {
                    MComponent.ConnErrorMsgShown = true;
                    // The process bitness selects which of the two engine-missing messages is
                    // shown.
                    if (MComponent.is64BitProcess)
                    {
                        Interaction.MsgBox((oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201064BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup")), MsgBoxStyle.ApplicationModal, ("HyDraw Data Manager"));
                    }
                    else
                    {
                        Interaction.MsgBox((oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201032BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup")), MsgBoxStyle.ApplicationModal, ("HyDraw Data Manager"));
                    }
                }
                return;
            }
            catch (System.Runtime.InteropServices.SEHException ex2)
            {
                ComponentData.Log(("SHEex" + ex2.Message));
                if (!MComponent.ConnErrorMsgShown)
                {
                    MComponent.ConnErrorMsgShown = true;
                    if (MComponent.is64BitProcess)
                    {
                        string errorOccurred;
                        if (MComponent.Is32BitAccess())
                        {
                            errorOccurred = oResManager.GetString("YouAreUsing32BitMicrosoftAccessDriverIn64BitOperatingSystemPleaseReconfigure64BitMicrosoftAccessDriverAndTryAgain");
                        }
                        else
                        {
                            errorOccurred = oResManager.GetString("PleaseMakeSure32BitMicrosoftOfficeIsNotInstalledAsThisWillCauseConfigurationInconsistenciesWithThe64BitMicrosoftAccessDriverUsedInTheProgram");
                        }

                        Interaction.MsgBox((oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + Environment.NewLine + errorOccurred), MsgBoxStyle.ApplicationModal, ("HyDraw Data Manager"));
                    }
                    else
                    {
                        Interaction.MsgBox((oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex2.Message), MsgBoxStyle.ApplicationModal, ("HyDraw Data Manager"));

                    }
                }
                return;
            }
            catch (Exception ex)
            {

                if(showMsg == 1)
                {
                    if (!Public_Module.CheckDBExistence(DatabaseName, EncSqlUserName, EncSqlPassword))
                    {
                        PrevLibName.Add(DatabaseName);
                        return;
                    }
                }
                else if(showMsg == 0)
                {
                    // With showMsg 0 the check runs only for SQL libraries not already recorded.
                    // Example: a SQL library named "MySubsystemLib", login-fail flag false,
                    // existence check false: the name is recorded and nothing is shown. A second
                    // construction skips the check and shows the message if none has been shown
                    // yet.
                    if (!PrevLibName.Contains(DatabaseName) & MComponent.UseSQLLibrary)
                    {
                        // Names containing "subsystem" in any letter case skip the existence check
                        // once Public_Module.IsLoginFailMsgShownSubSys is set, and fall through to
                        // the message instead.
                        if (DatabaseName.ToLowerInvariant().Contains("subsystem"))
                        {
                            if (!Public_Module.IsLoginFailMsgShownSubSys)
                            {
                                if (!Public_Module.CheckDBExistence(DatabaseName, EncSqlUserName, EncSqlPassword))
                                {
                                    PrevLibName.Add(DatabaseName);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!Public_Module.CheckDBExistence(DatabaseName, EncSqlUserName, EncSqlPassword))
                            {
                                PrevLibName.Add(DatabaseName);
                                return;
                            }
                        }
                    }
                }
                if (!MComponent.ConnErrorMsgShown)
                {
                    MComponent.ConnErrorMsgShown = true;
                    Interaction.MsgBox((oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex.Message), MsgBoxStyle.ApplicationModal, ("HyDraw Data Manager"));

                }
                ComponentData.Log(("ex" + ex.Message));
                return;
            }
            // Reached only after the connection opened, so every early return above leaves this
            // field null.
            mvarHyDrawGenData = new HyDrawGenData(DataFolder, HydrawUtility);
        }

       

        /// <summary>
        /// Reports whether any symbol row refers to the folder node. A count of 0 gives false, and
        /// so does a failed query, because the scalar helper turns errors into 0.
        /// DeleteNodeRecursively relies on this result to decide whether a folder may be deleted.
        /// </summary>
        public bool isNodeLinkedSymbol(int NodeID)
        {
            CheckDisplayOrder();
            string strSQLCommand = "SELECT Count(*) FROM GN_PAGEDATA where NodeID=" + NodeID.ToString();
            int Count = GetIntegerValueUsingCommandExecuteScalar(strSQLCommand);
            if (Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts rows with the given drawing name, escaping embedded quotes first. Any failure
        /// returns 0, so IsSymbolExist reads an error as "not present".
        /// </summary>
        public int GetCountByDrawingName(string DrawingName)
        {
            string SQL = "Select count(*) from GN_PAGEDATA where DrawingName='" + EscapeSqlText(DrawingName) + "'";
            OleDbCommand odbC = null;

            try
            {
                odbC = new OleDbCommand(SQL, oConn);
                return Conversions.ToInteger(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {

            }
            finally
            {
                odbC?.Dispose();
                odbC = (OleDbCommand)null;
            }
            return 0;
        }

        public DataTable GetDrawingNames()
        {
            string sqlCommandText = "Select DrawingName from GN_PAGEDATA";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "DrawingNames");
        }

        /// <summary>
        /// Builds a WHERE clause from up to three optional filters, joined with "and", and sorts by
        /// DateModified. The text already ends in "where", so at least one filter must apply; with
        /// none, the statement fails and the fill helper returns null.
        /// </summary>
        public DataTable SearchForSymbols(DateTime StartDate, DateTime EndDate, int ComponentTypeID, DataTable SearchInSymbols)
        {
            string sqlCommandText = "Select * from GN_PAGEDATA where ";
            bool bAddedCondition = false;
            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
            // The date range applies only when StartDate's year is after 2008 and not later than
            // the current year. A default DateTime (year 1) therefore turns the date filter off.
            if ((StartDate.Year <= DateTime.Today.Year) & (StartDate.Year > 2008))
            {
                // The branch reads the flag on MComponent.outility, not MComponent.UseSQLLibrary.
                // SQL text gets GetDate strings in quotes; the file backend gets #...# literals.
                if(MComponent.outility.UseSQLLibrary == true)
                {
                    sqlCommandText = sqlCommandText + " DateModified >= '" + GetDate(StartDate) + "' and DateModified <= '" + GetDate(EndDate) + "'";
                }
                else
                {
                    // A new DateTimeFormatInfo is culture-independent, so the literal has the form
                    // MM/dd/yyyy HH:mm:ss whatever the machine locale.
                    sqlCommandText = (sqlCommandText + " DateModified >= #" + StartDate.ToString(dtFormat) + "# and DateModified <= #" +
                      EndDate.ToString(dtFormat) + "#");
                }
               
                    bAddedCondition = true;
            }

            // A negative ComponentTypeID means "any type"; zero and above filter on it.
            if (ComponentTypeID >= 0)
            {
                if (bAddedCondition)
                {
                    sqlCommandText = sqlCommandText + " and ComponentTypeID = " + ComponentTypeID.ToString();
                }
                else
                {
                    sqlCommandText = sqlCommandText + " ComponentTypeID = " + ComponentTypeID.ToString();
                }
                bAddedCondition = true;
            }
            // The first column value named SymbolName opens the IN list and the remaining rows are
            // appended with commas. For rows A and B the text becomes "DrawingName IN (<A>,<B>)",
            // each value formatted by MComponent.AddQuotes.
            if ((SearchInSymbols != null) && (SearchInSymbols.Rows.Count > 0))
            {
                if (bAddedCondition)
                {
                    sqlCommandText = sqlCommandText + " and DrawingName IN (" + MComponent.AddQuotes(Conversions.ToString(SearchInSymbols.Rows[0]["SymbolName"]));
                }
                else
                {
                    sqlCommandText = sqlCommandText + " DrawingName IN (" + MComponent.AddQuotes(Conversions.ToString(SearchInSymbols.Rows[0]["SymbolName"]));
                }
                int index = 1;
                int loopTo = SearchInSymbols.Rows.Count - 1;
                for (index = 1; index <= loopTo; index++)
                {
                    sqlCommandText = sqlCommandText + "," + MComponent.AddQuotes(Conversions.ToString(SearchInSymbols.Rows[index]["SymbolName"]));
                }
                sqlCommandText += ")";
            }
            sqlCommandText += " order by DateModified";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "Symbols");
        }

        /// <summary>
        /// Filters symbols by component type. One ID uses "=" and several use an IN list; for [3,7]
        /// the condition is "ComponentTypeId in ( 3,7)". An empty array leaves the text ending in
        /// "where", so the query fails and null is returned.
        /// </summary>
        public DataTable SearchSymbols(int[] ComponentTypeID)
        {
            string sqlCommandText = "Select * from GN_PAGEDATA where ";
            bool bAddedCondition = false;
            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
            if (ComponentTypeID.Length > 1)
            {
                string ComponentTypeIDs = ComponentTypeID[0].ToString();
                int index = 1;
                int loopTo = ComponentTypeID.Length - 1;
                for (index = 1; index <= loopTo; index++)
                {
                    ComponentTypeIDs = ComponentTypeIDs + "," + ComponentTypeID[index].ToString();
                }
                sqlCommandText = sqlCommandText + " ComponentTypeId in ( " + ComponentTypeIDs + ")";
            }
            else if (ComponentTypeID.Length == 1)
            {
                sqlCommandText = sqlCommandText + " ComponentTypeId = " + ComponentTypeID[0].ToString();
            }
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "Symbols");
        }

        /// <summary>
        /// Returns symbols changed after the given moment that were created before it, which
        /// excludes symbols added since then. The date literal format depends on the outility
        /// backend flag, as in SearchForSymbols.
        /// </summary>
        public DataTable FetchModifiedSymbolsTable(DateTime LastModifiedDate)
        {
            var dtFormat = new DateTimeFormatInfo();
            string strSelect = "";
            if(MComponent.outility.UseSQLLibrary == true)
            {
                strSelect = "Select * from GN_PAGEDATA where DateModified > '" + GetDate(LastModifiedDate) + "' and DateCreated < '" + GetDate(LastModifiedDate) + "'";
            }
            else
            {
                strSelect = "Select * from GN_PAGEDATA where DateModified > #" + LastModifiedDate.ToString(dtFormat) + "# and DateCreated < #" + LastModifiedDate.ToString(dtFormat) + "#";

            }
            
            return FillUsingAdapterAndReturnDataTable(strSelect, "PageDataMod");
        }

        /// <summary>
        /// Like FetchModifiedSymbolsTable but without the creation-date bound, so symbols created
        /// after the moment are included too.
        /// </summary>
        public DataTable FetchOnlyModifiedSymbolsTable(DateTime LastModifiedDate)
        {
            var dtFormat = new DateTimeFormatInfo();
            string strSelect = "";
            if(MComponent.outility.UseSQLLibrary == true)
            {
                strSelect = "Select * from GN_PAGEDATA where DateModified > '" + GetDate(LastModifiedDate) + "'";
            }
            else
            {
                strSelect = "Select * from GN_PAGEDATA where DateModified > #" + LastModifiedDate.ToString(dtFormat) + "#";

            }
            return FillUsingAdapterAndReturnDataTable(strSelect, "PageDataMod");
        }

        /// <summary>
        /// Returns symbols whose DateCreated is after the given moment, using the same
        /// backend-specific date literal.
        /// </summary>
        public DataTable FetchNewSymbolsTable(DateTime CreatedDate)
        {
            var dtFormat = new DateTimeFormatInfo();
            string strSelect = "";
            if(MComponent.outility.UseSQLLibrary == true)
            {
                strSelect = "Select * from GN_PAGEDATA where DateCreated > '" + GetDate(CreatedDate) + "'";
            }
            else
            {
                strSelect = "Select * from GN_PAGEDATA where DateCreated > #" + CreatedDate.ToString(dtFormat) + "#";

            }

            return FillUsingAdapterAndReturnDataTable(strSelect, "PageDataNew");
        }

        /// <summary>
        /// Reads the server-side import timestamp, using key 'Server_Time' for Visio symbols and
        /// 'Server_Time_DWG' otherwise. No row gives a null scalar and a NULL gives a failed
        /// conversion; both yield the default DateTime, as does any query error.
        /// </summary>
        public DateTime GetLastImportServerDate(bool ForVisioSymbols)
        {
            string sqlCommandText;
            if (ForVisioSymbols)
            {
                sqlCommandText = "Select Update_Date from Last_Import_Info where Item_Name='Server_Time'";
            }
            else
            {
                sqlCommandText = "Select Update_Date from Last_Import_Info where Item_Name='Server_Time_DWG'";
            }
            try
            {
                OleDbCommand odbC = new OleDbCommand(sqlCommandText, oConn);
                return Conversions.ToDate(odbC.ExecuteScalar());


            }
            catch (Exception ex)
            {
            }
            return Conversions.ToDate(null);
        }

        /// <summary>
        /// Reads the client-side import timestamp ('Update_Client_Time' or its _DWG variant) from
        /// Last_Import_Info. Missing rows, NULL values and errors all return the default DateTime.
        /// </summary>
        public DateTime GetLastImportDate(bool ForVisioSymbols)
        {
            string sqlCommandText;
            if (ForVisioSymbols)
            {
                sqlCommandText = "Select Update_Date from Last_Import_Info where Item_Name='Update_Client_Time'";
            }
            else
            {
                sqlCommandText = "Select Update_Date from Last_Import_Info where Item_Name='Update_Client_Time_DWG'";
            }
            try
            {
                OleDbCommand odbC = new OleDbCommand(sqlCommandText, oConn);
                return Conversions.ToDate(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {
            }
            return Conversions.ToDate(null);
        }

        /// <summary>
        /// Same lookup as GetLastImportServerDate but against Last_Update_Info, the table written
        /// by UpdateDateInLastUpdateInfo and its DWG variant.
        /// </summary>
        public DateTime GetLastUpdateServerDate(bool ForVisioSymbols)
        {
            string sqlCommandText;
            if (ForVisioSymbols)
            {
                sqlCommandText = "Select Update_Date from Last_Update_Info where Item_Name='Server_Time'";
            }
            else
            {
                sqlCommandText = "Select Update_Date from Last_Update_Info where Item_Name='Server_Time_DWG'";
            }
            try
            {
                OleDbCommand odbC = new OleDbCommand(sqlCommandText, oConn);
                return Conversions.ToDate(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {
            }
            return Conversions.ToDate(null);
        }

        /// <summary>
        /// Reads the client-side update timestamp from Last_Update_Info, disposing the command in
        /// all cases. Failure returns the default DateTime.
        /// </summary>
        public DateTime GetLastUpdateDate(bool ForVisioSymbols)
        {
            string sqlCommandText;
            if (ForVisioSymbols)
            {
                sqlCommandText = "Select Update_Date from Last_Update_Info where Item_Name='Update_Client_Time'";
            }
            else
            {
                sqlCommandText = "Select Update_Date from Last_Update_Info where Item_Name='Update_Client_Time_DWG'";
            }
            OleDbCommand odbC = null;
            try
            {
                odbC = new OleDbCommand(sqlCommandText, oConn);
                return Conversions.ToDate(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {
            }
            finally
            {
                odbC?.Dispose();
                odbC = (OleDbCommand)null;
            }
            return Conversions.ToDate(null);
        }

        /// <summary>
        /// Microsoft.VisualBasic.Collection is 1-based, hence the loop from 1 to Count. For items
        /// "A" and "it's" the condition is "IN ('A','it''s')". An empty collection produces "IN
        /// ()", which fails and returns null.
        /// </summary>
        public DataTable FetchDataTablebyDrawingNames(Collection DrawingNames)
        {
            string strSQL = "Select * FROM GN_PAGEDATA WHERE DrawingName IN (";
            int index = 1;
            int loopTo = DrawingNames.Count;
            for (index = 1; index <= loopTo; index++)
            {
                if (index != 1)
                {
                    strSQL += ",";
                }
                strSQL = Conversions.ToString(strSQL + "'" + EscapeSqlText(Conversions.ToString(DrawingNames[index])) + "'");
            }
            strSQL += ")";
            return FillUsingAdapterAndReturnDataTable(strSQL, "tempTable");
        }

        /// <summary>
        /// Counts folder rows with the given FolderID text, returning 0 on any error. The finally
        /// block forces a full garbage collection on every call.
        /// </summary>
        public int GetRowCountInMenuData(string folderID)
        {
            string sqlCommandText = "Select count(*) from MenuData where FolderID = '" + EscapeSqlText(folderID) + "'";
            OleDbCommand odbC = null;
            try
            {
                odbC = new OleDbCommand(sqlCommandText, oConn);
                return Conversions.ToInteger(odbC.ExecuteScalar());
            }
            catch
            {

            }
            finally
            {
                odbC?.Dispose();
                odbC = (OleDbCommand)null;
                System.GC.Collect();
            }
            return 0;
        }

        /// <summary>
        /// Returns the NodeID of the first folder with this FolderID, reopening the connection
        /// first if it is closed. A missing row makes the scalar null, which converts to 0; errors
        /// also give 0.
        /// </summary>
        public int GetNodeIdFromMenuData(string FolderID)
        {
            string sql = "Select NodeID from MenuData where FolderID = '" + EscapeSqlText(FolderID) + "'";
            try
            {

                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();

                }
                using (OleDbCommand odbC = new OleDbCommand(sql, oConn))
                {

                    return Conversions.ToInteger(odbC.ExecuteScalar());
                }

            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        /// <summary>
        /// Returns the NodeID of whichever GN_PAGEDATA row the database yields first. There is no
        /// WHERE or ORDER BY, so the row is unspecified. An empty table or an error gives 0.
        /// </summary>
        public int GetNodeIdFromPageData()
        {
            string sqlCommandText = "Select NodeID from GN_PAGEDATA ";
            try
            {
                OleDbCommand odbC = new OleDbCommand(sqlCommandText, oConn);
                return Conversions.ToInteger(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        /// <summary>
        /// Inserts a folder row with an explicit sort order and FolderID. ChangeFolderIDDataType
        /// runs first so the FolderID column exists before the insert names it. Returns the
        /// transacted insert's result.
        /// </summary>
        public bool AddMenuItem(int ParentNodeID, string NodeName, bool IsStackable, int SortOrder, string FolderID)
        {
            ChangeFolderIDDataType();
           
            string sqlCommandText;
            // For the SQL backend the N prefix makes the quoted node name a Unicode literal; the
            // file backend takes the literal as it is.
            if (MComponent.UseSQLLibrary == true)
            {
                sqlCommandText = "Insert into MenuData (NodeName,ParentID, IsStackable,SortOrder,FolderID) values(N" + MComponent.AddQuotes(NodeName) + ", " + ParentNodeID.ToString() + "," + MComponent.GetBooleanValue(IsStackable).ToString() + "," +
                    SortOrder.ToString() + ", '" + EscapeSqlText(FolderID) + "')";
            }
            else
            {
                sqlCommandText = "Insert into MenuData (NodeName,ParentID, IsStackable,SortOrder,FolderID) values(" + MComponent.AddQuotes(NodeName) + ", " + ParentNodeID.ToString() + "," + MComponent.GetBooleanValue(IsStackable).ToString() + "," +
                    SortOrder.ToString() + ", '" + EscapeSqlText(FolderID) + "')";
            }

            if
                (TransactedCommandExicuteNonQuery(sqlCommandText))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Makes sure MenuData has a FolderID column. It reads the whole table just to get its
        /// schema. If the query fails it returns. If the column is missing, the column lookup is
        /// null and the DataType access throws, which triggers an ALTER ... ADD using
        /// MComponent.GetDataType("GUID"); that ALTER is not wrapped, so its failure reaches the
        /// caller.
        /// </summary>
        private void ChangeFolderIDDataType()
        {
                OleDbCommand odbC = null;
                string sqlCommandText;
                sqlCommandText = "Select * from MenuData";
                odbC = new OleDbCommand(sqlCommandText, oConn);
                var dt = FillUsingAdapterAndReturnDataTable(sqlCommandText, "tempMenuData");
                if (dt == null)
                {
                    return;
                }
                Type FolderType = null;
                try
                {
                    FolderType = dt.Columns["FolderID"].DataType;
                }
                catch (Exception ex)
                {
                    string alterFolderType = "Alter Table MenuData add Column " + "FolderID" +
                        " " + MComponent.GetDataType("GUID");
                    odbC = new OleDbCommand(alterFolderType, oConn);
                    odbC.ExecuteNonQuery();
                }
                finally
                {

                    odbC?.Dispose();
                    odbC = null;
                }

                // Re-reads the schema after the column was added. If this read fails, dt is null
                // and the following access throws to the caller.
                if (FolderType == null)
                {
                    sqlCommandText = "Select * from MenuData";
                    odbC = new OleDbCommand(sqlCommandText, oConn);
                    dt = FillUsingAdapterAndReturnDataTable(sqlCommandText, "tempMenuData");
                    FolderType = dt.Columns["FolderID"].DataType;

                }

                // The type name is upper-cased with a fixed en-US culture and compared to
                // "SYSTEM.GUID". Only a Guid-typed column gets the ALTER COLUMN below, whose
                // errors are ignored; any other type returns at once.
                if (FolderType.ToString().ToUpper(new CultureInfo("en-US", false)) == "SYSTEM.GUID")
                {
                    try
                    {
                        string alterFolderType = "Alter Table MenuData Alter Column " + "FolderID" + " " + MComponent.GetDataType("GUID");
                        odbC = new OleDbCommand(alterFolderType, oConn);
                        odbC.ExecuteNonQuery();
                        return;
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        odbC?.Dispose();
                        odbC = (OleDbCommand)null;
                    }
                }
                else
                {
                    return;
                }
            
        }

        /// <summary>
        /// Both values are inserted without quotes, so they must be numeric text. The result of the
        /// transacted update is not returned.
        /// </summary>
        public void ChangeParentFolder(string NewParentID, string NodeID)
        {
            string strSQLCommand = "Update MenuData set ParentID= " + NewParentID + " where NodeID=" + NodeID;
            TransactedCommandExicuteNonQuery(strSQLCommand);
        }

        /// <summary>
        /// Rewrites every stored field of one symbol except its name. The command runs directly,
        /// without a transaction or catch, so database errors reach the caller. Dates come from
        /// GetDate in single quotes for either backend.
        /// </summary>
        public void UpdatePageData(string DrawingName, int NodeID, string Path, bool IsStackable, int ComponentTypeID, int ApplicationID, DateTime DateCreated, DateTime DateModified)
        {
            string sqlCommandText = "Update GN_PAGEDATA set NodeID=" + NodeID.ToString() + ", Path='" + EscapeSqlText(Path) + "',IsStackable=" + MComponent.GetBooleanValue(IsStackable).ToString() + ",ComponentTypeID=" + ComponentTypeID.ToString() + ",ApplicationID=" + ApplicationID.ToString() + ",DateCreated ='" + GetDate(DateCreated) + "' ,DateModified= '" + GetDate(DateModified) + "'  where DrawingName='" + EscapeSqlText(DrawingName) + "'";
            OleDbCommand odbC = new OleDbCommand(sqlCommandText, oConn);
            odbC.ExecuteNonQuery();
        }

        /// <summary>
        /// Resolves the application name through the generated-data object and the component type
        /// name through a temporary ComponentData. It then inserts the symbol with DateCreated and
        /// DateModified both set to the current time. This requires a constructor that opened
        /// successfully, since the generated-data object is null otherwise.
        /// </summary>
        public bool AddNewSymbolData(string DrawingName, int NodeID, string path, string ComponentType, string Application, bool IsStackable)
        {
            ComponentData oDataManager = new ComponentData(mvrDataFolder, mvrHyDrawUtility);
            int ApplicationID = mvarHyDrawGenData.GetApplicationID(Application);
            int ComponentTypeId = oDataManager.GetCompTypeIDFromCompType(ComponentType, ApplicationID);
            oDataManager.Dispose();
            oDataManager = null;
            DateTime CurrentDate = DateTime.Now;
            string strAdd = "Insert Into GN_PAGEDATA (DrawingName, NodeID, Path, ComponentTypeID, ApplicationID, isStackable, DateCreated, DateModified) Values(";
            strAdd = strAdd + MComponent.AddQuotes(DrawingName) + "," + NodeID.ToString() + "," + MComponent.AddQuotes(path) + "," + ComponentTypeId.ToString() + "," +
                ApplicationID.ToString() + "," + MComponent.GetBooleanValue(IsStackable).ToString() + ",'" + GetDate(CurrentDate) + "','" + GetDate(CurrentDate) + "')";
            return TransactedCommandExicuteNonQuery(strAdd);
        }

        /// <summary>
        /// Inserts a symbol with IDs already resolved and an explicit DisplayOrder. Dates are
        /// formatted by GetDate in quotes, and the DateModified literal carries a space on each
        /// side inside its quotes.
        /// </summary>
        public bool AddNewSymbolData(string DrawingName, int NodeID, string path, int ApplicationID, int ComponentTypeId, bool IsStackable, DateTime dateCreated, DateTime dateModified, int SortOrder)
        {
            string strAdd = "Insert Into GN_PAGEDATA (DrawingName, NodeID, Path, ComponentTypeID, ApplicationID, isStackable, DateCreated, DateModified, DisplayOrder) Values(";
            strAdd = strAdd + MComponent.AddQuotes(DrawingName) + "," + NodeID.ToString() + "," + MComponent.AddQuotes(path) + "," + ComponentTypeId.ToString() + "," + ApplicationID.ToString() + "," + MComponent.GetBooleanValue(IsStackable).ToString() + ",'" + GetDate(dateCreated) + "',' " + GetDate(dateModified) + " '," + SortOrder.ToString() + ")";
            return TransactedCommandExicuteNonQuery(strAdd);
        }
        /// <summary>
        /// Same insert as above, plus VESTModified and ModifiedBy, for databases where
        /// CheckMissingColumnAndInsert has added those columns.
        /// </summary>
        public bool AddNewSymbolDataNew(string DrawingName, int NodeID, string path, int ApplicationID, int ComponentTypeId, bool IsStackable, DateTime dateCreated, DateTime dateModified, int SortOrder, DateTime VESTModified, string ModifiedBy)
        {
            string strAdd = "Insert Into GN_PAGEDATA (DrawingName, NodeID, Path, ComponentTypeID, ApplicationID, isStackable, DateCreated, DateModified,  DisplayOrder,VESTModified,ModifiedBy) Values(";
            strAdd = strAdd + MComponent.AddQuotes(DrawingName) + "," + NodeID.ToString() + "," + MComponent.AddQuotes(path) + "," +
                ComponentTypeId.ToString() + "," + ApplicationID.ToString() + "," + MComponent.GetBooleanValue(IsStackable).ToString() + ",'" +
                GetDate(dateCreated) + "',' " + GetDate(dateModified) + " '," + SortOrder.ToString() + " , '" + GetDate(VESTModified) + "' , " +
                MComponent.AddQuotes(ModifiedBy) + ")";

            return TransactedCommandExicuteNonQuery(strAdd);
        }
        /// <summary>
        /// Inserts into a different .mdb file at StrPath, always with the file provider whatever
        /// the backend. oConn is replaced by the new connection and closed after the insert. Later
        /// calls on this instance therefore see a closed connection to the import file.
        /// </summary>
        public bool AddNewSymbolDataNewImport(string DrawingName, int NodeID, string path, int ApplicationID, int ComponentTypeId, bool IsStackable, DateTime dateCreated, DateTime dateModified, int SortOrder, DateTime VESTModified, string ModifiedBy, string StrPath)
        {
            string strConn = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + StrPath;
            oConn = new OleDbConnection(strConn);
            oConn.Open();
            string strAdd = "Insert Into GN_PAGEDATA (DrawingName, NodeID, Path, ComponentTypeID, ApplicationID, isStackable,DateCreated,DateModified, DisplayOrder,VESTModified,ModifiedBy) Values(";

            strAdd = strAdd + MComponent.AddQuotes(DrawingName) + "," + NodeID.ToString() + "," + MComponent.AddQuotes(path) + "," +
                ComponentTypeId.ToString() + "," + ApplicationID.ToString() + "," + MComponent.GetBooleanValue(IsStackable).ToString() + ",'" +
                GetDate(dateCreated) + "','" + GetDate(dateModified) + "'," + SortOrder.ToString() + " , '" + GetDate(VESTModified) + "' , " +
                MComponent.AddQuotes(ModifiedBy) + ")";
            bool Added = TransactedCommandExicuteNonQuery(strAdd);
            oConn.Close();
            return Added;
        }

        /// <summary>
        /// Sets Server_Time to updateDate and Update_Client_Time to now. An update that matches no
        /// row does not throw, so missing rows are not created. If either update throws, the catch
        /// assumes the table is absent, creates it and seeds all four keys. Errors there are
        /// ignored, and the method returns false in every case.
        /// </summary>
        public bool UpdateDateInLastUpdateInfo(DateTime updateDate)
        {
            string SQL;
            var dtFormat = new DateTimeFormatInfo();
            OleDbCommand odbC;


            try
            {
                if(MComponent.UseSQLLibrary == true)
                {
                    SQL = "Update Last_Update_Info set Update_Date='" + GetDate(updateDate) + "' where Item_Name='Server_Time'";
                }
                else
                {
                    // File backend: the same culture-independent #MM/dd/yyyy HH:mm:ss# literal
                    // used by the search methods.
                    SQL = "Update Last_Update_Info set Update_Date=#" + updateDate.ToString(dtFormat) + "# where Item_Name='Server_Time'";
                }

                odbC = new OleDbCommand(SQL, oConn);
                odbC.ExecuteNonQuery();
                if(MComponent.UseSQLLibrary == true)
                {
                    SQL = "Update Last_Update_Info set Update_Date='" + GetDate(DateTime.Now) + "' where Item_Name='Update_Client_Time'";

                }
                else
                {
                    SQL = "Update Last_Update_Info set Update_Date=#" + DateTime.Now.ToString(dtFormat) + "# where Item_Name='Update_Client_Time'";
                }

                odbC = new OleDbCommand(SQL, oConn);
                odbC.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                try
                {
                    // Creating the table fails if it already exists, which skips the inserts that
                    // follow it.
                    SQL = "Create table Last_Update_Info(Item_Name char(25),Update_Date Date)";
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();

                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time','" + GetDate(updateDate) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time',#" + updateDate.ToString(dtFormat) + "#)";
                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();

                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time','" + GetDate(DateTime.Now) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time',#" + DateTime.Now.ToString(dtFormat) + "#)";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();

                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time_DWG','" + GetDate(updateDate) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time_DWG',#" + updateDate.ToString(dtFormat) + "#)";
                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();

                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time_DWG','" + GetDate(DateTime.Now) + "')";
                    }
                    else
                    {

                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time_DWG',#" + DateTime.Now.ToString(dtFormat) + "#)";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                }

            }

            return false;
        }

        /// <summary>
        /// Stamps the DWG import keys with the current time. Server_Time_DWG takes the moment
        /// captured at entry, while the client key reads the clock again, so the two may differ
        /// slightly. If an update throws, it creates Last_Import_Info and seeds all four keys with
        /// now. It always returns false.
        /// </summary>
        public bool UpdateDateInLastImportInfoForDWG()
        {
            string SQL;
            var dtFormat = new DateTimeFormatInfo();
            DateTime dtNow = DateTime.Now;
            OleDbCommand odbC;


            try
            {
                if(MComponent.UseSQLLibrary == true)
                {
                    SQL = "Update Last_Import_Info set Update_Date='" + GetDate(dtNow) + "' where Item_Name='Server_Time_DWG'";
                }
                else
                {
                    SQL = "Update Last_Import_Info set Update_Date=#" + dtNow.ToString(dtFormat) + "# where Item_Name='Server_Time_DWG'";
                }

                odbC = new OleDbCommand(SQL, oConn);
                odbC.ExecuteNonQuery();
                if(MComponent.UseSQLLibrary == true)
                {
                    SQL = "Update Last_Import_Info set Update_Date='" + GetDate(DateTime.Now) + "' where Item_Name='Update_Client_Time_DWG'";

                }
                else
                {
                    SQL = "Update Last_Import_Info set Update_Date=#" + DateTime.Now.ToString(dtFormat) + "# where Item_Name='Update_Client_Time_DWG'";
                }

                odbC = new OleDbCommand(SQL, oConn);
                odbC.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                try
                {
                    // Seeding inserts the Visio keys as well as the DWG keys, so
                    // GetLastImportServerDate and GetLastImportDate find rows afterwards for both
                    // symbol kinds.
                    SQL = "Create table Last_Import_Info(Item_Name char(25),Update_Date Date)";
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Server_Time','" + GetDate(dtNow) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Server_Time',#" + dtNow.ToString(dtFormat) + "#)";
                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Update_Client_Time','" + GetDate(DateTime.Now) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Update_Client_Time',#" + DateTime.Now.ToString(dtFormat) + "#)";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();

                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Server_Time_DWG','" + GetDate(dtNow) + "')";
                    }
                    else
                    {

                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Server_Time_DWG',#" + dtNow.ToString(dtFormat) + "#)";
                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Update_Client_Time_DWG','" + GetDate(DateTime.Now) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Import_Info  (Item_Name, Update_Date) values('Update_Client_Time_DWG',#" + DateTime.Now.ToString(dtFormat) + "#)";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                }

            }

            return false;
        }

        /// <summary>
        /// DWG counterpart of UpdateDateInLastUpdateInfo. It sets Server_Time_DWG to updateDate and
        /// Update_Client_Time_DWG to now. On failure it creates Last_Update_Info and seeds all four
        /// keys, and it disposes the last command in finally. It always returns false.
        /// </summary>
        public bool UpdateDateInLastUpdateInfoForDWG(DateTime updateDate)
        {
            string SQL;
            var dtFormat = new DateTimeFormatInfo();
            OleDbCommand odbC = null;

            try
            {
                if(MComponent.UseSQLLibrary == true)
                {
                    SQL = "Update Last_Update_Info set Update_Date='" + GetDate(updateDate) + "' where Item_Name='Server_Time_DWG'";
                }
                else
                {
                    SQL = "Update Last_Update_Info set Update_Date=#" + updateDate.ToString(dtFormat) + "# where Item_Name='Server_Time_DWG'";
                }

                odbC = new OleDbCommand(SQL, oConn);
                odbC.ExecuteNonQuery();
                if(MComponent.UseSQLLibrary == true)
                {
                    SQL = "Update Last_Update_Info set Update_Date='" + GetDate(DateTime.Now) + "' where Item_Name='Update_Client_Time_DWG'";

                }
                else
                {
                    SQL = "Update Last_Update_Info set Update_Date=#" + DateTime.Now.ToString(dtFormat) + "# where Item_Name='Update_Client_Time_DWG'";
                }

                odbC = new OleDbCommand(SQL, oConn);
                odbC.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                try
                {
                    SQL = "Create table Last_Update_Info(Item_Name char(25),Update_Date Date)";
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time','" + GetDate(updateDate) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time','" + updateDate.ToString(dtFormat) + "')";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time','" + GetDate(DateTime.Now) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time',#" + DateTime.Now.ToString(dtFormat) + "#)";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();

                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time_DWG','" + GetDate(updateDate) + "')";
                    }
                    else
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Server_Time_DWG',#" + updateDate.ToString(dtFormat) + "#)";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                    if(MComponent.UseSQLLibrary == true)
                    {
                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time_DWG','" + GetDate(DateTime.Now) + "')";
                    }
                    else
                    {

                        SQL = "Insert into Last_Update_Info  (Item_Name, Update_Date) values('Update_Client_Time_DWG',#" + DateTime.Now.ToString(dtFormat) + "#)";

                    }
                    odbC = new OleDbCommand(SQL, oConn);
                    odbC.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                }
            }
            finally
            {
                odbC?.Dispose();
                odbC = (OleDbCommand)null;
            }

            return false;
        }

        /// <summary>
        /// Child folder IDs of one node, in SortOrder order, used by the recursive delete and
        /// component-type walks.
        /// </summary>
        private DataTable GetChildNodes(int NodeID)
        {
            string sqlCommandText = "Select NodeID from MenuData where ParentID = " + NodeID.ToString() + " order by SortOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
        }

        /// <summary>
        /// Root folders are those with ParentID 0.
        /// </summary>
        public DataTable GetParentNodes()
        {
            string sqlCommandText = "Select NodeID from MenuData where ParentID = 0";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
        }

        public DataTable FetchMenuData()
        {
            string sql = "Select * from MenuData order by SortOrder";
            return FillUsingAdapterAndReturnDataTable(sql, "MenuData");
        }

        public DataTable GetMenuData()
        {
            string sqlCommandText = "Select NodeID, NodeName,ParentID,IsStackable from MenuData order by SortOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
        }

        /// <summary>
        /// Returns the distinct folders that hold at least one symbol of the given component type.
        /// The object is concatenated as text with a trailing space, so an argument of 5 yields
        /// "PD.ComponentTypeID =5 ".
        /// </summary>
        public DataTable GetMenuDataAsComponentType(object ComponentTypeID)
        {
            string sqlCommandText = "Select Distinct M.NodeID, M.NodeName,M.ParentID,M.IsStackable from MenuData M,GN_PAGEDATA PD where M.NodeID=PD.NodeID and PD.ComponentTypeID =";
            sqlCommandText = Conversions.ToString(sqlCommandText + Operators.ConcatenateObject(ComponentTypeID, " ")?.ToString());
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
        }

        public DataTable GetMenuDataNodeIDANDNAME()
        {
            string sqlCommandText = "Select NodeID,NodeName,ParentID,SortOrder from MenuData";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
        }

        public DataTable GetComponentTypeIDsUsed(int ApplicationID)
        {
            string sqlCommandText = "SELECT distinct ComponentTypeID FROM GN_PAGEDATA where ApplicationID = " + ApplicationID.ToString();
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "ComponentTypeIDs");
        }

        public DataTable GetComponentTypeIDsUsed()
        {
            string sqlCommandText = "SELECT distinct ComponentTypeID FROM GN_PAGEDATA ";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "ComponentTypeIDs");
        }

        /// <summary>
        /// Lists a folder's symbols by DisplayOrder, first making sure the DisplayOrder column
        /// exists so the ORDER BY can resolve.
        /// </summary>
        public DataTable GetPageData(int NodeID)
        {
            if (IsDisplayOrderChecked == false)
            {
                CheckDisplayOrder();
            }
            string sqlCommandText = "SELECT DrawingName, Path,DisplayOrder FROM GN_PAGEDATA where NodeID=" + NodeID.ToString() + " order by DisplayOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        public DataTable GetPageDataNew(int NodeID)
        {
            if (IsDisplayOrderChecked == false)
            {
                CheckDisplayOrder();
            }
            string sqlCommandText = "SELECT DrawingName, Path,DisplayOrder,ComponentTypeID,ApplicationID FROM GN_PAGEDATA where NodeID=" + NodeID.ToString() + " order by DisplayOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        /// <summary>
        /// Adds GN_PAGEDATA.DisplayOrder when it is missing, at most once per process through the
        /// static flag. The whole table is read only to get its column list. The ALTER runs through
        /// the fill helper, which executes the statement and returns an empty table. The flag is
        /// set even when the read failed, so there is no retry.
        /// </summary>
        private void CheckDisplayOrder()
        {
            if (IsDisplayOrderChecked == false)
            {


                DataTable oDataTable;
                string sqlCommandText = "SELECT * FROM GN_PAGEDATA ";
                oDataTable = FillUsingAdapterAndReturnDataTable(sqlCommandText, "Check");
                if (oDataTable != null && oDataTable.Columns.Count > 0)
                {
                    if (!oDataTable.Columns.Contains("DisplayOrder"))
                    {
                        sqlCommandText = "ALTER TABLE GN_PAGEDATA ADD DisplayOrder integer";
                        FillUsingAdapterAndReturnDataTable(sqlCommandText, "CheckOrder");
                    }
                }
                IsDisplayOrderChecked = true;
            }
        }

        private DataTable GetCompletePageData(int NodeID)
        {
            string sqlCommandText = "SELECT * FROM GN_PAGEDATA where NodeID=" + NodeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        /// <summary>
        /// The UPDATE also runs through the fill helper, whose errors become null. The method
        /// returns true whatever happened.
        /// </summary>
        public bool UpdateDisplayOrder(int DispalyOrder, string DrawingName)
        {
            string sqlCommandText = "Update GN_PAGEDATA set DisplayOrder = " + DispalyOrder.ToString() + " where DrawingName= '" + EscapeSqlText(DrawingName) + "'";
            DataTable oDataTable;
            oDataTable = FillUsingAdapterAndReturnDataTable(sqlCommandText, "Update");
            return true;
        }

        public DataTable GetPageDataTable()
        {
            string sqlCommandText = "SELECT * FROM GN_PAGEDATA ";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        public DataTable GetSymbolDetailsByDrawingName(string oDrawingName)
        {
            string sqlCommandText = "Select Path,ComponentTypeID,ApplicationID, IsStackable FROM GN_PAGEDATA WHERE DrawingName ='" + EscapeSqlText(oDrawingName) + "'";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "SymbolDetails");
        }

        public int GetSymbolNodeID(string oDrawingName)
        {
            string sqlCommandText = "Select NodeID from GN_PAGEDATA Where DrawingName ='" + EscapeSqlText(oDrawingName) + "'";
            return GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
        }

        public DataTable GetSymbolNodeDetails(int NodeID)
        {
            string sqlCommandText = "Select * from MenuData Where NodeID =" + NodeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "NodeDetails");
        }

        public DataTable GetSymbolListForNodeID(int NodeID)
        {
            CheckDisplayOrder();
            string sqlCommandText = "SELECT * FROM GN_PAGEDATA where NodeID=" + NodeID.ToString() + " order by DisplayOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "SymbolName");
        }

        /// <summary>
        /// Builds "IN (a,b,...)" and closes the parenthesis after the last element; for [4,9] the
        /// text is "NodeID IN (4,9)". An empty array leaves "IN (" unclosed, so the query fails and
        /// null is returned.
        /// </summary>
        public DataTable GetSymbolListForNodeID(int[] NodeID)
        {
            var strSQL = "SELECT * FROM GN_PAGEDATA where NodeID IN (";
            int index = default;
            int loopTo = (int)(NodeID.Length - 1);
            for (index = 0; index <= loopTo; index++)
            {
                strSQL = strSQL + NodeID[index].ToString();
                if (index != NodeID.Length - 1)
                {
                    strSQL = strSQL + ",";
                }
                else
                {
                    strSQL = strSQL + ")";
                }
            }
            return FillUsingAdapterAndReturnDataTable(strSQL, "SymbolName");
        }

        /// <summary>
        /// Rows with a NULL ModifiedBy are listed explicitly, because a "&lt;&gt;" comparison with
        /// NULL is never true in SQL.
        /// </summary>
        private DataTable GetUserModifiedSymbols()
        {
            string sqlCommandText = "SELECT * FROM GN_PAGEDATA where ModifiedBy <> 'VEST' or ModifiedBy IS NULL";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        private DataTable GetVESTModifiedSymbols()
        {
            string sqlCommandText = "SELECT * FROM GN_PAGEDATA where ModifiedBy = 'VEST'";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        /// <summary>
        /// With UserModified set, only the "&lt;&gt;" test is applied and NULL ModifiedBy is not
        /// listed. Rows with a NULL ModifiedBy are therefore left out here, unlike
        /// GetUserModifiedSymbols.
        /// </summary>
        public DataTable GetSymbolListForNodeID(int NodeID, bool UserModified)
        {
            CheckDisplayOrder();
            string sqlCommandText;
            if (UserModified)
            {
                sqlCommandText = "SELECT * FROM GN_PAGEDATA where NodeID=" + NodeID.ToString() + " and ModifiedBy <> 'VEST'  order by DisplayOrder";
            }
            else
            {
                sqlCommandText = "SELECT * FROM GN_PAGEDATA where NodeID=" + NodeID.ToString() + " order by DisplayOrder";
            }
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "SymbolName");
        }

        public DataTable GetSymbolListForNodeIDAndCompID(int NodeID, int ComponentID)
        {
            CheckDisplayOrder();
            string sqlCommandText = "SELECT * FROM GN_PAGEDATA where NodeID=" + NodeID.ToString() + " and ComponentTypeID=" + ComponentID.ToString() + " order by DisplayOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "SymbolName");
        }

        /// <summary>
        /// Has no body, so calls such as the row-count log in the fill helper do nothing.
        /// </summary>
        public static void Log(string str)
        {
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal; "it's" becomes
        /// "it''s". A null input returns null, which concatenates as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Runs any statement through a data adapter and returns the filled table. The table may be
        /// empty for statements that yield no rows, such as ALTER or UPDATE. On OleDbException it
        /// returns null silently; on any other exception it first shows the message in a modal box.
        /// Callers must be prepared for null.
        /// </summary>
        private DataTable FillUsingAdapterAndReturnDataTable(string sqlselectCommand, string TableName)
        {
            DataTable dt = new DataTable(TableName);
            try
            {
                using (OleDbDataAdapter odbA = new OleDbDataAdapter(sqlselectCommand, oConn))
                {
                    odbA.Fill(dt);
                    LibrariesData.Log(dt.Rows.Count.ToString());
                }
                return dt;
            }
            catch (OleDbException ex)
            {
                return null;
            }
            catch (AccessViolationException ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal);
                return null;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal);
                return null;
            }
        }

        /// <summary>
        /// Runs one statement inside its own transaction, opening the connection if it is closed,
        /// and returns true only after Commit. Both failure paths roll back when a transaction was
        /// begun. An OleDbException is also shown to the user, while other exceptions are silent.
        /// Statements are not batched, so a series of calls is not atomic as a whole.
        /// </summary>
        private bool TransactedCommandExicuteNonQuery(string sqlCommandText)
        {
            OleDbCommand odbC = null;
            OleDbTransaction odbtrans = null;
            try
            {
                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
                odbtrans = oConn.BeginTransaction();
                odbC = new OleDbCommand(sqlCommandText, oConn);
                odbC.Transaction = odbtrans;
                odbC.ExecuteNonQuery();
                odbtrans.Commit();
                return true;
            }

            catch (OleDbException ex)
            {
                odbtrans?.Rollback();
                Interaction.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, ("HyDraw Data Manager"));
                return false;
            }
            catch (Exception ex)
            {
                odbtrans?.Rollback();
                return false;
            }
            finally
            {
                odbC?.Dispose();
                odbtrans?.Dispose();
                odbC = null;
                odbtrans = null;
            }
        }

        /// <summary>
        /// Runs a statement inside a transaction the caller already began. It neither commits nor
        /// rolls back. Only OleDbException is turned into false; other exceptions propagate.
        /// </summary>
        private bool CommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
        {
            OleDbCommand odbC = null;
            try
            {
                odbC = new OleDbCommand(sqlCommandText, oConn);
                odbC.Transaction = oledbtrans;
                odbC.ExecuteNonQuery();
                return true;
            }
            catch (OleDbException ex)
            {
                return false;
            }
            finally
            {
                odbC?.Dispose();
                odbC = null;
            }
        }

        /// <summary>
        /// Renumbers the siblings that follow SortOderIndex under the same parent to
        /// SortOderIndex+2, +3 and so on. This leaves SortOderIndex+1 free for a new item. Example:
        /// index 4, siblings with orders 5, 6 and 9 become 6, 7 and 8. A failed query returns null
        /// here and the row count access throws.
        /// </summary>
        public void MakeSpaceForMenuBelow(int SortOderIndex, int ParentID)
        {
            string sqlCommandText = "Select * from MenuData where SortOrder > " + SortOderIndex.ToString() + " AND ParentID = " + ParentID.ToString() + " order by SortOrder";
            DataTable dTable = FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
            if (dTable.Rows.Count > 0)
            {
                int iteration = 0;
                int loopTo = dTable.Rows.Count - 1;
                for (iteration = 0; iteration <= loopTo; iteration++)
                {
                    UpdateMenuSortOrder(Conversions.ToInteger(dTable.Rows[iteration]["NodeID"]), SortOderIndex + iteration + 2);
                }
            }
        }

        /// <summary>
        /// Inserts a folder with a fresh GUID as FolderID, then looks the new row up by parent and
        /// name and sets its SortOrder to its own NodeID. A new node 57 gets SortOrder 57, which
        /// places it after older siblings with smaller IDs. If the parent already has a child with
        /// the same name, the lookup may return that child instead.
        /// </summary>
        public bool AddMenuItem(int ParentNodeID, string NodeName)
        {
            ChangeFolderIDDataType();
            string FolderID = System.Guid.NewGuid().ToString();
            string sqlCommandText;
            if (MComponent.UseSQLLibrary == true)
            {
                sqlCommandText = "Insert into MenuData (NodeName, ParentID, FolderID) values(N" + MComponent.AddQuotes(NodeName) + ", " + ParentNodeID.ToString() + ", " + MComponent.AddQuotes(FolderID) + " )";
            }
            else
            {
                sqlCommandText = "Insert into MenuData (NodeName, ParentID, FolderID) values(" + MComponent.AddQuotes(NodeName) + ", " + ParentNodeID.ToString() + ", " + MComponent.AddQuotes(FolderID) + " )";

            }
            
            if (TransactedCommandExicuteNonQuery(sqlCommandText))
            {
                int DisplayOrder = GetMenuItemID(ParentNodeID, NodeName);
                UpdateMenuSortOrder(DisplayOrder, DisplayOrder);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resolves the application and component type names to IDs. It then updates those fields,
        /// the stackable flag and DateModified (set to now) for the named symbol in one transacted
        /// statement.
        /// </summary>
        public bool UpdateSymbolPropery(string SymbolName, string ComponentType, string Application, bool IsStackable)
        {
            ComponentData oDataManager = new ComponentData("", mvrHyDrawUtility);
            int ApplicationType = mvarHyDrawGenData.GetApplicationID(Application);
            int ComponentTypeID;
            ComponentTypeID = oDataManager.GetCompTypeIDFromCompType(ComponentType, ApplicationType);
            oDataManager.Dispose();
            oDataManager = null;
            string sqlCommandText = "UPDATE GN_PAGEDATA SET ";
            sqlCommandText = sqlCommandText + " ComponentTypeID=" + ComponentTypeID.ToString();
            sqlCommandText = sqlCommandText + ", ApplicationID=" + ApplicationType.ToString();
            sqlCommandText = sqlCommandText + ", IsStackable=" + MComponent.GetBooleanValue(IsStackable).ToString();
            sqlCommandText = sqlCommandText + ", DateModified='" + GetDate(DateTime.Now) + "'";
            sqlCommandText = sqlCommandText + " WHERE DrawingName =" + MComponent.AddQuotes(SymbolName);
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Sets a symbol's component type ID and stamps DateModified with the current time.
        /// </summary>
        public bool UpdateSymbolComponentType(string SymbolName, int ComponentTypeID)
        {
            string sqlCommandText = "UPDATE GN_PAGEDATA SET ";
            sqlCommandText = sqlCommandText + " ComponentTypeID=" + ComponentTypeID.ToString();
            sqlCommandText = sqlCommandText + ", DateModified='" + GetDate(DateTime.Now) + "'";
            sqlCommandText = sqlCommandText + " WHERE DrawingName =" + MComponent.AddQuotes(SymbolName);
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// NodeID is written as a quoted text literal, so Node must hold the numeric ID as text.
        /// </summary>
        public bool UpdateSymbolFolder(string SymbolName, string Node)
        {
            string sqlCommandText = "UPDATE GN_PAGEDATA SET ";
            sqlCommandText = sqlCommandText + " NodeID='" + EscapeSqlText(Node) + "'";
            sqlCommandText = sqlCommandText + " WHERE DrawingName =" + MComponent.AddQuotes(SymbolName);
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Renames a folder, using a Unicode N literal for the SQL backend as in AddMenuItem.
        /// </summary>
        public bool EditMenuItem(int NodeID, string NodeName)
        {
            string sqlCommandText = "UPDATE MenuData SET ";
            if (MComponent.UseSQLLibrary == true)
            {
                sqlCommandText = sqlCommandText + " NodeName=N" + MComponent.AddQuotes(NodeName);
            }
            else
            {
                sqlCommandText = sqlCommandText + " NodeName=" + MComponent.AddQuotes(NodeName);

            }
           
            sqlCommandText = sqlCommandText + " WHERE NodeID =" + NodeID.ToString();
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Post-order delete of unused folders. Every child subtree is processed first, then the
        /// children are re-read. The node itself goes only if no children remain and it has no
        /// linked symbols. A folder that still holds symbols therefore survives, and so does every
        /// ancestor above it.
        /// </summary>
        public void DeleteNodeRecursively(int NodeID)
        {
            DataTable oDataTable = GetChildNodes(NodeID);
            if (oDataTable.Rows.Count > 0)
            {
                foreach (DataRow oDataRow in oDataTable.Rows)
                {
                    DeleteNodeRecursively(Conversions.ToInteger(oDataRow[0]));
                }
                oDataTable = GetChildNodes(NodeID);
                if (oDataTable.Rows.Count == 0)
                {
                    if (!isNodeLinkedSymbol(NodeID))
                    {
                        DeleteMenuItem(NodeID);
                    }
                }
            }
            else if (!isNodeLinkedSymbol(NodeID))
            {
                DeleteMenuItem(NodeID);
            }
        }

        /// <summary>
        /// Runs the unused-folder cleanup from each root folder. It returns false in every case.
        /// </summary>
        public bool DeleteUnusedMenuItem()
        {
            DataTable oDataTable = GetParentNodes();
            foreach (DataRow oDataRow in oDataTable.Rows)
            {
                DeleteNodeRecursively(Conversions.ToInteger(oDataRow[0]));
            }
            return false;
        }

        /// <summary>
        /// Deletes only the MenuData row; symbols under the node and child folders are untouched.
        /// </summary>
        public bool DeleteMenuItem(int NodeID)
        {
            string sqlCommandText = "DELETE FROM MenuData ";
            sqlCommandText = sqlCommandText + " WHERE NodeID =" + NodeID.ToString();
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        public bool DeleteSymbolNames(int NodeID)
        {
            string sqlCommandText = "DELETE FROM GN_PAGEDATA ";
            sqlCommandText = sqlCommandText + " WHERE NodeID =" + NodeID.ToString();
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Deletes every symbol whose name is not in the first column of SymbolsToRetain. The table
        /// must have at least one row, because the list starts from Rows[0]. For rows "A" and "B"
        /// the statement is "DELETE ... WHERE DrawingName NOT IN( 'A','B')".
        /// </summary>
        public bool DeleteSymbolNamesExcept(DataTable SymbolsToRetain)
        {
            string strCondForDelDrawing = "'" + EscapeSqlText(SymbolsToRetain.Rows[0][0].ToString()) + "'";
            int index = 1;
            int loopTo = SymbolsToRetain.Rows.Count - 1;
            for (index = 1; index <= loopTo; index++)
            {
                strCondForDelDrawing = strCondForDelDrawing + "," + "'" + EscapeSqlText(SymbolsToRetain.Rows[index][0].ToString()) + "'";
            }
            string sqlCommandText = "DELETE FROM GN_PAGEDATA ";
            sqlCommandText = sqlCommandText + " WHERE DrawingName NOT IN( " + strCondForDelDrawing + ")";

            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        public bool DeleteSymbolDrawingName(string strDrawingName)
        {
            string sqlCommandText = "Delete FROM GN_PAGEDATA WHERE DrawingName =" + MComponent.AddQuotes(strDrawingName);
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Collects the distinct drawing names under the given nodes as a comma-separated list,
        /// each quoted by MComponent.AddQuotes, into DrawingIDStr. NodeIDStr is inserted as is and
        /// must be a comma-separated list of numbers. The result is true even when no names match,
        /// leaving an empty string. A null reader from a failed query is not caught here, because
        /// only OleDbException is handled.
        /// </summary>
        public bool GetDrawingNameCondStr(string NodeIDStr, ref string DrawingIDStr)
        {
            try
            {
                OleDbDataReader oDataReader;
                string sqlCommandText = "Select Distinct DrawingName FROM GN_PAGEDATA ";
                sqlCommandText = sqlCommandText + " WHERE NodeID IN (" + NodeIDStr + ")";
                oDataReader = GetDataReader(sqlCommandText);
                DrawingIDStr = "";
                while (oDataReader.Read())
                {
                    if (string.IsNullOrEmpty(DrawingIDStr))
                    {
                        DrawingIDStr = MComponent.AddQuotes(Conversions.ToString(oDataReader["DrawingName"]));
                    }
                    else
                    {
                        DrawingIDStr = DrawingIDStr + ", " + MComponent.AddQuotes(Conversions.ToString(oDataReader["DrawingName"]));
                    }
                }
                oDataReader.Close();
                oDataReader = (OleDbDataReader)null;
                return true;
            }
            catch (OleDbException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an open reader on oConn that the caller must close before other commands run on
        /// the same connection. Any error is turned into null.
        /// </summary>
        private OleDbDataReader GetDataReader(string sqlCommandText)
        {
            try
            {
                OleDbCommand odbC = new OleDbCommand(sqlCommandText, oConn);
                OleDbDataReader odbR = odbC.ExecuteReader();
                return odbR;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public int GetMenuSortOrder(int NodeID)
        {
            string sqlCommandText = "Select SortOrder from MenuData Where NodeID = " + NodeID.ToString();
            return GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
        }

        /// <summary>
        /// Returns true when another folder (NodeID excluded) under the same parent already has
        /// this name. This lets a rename compare against siblings without matching the node itself.
        /// </summary>
        public bool IsMenuItemExist(int ParentNodeID, int NodeID, string NodeName)
        {
            string sqlCommandText = "Select Count(*) FROM MenuData ";
            sqlCommandText += " WHERE ";
            sqlCommandText = sqlCommandText + " NodeID <> " + NodeID.ToString();
            if (MComponent.UseSQLLibrary == true)
            {
                sqlCommandText = sqlCommandText + " AND NodeName= N" + MComponent.AddQuotes(NodeName);
            }
            else
            {
                sqlCommandText = sqlCommandText + " AND NodeName= " + MComponent.AddQuotes(NodeName);

            }
           
            sqlCommandText = sqlCommandText + " AND ParentID= " + ParentNodeID.ToString();
            int Count = GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
            if (Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Convert.ToInt32 turns a null scalar (no row or query error) into 0, and a DBNull throws
        /// and is caught into 0. A missing value, a NULL and a failure all read as 0.
        /// </summary>
        private int GetIntegerValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            object objRetVal = GetValueUsingCommandExecuteScalar(sqlCommandText);
            try
            {
                return Convert.ToInt32(objRetVal);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// A null scalar becomes the empty string. DBNull's own ToString also yields an empty
        /// string.
        /// </summary>
        private string GetStringValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            object objRetVal = GetValueUsingCommandExecuteScalar(sqlCommandText);
            if ((objRetVal == null))
            {
                return string.Empty;
            }

            return objRetVal.ToString();
        }

        /// <summary>
        /// A null scalar converts to false and an unconvertible value is caught into false.
        /// </summary>
        private bool GetBooleanValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            object objRetVal = GetValueUsingCommandExecuteScalar(sqlCommandText);
            try
            {
                return Convert.ToBoolean(objRetVal);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Shared scalar query. Any exception is swallowed and null is returned, and the command is
        /// disposed either way.
        /// </summary>
        private object GetValueUsingCommandExecuteScalar(string sqlCommandText)
        {
            OleDbCommand odbC = null;
            try
            {
                odbC = new OleDbCommand(sqlCommandText, oConn);
                return odbC.ExecuteScalar();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                odbC?.Dispose();
                odbC = null;
            }
            return null;
        }

        public bool IsSymbolExist(string SymbolName)
        {
            int Count = GetCountByDrawingName(SymbolName);
            if (Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the parent already has a folder with this name. Query errors count as
        /// 0 and return false.
        /// </summary>
        public bool IsMenuItemExist(int ParentNodeID, string NodeName)
        {
            string sqlCommandText = "Select Count(*)FROM MenuData  ";
            sqlCommandText += " WHERE ";
            if (MComponent.UseSQLLibrary == true)
            {
                sqlCommandText = sqlCommandText + " NodeName= N" + MComponent.AddQuotes(NodeName);
            }
            else
            {
                sqlCommandText = sqlCommandText + " NodeName= " + MComponent.AddQuotes(NodeName);

            }
          
            sqlCommandText = sqlCommandText + " AND ParentID= " + ParentNodeID.ToString();
            int Count = GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
            if (Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// NodeID of the first folder with this name under the parent, or 0 when none exists or the
        /// query fails.
        /// </summary>
        public int GetMenuItemID(int ParentNodeID, string NodeName)
        {
            string sqlCommandText = "Select NodeID FROM MenuData ";
            sqlCommandText += " WHERE ";
            if (MComponent.UseSQLLibrary == true)
            {
                sqlCommandText = sqlCommandText + " NodeName= N" + MComponent.AddQuotes(NodeName);
            }
            else
            {
                sqlCommandText = sqlCommandText + " NodeName= " + MComponent.AddQuotes(NodeName);

            }
          
            sqlCommandText = sqlCommandText + " AND ParentID= " + ParentNodeID.ToString();

            return GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
        }

        /// <summary>
        /// Reads the Library value of the first LibraryName row into strDataLibrary; a NULL value
        /// is converted to "". With no rows the argument is left unchanged and true is still
        /// returned. A failed query yields a null reader, and the resulting exception is not caught
        /// here.
        /// </summary>
        public bool GetDataLibraryByDatabaseV1(ref string strDataLibrary)
        {
            try
            {
                OleDbDataReader oDataReader;
                string sqlCommandText = "Select Library FROM LibraryName";
                oDataReader = GetDataReader(sqlCommandText);
                if (oDataReader.Read())
                {
                    try
                    {
                        strDataLibrary = Conversions.ToString(oDataReader["Library"]);
                    }
                    catch (Exception ex)
                    {
                        strDataLibrary = "";
                    }
                }
                oDataReader.Close();
                oDataReader = (OleDbDataReader)null;
                return true;
            }
            catch (OleDbException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The folder row is deleted first, and the symbols are processed only if that succeeded.
        /// Each of the folder's symbols loses its database row and its .vss, .dwg and .gif files.
        /// Files sit under &lt;library&gt;\&lt;Path&gt;\&lt;Path&gt;vss and matching dwg and gif
        /// folders. Example: library "D:\Lib", Path "Pumps", name "P1" gives
        /// "D:\Lib\Pumps\Pumpsvss\P1.vss". Child folders are not touched.
        /// </summary>
        public void DeleteFolderAndSymbol(int FolderID, string SymbolLibraryPath)
        {
            if (DeleteMenuItem(FolderID))
            {
                DataTable oNodeIDNSymbolTable = GetSymbolListForNodeID(FolderID);
                if (oNodeIDNSymbolTable != null)
                {
                    string SubsystemName = string.Empty;

                    int i = 0;
                    int loopTo = oNodeIDNSymbolTable.Rows.Count - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        string DrawingName = oNodeIDNSymbolTable.Rows[i]["DrawingName"].ToString();
                        DeleteSymbolDrawingName(DrawingName);
                        SubsystemName = oNodeIDNSymbolTable.Rows[i]["Path"].ToString();
                        try
                        {
                            if (System.IO.File.Exists(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"vss\" + DrawingName + ".vss"))
                            {
                                System.IO.File.Delete(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"vss\" + DrawingName + ".vss");
                            }
                            if (System.IO.File.Exists(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"dwg\" + DrawingName + ".dwg"))
                            {
                                System.IO.File.Delete(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"dwg\" + DrawingName + ".dwg");
                            }
                            // No existence check here. File.Delete does nothing for a missing file
                            // but throws when the folder is missing, and that is caught with the
                            // other file errors for this symbol.
                            System.IO.File.Delete(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"gif\" + DrawingName + ".gif");
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // Only the Path of the last symbol processed is examined. Its whole subsystem
                    // folder is deleted recursively when its vss subfolder exists and holds no
                    // files.
                    if (!string.IsNullOrEmpty(SubsystemName))
                    {
                        if (System.IO.Directory.Exists(SymbolLibraryPath + @"\" + SubsystemName))
                        {
                            if (System.IO.Directory.Exists(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + "vss"))
                            {
                                if (System.IO.Directory.GetFiles(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + "vss").GetLength(0) == 0)
                                {
                                    System.IO.Directory.Delete(SymbolLibraryPath + @"\" + SubsystemName, true);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as the two-argument overload, except that the generated-data object is asked
        /// whether SymbolLibrary is a child library. For a child library only database rows are
        /// removed and no files or folders are deleted.
        /// </summary>
        public void DeleteFolderAndSymbol(int FolderID, string SymbolLibraryPath, string SymbolLibrary)
        {
            if (DeleteMenuItem(FolderID))
            {
                bool IsChildLibrary = mvarHyDrawGenData.IsChildLibrary(SymbolLibrary);
                DataTable oNodeIDNSymbolTable = GetSymbolListForNodeID(FolderID);
                if (oNodeIDNSymbolTable != null)
                {
                    string SubsystemName = string.Empty;

                    int i = 0;
                    int loopTo = oNodeIDNSymbolTable.Rows.Count - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        string DrawingName = oNodeIDNSymbolTable.Rows[i]["DrawingName"].ToString();
                        DeleteSymbolDrawingName(DrawingName);
                        SubsystemName = oNodeIDNSymbolTable.Rows[i]["Path"].ToString();
                        if (IsChildLibrary == false)
                        {
                            try
                            {
                                if (System.IO.File.Exists(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"vss\" + DrawingName + ".vss"))
                                {
                                    System.IO.File.Delete(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"vss\" + DrawingName + ".vss");
                                }
                                if (System.IO.File.Exists(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"dwg\" + DrawingName + ".dwg"))
                                {
                                    System.IO.File.Delete(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"dwg\" + DrawingName + ".dwg");
                                }
                                System.IO.File.Delete(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + @"gif\" + DrawingName + ".gif");
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    if (IsChildLibrary == false)
                    {
                        if (!string.IsNullOrEmpty(SubsystemName))
                        {
                            if (System.IO.Directory.Exists(SymbolLibraryPath + @"\" + SubsystemName))
                            {
                                if (System.IO.Directory.Exists(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + "vss"))
                                {
                                    if (System.IO.Directory.GetFiles(SymbolLibraryPath + @"\" + SubsystemName + @"\" + SubsystemName + "vss").GetLength(0) == 0)
                                    {
                                        System.IO.Directory.Delete(SymbolLibraryPath + @"\" + SubsystemName, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a new component type name to all symbols of this folder and, recursively, of
        /// every descendant folder. A blank or whitespace-only name does nothing. A null name
        /// throws from Trim.
        /// </summary>
        public void ChangeComponentType(int NodeID, string NewComponentType)
        {
            if (string.IsNullOrEmpty(NewComponentType.Trim()))
            {
                return;
            }
            ChangeSymbolComponentType(NodeID, NewComponentType);
            DataTable oDataTable;
            oDataTable = GetChildNodes(NodeID);
            if (oDataTable != null && oDataTable.Rows.Count > 0)
            {
                int i = 0;
                int loopTo = oDataTable.Rows.Count - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    int nodeID = Conversions.ToInteger(oDataTable.Rows[i]["NodeID"]);
                    ChangeComponentType(nodeID, NewComponentType);
                }
            }
        }

        /// <summary>
        /// Resolves the type name to an ID separately for each symbol's ApplicationID, because the
        /// same name can map to different IDs per application. Each symbol is then updated with its
        /// own transacted statement.
        /// </summary>
        private void ChangeSymbolComponentType(int NodeID, string NewComponentType)
        {
            DataTable oPageDataTable = GetCompletePageData(NodeID);
            if (oPageDataTable is { } && oPageDataTable.Rows.Count > 0)
            {
                var oComponentData = new ComponentData("");
                int loopTo = oPageDataTable.Rows.Count - 1;
                for (int i = 0; i <= loopTo; i++)
                {
                    string SymbolName = Conversions.ToString(oPageDataTable.Rows[i]["DrawingName"]);
                    int ApplicationID = Conversions.ToInteger(oPageDataTable.Rows[i]["ApplicationID"]);
                    int ComponentTypeID = oComponentData.GetCompTypeIDFromCompType(NewComponentType, ApplicationID);
                    UpdateSymbolComponentType(SymbolName, ComponentTypeID);
                }
                oComponentData.Dispose();
                oComponentData = (ComponentData)null;
            }
        }

        /// <summary>
        /// Returns a symbol's Path, or an empty string when there is no row, the value is NULL or
        /// the query fails.
        /// </summary>
        public string GetPath(string drawingName)
        {
            var strDate = "Select Path FROM GN_PAGEDATA WHERE DrawingName ='" + EscapeSqlText(drawingName) + "'";
            return GetStringValueUsingCommandExecuteScalar(strDate);
        }

        /// <summary>
        /// Migrates GN_PAGEDATA from name-based to ID-based columns. It drops old columns, adds
        /// ComponentTypeID and ApplicationID, fills them from the old SymbolType and ComponentType
        /// text of every row, and then drops those two source columns. The fill step must come
        /// before the final drops, because it reads the columns they remove. Failures are reported
        /// by message box and do not stop later steps. It always returns false.
        /// </summary>
        public bool UpdateDataBase()
        {
            var strUpdateDB = oResManager.GetString("UpdateDatabase");
            var strdelete = string.Empty;
            strdelete = Convert.ToString("ALTER table GN_PageData drop MenuItems ");
            TransactedCommandExicuteNonQuery(strdelete);
            strdelete = Convert.ToString("ALTER table GN_PageData drop ComponentName ");
            if (!TransactedCommandExicuteNonQuery(strdelete))
            {
                Interaction.MsgBox(oResManager.GetString("FailedToDeleteComponentnameColumn"), MsgBoxStyle.ApplicationModal, (strUpdateDB));
            }

            strdelete = Convert.ToString("ALTER table GN_PageData drop Description ");
            if (!TransactedCommandExicuteNonQuery(strdelete))
            {
                Interaction.MsgBox(oResManager.GetString("FailedToDeleteDescriptionColumn"), MsgBoxStyle.ApplicationModal, (strUpdateDB));
            }

            strdelete = Convert.ToString("ALTER table GN_PageData ADD ComponentTypeID " + MComponent.GetDataType("long") + " ");
            if (!TransactedCommandExicuteNonQuery(strdelete))
            {
                Interaction.MsgBox(oResManager.GetString("FailedToAddComponenttypeidColumn"), MsgBoxStyle.ApplicationModal, (strUpdateDB));
            }


            strdelete = Convert.ToString("ALTER table GN_PageData ADD ApplicationID " + MComponent.GetDataType("long") + " ");
            if (!TransactedCommandExicuteNonQuery(strdelete))
            {
               
                Interaction.MsgBox(oResManager.GetString("FailedToDeleteComponentnameColumn"), MsgBoxStyle.ApplicationModal, (strUpdateDB));
            }

            DataTable PageDataTable = GetPageDataTable();
            if (PageDataTable is { } && PageDataTable.Rows.Count > 0)
            {
                var mvarGenData = new HyDrawGenData("");
                var mvarCompData = new ComponentData("");
                int i = 0;
                int loopTo = PageDataTable.Rows.Count - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    // An unknown application name resolves to 0, which is replaced by 1. The
                    // ComponentType cast below needs a non-NULL string in every row.
                    int AppID = mvarGenData.GetApplicationID(PageDataTable.Rows[i]["SymbolType"].ToString());
                    if (AppID == 0)
                    {
                        AppID = 1;
                    }

                    int ComponentTypeid;
                    ComponentTypeid = Conversions.ToInteger(mvarCompData.GetCompTypeIDFromCompType((string)PageDataTable.Rows[i]["ComponentType"], AppID));
                    UpdateOldComTypeAndSymbolType(Conversions.ToString(PageDataTable.Rows[i]["DrawingName"]), ComponentTypeid, AppID);
                }
                mvarGenData.Dispose();
                mvarGenData = (HyDrawGenData)null;
                mvarCompData.Dispose();
                mvarCompData = (ComponentData)null;
            }

            strdelete = Convert.ToString("ALTER table GN_PageData drop ComponentType ");
            if (!TransactedCommandExicuteNonQuery(strdelete))
            {
                Interaction.MsgBox(oResManager.GetString("FailedToDeleteComponenttypeColumn"), MsgBoxStyle.ApplicationModal, (strUpdateDB));
            }

            strdelete = Convert.ToString("ALTER table GN_PageData drop SymbolType ");
            if (!TransactedCommandExicuteNonQuery(strdelete))
            {
                Interaction.MsgBox(oResManager.GetString("FailedToDeleteSymboltypeColumn"), MsgBoxStyle.ApplicationModal, (strUpdateDB));
            }
            return false;
        }

        private void UpdateOldComTypeAndSymbolType(string SymbolName, int ComponentTypeID, int ApplicationID)
        {
            string sqlCommandText = "UPDATE GN_PAGEDATA SET ";
            sqlCommandText = sqlCommandText + " ComponentTypeID=" + ComponentTypeID.ToString();
            sqlCommandText = sqlCommandText + ", ApplicationID=" + ApplicationID.ToString();
            sqlCommandText = sqlCommandText + " WHERE DrawingName =" + MComponent.AddQuotes(SymbolName);
            TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Moves each folder to the ID held in its Node column, updating its own NodeID, child
        /// ParentIDs and symbol NodeIDs. All rows come from one snapshot and are processed in
        /// order. A new ID that equals an old ID still to be processed merges the two: with rows
        /// (NodeID 1, Node 2) and (NodeID 2, Node 3), both end at 3.
        /// </summary>
        public void UpdateNodeId()
        {
            string sqlCommandText = "Select * from MenuData";
            DataTable oTable = FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
            if (oTable != null && oTable.Rows.Count > 0)
            {
                int index = 0;
                int loopTo = oTable.Rows.Count - 1;
                for (index = 0; index <= loopTo; index++)
                {
                    int NewNodeID = Conversions.ToInteger(oTable.Rows[index]["Node"]);
                    int NodeID = Conversions.ToInteger(oTable.Rows[index]["NodeID"]);
                    sqlCommandText = "UPDATE MenuData SET NodeID = " + NewNodeID.ToString() + " Where NodeID = " + NodeID.ToString();
                    TransactedCommandExicuteNonQuery(sqlCommandText);
                    sqlCommandText = "UPDATE MenuData SET ParentID = " + NewNodeID.ToString() + " Where ParentID = " + NodeID.ToString();
                    TransactedCommandExicuteNonQuery(sqlCommandText);
                    sqlCommandText = "UPDATE GN_PAGEDATA SET NodeID = " + NewNodeID.ToString() + " Where NodeID = " + NodeID.ToString();
                    TransactedCommandExicuteNonQuery(sqlCommandText);
                }
            }
        }

        /// <summary>
        /// Exchanges Sortorder of FirstNodeID and SecondNodeID. 
        /// </summary>
        public void ChangeNodeOrder(int FirstNodeID, int SecondNodeID)
        {
            // A sort order of 0 (unset, missing row or failed query) is replaced by the node's own
            // ID, matching AddMenuItem, which sets SortOrder to NodeID. Example: node 10 has order
            // 3 and node 11 has order 0, so node 10 receives 11 and node 11 receives 3.
            int FirstNodeSortorder = GetMenuSortOrder(FirstNodeID);
            int SecondNodeSortorder = GetMenuSortOrder(SecondNodeID);
            if (FirstNodeSortorder == 0)
            {
                FirstNodeSortorder = FirstNodeID;
            }
            if (SecondNodeSortorder == 0)
            {
                SecondNodeSortorder = SecondNodeID;
            }
            UpdateMenuSortOrder(FirstNodeID, SecondNodeSortorder);
            UpdateMenuSortOrder(SecondNodeID, FirstNodeSortorder);
        }

        /// <summary>
        /// Writes one folder's SortOrder and returns the transacted update's result.
        /// </summary>
        public bool UpdateMenuSortOrder(int NodeID, int SortOrder)
        {
            string sqlCommandText = "UPDATE MenuData SET SortOrder = " + SortOrder.ToString() + " Where NodeID = " + NodeID.ToString();
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Returns the distinct drawing names in a 1-based Collection, each keyed by its own name.
        /// When the query fails the collection is empty.
        /// </summary>
        public Collection GetSymbolsNames()
        {
            var oCol = new Collection();
            string sqlCommandText = "Select distinct DrawingName from GN_PAGEDATA ";
            DataTable oDataTable;
            oDataTable = FillUsingAdapterAndReturnDataTable(sqlCommandText, "SymbolNames");
            if (oDataTable != null)
            {
                foreach (DataRow oDataRow in oDataTable.Rows)
                {
                    oCol.Add(oDataRow["DrawingName"], Conversions.ToString(oDataRow["DrawingName"]));
                }
            }
            return oCol;
        }

        /// <summary>
        /// Returns the distinct folders holding symbols of any given component type, ordered by
        /// SortOrder. One ID uses "=" and several use IN. An empty array leaves the text ending in
        /// "and", so the query fails and null is returned.
        /// </summary>
        public DataTable GetManuDataWithComponentType(int[] ComponentTypeId)
        {
            string sqlCommandText;
            sqlCommandText = "Select distinct MenuData.NodeID,MenuData.NodeName,MenuData.ParentID,MenuData.SortOrder from " + "MenuData,GN_PAGEDATA where MenuData.NodeID=GN_PAGEDATA.NodeID and";
            var strCond = "";
            if (ComponentTypeId.Length == 1)
            {
                strCond = strCond + " GN_PAGEDATA.ComponentTypeID = " + ComponentTypeId[0].ToString();
            }
            else if (ComponentTypeId.Length > 1)
            {
                strCond = " GN_PAGEDATA.ComponentTypeID IN (" + ComponentTypeId[0].ToString();
                int index = 1;
                int loopTo = ComponentTypeId.Length - 1;
                for (index = 1; index <= loopTo; index++)
                {
                    strCond = strCond + "," + ComponentTypeId[index].ToString();
                }
                strCond += ")";
            }
            if (!string.IsNullOrEmpty(strCond))
            {
                sqlCommandText += strCond;
            }
            sqlCommandText += " order by MenuData.SortOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        /// <summary>
        /// Extends the matching folders with all their ancestors so the result can be shown as a
        /// tree from the roots. NodeID becomes the primary key so Rows.Contains can look nodes up
        /// by ID. Starting from a copy, each matched row's ParentID (column index 2) is walked
        /// upward and missing ancestors are imported from the full MenuData table.
        /// </summary>
        public DataTable GetCompleteManuDataWithComponentType(int[] ComponentTypeId)
        {
            DataTable oData;
            DataTable oMainData;
            oData = GetManuDataWithComponentType(ComponentTypeId);
            oMainData = GetMenuDataNodeIDANDNAME();
            if (oData != null)
            {
                DataColumn[] Columns = new DataColumn[2];
                Columns[0] = oData.Columns["NodeID"];
                Columns[0].ColumnName = "NodeID";
                Columns[0].DataType = Type.GetType("System.Int32");
                oData.PrimaryKey = Columns;
                DataTable NewData = new DataTable("MenuData");
                NewData = oData.Copy();
                int i = 0;
                int loopTo = oData.Rows.Count - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    GetParent(Conversions.ToInteger(oData.Rows[i][2]), oData, ref NewData, oMainData);
                }
                return NewData;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Walks up from ParentID, importing each ancestor that is neither a matched folder nor
        /// already in the result. It stops at a root (ParentID 0) or at an ancestor already
        /// present. Column 0 is NodeID and column 2 is ParentID in both tables. The parent must
        /// exist in the full table, because the first row of the Select result is used without a
        /// check.
        /// </summary>
        private void GetParent(int ParentID, DataTable oMenudata, ref DataTable otable, DataTable oMaintable)
        {
            if (ParentID != 0)
            {
                if (!oMenudata.Rows.Contains(ParentID))
                {
                    DataRow[] dataROw = oMaintable.Select("NodeID='" + ParentID.ToString() + "'");
                    if (!otable.Rows.Contains(dataROw[0][0]))
                    {
                        otable.ImportRow(dataROw[0]);
                        if (Conversions.ToInteger(dataROw[0][2]) != 0)
                        {
                            GetParent(Conversions.ToInteger(dataROw[0][2]), oMenudata, ref otable, oMaintable);
                        }
                    }

                }
            }
        }

        public DataTable GetSymbolNodeIDDetails(int NodeID)
        {
            string sqlCommandText = "Select NodeID,NodeName,ParentID,SortOrder from MenuData Where NodeID =" + NodeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "NodeIDDetails");
        }

        /// <summary>
        /// Rewrites all stored fields of a symbol, including VESTModified and ModifiedBy, in one
        /// transaction. The bool result is returned boxed as object.
        /// </summary>
        public object UpdatePageDataNew(string DrawingName, int NodeID, string Path, bool IsStackable, int ComponentTypeID, int ApplicationID, DateTime DateCreated, DateTime DateModified, DateTime VESTModified, string ModifiedBy)
        {
            string sqlCommandText = "Update GN_PAGEDATA set NodeID=" + NodeID.ToString() + ", Path='" + EscapeSqlText(Path) + "'," + "IsStackable=" + MComponent.GetBooleanValue(IsStackable).ToString() + ",ComponentTypeID=" + ComponentTypeID.ToString() + ",ApplicationID=" + ApplicationID.ToString() + ",DateCreated ='" + GetDate(DateCreated) + "' ,DateModified= '" + GetDate(DateModified) + "' ,VESTModified= '" + GetDate(VESTModified) + "' ,ModifiedBy= '" + EscapeSqlText(ModifiedBy) + "'  " + " where DrawingName='" + EscapeSqlText(DrawingName) + "'";
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Updates a symbol in the .mdb file at StrPath rather than this instance's library. oConn
        /// is replaced by a connection to that file, and the update runs without a transaction.
        /// Errors are ignored, and finally closes that connection, so afterwards oConn refers to a
        /// closed connection to the import file.
        /// </summary>
        public void UpdatePageDataNewImport(string DrawingName, int NodeID, string Path, bool IsStackable, int ComponentTypeID, int ApplicationID, DateTime DateCreated, DateTime DateModified, DateTime VESTModified, string ModifiedBy, string StrPath)
        {
            string strConn = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + StrPath;

            OleDbCommand odbC = null;
            try
            {
                oConn = new OleDbConnection(strConn);
                oConn.Open();
                string sqlCommandText = "Update GN_PAGEDATA set NodeID=" + NodeID.ToString() + ", Path='" + EscapeSqlText(Path) + "'," + "IsStackable=" + MComponent.GetBooleanValue(IsStackable).ToString() + ",ComponentTypeID=" + ComponentTypeID.ToString() + ",ApplicationID=" + ApplicationID.ToString() + ",DateCreated ='" + GetDate(DateCreated) + "' ,DateModified= '" + GetDate(DateModified) + "' ,VESTModified= '" + GetDate(VESTModified) + "' ,ModifiedBy= '" + EscapeSqlText(ModifiedBy) + "'  " + " where DrawingName='" + EscapeSqlText(DrawingName) + "'";
                odbC = new OleDbCommand(sqlCommandText, oConn);
                odbC.ExecuteNonQuery();
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                oConn.Close();
                odbC?.Dispose();
                odbC = null;
            }
        }

        /// <summary>
        /// Adds ModifiedBy and VESTModified in one ALTER statement through the fill helper. It
        /// returns an empty table on success and null when the statement fails, for example because
        /// a column already exists.
        /// </summary>
        public DataTable AlterLocalTable()
        {
            string sqlCommandText = "ALTER TABLE GN_PAGEDATA add ModifiedBy string , VESTModified Date";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "LocalTableAfterModified");
        }

        /// <summary>
        /// Ensures the tracking columns exist, then stamps DateModified with now. For non-subsystem
        /// symbols it also records the current Windows user name in ModifiedBy.
        /// </summary>
        public bool UpdateDateModified(string SymbolName, bool IsSubsystem)
        {
            CheckMissingColumnAndInsertNew();
            string sqlCommandText = "UPDATE GN_PAGEDATA SET ";
            sqlCommandText = sqlCommandText + " DateModified='" + GetDate(DateTime.Now) + "'";
            if (IsSubsystem == false)
            {

                sqlCommandText = sqlCommandText + ", ModifiedBy= '" + EscapeSqlText(Environment.UserName) + "'";
            }

            sqlCommandText = sqlCommandText + " WHERE DrawingName =" + MComponent.AddQuotes(SymbolName);
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// TOP 1 limits the read to at most one row. The adapter still builds the full column list
        /// from the result schema, so the check works on an empty table too. Any error counts as
        /// "column missing".
        /// </summary>
        private bool CheckIfColumnExists(string TableName, string ColumnName)
        {
            try
            {
                string sqlCommandText = "Select TOP 1 * from " + TableName;
                DataTable dt = new DataTable();
                var odp = new OleDbDataAdapter(sqlCommandText, oConn);
                odp.Fill(dt);
                int index = dt.Columns.IndexOf(ColumnName);
                if (index == -1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds ModifiedBy (Text) and VESTModified (Date) to GN_PAGEDATA when absent, checking each
        /// column separately. All errors are ignored.
        /// </summary>
        public void CheckMissingColumnAndInsert()
        {
            try
            {
                if (false == CheckIfColumnExists("GN_PAGEDATA", "ModifiedBy"))
                {
                    string sql = "ALTER TABLE GN_PAGEDATA ADD ModifiedBy Text;";
                    TransactedCommandExicuteNonQuery(sql);
                }
                if (false == CheckIfColumnExists("GN_PAGEDATA", "VESTModified"))
                {
                    string sql = "ALTER TABLE GN_PAGEDATA ADD VESTModified Date;";
                    TransactedCommandExicuteNonQuery(sql);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same check as CheckMissingColumnAndInsert, but from a single schema read. When that read
        /// fails, dt is null, the lifted comparison null == -1 is false, and no ALTER is attempted.
        /// </summary>
        public void CheckMissingColumnAndInsertNew()
        {
            try
            {
                var dt = GetPageDataColumns();
                if (dt?.Columns.IndexOf("ModifiedBy") == -1)
                {
                    string sql = "ALTER TABLE GN_PAGEDATA ADD ModifiedBy Text;";
                    TransactedCommandExicuteNonQuery(sql);
                }
                if (dt?.Columns.IndexOf("VESTModified") == -1)
                {
                    string sql = "ALTER TABLE GN_PAGEDATA ADD VESTModified Date;";
                    TransactedCommandExicuteNonQuery(sql);
                }
            }
            catch
            {

            }
        }

        public DataTable GetPageDataColumns()
        {
            string SQL = "Select TOP 1 * from GN_PAGEDATA";
            var dt = FillUsingAdapterAndReturnDataTable(SQL, "PagedataColumns");
            return dt;

        }

        /// <summary>
        /// Substring search on folder names. The text is wrapped in % wildcards, so "pump" matches
        /// any name containing it. A % or _ typed by the user also acts as a wildcard.
        /// </summary>
        public DataTable FetchSearchData(string SearchString)
        {
            string sql = "Select * from MenuData where NodeName Like '%" + EscapeSqlText(SearchString) + "%'";
            return FillUsingAdapterAndReturnDataTable(sql, "SearchHLE");
        }

        /// <summary>
        /// Reopens the connection if it is closed, then returns the symbol's DateModified. No row,
        /// a NULL value and errors all give the default DateTime.
        /// </summary>
        public DateTime GetDateModifiedOfSelectedItem(string Dname)
        {

            OleDbCommand odbC;
            try
            {
                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
                string sql = "Select DateModified from GN_PAGEDATA where DrawingName='" + EscapeSqlText(Dname) + "'";
                odbC = new OleDbCommand(sql, oConn);
                return Conversions.ToDate(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {

            }
            return default;
        }
        /// <summary>
        /// A missing row converts to null, while a NULL value fails VB string conversion and, like
        /// any other error, returns "NONE".
        /// </summary>
        public string GetModifiedByOfSelectedItem(string Dname)
        {
            OleDbCommand odbC = null;
            try
            {
                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
                string sql = "Select ModifiedBy from GN_PAGEDATA where DrawingName='" + EscapeSqlText(Dname) + "'";
                odbC = new OleDbCommand(sql, oConn);
                return Conversions.ToString(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {

            }
            finally
            {
                odbC?.Dispose();
                odbC = (OleDbCommand)null;
            }
            return "NONE";
        }
        /// <summary>
        /// First folder with this name in database order. There is no catch, so errors reach the
        /// caller, and a missing name converts to 0.
        /// </summary>
        public int getNodeIdFromMenuDataLocal(string CName)
        {
            string sql = "Select NodeId from MenuData where NodeName='" + EscapeSqlText(CName) + "'";
            OleDbCommand odbC = new OleDbCommand(sql, oConn);
            return Conversions.ToInteger(odbC.ExecuteScalar());
        }

        public DataTable getNodeNFolderIdsFromMenuDataLocal()
        {
            string sql = "Select NodeId, FolderId from MenuData";
            return FillUsingAdapterAndReturnDataTable(sql, "MenuDataFolders");
        }

        /// <summary>
        /// The Guid is written in its hyphenated ToString form inside quotes, so it matches only
        /// rows whose FolderID compares equal to that text. Missing rows and errors give 0.
        /// </summary>
        public int getNodeIdFromMenuDataLocalByFolderID(Guid CName)
        {
            try
            {
                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
                string sql = "Select NodeID from MenuData where FolderID='" + CName.ToString() + "'";
                OleDbCommand odbC = new OleDbCommand(sql, oConn);
                return Conversions.ToInteger(odbC.ExecuteScalar());
            }
            catch(Exception ex)
            {

            }
            return 0;
        }

        public DataTable GetNodeNameTableFromNodeIdMenuDataLocal(string NodeName)
        {
            string sql = "Select * from MenuData where NodeName='" + EscapeSqlText(NodeName) + "'";
            return FillUsingAdapterAndReturnDataTable(sql, "NodeNameTable");
        }

        /// <summary>
        /// Returns the full child folder rows of a node, the same selection GetChildNodes uses but
        /// with every column and no ordering.
        /// </summary>
        public DataTable GetNodeIdFromParentIdTableMenuDataLocal(int NodeId)
        {
            string sql = "Select * from MenuData where ParentID=" + NodeId.ToString();
            return FillUsingAdapterAndReturnDataTable(sql, "ParentIdTable");
        }

        public DataTable GetNodeDataTable(int NodeId)
        {
            string sql = "Select * from GN_PAGEDATA where NodeId=" + NodeId.ToString();
            return FillUsingAdapterAndReturnDataTable(sql, "NodeDataTable");
        }

        public void SETMODIFIEDBY(string Dname)
        {
            try
            {
                string sql = "Update GN_PAGEDATA SET ModifiedBy=NULL";
                OleDbCommand odbC = new OleDbCommand(sql, oConn);
            }
            catch(Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike its neighbours it does not reopen a closed connection; the failure is caught and
        /// the default DateTime is returned.
        /// </summary>
        public DateTime GetDateCreatedOfSelectedItem(string Dname)
        {

            OleDbCommand odbC;
            try
            {
                string sql = "Select DateCreated from GN_PAGEDATA where DrawingName='" + EscapeSqlText(Dname) + "'";
                odbC = new OleDbCommand(sql, oConn);
                return Conversions.ToDate(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {

            }
            return default;
        }

        /// <summary>
        /// Returns the symbol's VESTModified timestamp, reopening the connection first. NULL, no
        /// row and errors give the default DateTime.
        /// </summary>
        public DateTime GetVESTModifiedOfSelectedItem(string Dname)
        {

            OleDbCommand odbC;
            try
            {
                if (oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
                string sql = "Select VESTModified from GN_PAGEDATA where DrawingName='" + EscapeSqlText(Dname) + "'";
                odbC = new OleDbCommand(sql, oConn);
                return Conversions.ToDate(odbC.ExecuteScalar());
            }
            catch (Exception ex)
            {

            }
            return default;
        }

        /// <summary>
        /// Returns the component type ID as text, reopening the connection if needed. There is no
        /// catch, and a missing row gives null.
        /// </summary>
        public string GetComponentTypeID(string Dname)
        {
            if (oConn.State == ConnectionState.Closed)
            {
                oConn.Open();
            }
            string sql = "Select ComponentTypeID from GN_PAGEDATA where DrawingName='" + EscapeSqlText(Dname) + "'";
            OleDbCommand odbC = new OleDbCommand(sql, oConn);
            return Conversions.ToString(odbC.ExecuteScalar());
        }

        public string GetSymbolName(string Dname)
        {
            string sql = "Select SymbolName from GN_PAGEDATA where DrawingName='" + EscapeSqlText(Dname) + "'";
            OleDbCommand odbC = new OleDbCommand(sql, oConn);
            return Conversions.ToString(odbC.ExecuteScalar());
        }

        public DataTable FetchDataTablebyDrawingNamesMod(Collection DrawingNames)
        {
            string strSQL = Conversions.ToString("Select * FROM GN_PAGEDATA WHERE DrawingName=" + DrawingNames[0] + "");


            return FillUsingAdapterAndReturnDataTable(strSQL, "tempTable");
        }

        /// <summary>
        /// Reads named symbols from another .mdb file through a local connection, leaving oConn
        /// untouched. Uses the same 1-based IN list as FetchDataTablebyDrawingNames. Errors
        /// propagate to the caller.
        /// </summary>
        public DataTable FetchDataTablebyDrawingNamesImport(Collection DrawingNames, string Path)
        {
            string strConn = "Provider=" + MComponent.outility.AccessProvider + "; Data Source=" + Path;
            OleDbConnection oConn1 = new OleDbConnection(strConn);
            oConn1.Open();
            string strSQL = "Select * FROM GN_PAGEDATA WHERE DrawingName IN (";
            int index = 1;
            int loopTo = DrawingNames.Count;
            for (index = 1; index <= loopTo; index++)
            {
                if (index != 1)
                {
                    strSQL += ",";
                }
                strSQL = Conversions.ToString(strSQL + "'" + EscapeSqlText(Conversions.ToString(DrawingNames[index])) + "'");
            }
            strSQL += ")";
            DataTable dt = new DataTable();
            using (OleDbDataAdapter odbA = new OleDbDataAdapter(strSQL, oConn1))
            {
                odbA.Fill(dt);
            }

            oConn1.Close();
            return dt;
        }

        public DataTable GetDrawingData(string dwgName)
        {
            string sql = "Select * FROM GN_PAGEDATA WHERE DrawingName = '" + EscapeSqlText(dwgName) + "'";
            DataTable dt = new DataTable();
            dt = FillUsingAdapterAndReturnDataTable(sql, "Drawing Info Table");
            return dt;

        }

        /// <summary>
        /// Inserts a folder into the .mdb file at Path. oConn is swapped for that file's connection
        /// and ChangeFolderIDDataType runs against it before the insert. The connection is closed
        /// on both outcomes, and no N prefix is used since this is always the file provider.
        /// </summary>
        public bool AddMenuItemImport(int ParentNodeID, string NodeName, bool IsStackable, int SortOrder, string FolderID, string Path)
        {
            string strConn = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + Path;
            oConn = new OleDbConnection(strConn);
            oConn.Open();

            ChangeFolderIDDataType();

            string sqlCommandText;

            sqlCommandText = "Insert into MenuData (NodeName,ParentID, IsStackable,SortOrder,FolderID) values(" + MComponent.AddQuotes(NodeName) + ", " + ParentNodeID.ToString() + "," + MComponent.GetBooleanValue(IsStackable).ToString() + "," +
                        SortOrder.ToString() + ", '" + EscapeSqlText(FolderID) + "')";

            if (TransactedCommandExicuteNonQuery(sqlCommandText))
            {
                oConn.Close();
                return true;
            }
            else
            {
                oConn.Close();
                return false;
            }
        }

        /// <summary>
        /// Returns every GN_PAGEDATA row of the .mdb file at Path for the caller to count. If
        /// opening that file throws, the catch returns an empty table.
        /// </summary>
        public DataTable GetNumberOfUpdatesForImportLibrary(string Path)
        {
            try
            {
                string sqlCommandText = "Select * FROM GN_PAGEDATA";
                DataTable oDataTable1 = FillUsingAdapterAndReturnDataTableForImportLibrary(sqlCommandText, "tempTable", Path);
                return oDataTable1;
            }
            catch
            {
                var dt = new DataTable();
                return dt;
            }
        }

        /// <summary>
        /// Opens the connection before the try, so an open failure propagates to the caller. The
        /// connection is closed only after a successful fill. An OleDbException during the fill
        /// returns an empty table instead of null and leaves the connection open.
        /// </summary>
        private DataTable FillUsingAdapterAndReturnDataTableForImportLibrary(string sqlselectCommand, string TableName, string Path)
        {
            DataTable dt = new DataTable(TableName);
            string strConn = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + Path;
            oConn = new OleDbConnection(strConn);
            oConn.Open();
            try
            {
                using (OleDbDataAdapter odbA = new OleDbDataAdapter(sqlselectCommand, oConn))
                {
                    odbA.Fill(dt);
                }
                oConn.Close();
                return dt;
            }
            catch (OleDbException ex)
            {
                return new DataTable();
            }
        }


        /// <summary>
        /// Returns all symbol rows of this instance's library. The fill helper returns null on
        /// failure, so the catch here handles only exceptions it does not absorb.
        /// </summary>
        public DataTable GetNumberOfUpdates()
        {
            try
            {
                string sqlCommandText = "Select * FROM GN_PAGEDATA";
                DataTable oDataTable1 = FillUsingAdapterAndReturnDataTable(sqlCommandText, "tempTable");
                return oDataTable1;
            }
            catch
            {
                var dt = new DataTable();
                return dt;
            }
        }



        /// <summary>
        /// Builds a 1-based IN list of component type IDs. Each item is appended as is, without
        /// quotes, so the items must be numbers. An empty collection yields "IN ()", which fails
        /// and returns null.
        /// </summary>
        public DataTable GetDwgNameAndPathbyCompID(Collection oCompID)
        {
            try
            {
                string sqlCommandText = "Select DrawingName, Path FROM GN_PAGEDATA where ComponentTypeID IN (";
                int loopTo = oCompID.Count;
                for (int i = 1; i <= loopTo; i++)
                {
                    if (i != 1)
                    {
                        sqlCommandText += ",";
                    }
                    sqlCommandText = Conversions.ToString(sqlCommandText + oCompID[i] + "");
                }
                sqlCommandText += ")";
                DataTable oDataTable1 = FillUsingAdapterAndReturnDataTable(sqlCommandText, "tempTable");
                return oDataTable1;
            }
            catch
            {
                var dt = new DataTable();
                return dt;
            }
        }

        /// <summary>
        /// Single-ID form of the lookup above, returning drawing names and paths for one component
        /// type.
        /// </summary>
        public DataTable GetDwgNameAndPathbyCompID(int oCompID)
        {
            try
            {
                string sqlCommandText = "Select DrawingName, Path FROM GN_PAGEDATA where ComponentTypeID =" + oCompID.ToString();
                DataTable oDataTable1 = FillUsingAdapterAndReturnDataTable(sqlCommandText, "tempTable");
                return oDataTable1;
            }
            catch
            {
                var dt = new DataTable();
                return dt;
            }
        }

        public DataTable GetComponentTypeIDFromNode(int NodeID)
        {
            string sqlCommandText = "SELECT ComponentTypeID,ApplicationID FROM GN_PAGEDATA where NodeID=" + NodeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "PageData");
        }

        /// <summary>
        /// Distinct folders holding at least one symbol whose ModifiedBy is not the fixed marker or
        /// is NULL, ordered by SortOrder.
        /// </summary>
        public DataTable GetManuDataforUserModified()
        {
            string sqlCommandText;
            sqlCommandText = "Select distinct MenuData.NodeID,MenuData.NodeName,MenuData.ParentID,MenuData.SortOrder from MenuData,GN_PAGEDATA where MenuData.NodeID=GN_PAGEDATA.NodeID and ";
            sqlCommandText += " (GN_PAGEDATA.ModifiedBy <> 'VEST' or GN_PAGEDATA.ModifiedBy is null) order by MenuData.SortOrder";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "MenuData");
        }

        public DataTable GetSymbolNodeDetailsNew()
        {
            string sqlCommandText = "Select * from MenuData ";
            return FillUsingAdapterAndReturnDataTable(sqlCommandText, "SymbolNodeDetails");
        }

        /// <summary>
        /// Moves all symbols from one folder ID to another in a single transacted update.
        /// </summary>
        public bool UpdateNodeID(int NewNodeID, int OldNodeID)
        {
            string sqlCommandText = "UPDATE GN_PAGEDATA SET NodeID=" + NewNodeID.ToString() + " WHERE NodeID=" + OldNodeID.ToString();
            return TransactedCommandExicuteNonQuery(sqlCommandText);
        }

        /// <summary>
        /// Formats dates for SQL text. The backend flag comes from the settings object, and a
        /// CUtility is created and kept when none was supplied. The SQL backend gets a
        /// culture-independent four-digit year, month and day, 24-hour time and a literal ".000".
        /// Otherwise the current culture's default format is used, so file-backend literals built
        /// here depend on the machine locale.
        /// </summary>
        public string GetDate(DateTime oDate)
        {
            if(mvrHyDrawUtility==null)
            {
                mvrHyDrawUtility = new HyDrawLibraryManager_Utility.CUtility();
            }
            if (Conversions.ToBoolean(((dynamic)mvrHyDrawUtility).UseSQLLibrary))
            {
                return oDate.ToString("yyyy-MM-dd HH:mm:ss.000", CultureInfo.InvariantCulture);
            }
            return oDate.ToString();
        }
    }
}
