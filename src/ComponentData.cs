/*
 * Opens an OLE DB connection to a component library and runs queries against it that return
 * DataTables. The connection goes either to a ComponentData.mdb file in a data folder or to a SQL
 * Server catalog, depending on settings taken from a utility object or a new CUtility. The
 * constructor stores those settings in static MComponent fields that other instances share, builds
 * connectionString and opens oConn. Every query method uses that open connection, so it needs a
 * constructor that succeeded and must run before CloseConnection or Dispose. When opening fails,
 * the constructor sets ErrorInDataConnection, and MComponent.ConnErrorMsgShown limits the error
 * box to one per process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Access.Dao;
using VestLocalization;
using HyDrawLibraryManager_Utility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;


namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        /// <summary>
        /// Shared connection that every query runs on; CloseConnection sets it to null, and
        /// RefreshConnection replaces it with a new object.
        /// </summary>
        public System.Data.OleDb.OleDbConnection oConn;
        /// <summary>
        /// Built once in the constructor and reused by RefreshConnection; it stays null if the
        /// constructor fails before building it.
        /// </summary>
        string connectionString;
        /// <summary>
        /// Set to true only by the constructor's connection catch blocks; exposed through
        /// ErrorInDataConnection.
        /// </summary>
        bool mvarErrorInConnection = false;
        public string datapath;
        private string Caption = "HyDraw Data Manager";
        /// <summary>
        /// In SQL mode this is the Initial Catalog name; the constructor overwrites the default
        /// with the utility's SQLComponentData.
        /// </summary>
        public string ComponentDataField = "ComponentData";
        /// <summary>
        /// Created only as the constructor's last step, so it stays null whenever the connection
        /// failed to open.
        /// </summary>
        private FenroVel.HyDrawGenData mvarHyDrawGenData;

        private string DataFolderPath;
        private bool disposed = false;
        private ResManager oResManager = new ResManager();

        /// <summary>
        /// The disposed flag is set only on the explicit path. The nested object and the connection
        /// are released after the flag check, on every call, whether it comes from Dispose() or
        /// from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {

                    disposed = true;
                }
            }
            if (mvarHyDrawGenData != null)
                mvarHyDrawGenData.Dispose();
            CloseConnection();
        }
        //======================================================================
        //'Name     :   CloseConnection
        //'Purpose  :   Closes the connection.
        //'====================================================================
        public void CloseConnection()
        {
            try
            {
                if (oConn != null)
                {
                    this.oConn.Close();
                    this.oConn = null;
                }
                // Tells OLE DB that pooled resources can be freed once no connection uses them;
                // this runs even when oConn was already null.
                OleDbConnection.ReleaseObjectPool();
                Log("After ComponentData Con Close");
            }
            catch (System.Exception ex)
            {                
            }
        }
        /// <summary>
        /// Replaces the connection with a fresh one built from the stored connectionString. Any
        /// failure is swallowed, so oConn may be left as an unopened connection object.
        /// </summary>
        public void RefreshConnection()
        {
            try
            {
                if (oConn != null)
                {
                    // Closes only a connection that is not already closed, then disposes the old
                    // object before replacing it.
                    if (oConn.State != System.Data.ConnectionState.Closed)
                    {
                        this.oConn.Close();
                    }
                    oConn.Dispose();
                }
                oConn = new OleDbConnection(connectionString);
                this.oConn.Open();
            }
            catch (System.Exception ex)
            {
            }
        }

        ~ComponentData()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            // The finalizer's Dispose(false) is not needed once resources have been released
            // explicitly.
            GC.SuppressFinalize(this);
        }
        //===================================================================
        //'Name     :   IsDataAlreadyMigrated
        //'Purpose  :   Checks the table DisplayProperties exists.
        //'===========================================================
        public bool isDataAlreadyMigrated
        {
            get
            {
                // Only whether the table can be queried matters here; ExecuteScalar's value is
                // discarded.
                string sSQLString = "select * from DisplayProperties";
                try
                {
                    System.Data.OleDb.OleDbCommand oCommand = new System.Data.OleDb.OleDbCommand(sSQLString, this.oConn);
                    oCommand.ExecuteScalar();
                    oCommand = null;
                    return true;
                }
                catch (OleDbException e)
                {
                    // An OleDbException, such as the one raised for a missing DisplayProperties
                    // table, reads as not migrated. Other exception types, like those from a null
                    // or closed connection, are not caught here.
                    return false;
                }
            }
        }
        //===============================================================
        //'Name     :   ErrorInDataConnection
        //'Purpose  :   Gets error in data connection.
        //'=============================================================
        public bool ErrorInDataConnection
        {
            get { return mvarErrorInConnection; }
        }
        //=================================================================
        //'Name     :   New
        //'Purpose  :   Sets data folder path.
        //'=================================================================

        public ComponentData(string DataFolder = "", object HydrawUtility = null, short showMsg = 0)
        {
            // Declared outside the try blocks so the final catch can pass the decrypted
            // credentials to CheckDBExistence.
            string DecryptedSQLUsern = null;
            string DecryptedSQLPasswordn = null;
            try
            {
                // Without a utility object, a new CUtility supplies the settings and is kept in
                // MComponent.outility. The other branch does not set outility, but the connection
                // string below still reads its provider from it.
                if (HydrawUtility == null)
                {
                    MComponent.outility = new CUtility();
                    MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;
                    MComponent.SQLServerName = MComponent.outility.SQLServerName;
                    MComponent.SQLUserName = MComponent.outility.SQLUserName;
                    MComponent.SQLPassword = MComponent.outility.SQLPassword;
                    this.ComponentDataField = MComponent.outility.SQLComponentData;
                }
                else
                {
                    // The members are read late-bound through dynamic, so a missing or
                    // unconvertible member throws here and lands in the catch below.
                    CUtility.DontCopyFiles = true;
                    MComponent.UseSQLLibrary = Conversions.ToBoolean(((dynamic)HydrawUtility).UseSQLLibrary);
                    MComponent.SQLServerName = Conversions.ToString(((dynamic)HydrawUtility).SQLServerName);
                    MComponent.SQLUserName = Conversions.ToString(((dynamic)HydrawUtility).SQLUserName);
                    MComponent.SQLPassword = Conversions.ToString(((dynamic)HydrawUtility).SQLPassword);
                    this.ComponentDataField= Conversions.ToString(((dynamic)HydrawUtility).SQLComponentData);
                }
            }
            catch (System.Exception e)
            {
                // Any failure while reading settings falls back to Access mode with empty SQL
                // settings. ComponentDataField keeps whatever value it already had.
                Log("Component data Read Utility = " + e.Message);
                MComponent.UseSQLLibrary = false;
                MComponent.SQLServerName = string.Empty;
                MComponent.SQLUserName = string.Empty;
                MComponent.SQLPassword = string.Empty;
            }

        try
            {
                // Access mode. A blank DataFolder takes the shared MComponent.DataFodlerPath, and
                // a non-blank one is stored back there so later instances default to it. For
                // example, "Lib" gives datapath "Lib\\ComponentData.mdb".
                if (!MComponent.UseSQLLibrary)
                {
                    if (string.IsNullOrWhiteSpace(DataFolder))
                    {
                        DataFolder = MComponent.DataFodlerPath;
                    }
                    
                    DataFolderPath = DataFolder;
                    if (!(string.IsNullOrEmpty(DataFolder.Trim())))
                    {
                        MComponent.DataFodlerPath = DataFolder;                        
                    }
                    datapath = DataFolder + "\\ComponentData.mdb";
                    connectionString = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + datapath;
                }
                else
                {
                    // SQL mode. The user name and password are held encrypted, so SetEncryptor
                    // must run before DecryptText turns them into plain text for the connection
                    // string.
                    MComponent.SetEncryptor();
                  DecryptedSQLUsern= MComponent.DecryptText(MComponent.SQLUserName);
                  DecryptedSQLPasswordn= MComponent.DecryptText(MComponent.SQLPassword);
                    connectionString = "Provider= " + MComponent.outility.SQLProvider + " ;Data Source=" + MComponent.SQLServerName + ";Initial Catalog=" + this.ComponentDataField + ";User ID="  + DecryptedSQLUsern + ";Password=" + DecryptedSQLPasswordn + ";";
                }
                // Opening happens inside the try, so any failure goes to one of the catch blocks
                // below and skips creating mvarHyDrawGenData.
                this.oConn = new OleDbConnection(connectionString);
                oConn.Open();
            }
            catch (System.InvalidOperationException ex)
            {
                // The shared flag makes only the first failure in the process show a message box;
                // later failures only set the error flag and return.
                if (MComponent.ConnErrorMsgShown == false)
                {
                    MComponent.ConnErrorMsgShown = true;
                    // An InvalidOperationException here gets a message about a missing Access
                    // Database Engine. The resource key is chosen to match the process bitness.
                    if (MComponent.is64BitProcess)
                    {
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection")+Environment.NewLine+oResManager.GetString("MicrosoftAccessDatabaseEngine201064BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup"), MsgBoxStyle.ApplicationModal, Caption);
                    }
                    else
                    {
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201032BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup"), MsgBoxStyle.ApplicationModal, Caption);
                    }
                }
                mvarErrorInConnection = true;
                return;
            }
            catch (System.Runtime.InteropServices.SEHException ex)
            {
                if (MComponent.ConnErrorMsgShown == false)
                {
                    MComponent.ConnErrorMsgShown = true;
                    // For a 64-bit process, Is32BitAccess picks between a driver-reconfiguration
                    // message and a warning about a 32-bit Office install. A 32-bit process shows
                    // the raw exception message.
                    if (MComponent.is64BitProcess)
                    {
                        string microsoftAccessDriverDesignatedConfigurationMessage;
                        if (MComponent.Is32BitAccess())
                        {
                            microsoftAccessDriverDesignatedConfigurationMessage = oResManager.GetString("YouAreUsing32BitMicrosoftAccessDriverIn64BitOperatingSystemPleaseReconfigure64BitMicrosoftAccessDriverAndTryAgain");
                        }
                        else
                        {
                            microsoftAccessDriverDesignatedConfigurationMessage = oResManager.GetString("PleaseMakeSure32BitMicrosoftOfficeIsNotInstalledAsThisWillCauseConfigurationInconsistenciesWithThe64BitMicrosoftAccessDriverUsedInTheProgram");
                        }
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine+Environment.NewLine + microsoftAccessDriverDesignatedConfigurationMessage, MsgBoxStyle.ApplicationModal, Caption);
                    }
                    else
                    {
                        Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine +ex.Message, MsgBoxStyle.ApplicationModal, Caption);
                    }
                }
                mvarErrorInConnection = true;
                return;
            }
            catch (System.Exception ex)
            {
                // In SQL mode, a catalog that CheckDBExistence reports as missing can end
                // construction silently, without a message and without setting the error flag.
                // With showMsg 1 this always happens. With showMsg 0 it happens only when the
                // catalog differs from PrevLibName, so a repeated failure on the same catalog goes
                // on to the message.
                if (MComponent.UseSQLLibrary)
                {
                    if (showMsg == 0)
                    {
                        // The single & does not short-circuit, so CheckDBExistence runs even when
                        // the catalog name matches PrevLibName.
                        if (!PrevLibName.Equals(this.ComponentDataField) & !Public_Module.CheckDBExistence(this.ComponentDataField, DecryptedSQLUsern, DecryptedSQLPasswordn))
                        {
                            PrevLibName = this.ComponentDataField;
                            return;
                        }
                    }
                    else if (showMsg == 1)
                    {
                        if (!Public_Module.CheckDBExistence(this.ComponentDataField, DecryptedSQLUsern, DecryptedSQLPasswordn))
                        {
                            PrevLibName = this.ComponentDataField;
                            return;
                        }

                    }
                }
                // Other exception types, and every SQL case not returned above, are logged with
                // the stack trace, then shown once per process and flagged.
                Log("ex" + ex.Message);
                Log(ex.StackTrace.ToString() + " ERROR in Component Data Open");
                if (MComponent.ConnErrorMsgShown == false)
                {
                    MComponent.ConnErrorMsgShown = true;
                    Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex.Message, MsgBoxStyle.ApplicationModal, Caption);

                }
                mvarErrorInConnection = true;
                return;
            }
            // Reached only after the connection opened without throwing.
            mvarHyDrawGenData = new HyDrawGenData(DataFolder, HydrawUtility, 0);
        }
        //=====================================================================
        //'Name     :   GetComponentMindata
        //'Purpose  :   Gets component min data.
        //'==============================================================
        public System.Data.DataTable GetComponentMindata(int ApplicationID, string compTypeId, string manufacturer, string modelCode)
        {
            // The ApplicationID filter is always applied, and the two tables are joined on
            // ManufacturerID.
            string sSQLString = "Select ModelCodeID, ModelCode, BaseModel, Description, Manufacturer FROM Components, Manufacturer WHERE " + " Components.ApplicationID= " + ApplicationID.ToString();
            if (Conversions.ToDouble(compTypeId) != 0)
            {
                sSQLString = sSQLString + " And ComponentTypeID= " + compTypeId;
            }
            sSQLString += " And Components.ManufacturerID=Manufacturer.ManufacturerID";
            if (!string.IsNullOrEmpty(manufacturer))

            {
                // Single quotes are doubled to keep the literal intact. SQL Server gets an
                // N-prefixed Unicode literal, and Access gets a plain one. For example,
                // ApplicationID 3, compTypeId "5" and manufacturer "A'B" in Access mode end with
                // "ComponentTypeID= 5 And Components.ManufacturerID=Manufacturer.ManufacturerID
                // and manufacturer.Manufacturer='A''B'".
                if (MComponent.UseSQLLibrary)
                {
                    sSQLString = sSQLString + " And manufacturer.Manufacturer=N'" + manufacturer.Replace("'", "''") + "'";
                }
                else
                {
                    sSQLString = sSQLString + " and manufacturer.Manufacturer='" + manufacturer.Replace("'", "''") + "'";
                }
            }
            // An empty or null modelCode adds no model filter, so every model of the matching
            // application, type and manufacturer is returned.
            if (!string.IsNullOrEmpty(modelCode))

            {
                if (MComponent.UseSQLLibrary)
                {
                    sSQLString = sSQLString + " and ModelCode = N'" + modelCode.Replace("'", "''") + "'";
                }
                else
                {
                    sSQLString = sSQLString + " and ModelCode = '" + modelCode.Replace("'", "''") + "'";
                }
            }
            return FillUsingAdapterAndReturnDataTable(sSQLString, "ComponentData");
            
        }

        //=====================================================================
        //'Name     :   GetMandatoryModelData
        //'Purpose  :   Gets mandatory model data.
        //'==============================================================
        public System.Data.DataTable GetMandatoryModelData(string modelCode)
        {
            // The ModelCode filter is always applied. A null modelCode becomes an empty literal,
            // which matches only rows whose ModelCode is empty.
            string sSQLString = "Select ModelCodeID, ModelCode ,BaseModel, Description, Manufacturer FROM Components,Manufacturer Where ";
            sSQLString += " Components.ManufacturerID=Manufacturer.ManufacturerID";
            if (MComponent.UseSQLLibrary)
            {
                // The N prefix in SQL mode follows the same quoting rule as GetComponentMindata.
                sSQLString = sSQLString + " and ModelCode = N'" + (modelCode ?? string.Empty).Replace("'", "''") + "'";
            }
            else
            {
                sSQLString = sSQLString + " and ModelCode = '" + (modelCode ?? string.Empty).Replace("'", "''") + "'";
            }
            return FillUsingAdapterAndReturnDataTable(sSQLString, "ComponentData");
        }

        /// <summary>
        /// Definedby is an exact match, and Name is a prefix match through LIKE. Name alone gets
        /// its own WHERE clause, and with both blank every cavity is returned. For example, Name
        /// "Sp" gives "where CavityName Like 'Sp%'". Both arguments are trimmed only for the
        /// emptiness test, and a null argument throws at Trim.
        /// </summary>
        public System.Data.DataTable GetCavities(string Definedby = "", string Name = "")
        {
            string sSQLString = "Select CavityNameID, CavityName ,Definedby as Category FROM CavityName";
            if (!string.IsNullOrEmpty(Definedby.Trim()))
            {
                sSQLString = sSQLString + " where Definedby = '" + Definedby.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(Name.Trim()))
                {
                    sSQLString = sSQLString + " and CavityName Like '" + Name.Replace("'", "''") + "%'";
                }
            }
            else if (!string.IsNullOrEmpty(Name.Trim()))
            {
                sSQLString = sSQLString + " where CavityName Like '" + Name.Replace("'", "''") + "%'";
            }
            return FillUsingAdapterAndReturnDataTable(sSQLString, "Cavity");
        }
        public System.Data.DataTable GetCavitiesDefinedBy()
        {
            // One row per distinct Definedby value, exposed under the alias Category.
            string sSQLString = "Select distinct Definedby as Category FROM CavityName";
            return FillUsingAdapterAndReturnDataTable(sSQLString, "Cavity");
        }
        private System.Data.DataTable GetLinkedModelCodeID()
        {
            // Each model code ID that has at least one symbol link, listed once.
            string sSQLString = "SELECT distinct ModelCodeID From SymbolComponentLink ";
            return FillUsingAdapterAndReturnDataTable(sSQLString, "ModelCodeID");
        }
        private System.Data.DataTable GetLinkedModelCodeIDByModelFamily(string BaseModel)
        {
            // Restricts the linked IDs to components whose BaseModel equals the quoted BaseModel
            // value.
            string sSQLString = "SELECT distinct SL.ModelCodeID From SymbolComponentLink SL,Components C where C.ModelCodeID=SL.ModelCodeID and C.BaseModel=" + MComponent.AddQuotes(BaseModel);
            return FillUsingAdapterAndReturnDataTable(sSQLString, "ModelCodeID");
        }
        private System.Data.DataTable GetLinkedModelCodeIDByPartNumber(string PartNumber)
        {
            // Exact match on the trimmed part number, with quotes doubled.
            string sSQLString = "SELECT ModelCodeID from ComponentPartNumber where PartNumber='" + PartNumber.Trim().Replace("'", "''") + "'";
            return FillUsingAdapterAndReturnDataTable(sSQLString, "ModelCodeID");
        }

        private System.Data.DataTable GetModelCodeIDOfPartNumber(string oPartNumber)
        {
            // Prefix match: the trimmed text followed by % in LIKE, so "AB" also returns IDs for
            // "AB12".
            string sSQLString = "SELECT ModelCodeID from ComponentPartNumber where PartNumber LIKE'" + oPartNumber.Trim().Replace("'", "''") + "%'";
            return FillUsingAdapterAndReturnDataTable(sSQLString, "ModelCodeID");
        }

        const string EmptyCavityInternalName = "EmptyCavity";
        const string InterfaceInternalName = "Interface";

        //============================================================
        //'Name     :   PopulateDataSheet
        //'Purpose  :   Populates data sheet path.
        //'=========================================================
        private void PopulateDataSheet(ref System.Data.DataTable compDataTable)
        {
            if ((compDataTable == null | compDataTable.Rows.Count <= 0))
                return;
            // Adds the DataSheet string column; rows with no linked document keep DBNull in it.
            compDataTable.Columns.Add("DataSheet", System.Type.GetType("System.String"));
            // The first column of each row is read as the integer model code ID, so callers must
            // put ModelCodeID first.
            int[] oModelCodeIDArray = new int[compDataTable.Rows.Count];
            for (int i = 0; i <= compDataTable.Rows.Count - 1; i++)
            {
                oModelCodeIDArray[i] = Conversions.ToInteger(compDataTable.Rows[i][0]);
            }
            string oDataSheetFilePath = string.Empty;
            // GetLinkDocs fetches the linked-document rows for every collected ID in one call.
            System.Data.DataTable hydrawLinks = GetLinkDocs(oModelCodeIDArray);
            if ((hydrawLinks != null) & hydrawLinks.Rows.Count > 0)
            {
                for (int i = 0; i <= hydrawLinks.Rows.Count - 1; i++)
                {
                    string modelCodeID = Conversions.ToString(hydrawLinks.Rows[i]["ModelCodeID"]);
                    // Only the first component row with this ModelCodeID gets the path. When
                    // several link rows share an ID, each one overwrites the path, so the last row
                    // processed wins.
                    DataRow[] filteredRows = compDataTable.Select("ModelCodeID='" + modelCodeID + "'");
                    if (filteredRows.Length != 0)
                    {
                        int rowIndex = compDataTable.Rows.IndexOf(filteredRows[0]);
                        // GetDataSheetFilePath builds the path from the whole link row.
                        oDataSheetFilePath = GetDataSheetFilePath(hydrawLinks.Rows[i]);
                        compDataTable.Rows[rowIndex]["DataSheet"] = oDataSheetFilePath;
                    }
                }
            }
        }
        //******************************************************************************
        //*                                                                            *
        //*  Procedure  : CheckInMasterTableName                                       *
        //*               Function to change the synonyms of any table                 *
        //*               whose synonyms already exists.                               *
        //*   Arguments : - PropertyMasterTableName    :Table Name to be Checked        *
        //*               - oMasterTableName           :Dictionary object that contains *
        //*                                             already existing tables with   *
        //*                                             a suffix.                      *
        //*               - SynonymsName               :Ref argument to return the     *
        //*                                             final synonyms Name.           *
        //*                                                                            *
        //******************************************************************************
        private object CheckInMasterTableName(string PropertyMasterTableName, ref string SynonymsName, ref Dictionary<string, int> oMasterTableName)
        {
            // Counts how many times each table name has been seen, so repeated names can get a
            // numbered synonym. On the first sighting the name is stored with count 0 and
            // SynonymsName is left as it was. Each later sighting increments the count and appends
            // it: "Pump" seen three times yields "Pump1" and then "Pump2". The return value is
            // always null.
            int Cnt = 0;
            if (oMasterTableName.ContainsKey(PropertyMasterTableName))
            {
                Cnt = oMasterTableName[PropertyMasterTableName];
                Cnt++;
                SynonymsName = PropertyMasterTableName + Cnt.ToString();
                oMasterTableName[PropertyMasterTableName] = Cnt;
            }
            else
            {
                oMasterTableName.Add(PropertyMasterTableName, Cnt);
            }
            return null;
        }
    }
}
