/*
 * Wraps one OLE DB connection to a data database, either an Access file named HyDrawData.mdb in a
 * data folder or a SQL Server catalog, chosen in the constructor from MComponent settings or from
 * a passed utility object. Lookup methods build SQL text and pass it to a few private helpers that
 * run ExecuteScalar or a data adapter and turn failures into defaults such as 0, an empty string,
 * false or null, so a caller cannot tell a missing row from an error. Most single-statement writes
 * go through TransactedCommandExicuteNonQuery, which gives each statement its own transaction and
 * reports success as a bool. Migration and upgrade methods read XML exports from the library
 * folder under CommonApplicationData, match rows by internal name rather than by ID, and add the
 * tables, columns and rows that are missing. The constructor opens the connection and holds it
 * until Dispose or CloseConnection, so an instance must be built before any call and cannot query
 * once closed.
 */
using HyDrawSystem.Utilities;
using HyDrawLibraryManager_Utility;
using Microsoft.Office.Interop.Access;
using Microsoft.Office.Interop.Access.Dao;
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.MyServices.Internal;

namespace FenroVel
{
	/// <summary>
	/// Owns the connection in oConn for its whole life; Dispose, the finalizer and CloseConnection
	/// all end in the same close.
	/// </summary>
	public class HyDrawGenData : IDisposable
    {
        #region - Class Level Variables - 
        /// <summary>
        /// Shared by all instances: the last SQL catalog name for which the constructor found no
        /// database and returned quietly. A second failure on that same name is no longer silent
        /// when showMsg is 0.
        /// </summary>
        private static string PrevLibName = string.Empty;

		/// <summary>
		/// Created by the constructor and used by the queries in this class; CloseConnection sets
		/// it to null. It stays created but closed when opening fails.
		/// </summary>
		public OleDbConnection oConn;
        /// <summary>
        /// Decrypted SQL password, kept so the logged connection string can mask it and so
        /// CheckDBExistence can be called with it. It is never assigned on the Access path and
        /// stays null there.
        /// </summary>
        private string plainTextPwd;
        private string connectionString;
        /// <summary>
        /// Decrypted SQL user name, passed with the password to CheckDBExistence when opening
        /// fails.
        /// </summary>
        private string plainTextUserName;
        /// <summary>
        /// Full path of the Access file. Only the Access branch of the constructor sets it, and the
        /// DAO calls use it to open the same file a second time.
        /// </summary>
        public string datapath;
 		/// <summary>
 		/// Catalog name used as Initial Catalog; the constructor replaces this default with
 		/// SQLHyDrawData from the utility object.
 		/// </summary>
 		public string HyDrawData = "HyDrawData";
		/// <summary>
		/// Set by Dispose(true); CloseConnection does not consult it.
		/// </summary>
		private bool disposed = false;
		/// <summary>
		/// Supplies localized text for the message boxes and for the line type names written during
		/// the upgrade.
		/// </summary>
		private VestLocalization.ResManager oResManager = new VestLocalization.ResManager();
		#endregion

		#region " IDisposable Implementation "

		// Implement the dispose method to dispose of managed resources
		protected virtual void Dispose(bool disposing)
		{
			// The flag only records that Dispose(true) ran; the connection is released below in
			// every case.
			if (!this.disposed)
			{
				if (disposing)
				{
					this.disposed = true;
				}
			}

			// Runs on every call, from Dispose and from the finalizer alike; a repeat call does
			// nothing, because CloseConnection sets oConn to null the first time.
			CloseConnection();
		}

		// Method to cleanup
		public void CloseConnection()
		{
			// Errors while closing or logging are swallowed, so disposal does not throw from here.
			try
			{
				// The null check makes closing idempotent: after the first close, later calls skip
				// both the close and the log entry.
				if (oConn != null)
				{
					oConn.Close();
					oConn = null;
					ComponentData.Log("HyDrawData Con Close");
				}
			}
			catch (Exception)
			{
			}
		}

		// Destructor for cleanup code
		~HyDrawGenData()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal for readability and maintainability.
			Dispose(false);
		}

		/// <summary>
		/// Releases the connection now and removes the object from the finalization queue, so the
		/// finalizer does not run the close a second time.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Remove this class from the Finalization list
			GC.SuppressFinalize(this);
		}

		#endregion


		/// <summary>
		/// Picks the backend, builds the connection string and opens the connection. DataFolder
		/// only matters for Access, where an empty or blank value falls back to
		/// MComponent.DataFodlerPath. HydrawUtility, when given, is read through late binding for
		/// the SQL settings; null makes a new CUtility instead. showMsg decides whether a missing
		/// SQL database is reported, as traced in the last catch. Errors from Open do not escape:
		/// they are logged and shown at most once while MComponent.ConnErrorMsgShown stays set.
		/// </summary>
		public HyDrawGenData(string DataFolder = "", object HydrawUtility = null, short showMsg = 0)
		{
			try
			{
				if (HydrawUtility == null)
				{
					// The settings are copied into shared MComponent fields, so other code and
					// later instances see the values from the most recent constructor call.
					MComponent.outility = new CUtility();
					MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;
					MComponent.SQLServerName = MComponent.outility.SQLServerName;
					MComponent.SQLUserName = MComponent.outility.SQLUserName;
					MComponent.SQLPassword = MComponent.outility.SQLPassword;
					HyDrawData = MComponent.outility.SQLHyDrawData;
				}
				else
				{
					// Late-bound reads: a member the object lacks, or a value that cannot be
					// converted, throws and lands in the catch, which falls back to Access.
					MComponent.UseSQLLibrary = Conversions.ToBoolean(((dynamic)HydrawUtility).UseSQLLibrary);
					MComponent.SQLServerName = Conversions.ToString(((dynamic)HydrawUtility).SQLServerName);
					MComponent.SQLUserName = Conversions.ToString(((dynamic)HydrawUtility).SQLUserName);
					MComponent.SQLPassword = Conversions.ToString(((dynamic)HydrawUtility).SQLPassword);
					this.HyDrawData = Conversions.ToString(((dynamic)HydrawUtility).SQLHyDrawData);
				}
			}
			catch
			{
				// Fallback to the Access file; HyDrawData keeps whatever value it had before the
				// failure.
				MComponent.UseSQLLibrary = false;
				MComponent.SQLServerName = string.Empty;
				MComponent.SQLUserName = string.Empty;
				MComponent.SQLPassword = string.Empty;
			}
			if (!MComponent.UseSQLLibrary)
			{
				// Example: DataFolder D:\Lib gives datapath D:\Lib\HyDrawData.mdb; a value made
				// only of spaces counts as empty and takes the shared default folder.
				if (string.IsNullOrEmpty(DataFolder.Trim()))
				{
					DataFolder = MComponent.DataFodlerPath;
				}
				this.datapath = DataFolder + "\\HyDrawData.mdb";
				// The provider name is taken from the shared CUtility object rather than fixed
				// here.
				this.connectionString = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + this.datapath;
			}
			else
			{
				// The encryptor must be set up before the stored user name and password can be
				// decrypted; both then go into the connection string as plain text.
				MComponent.SetEncryptor();
				this.plainTextUserName = MComponent.DecryptText(MComponent.SQLUserName);
				this.plainTextPwd = MComponent.DecryptText(MComponent.SQLPassword);
				this.connectionString = string.Concat(new string[]
				{
					"Provider=",
					MComponent.outility.SQLProvider,
					";Data Source=",
					MComponent.SQLServerName,
					";Initial Catalog=",
					this.HyDrawData,
					";User id=",
					this.plainTextUserName,
					";Password=",
					this.plainTextPwd,
					";"
				});
			}
			// The connection object exists even if Open fails below, so later calls find a
			// non-null oConn that is not open.
			this.oConn = new OleDbConnection(this.connectionString);
			try
			{
				this.oConn.Open();
				// The password is replaced by **** before logging; when it is null or empty, which
				// is always so on the Access path, the string is logged unchanged.
				ComponentData.Log("HyDrawData Con String = " + (string.IsNullOrEmpty(this.plainTextPwd) ? this.connectionString : this.connectionString.Replace(this.plainTextPwd, "****")));
			}
			catch (InvalidOperationException e)
			{
				// An InvalidOperationException from Open is answered with a message about the
				// Access database engine for the process bitness, shown only while the shared flag
				// is still clear.
				ComponentData.Log("HyDrawData Opex = " + e.Message);
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					// is64BitProcess chooses between the 64-bit and the 32-bit engine message.
					if (MComponent.is64BitProcess)
					{
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201064BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup"), MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
					else
					{
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201032BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup"), MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
				}
			}
			catch (SEHException ex)
			{
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					if (MComponent.is64BitProcess)
					{
						string msg;
						// In a 64-bit process the detail text depends on Is32BitAccess; in a
						// 32-bit process the exception message itself is shown.
						if (MComponent.Is32BitAccess())
						{
							msg = oResManager.GetString("YouAreUsing32BitMicrosoftAccessDriverIn64BitOperatingSystemPleaseReconfigure64BitMicrosoftAccessDriverAndTryAgain");
						}
						else
						{
							msg = oResManager.GetString("PleaseMakeSure32BitMicrosoftOfficeIsNotInstalledAsThisWillCauseConfigurationInconsistenciesWithThe64BitMicrosoftAccessDriverUsedInTheProgram");
						}
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + msg, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
					else
					{
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
				}
				// The SEHException is logged even when its message box was suppressed.
				ComponentData.Log(ex.Message + " HyDrawData Con Open SEHException");
			}
			catch (Exception ex2)
			{
				// SQL path only: a missing database can end the constructor quietly. With showMsg
				// 0 the first failure for a catalog name is silent and remembered in PrevLibName,
				// and a later failure on that name is reported. With showMsg 1 every failure where
				// the database is missing is silent. Any other showMsg, or a database that exists,
				// falls through to the log and the message.
				if (MComponent.UseSQLLibrary)
				{
					if (showMsg == 0)
					{
						// The non-short-circuit & means CheckDBExistence runs even when the name
						// already equals PrevLibName. Example: a first failure on LibA with no
						// database sets PrevLibName to LibA and returns; a later failure on LibA
						// fails the first test and goes on to the message.
						if (!PrevLibName.Equals(this.HyDrawData) & !Public_Module.CheckDBExistence(this.HyDrawData, this.plainTextUserName, this.plainTextPwd))
						{
							PrevLibName = this.HyDrawData;
							// Returning here skips both the log entry and the message box.
							return;
						}
					}
					else if (showMsg == 1 & !Public_Module.CheckDBExistence(this.HyDrawData, this.plainTextUserName, this.plainTextPwd))
					{
						PrevLibName = this.HyDrawData;
						return;
					}
				}
				
				// Reached for Access failures and for SQL failures where the database exists or
				// its name was already remembered.
				Log(ex2.StackTrace + " Exception Message :" + ex2.Message + " HyDrawData Con Open");
				// ConnErrorMsgShown is shared, so once any connection error has been shown, later
				// failures in any instance are only logged.
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex2.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
				}
			}
		}

		#region - Gets -

		/// <summary>
		/// Returns every PropertyDataType row, or null if the query raises an OleDbException, as
		/// with the other callers of FillUsingAdapterAndReturnDataTable.
		/// </summary>
		public DataTable GetPropertiesType()
		{
			string sqlCommandText = "SELECT * From PropertyDataType";
			return this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "PropertyDataType");
		}

		public DataTable GetApplications()
		{
			// Rows come back ordered by ApplicationID, and GetApplicationList relies on
			// Application being column 0.
			string sqlselectCommand = "Select Application , ApplicationID From Applications order by ApplicationID";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ApplicationType");
		}

		public DataTable GetLibraryDetailsList()
		{
			string sqlselectCommand = "Select * from LibraryDetails order by LibraryName";
			// Sorted by LibraryName and unfiltered, so subsystem and child libraries are included.
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "LibraryData");
		}

		public DataTable GetLibraryDetail(int LibraryID)
		{
			// The int is written into the SQL text, so no parameter is needed; an unknown ID
			// yields an empty table, not null.
			string sqlselectCommand = "Select * from LibraryDetails Where ID = " + LibraryID.ToString();
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "LibraryData");
		}

		public DataTable GetLibraryDetails()
		{
			// IsSubSystem is compared with the text that MComponent.GetBooleanValue(false)
			// returns; the next two methods use true and no filter, and all three name the result
			// table HyDrawLibraries.
			string sqlselectCommand = "Select * from LibraryDetails where IsSubSystem=" + MComponent.GetBooleanValue(false).ToString();
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "HyDrawLibraries");
		}

		public DataTable GetLibraryDetailsForSubsystem()
		{
			string sqlselectCommand = "Select * from LibraryDetails where IsSubSystem=" + MComponent.GetBooleanValue(true).ToString();
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "HyDrawLibraries");
		}

		public DataTable GetLibraryDetailsWithSubSystem()
		{
			string sqlselectCommand = "Select * from LibraryDetails";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "HyDrawLibraries");
		}

		/// <summary>
		/// Central read path for multi-row queries: fills a new table named TableName after binding
		/// any positional parameters. Only an OleDbException becomes null; other exceptions reach
		/// the caller. An empty result is an empty table rather than null, so callers must check
		/// both.
		/// </summary>
		private DataTable FillUsingAdapterAndReturnDataTable(string sqlselectCommand, string TableName, params object[] parameters)
		{
			DataTable dt = new DataTable(TableName);
			DataTable result;
			try
			{
				// The adapter is disposed after filling; the table it filled stays valid.
				using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sqlselectCommand, this.oConn))
				{
					this.AddParameters(dataAdapter.SelectCommand, parameters);
					dataAdapter.Fill(dt);
				}
				result = dt;
			}
			catch (OleDbException)
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// OLE DB binds ? placeholders by position, so values must be passed in the order the ?
		/// marks appear in the SQL text; the name given here plays no part. A null value is bound
		/// as an empty string, so it matches empty text rather than SQL NULL.
		/// </summary>
		private void AddParameters(OleDbCommand dbCommand, params object[] parameters)
		{
			// The params array is only null if a caller passes null explicitly; a call with no
			// extra arguments gives an empty array and binds nothing.
			if (parameters == null)
			{
				return;
			}
			foreach (object value in parameters)
			{
				dbCommand.Parameters.AddWithValue("?", value ?? string.Empty);
			}
		}

		/// <summary>
		/// Doubles each closing bracket so the name can sit between [ and ] in SQL Server text; for
		/// example A]B becomes A]]B. A null name stays null.
		/// </summary>
		private static string QuoteName(string name)
		{
			return name?.Replace("]", "]]");
		}

		/// <summary>
		/// Returns an open reader, or null when creating or running the command fails. The caller
		/// owns the reader and must close it, as UpdateConnectionLineAsperISO does in its finally
		/// block.
		/// </summary>
		private OleDbDataReader GetDataReaderReader(string sqlCommandText)
		{
			OleDbCommand dbCommand;
			OleDbDataReader result;
			try
			{
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				OleDbDataReader rdr = dbCommand.ExecuteReader();
                result = rdr;
            }
			catch (Exception)
			{
				result = null;
			}
			finally
			{
				dbCommand = null;
			}
			return result;
		}

		/// <summary>
		/// Builds a Visual Basic Collection, which is 1-based, holding the LibraryName of each
		/// library whose ParentLibraryID equals the argument. An empty Collection means no
		/// children; null means the query raised an OleDbException.
		/// </summary>
		public Collection GetChildLibraryNames(int ParentLibraryID)
		{
			string sqlselectCommand = "Select LibraryName from LibraryDetails Where ID IN (Select ID from LibraryDetails Where ParentLibraryID = " + ParentLibraryID.ToString() + ")";
			DataTable ChildLibraries = this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ChildLibrary");
			if (ChildLibraries != null)
			{
				Collection ChildLibraryNames = new Collection();
				foreach (DataRow rw in ChildLibraries.Rows)
				{
					// Only the value is stored; with no key, names can be reached by index or
					// enumeration only.
					ChildLibraryNames.Add(rw[0], null, null, null);
				}
				return ChildLibraryNames;
			}
			return null;
		}

		/// <summary>
		/// Returns an empty string for an unknown ID, a NULL path or a failed query alike, since
		/// GetStringValueUsingCommandExecuteScalar maps all three to empty.
		/// </summary>
		public string GetLibraryPath(int libraryID)
		{
			string sqlCommandText = "Select SymbolLibraryPath from LibraryDetails Where ID = " + libraryID.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// Same lookup by name; the name is bound as a parameter, so quotes in it need no escaping.
		/// </summary>
		public string GetLibraryPath(string libraryName)
		{
			string sqlCommandText = "Select SymbolLibraryPath from LibraryDetails Where LibraryName = ?";
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText, libraryName);
		}

		/// <summary>
		/// 0 means no parent, no such library, a NULL column or a failed query.
		/// </summary>
		public int GetParentLibraryID(int libraryID)
		{
			string sqlCommandText = "Select ParentLibraryID from LibraryDetails Where ID = " + libraryID.ToString();
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
		}

		public string GetLibraryName(int libraryID)
		{
			string sqlCommandText = "Select LibraryName from LibraryDetails Where ID = " + libraryID.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// Returns the first library name ExecuteScalar reads with IsDefaultData set, or an empty
		/// string when none is; with several flagged and no ORDER BY, which one comes back depends
		/// on the database's row order.
		/// </summary>
		public string GetDefaultLibrary()
		{
			string sqlCommandText = "Select LibraryName from LibraryDetails Where IsDefaultData = " + MComponent.GetBooleanValue(true).ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// PropertyTypeID is matched exactly and an unknown ID yields an empty string. The next
		/// method reads the DisplayName column instead, the one AddColumnToTablePropertyDataType
		/// adds and InsertColumnToTablePropertyDataType fills.
		/// </summary>
		public string GetPropertyTypeByID(int propDataType)
		{
			string sqlCommandText = "SELECT PropertyType From PropertyDataType Where PropertyTypeID= " + propDataType.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		public string GetPropertyTypeDisplayNameByID(int propDataType)
		{
			string sqlCommandText = "SELECT DisplayName From PropertyDataType Where PropertyTypeID= " + propDataType.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// Returns the parent's ID for a child library and the library's own ID for a top-level
		/// one. Example: child B with ParentLibraryID 3 gives 3; top-level A with ID 5 and
		/// ParentLibraryID 0 or NULL first yields 0, and the fallback then returns 5. An unknown
		/// name gives 0 from both lookups.
		/// </summary>
		public int GetParentLibraryID(string libraryName)
		{
			string sqlCommandText = "Select ParentLibraryID from LibraryDetails Where LibraryName = ?";
			int retVal = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, libraryName);
			if (retVal == 0)
			{
				return this.GetLibraryID(libraryName);
			}
			return retVal;
		}

		/// <summary>
		/// A ParentLibraryID of 0 or NULL, an unknown name and a failed query all read as not a
		/// child.
		/// </summary>
		public bool IsChildLibrary(string libraryName)
		{
			string sqlCommandText = "Select ParentLibraryID from LibraryDetails Where LibraryName = ?";
			int retVal = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, libraryName);
			return retVal != 0;
		}

		public int GetLibraryID(string libraryName)
		{
			string sqlCommandText = "Select ID from LibraryDetails Where LibraryName = ?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, libraryName);
		}

		public int GetPropDataTypeID(string propDataType)
		{
			string sqlCommandText = "SELECT PropertyTypeID From PropertyDataType Where PropertyType = ?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, propDataType);
		}

		/// <summary>
		/// Unknown names and non-positive IDs fall back to ApplicationID 1, so this never returns
		/// 0.
		/// </summary>
		public int GetApplicationID(string application)
		{
			string sqlCommandText = "Select ApplicationID From Applications where Application = ?";
			int Appl = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, application);
			if (Appl > 0)
			{
				return Appl;
			}
			return 1;
		}

		public string GetApplicationName(int applicationId)
		{
			string sqlCommandText = "Select Application From Applications where ApplicationID = " + applicationId.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// Returns the flag as a Visual Basic integer: true converts to -1 and false to 0, and a
		/// NULL value, an unknown name or a failure all read as 0.
		/// </summary>
		public int IsEvalLibrary(string libraryName)
		{
			string sqlCommandText = "Select IsEvalVersion from LibraryDetails Where LibraryName = ?";
			return Conversions.ToInteger(this.GetBooleanValueUsingCommandExecuteScalar(sqlCommandText, libraryName));
		}

		/// <summary>
		/// Counts rows with that exact name; any count above 0, duplicates included, reads as true,
		/// and a failed query reads as false.
		/// </summary>
		public bool isLibraryExist(string LibraryName)
		{
			string sqlCommandText = "Select Count(*) from LibraryDetails where LibraryName=?";
			int value = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, LibraryName);
			return value != 0;
		}

		/// <summary>
		/// Convert.ToInt32 turns null into 0, and a DBNull or text that does not parse throws and
		/// is caught, so 0 stands for no row, NULL, a bad value and a failed query alike. Counts
		/// and IDs from here therefore cannot tell a real 0 from a failure.
		/// </summary>
		private int GetIntegerValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameters)
		{
			object val = this.GetValueUsingCommandExecuteScalar(sqlCommandText, parameters);
			int result;
			try
			{
				result = Convert.ToInt32(val);
			}
			catch (Exception)
			{
				result = 0;
			}
			return result;
		}

        /// <summary>
        /// Null from ExecuteScalar, which covers no row and a failure, becomes an empty string; a
        /// DBNull value also ends up empty through ToString.
        /// </summary>
        private string GetStringValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameters)
        {
            object val = this.GetValueUsingCommandExecuteScalar(sqlCommandText, parameters);
			string result;
			if (val == null)
			{
				result = string.Empty;
			}
			else
			{
				result = val.ToString();
			}
			return result;
		}

		/// <summary>
		/// Gives the first two columns of the first row as text, or two empty strings when the read
		/// fails for any reason, so callers can index 0 and 1 without a null check.
		/// </summary>
		private string[] GetStringArrValuesUsingCommandReader(string sqlCommandText)
		{
            string[] val = new string[2];
            val = this.GetValueUsingCommandReader(sqlCommandText);
			string[] result;
			if (val == null)
			{
				result = new string[]
				{
					string.Empty,
					string.Empty
				};
			}
			else
			{
				result = val;
			}
			return result;
		}

		/// <summary>
		/// false stands for a false column, no row, NULL, a value Convert.ToBoolean cannot read and
		/// a failed query. Any nonzero number converts to true, so a row count of 2 also reads as
		/// true.
		/// </summary>
		private bool GetBooleanValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameters)
		{
			object value = this.GetValueUsingCommandExecuteScalar(sqlCommandText, parameters);
			bool result;
			try
			{
				result = Convert.ToBoolean(value);
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

        /// <summary>
        /// Single-value read path: binds the parameters, runs ExecuteScalar and returns the first
        /// column of the first row, or null when no row matches or anything throws. The three typed
        /// helpers above and GetUnitConversionFactor all pass through here.
        /// </summary>
        private object GetValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameters)
        {
            OleDbCommand dbCommand;
            object result;
            try
            {
                dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
                this.AddParameters(dbCommand, parameters);
                result = dbCommand.ExecuteScalar();
            }
            catch (Exception)
            {
                result = null;
            }
            finally
            {
                dbCommand = null;
            }
            return result;
        }

        /// <summary>
        /// Reads the first row's first two columns as strings. The result of Read is not checked,
        /// so with no rows the column access throws and the catch returns null.
        /// </summary>
        private string[] GetValueUsingCommandReader(string sqlCommandText)
        {
            OleDbCommand dbCommand;
            OleDbDataReader dbReader = null;
            string[] StrArrValue = new string[2];
            string[] result;
            try
            {
                dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
                dbReader = dbCommand.ExecuteReader();
                dbReader.Read();
                StrArrValue[0] = Conversions.ToString(dbReader[0]);
                StrArrValue[1] = Conversions.ToString(dbReader[1]);
                result = StrArrValue;
            }
            catch (Exception)
            {
                result = null;
            }
            finally
            {
                dbReader.Close();
                dbCommand = null;
            }
            return result;
        }
        #endregion

        #region - Deletes -
        /// <summary>
        /// Removes every Units link row for the category; the bool result is returned boxed as
        /// object.
        /// </summary>
        public object DeleteLinkedUnints(int CategoryID)
		{
			string sqlCommandText = "Delete From Units where CategoryID=" + CategoryID.ToString();
			return this.TransactedCommandExicuteNonQuery(sqlCommandText);
		}
		/// <summary>
		/// Adds one Units link row without looking for an existing pair, so calling it twice stores
		/// the pair twice.
		/// </summary>
		public object LinkedUnints(int UnitID, int CategoryID)
		{
			string sqlCommandText = "Insert Into Units(UnitID,CategoryID) Values(" + UnitID.ToString() + "," + CategoryID.ToString() + ")";
			return this.TransactedCommandExicuteNonQuery(sqlCommandText);
		}

		/// <summary>
		/// Lists the units linked to a category through Units, with display name, internal name and
		/// precision; the two tables are joined in the WHERE clause.
		/// </summary>
		public DataTable GetUnitsByCategoryID(int CategoryID)
		{
			string sqlselectCommand = "SELECT U.unit,U.InternalName,U.UnitPrecision from Unit as U,Units as Us where Us.UnitID=U.UnitID and Us.CategoryID = " + CategoryID.ToString();
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "Units");
		}

		/// <summary>
		/// Categories ordered by display name, with InternalName; the next method returns the same
		/// list without that column.
		/// </summary>
		public DataTable GetUnitCategories()
		{
			string sqlselectCommand = "SELECT UnitCategoryID, UnitCategory, InternalName From UnitCategory order by UnitCategory";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitCategory");
		}

		public DataTable GetUnitsCategories()
		{
			string sqlselectCommand = "SELECT UnitCategoryID, UnitCategory From UnitCategory order by UnitCategory";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitCategory");
		}

		/// <summary>
		/// Pairs each category with its default unit for the chosen system: UnitIDImperial for
		/// Imperial and UnitIDMetric for any other value.
		/// </summary>
		public DataTable GetUnitCategories(EnumUnitType UnitType)
		{
			string sqlselectCommand = "SELECT  UnitCategory, unit";
			sqlselectCommand += " FROM Unit, Unitcategory ";
			if (UnitType == EnumUnitType.Imperial)
			{
				sqlselectCommand += " Where Unit.UnitId = Unitcategory.UnitIDImperial ";
			}
			else
			{
				sqlselectCommand += " Where Unit.UnitId = Unitcategory.UnitIDMetric ";
			}
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitCategory");
		}

		/// <summary>
		/// Matches the category by InternalName; GetDefaultUnit below does the same by the
		/// displayed UnitCategory name. Either returns the first matching unit's display text, or
		/// an empty string.
		/// </summary>
		public string GetDefaultUnitByCatInternalName(string categoryName, EnumUnitType UnitType)
		{
			string sqlCommandText = "SELECT unit";
			sqlCommandText += " FROM Unit,  Unitcategory ";
			if (UnitType == EnumUnitType.Imperial)
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = Unitcategory.UnitIDImperial and  UnitCategory.InternalName = ?";
			}
			else
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = Unitcategory.UnitIDMetric and  UnitCategory.InternalName = ?";
			}
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText, categoryName);
		}

		public string GetDefaultUnit(string categoryName, EnumUnitType UnitType)
		{
			string sqlCommandText = "SELECT unit";
			sqlCommandText += " FROM Unit,  Unitcategory ";
			if (UnitType == EnumUnitType.Imperial)
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = Unitcategory.UnitIDImperial and  UnitCategory.UnitCategory = ?";
			}
			else
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = Unitcategory.UnitIDMetric and  UnitCategory.UnitCategory = ?";
			}
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText, categoryName);
		}

		/// <summary>
		/// Same join keyed by category ID and returned as a table of unit and UnitCategory, so the
		/// caller gets both names in one row.
		/// </summary>
		public DataTable GetDefaultUnitNew(EnumUnitType UnitType, int CategoryID)
		{
			string sqlCommandText = "SELECT unit , UnitCategory";
			sqlCommandText += " FROM Unit,  Unitcategory ";
			if (UnitType == EnumUnitType.Imperial)
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = Unitcategory.UnitIDImperial and  UnitCategory.UnitCategoryID = " + CategoryID.ToString();
			}
			else
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = Unitcategory.UnitIDMetric and  UnitCategory.UnitCategoryID = " + CategoryID.ToString();
			}
			return this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "uni");
		}

		/// <summary>
		/// Reads CurrentUnitType from the first UnitSetting row: 1 means Imperial, while 0, any
		/// other value, no row or an error all mean Metric. SetCurrentUnit writes the matching 1 or
		/// 0.
		/// </summary>
		public EnumUnitType GetCurrentDataUnitType()
		{
			string sqlCommandText = "Select CurrentUnitType From UnitSetting";
			if (this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText) == 1)
			{
				return EnumUnitType.Imperial;
			}
			return EnumUnitType.Metric;
		}

		/// <summary>
		/// The argument is looked up as a name in UnitCategory.UnitCategory; an unknown name gives
		/// ID 0 and so false without a second query.
		/// </summary>
		public bool IsUserDefinedUnit(string UnitName)
		{
			int CatID = this.GetUnitCategoryID(UnitName);
			if (CatID > 0)
			{
				string sqlCommandText = "Select IsUserData from UnitCategory where UnitCategoryID = " + CatID.ToString();
				return this.GetBooleanValueUsingCommandExecuteScalar(sqlCommandText);
			}
			return false;
		}

		public string GetUnitStr(int unitID)
		{
			string sqlCommandText = "SELECT Unit From Unit Where UnitID = " + unitID.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		public string GetUnitDisplayName(string InternalName)
		{
			string sqlCommandText = "SELECT Unit From Unit Where InternalName = ? ";
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText, InternalName);
		}

		public double GetUnitConversionFactor(int FromUnitID, int ToUnitID)
		{
			string sqlCommandText = "SELECT MultiplicationFactor From UnitConversion Where FromUnitID = " + FromUnitID.ToString() + " and ToUnitID = " + ToUnitID.ToString();
			double fac = Conversions.ToDouble(this.GetValueUsingCommandExecuteScalar(sqlCommandText));
			if (fac > 0.0)
			{
				return fac;
			}
			return 1.0;
		}

		/// <summary>
		/// Same SQL text as GetDefaultUnit(int, EnumUnitType) below; both return the display name
		/// of the category's default unit for the chosen system.
		/// </summary>
		public string GetDatabaseUnitUsed(int categoryID, EnumUnitType UnitType)
		{
			string sqlCommandText = "SELECT unit";
			sqlCommandText += " FROM Unit, UnitCategory ";
			if (UnitType == EnumUnitType.Imperial)
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = UnitCategory.UnitIDImperial and UnitCategory.UnitCategoryID = " + categoryID.ToString();
			}
			else
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = UnitCategory.UnitIDMetric and UnitCategory.UnitCategoryID = " + categoryID.ToString();
			}
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		public string GetDefaultUnit(int categoryID, EnumUnitType UnitType)
		{
			string sqlCommandText = "SELECT unit";
			sqlCommandText += " FROM Unit, UnitCategory ";
			if (UnitType == EnumUnitType.Imperial)
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = UnitCategory.UnitIDImperial and UnitCategory.UnitCategoryID = " + categoryID.ToString();
			}
			else
			{
				sqlCommandText = sqlCommandText + " Where Unit.UnitId = UnitCategory.UnitIDMetric and UnitCategory.UnitCategoryID = " + categoryID.ToString();
			}
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// Returns the raw default unit ID rather than a name; 0 means unset, an unknown category
		/// or a failure.
		/// </summary>
		public int GetDefaultUnitID(int categoryID, EnumUnitType UnitType)
		{
			string sqlCommandText;
			if (UnitType == EnumUnitType.Imperial)
			{
				sqlCommandText = "SELECT  UnitIDImperial FROM UnitCategory  Where UnitCategoryID = " + categoryID.ToString();
			}
			else
			{
				sqlCommandText = "SELECT  UnitIDMetric FROM UnitCategory  Where UnitCategoryID = " + categoryID.ToString();
			}
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// There is no join condition with UnitSetting, so the category row is repeated for each
		/// UnitSetting row; with one UnitSetting row the result is one row that also carries
		/// CurrentUnitType.
		/// </summary>
		public DataTable GetUnitCategoryWithDefaultUnit(int categoryID)
		{
			string sqlselectCommand = "SELECT  * FROM UnitCategory,UnitSetting Where UnitCategoryID = " + categoryID.ToString();
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UntiCategory");
		}

		public int GetUnitCategoryID(string CategoryName)
		{
			string sqlCommandText = "Select UnitCategoryID From UnitCategory where UnitCategory = ?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, CategoryName);
		}

		public int GetUnitCategoryIDByInterName(string InternalName)
		{
			string sqlCommandText = "Select UnitCategoryID From UnitCategory where InternalName = ?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, InternalName);
		}

		public string GetUnitCategory(int CategoryID)
		{
			string sqlCommandText = "Select UnitCategory From UnitCategory where UnitCategoryID = " + CategoryID.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// Matches the bound text exactly; units inserted by InsertValuesInTableUnit() carry a
		/// trailing space, so such rows match only when the argument has it too.
		/// </summary>
		public int GetUnitID(string unitStr)
		{
			string sqlCommandText = "SELECT UnitID From Unit Where Unit = ?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, unitStr);
		}

		/// <summary>
		/// Returns the first category linked to the unit in Units; for a unit linked to several
		/// categories, whichever row ExecuteScalar reads first wins.
		/// </summary>
		public int GetUnitCatIDByUnitID(int UnitID)
		{
			string sqlCommandText = "SELECT CategoryID From Units Where UnitID = " + UnitID.ToString();
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
		}

		public string GetUnitInternalName(string unitStr)
		{
			string sqlCommandText = "SELECT InternalName From Unit Where Unit = ?";
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText, unitStr);
		}

		public string GetUnitInternalName(int unitID)
		{
			string sqlCommandText = "SELECT InternalName From Unit Where UnitID = " + unitID.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}

		public int GetUnitIDByInternalName(string InternalName)
		{
			string sqlCommandText = "SELECT UnitID From Unit Where InternalName = ?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, InternalName);
		}

		/// <summary>
		/// Unlike the ID overload below, a negative precision is returned as stored.
		/// </summary>
		public int GetUnitPrecision(string Unit)
		{
			string sqlCommandText = "Select UnitPrecision From Unit where Unit = ?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, Unit);
		}

		public int GetUnitPrecision(int UnitID)
		{
			string sqlCommandText = "Select UnitPrecision From Unit where UnitID = " + UnitID.ToString();
			int precision = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
			// Negative values are clamped, so -2 becomes 0; 0 also comes back for an unknown unit
			// or a failed query.
			if (precision < 0)
			{
				precision = 0;
			}
			return precision;
		}

		public int GetUnitPrecision(int categoryID, string unitType)
		{
			string sqlCommandText = "Select UnitPrecision From Unit";
			if (Conversions.ToDouble(unitType) == 1.0)
			{
				sqlCommandText += " where UnitID = (SELECT UnitCategory.UnitIDImperial";
			}
			else
			{
				sqlCommandText += " where UnitID = (SELECT UnitCategory.UnitIDMetric";
			}
			sqlCommandText = sqlCommandText + " FROM UnitCategory Where UnitCategoryID = " + categoryID.ToString() + ")";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
		}

		/// <summary>
		/// Used by UpdateUnitConversionFactor to choose between the update and the insert.
		/// </summary>
		private bool isUnitConversioFactorExists(int FromUnitID, int ToUnitID)
		{
			string sqlCommandText = "Select Count(*) From UnitConversion where FromUnitID = " + FromUnitID.ToString() + " and ToUnitID = " + ToUnitID.ToString();
			int count = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
			return count != 0;
		}

		/// <summary>
		/// Counts exact matches: true for one row or more, false for none or a failed query.
		/// InsertUnit and UpdateUnit use it to refuse a name already taken.
		/// </summary>
		public bool isUnitExists(string unitName)
		{
			string sqlCommandText = "Select Count(*) From Unit where Unit = ? ";
			int count = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, unitName);
			return count != 0;
		}

		/// <summary>
		/// Used by InsertUnitCategory and UpdateCategoryName to refuse a display name already
		/// present.
		/// </summary>
		public bool isUnitCategoryExists(string categoryName)
		{
			string sqlCommandText = "Select Count(*) From UnitCategory where UnitCategory = ? ";
			int count = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, categoryName);
			return count != 0;
		}

		public bool isUnitCategoryExists(int CategoryID)
		{
			string sqlCommandText = "Select Count(*) From UnitCategory where UnitCategoryID = " + CategoryID.ToString();
			int count = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
			return count != 0;
		}
		#endregion

		#region - Sets -

		/// <summary>
		/// The bool goes into the SQL text as its ToString form, True or False, while the library
		/// name is bound as a parameter.
		/// </summary>
		public bool SetEvalLibrary(string LibraryName, bool IsEvalLibrary)
		{
			string sqlCommandText = "Update LibraryDetails Set IsEvalVersion  = " + IsEvalLibrary.ToString() + " Where LibraryName = ?";
			return this.TransactedCommandExicuteNonQuery(sqlCommandText, LibraryName);
		}

		/// <summary>
		/// Refuses when newCatName already exists, which includes renaming a category to its own
		/// name; that returns false without touching the row. The new name is bound first and the
		/// old one second, matching the two ? marks.
		/// </summary>
		public bool UpdateCategoryName(string oldCatName, string newCatName)
		{
			bool success = false;
			if (!this.isUnitCategoryExists(newCatName))
			{
				string sqlCommandText = "Update UnitCategory Set UnitCategory =? Where UnitCategory =?";
				success = this.TransactedCommandExicuteNonQuery(sqlCommandText, newCatName, oldCatName);
			}
			return success;
		}

		public bool UpdateUnit(string oldUnitName, string newUnitName, int precisionValue)
		{
			bool success = false;
			// The update runs only when no unit has newUnitName yet, as InsertUnit below checks.
			if (!this.isUnitExists(newUnitName))
			{
				string sqlCommandText = "Update Unit Set Unit =?,UnitPrecision = " + precisionValue.ToString() + " Where Unit =?";
				success = this.TransactedCommandExicuteNonQuery(sqlCommandText, newUnitName, oldUnitName);
			}
			return success;
		}

		/// <summary>
		/// Keys on the internal name and does not look for another unit that already has oUnitName,
		/// unlike UpdateUnit above.
		/// </summary>
		public bool UpdateUnitNameAndPrecision(string UnitInternalName, string oUnitName, int precisionValue)
		{
			string sqlCommandText = "Update Unit Set Unit = ? ,UnitPrecision = " + precisionValue.ToString()+ " Where internalname =?";
			return this.TransactedCommandExicuteNonQuery(sqlCommandText, oUnitName, UnitInternalName);
		}

		/// <summary>
		/// Updates every UnitSetting row, with 1 for Imperial and 0 otherwise, the values
		/// GetCurrentDataUnitType reads back.
		/// </summary>
		public bool SetCurrentUnit(EnumUnitType unitType)
		{
			string sqlCommandText;
			if (unitType == EnumUnitType.Imperial)
			{
				sqlCommandText = "Update UnitSetting Set CurrentUnitType  = 1 ";
			}
			else
			{
				sqlCommandText = "Update UnitSetting Set CurrentUnitType  = 0 ";
			}
			return this.TransactedCommandExicuteNonQuery(sqlCommandText);
		}

		public bool UpdateUnitConversionFactor(int FromUnitID, int ToUnitID, double ConversionFactor)
		{
			string sqlCommandText;
			// Upsert in two steps: update the existing From/To pair, or insert a new one. The
			// factor is passed as a parameter, whatever the current culture's decimal separator.
			if (this.isUnitConversioFactorExists(FromUnitID, ToUnitID))
			{
				sqlCommandText = "Update UnitConversion set MultiplicationFactor = ? Where FromUnitID = " + FromUnitID.ToString() + " and ToUnitID = " + ToUnitID.ToString();
				return this.TransactedCommandExicuteNonQuery(sqlCommandText, ConversionFactor);
			}
			sqlCommandText = "Insert Into UnitConversion(FromUnitID,ToUnitID,MultiplicationFactor) Values(" + FromUnitID.ToString() + "," + ToUnitID.ToString() + ",?)";
			return this.TransactedCommandExicuteNonQuery(sqlCommandText, ConversionFactor);
		}

		/// <summary>
		/// value is written as given; only the named library's row changes, and other libraries
		/// keep their flags.
		/// </summary>
		public bool SetDefaultLibrary(string defaultLib, int value)
		{
			string sqlCommandText = "Update LibraryDetails set isdefaultdata=" + value.ToString() + " where LibraryName=?";
			bool success = this.TransactedCommandExicuteNonQuery(sqlCommandText, defaultLib);
			return success;
		}

		/// <summary>
		/// Sets both default unit IDs of one category in a single statement; the SQL writes the
		/// metric ID first, though the arguments come imperial first.
		/// </summary>
		public bool SetDefaultUnit(int categoryID, int ImpUnitID, int MetricUnitID)
		{
			string sqlCommandText = "Update UnitCategory Set UnitIdMetric = " + MetricUnitID.ToString() + ", UnitIdImperial = " + ImpUnitID.ToString() + " Where  UnitcategoryID =" + categoryID.ToString();
			return this.TransactedCommandExicuteNonQuery(sqlCommandText);
		}
		#endregion
		
		/// <summary>
		/// Deletes by display name only; Units rows linking units to that category are left
		/// unchanged.
		/// </summary>
		public bool DeleteUnitCategory(string catgoryName)
		{
			string sqlCommandText = "Delete From UnitCategory Where UnitCategory =? ";
			return this.TransactedCommandExicuteNonQuery(sqlCommandText, catgoryName);
		}

		/// <summary>
		/// Skips the insert and returns false when the display name exists. IsUserData goes through
		/// Conversions.ToInteger, so true is written as -1 and false as 0, while the two names are
		/// bound in order.
		/// </summary>
		public bool InsertUnitCategory(string catgoryName, string InternalName, int ImperialUnitID, int MetricUnitID, bool IsUserData)
		{
			bool success = false;
			if (!this.isUnitCategoryExists(catgoryName))
			{
				string sqlCommandText = "Insert Into UnitCategory(UnitCategory, InternalName,UnitIDMetric, UnitIDImperial,IsUserData) Values(?,?," + MetricUnitID.ToString() + "," + ImperialUnitID.ToString() + "," + Conversions.ToInteger(IsUserData).ToString() + ")";
				success = this.TransactedCommandExicuteNonQuery(sqlCommandText, catgoryName, InternalName);
			}
			return success;
		}

		/// <summary>
		/// Returns false for an unknown category as well as for one whose IsUserData is not set.
		/// </summary>
		public bool IsUerCategory(string catgoryName)
		{
			string sqlCommandText = "Select IsUserData From UnitCategory where UnitCategory = ? ";
			return this.GetBooleanValueUsingCommandExecuteScalar(sqlCommandText, catgoryName);
		}

		/// <summary>
		/// Returns false without inserting when the name already exists; InternalName and
		/// Description are not set here.
		/// </summary>
		public bool InsertUnit(string unitName, int precisionValue)
		{
			bool success = false;
			if (!this.isUnitExists(unitName))
			{
				string sqlCommandText = "Insert Into Unit(Unit,UnitPrecision) Values(?," + precisionValue.ToString() + ")";
				success = this.TransactedCommandExicuteNonQuery(sqlCommandText, unitName);
			}
			return success;
		}

		/// <summary>
		/// Parameters go in as new name, database name, path, then the old name, matching the four
		/// ? marks from left to right.
		/// </summary>
		public bool UpdateLibrary(string LibraryName, string NewLibraryName, string LibraryDatabaseName, string SymbolLibraryPath)
		{
			string sqlCommandText = "Update LibraryDetails Set LibraryName =?, DatabaseName =?, SymbolLibraryPath =? Where LibraryName =?";
			return this.TransactedCommandExicuteNonQuery(sqlCommandText, NewLibraryName, LibraryDatabaseName, SymbolLibraryPath, LibraryName);
		}

		/// <summary>
		/// ParentLibraryID is written only when positive; for 0 or less the column is left out of
		/// the insert and gets its default. The three text values are bound, the integers are
		/// written into the text.
		/// </summary>
		public bool AddLibrary(string LibraryName, string LibraryDatabaseName, string SymbolLibraryPath, int IsUserData, int IsDefaultData, int ParentLibraryID)
		{
			string sqlCommandText;
			if (ParentLibraryID > 0)
			{
				sqlCommandText = "Insert Into LibraryDetails (LibraryName, DatabaseName, SymbolLibraryPath, IsUserData, IsDefaultData, ParentLibraryID) ";
				sqlCommandText = sqlCommandText + " Values (?, ?, ?, " + IsUserData.ToString() + ", " + IsDefaultData.ToString() + ", " + ParentLibraryID.ToString() + " )";
			}
			else
			{
				sqlCommandText = "Insert Into LibraryDetails (LibraryName, DatabaseName, SymbolLibraryPath, IsUserData, IsDefaultData) ";
				sqlCommandText = sqlCommandText + " Values (?, ?, ?, " + IsUserData.ToString() + ", " + IsDefaultData.ToString() + " )";
			}
			return this.TransactedCommandExicuteNonQuery(sqlCommandText, LibraryName, LibraryDatabaseName, SymbolLibraryPath);
		}

		/// <summary>
		/// Resolves the ID first; an unknown name gives 0 and returns false without running a
		/// delete. Libraries whose ParentLibraryID points at this ID are left unchanged.
		/// </summary>
		public bool DeleteLibrary(string LibraryName)
		{
			int libraryId = this.GetLibraryID(LibraryName);
			if (libraryId != 0)
			{
				string sqlCommandText = "delete from LibraryDetails where ID= " + libraryId.ToString();
				return this.TransactedCommandExicuteNonQuery(sqlCommandText);
			}
			return false;
		}

		/// <summary>
		/// LibraryName is bound to both the LibraryName and the SymbolLibraryPath column, and the
		/// LibraryId string is bound to the ID test.
		/// </summary>
		public bool EditLibrary(string LibraryId, string LibraryName)
		{
			string sqlCommandText = "Update LibraryDetails Set ";
			sqlCommandText = sqlCommandText + " LibraryName=?";
			sqlCommandText = sqlCommandText + ", SymbolLibraryPath=?";
			sqlCommandText = sqlCommandText + " where ID=?";
			return this.TransactedCommandExicuteNonQuery(sqlCommandText, LibraryName, LibraryName, LibraryId);
		}

		/// <summary>
		/// Changes the sort position of one property within one connection type in
		/// LinkConnectionProperty.
		/// </summary>
		public bool UpdateSortKey(int connTypeID, int PropertyID, int sortKey)
		{
			string sqlCommandText = "Update LinkConnectionProperty Set SortKey=" + sortKey.ToString() + " Where ConnectionTypeId =" + connTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();
			return this.TransactedCommandExicuteNonQuery(sqlCommandText);
		}

		/// <summary>
		/// Variant of TransactedCommandExicuteNonQuery without parameters that shows a modal
		/// message box between each step, and one with the OleDbException text before rolling back.
		/// </summary>
		private bool TransactedCommandExicuteNonQuery22(string sqlCommandText)
		{
			OleDbCommand dbCommand;
			OleDbTransaction oleTransaction = null;
			bool result;
			try
			{
				oleTransaction = this.oConn.BeginTransaction();
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				Interaction.MsgBox(1, MsgBoxStyle.ApplicationModal, null);
				dbCommand.Transaction = oleTransaction;
				Interaction.MsgBox(2, MsgBoxStyle.ApplicationModal, null);
				dbCommand.ExecuteNonQuery();
				Interaction.MsgBox(3, MsgBoxStyle.ApplicationModal, null);
				oleTransaction.Commit();
				Interaction.MsgBox(4, MsgBoxStyle.ApplicationModal, null);
				result = true;
			}
			catch (OleDbException ex)
			{
				ProjectData.SetProjectError(ex);
				OleDbException ex2 = ex;
				Interaction.MsgBox(ex2.Message, MsgBoxStyle.ApplicationModal, null);
				oleTransaction.Rollback();
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				oleTransaction.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Runs a statement with no transaction and returns a boxed bool. The database-level
		/// methods below use it because SQL Server refuses CREATE, ALTER and DROP DATABASE inside a
		/// user transaction. Only an OleDbException becomes false.
		/// </summary>
		private object CommandExicuteNonQueryForCreate(string sqlCommandText)
		{
			object result;
			try
			{
				OleDbCommand dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				dbCommand.ExecuteNonQuery();
				result = true;
			}
			catch (OleDbException ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Main write path: begins a transaction on oConn, binds the parameters, executes, commits
		/// and returns true. An OleDbException rolls back and returns false; other exceptions
		/// escape. Each call is its own transaction, so a series of calls, as in the upgrade
		/// methods, is not atomic as a whole.
		/// </summary>
		private bool TransactedCommandExicuteNonQuery(string sqlCommandText, params object[] parameters)
		{
			OleDbCommand dbCommand;
			OleDbTransaction oleTransaction = null;
			bool result;
			try
            {
				oleTransaction = this.oConn.BeginTransaction();
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				// OLE DB requires a command on a connection with a pending transaction to be
				// enlisted in it; without this line ExecuteNonQuery throws an
				// InvalidOperationException.
				dbCommand.Transaction = oleTransaction;
				this.AddParameters(dbCommand, parameters);
				dbCommand.ExecuteNonQuery();
                oleTransaction.Commit();
                result = true;
            }
			catch (OleDbException ex)
			{
				ProjectData.SetProjectError(ex);
				oleTransaction.Rollback();
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				oleTransaction.Dispose();
            }
			return result;
		}

        /// <summary>
        /// Runs a statement inside a transaction the caller owns and returns false on an
        /// OleDbException; the caller then commits or rolls back, as AddBaseLibraryField does.
        /// </summary>
        private bool CommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
        {
            try
            {
                OleDbCommand dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				dbCommand.Transaction = oledbtrans;
				dbCommand.ExecuteNonQuery();					
				return true;
			}
			catch (OleDbException)
			{
				return false;
			}
		}

		public static void Log(string str)
		{
		}

		/// <summary>
		/// Returns the Application names in ApplicationID order, or null when the table could not
		/// be read or has no rows, so a caller never gets an empty array.
		/// </summary>
		public string[] GetApplicationList()
		{
			DataTable dAppList = null;

			try
			{
				dAppList = GetApplications();
			}
			catch (Exception)
			{
				
			}
			if((dAppList != null))					
			{					
				if(dAppList.Rows.Count > 0)				
				{
					string[] sApplIDs = new string[dAppList.Rows.Count];
					for (int i = 0; i <= dAppList.Rows.Count - 1; i++)
					{
						// Column 0 is Application, the first column in the SELECT of
						// GetApplications.
						sApplIDs[i] = Conversions.ToString(dAppList.Rows[i][0]);										
					}
					return sApplIDs;
				} 		
				else
				{
					return null;
				}					
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Adds the ParentLibraryID column inside one transaction, with type text from
		/// MComponent.GetDataType("long"). Returns false when the transaction cannot start or the
		/// ALTER fails, for example because the column already exists, and commits otherwise.
		/// </summary>
		public bool AddBaseLibraryField()
		{
			OleDbTransaction dbTransaction = null;
			try
			{
				dbTransaction = this.oConn.BeginTransaction();
            }
            catch (Exception)
            {
				return false;
			}
			string sqlCommandText = "ALTER table LibraryDetails ADD ParentLibraryID " + MComponent.GetDataType("long");
			if (!this.CommandExicuteNonQuery(sqlCommandText, dbTransaction))
			{
				dbTransaction.Rollback();
				dbTransaction.Dispose();
				return false;
            }
            else
            {
				dbTransaction.Commit();
				dbTransaction.Dispose();
				return true;
			}
		}

		/// <summary>
		/// Creates the Units link table only when GetSchema finds no table of that name; otherwise
		/// nothing changes. Returns true in both cases, while an error from CREATE TABLE
		/// propagates.
		/// </summary>
		public bool CreateNewTableUnits()
		{
			
			string sqlCommandText;
			OleDbCommand dbCommand = new OleDbCommand();
			// The restrictions for the Tables schema are catalog, schema, table name and table
			// type, so index 2 filters by name and the rest stay null.
			string[] rText = new string[4];
			rText[2] = "Units";
			DataTable dt = this.oConn.GetSchema("Tables", rText);
			if (dt.Rows.Count == 0)
			{
				sqlCommandText = "CREATE TABLE Units" + "(" + "UnitID " + MComponent.GetDataType("Number") + " , " + "CategoryID " + MComponent.GetDataType("Number") + ")";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				dbCommand.ExecuteNonQuery();
			}
			rText = null;
			dbCommand.Dispose();
			dbCommand = null;
			dt.Dispose();
			dt = null;
			return true;
		}

		/// <summary>
		/// Adds InternalName and IsUserData to UnitCategory when missing, then sets a
		/// DisplayControl property on the new IsUserData field through DAO. Errors propagate; the
		/// method returns true once it finishes.
		/// </summary>
		public bool AddColumnsToUnitCategory()
		{
			// TOP 1 is enough: the adapter builds the column list even when the table has no rows,
			// and IndexOf returns -1 for an absent column.
			string selectSql = "Select TOP 1 * from UnitCategory";
			DataTable dataTbl = new DataTable();
			OleDbDataAdapter DA = new OleDbDataAdapter(selectSql, this.oConn);
			DA.Fill(dataTbl);
			int columnIndex = dataTbl.Columns.IndexOf("InternalName");
			OleDbCommand dbCommand = new OleDbCommand();
			string sqlCommandText;
			if (columnIndex == -1)
			{
				sqlCommandText = "ALTER TABLE UnitCategory ADD InternalName " + MComponent.GetDataType("TEXT(100)");
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				dbCommand.ExecuteNonQuery();
			}
			columnIndex = dataTbl.Columns.IndexOf("IsUserData");
			dbCommand = new OleDbCommand();
			if (columnIndex == -1)
			{
				string[] rText = new string[4];
				rText[2] = "UnitCategory";
				dataTbl = this.oConn.GetSchema("Tables", rText);
				sqlCommandText = "ALTER TABLE UnitCategory ADD IsUserData " + MComponent.GetDataType("YESNO");
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				dbCommand.ExecuteNonQuery();
				Field fld;
				Property boundProperty;
				// DAO opens the file again through datapath, which only the Access branch of the
				// constructor sets, so this step needs an Access connection.
				DBEngine dbEngine = new DBEngineClass();
				Database db = dbEngine.OpenDatabase(this.datapath, Type.Missing, Type.Missing, Type.Missing);
				fld = db.TableDefs["UnitCategory"].Fields["IsUserData"];
                boundProperty = fld.CreateProperty("DisplayControl", DataTypeEnum.dbInteger, 106, Type.Missing);
                fld.Properties.Append(boundProperty);
            }
			DA.Dispose();
			DA = null;
			dataTbl.Dispose();
			dataTbl = null;
			return true;
		}

		/// <summary>
		/// Reads UnitCategory.xml from the Migration folder and, for each XML row whose
		/// UnitCategory equals EquivalentUCategory, copies its InternalName onto the database
		/// category named UnitCategory. Returns true when it finishes; errors from reading or
		/// updating propagate.
		/// </summary>
		public bool InsertValuesInUnitCategory(string UnitCategory, string EquivalentUCategory)
		{
			DataSet dataSet = new DataSet();
			// Tables[1] is the second table the XML produces; the projection below fixes the index
			// order used in the loop: 0 UnitCategoryID, 1 InternalName, 2 UnitCategory.
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\UnitCategory.xml");
			DataView dataView = new DataView(dataSet.Tables[1]);
			DataTable dataTable = dataView.ToTable(false, new string[]
			{
				"UnitCategoryID",
				"InternalName",
				"UnitCategory",
				"UnitIDMetric",
				"UnitIDImperial"
			});
			int rowCount = dataTable.Rows.Count;
			string sqlCommandText;
			OleDbCommand dbCommand = new OleDbCommand();
			for (int i = 0; i <= rowCount - 1; i++)
			{
				// The comparison is binary, so case must match; several matching XML rows each run
				// the update, and the last one wins.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataTable.Rows[i][2], EquivalentUCategory, false)))
				{
					sqlCommandText = "Update UnitCategory Set InternalName = ? Where UnitCategory = ?";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, dataTable.Rows[i][1].ToString(), UnitCategory);
					dbCommand.ExecuteNonQuery();
				}
			}
			dataSet.Dispose();
			dataSet = null;
			dataView.Dispose();
			dataView = null;
			sqlCommandText = null;
			dataTable.Dispose();
			dataTable = null;
			dbCommand.Dispose();
			dbCommand = null;
			return true;
		}

		/// <summary>
		/// Gives a user-created category an internal name made by removing the spaces from its
		/// display name, so Flow Rate becomes FlowRate, marks it as user data, then links it to the
		/// units of the XML category EquivalentUCategory.
		/// </summary>
		public bool InsertValuesForDublicateUnitCategory(string UnitCategory, string EquivalentUCategory)
		{
			string sqlCommandText;
			OleDbCommand dbCommand = new OleDbCommand();
			
			sqlCommandText = "Update UnitCategory Set InternalName = ? , IsUserData = " + MComponent.GetBooleanValue(true).ToString() + " Where UnitCategory = ?";
			dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
			this.AddParameters(dbCommand, UnitCategory.Replace(" ", ""), UnitCategory);
			dbCommand.ExecuteNonQuery();
			// Must run after the update, because the link step finds the database category through
			// the internal name just written.
			this.InsertValuesInUnitsTableforDublicateCategory(UnitCategory.Replace(" ", ""), EquivalentUCategory);
			sqlCommandText = null;
			dbCommand.Dispose();
			dbCommand = null;
			return true;
		}

		/// <summary>
		/// Merges every category from UnitCategory.xml into the database. The XML unit IDs are
		/// translated into the database's own IDs through Unit.xml internal names before the insert
		/// or update, so units must already be merged, as InsertValuesInTableUnit() does.
		/// </summary>
		public bool InsertValuesInUnitCategory()
		{
			bool result;
			DataSet dataSet = new DataSet();
			DataSet dataSet2 = new DataSet();
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\UnitCategory.xml");
			dataSet2.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Unit.xml");
			DataView dataView = new DataView(dataSet2.Tables[1]);
			DataView dataView2 = new DataView(dataSet.Tables[1]);
			DataTable dataTable = dataView.ToTable(false, new string[]
			{
				"UnitID",
				"InternalName"
			});
			DataTable dataTable2 = dataView2.ToTable(false, new string[]
			{
				"UnitCategoryID",
				"InternalName",
				"UnitCategory",
				"UnitIDMetric",
				"UnitIDImperial"
			});
			int rowCount = dataTable2.Rows.Count;
			string sqlCommandText;
			string MetUnitIName = null;
			string ImpUnitIName = null;
			OleDbCommand dbCommand = new OleDbCommand();
			for (int i = 0; i <= rowCount - 1; i++)
			{
				sqlCommandText = "Select Count (*) From UnitCategory where UnitCategory = ? OR UnitCategory= ? OR InternalName= ? ";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				// An existing row is found by the upper-case or lower-case display name or by the
				// internal name; for example XML Pressure is searched as PRESSURE and as pressure.
				// The three values are bound in that order.
				this.AddParameters(dbCommand, dataTable2.Rows[i][2].ToString().ToUpper(), dataTable2.Rows[i][2].ToString().ToLower(), dataTable2.Rows[i][1].ToString());
				int countVal = Conversions.ToInteger(dbCommand.ExecuteScalar());
				int MetricID = Conversions.ToInteger(dataTable2.Rows[i][3]);
				int ImperialID = Conversions.ToInteger(dataTable2.Rows[i][4]);
				int UnitIdMetric;
				int UnitIdImperial;
				// Linear scan of Unit.xml that turns the XML metric and imperial unit IDs into
				// internal names.
				for (int j = 0; j <= dataTable.Rows.Count - 1; j++)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(MetricID, dataTable.Rows[j][0], false)))
					{
						MetUnitIName = Conversions.ToString(dataTable.Rows[j][1]);
					}
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ImperialID, dataTable.Rows[j][0], false)))
					{
						ImpUnitIName = Conversions.ToString(dataTable.Rows[j][1]);
					}
				}
				sqlCommandText = "Select UnitID From Unit Where InternalName= ?";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				this.AddParameters(dbCommand, MetUnitIName);
				// A name not found in Unit gives null from ExecuteScalar, which
				// Conversions.ToInteger turns into 0.
				UnitIdMetric = Conversions.ToInteger(dbCommand.ExecuteScalar());
				sqlCommandText = "Select UnitID From Unit Where InternalName= ?";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				this.AddParameters(dbCommand, ImpUnitIName);
				UnitIdImperial = Conversions.ToInteger(dbCommand.ExecuteScalar());
				// No match inserts a new category; a match gets its internal name and default
				// units updated, found by display name or internal name.
				if (countVal == 0)
				{
					sqlCommandText = "Insert into UnitCategory(InternalName,UnitCategory,UnitIDMetric,UnitIDImperial) Values(?, ?, ?, ?) ";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, dataTable2.Rows[i][1].ToString(), dataTable2.Rows[i][2].ToString(), UnitIdMetric, UnitIdImperial);
					dbCommand.ExecuteNonQuery();
				}
				else
				{
					sqlCommandText = "Update UnitCategory Set InternalName = ?, UnitIDMetric = ?, UnitIDImperial = ? Where UnitCategory = ? OR InternalName= ?";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, dataTable2.Rows[i][1].ToString(), UnitIdMetric, UnitIdImperial, dataTable2.Rows[i][2].ToString(), dataTable2.Rows[i][1].ToString());
					dbCommand.ExecuteNonQuery();
				}
			}
			dataSet.Dispose();
			dataSet = null;
			dataView2.Dispose();
			dataView2 = null;
			sqlCommandText = null;
			dataTable2.Dispose();
			dataTable2 = null;
			dbCommand.Dispose();
			dbCommand = null;
			result = true;
			return result;
		}

		/// <summary>
		/// Returns every column of the XML category table sorted by UnitCategory, read from the
		/// DataSet's second table as in the other migration readers.
		/// </summary>
		public DataTable GetAllUnitCategoryFromXML()
		{
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\UnitCategory.xml");
			DataView sortData = new DataView(dataSet.Tables[1]);
			sortData.Sort = "UnitCategory ASC";
			DataTable resultTable = sortData.ToTable();
			return resultTable;
		}

		/// <summary>
		/// Adds Description and InternalName to Unit when missing, using the column list of a TOP 1
		/// read; returns true once done.
		/// </summary>
		public bool AddColumnToTableUnit()
		{
			string selectSql = "Select TOP 1 * from Unit";
			DataTable dataTbl = new DataTable();
			OleDbDataAdapter DA = new OleDbDataAdapter(selectSql, this.oConn);
			DA.Fill(dataTbl);
			int columnIndex = dataTbl.Columns.IndexOf("Description");
			OleDbCommand dbCommand = new OleDbCommand();
			if (columnIndex == -1)
			{
				selectSql = "ALTER TABLE Unit ADD Description " + MComponent.GetDataType("TEXT(100)");
				dbCommand = new OleDbCommand(selectSql, this.oConn);
				dbCommand.ExecuteNonQuery();
			}
			columnIndex = dataTbl.Columns.IndexOf("InternalName");
			if (columnIndex == -1)
			{
				selectSql = "ALTER TABLE Unit ADD InternalName " + MComponent.GetDataType("TEXT(100)");
				dbCommand = new OleDbCommand(selectSql, this.oConn);
				dbCommand.ExecuteNonQuery();
			}
			dbCommand.Dispose();
			dbCommand = null;
			DA.Dispose();
			DA = null;
			dataTbl.Dispose();
			dataTbl = null;
			return true;
		}

		/// <summary>
		/// For XML rows whose Unit equals EquivalentUnit, copies Description and InternalName onto
		/// the database unit named Unit. A space is appended to Unit before matching, the same
		/// trailing space InsertValuesInTableUnit() writes, so only rows stored that way are
		/// updated; for example mm matches a stored mm followed by a space.
		/// </summary>
		public bool InsertValuesInTableUnit(string Unit, string EquivalentUnit)
		{
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Unit.xml");
			DataView dataView = new DataView(dataSet.Tables[1]);
			DataTable dataTable = dataView.ToTable(false, new string[]
			{
				"UnitID",
				"Description",
				"InternalName",
				"Unit",
				"UnitPrecision"
			});
			int rowCount = dataTable.Rows.Count;
			string sqlCommandText;
			OleDbCommand dbCommand = new OleDbCommand();
			for (int i = 0; i <= rowCount - 1; i++)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataTable.Rows[i][3], EquivalentUnit, false)))
				{
					sqlCommandText = "Update Unit Set Description = ?,  InternalName=? Where Unit = ?";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString(), Unit + " ");
					dbCommand.ExecuteNonQuery();
				}
			}
			dataSet.Dispose();
			dataSet = null;
			dataView.Dispose();
			dataView = null;
			sqlCommandText = null;
			dataTable.Dispose();
			dataTable = null;
			dbCommand.Dispose();
			dbCommand = null;
			return true;
		}

		/// <summary>
		/// Merges every unit from Unit.xml: new units are inserted with a space after the name and
		/// the XML precision, and an existing unit found by name whose internal name is absent from
		/// the table gets Description and InternalName filled in. Units already known by internal
		/// name stay unchanged.
		/// </summary>
		public bool InsertValuesInTableUnit()
		{
			bool result;
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Unit.xml");
			DataView dataView = new DataView(dataSet.Tables[1]);
			DataTable dataTable = dataView.ToTable(false, new string[]
			{
				"UnitID",
				"Description",
				"InternalName",
				"Unit",
				"UnitPrecision"
			});
			int rowCount = dataTable.Rows.Count;
			string sqlCommandText;
			OleDbCommand dbCommand = new OleDbCommand();
			for (int i = 0; i <= rowCount - 1; i++)
			{
				sqlCommandText = "Select Count (*) From Unit where Unit = ? OR Unit= ? OR InternalName= ?";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				// Looks for the upper-case name with the trailing space, the lower-case name, or
				// the internal name; any hit counts as existing.
				this.AddParameters(dbCommand, dataTable.Rows[i][3].ToString().ToUpper() + " ", dataTable.Rows[i][3].ToString().ToLower(), dataTable.Rows[i][2].ToString());
				int countVal = Conversions.ToInteger(dbCommand.ExecuteScalar());
				if (countVal == 0)
				{
					sqlCommandText = "Insert into Unit(Description,InternalName,Unit,UnitPrecision) Values(?, ?, ?, ?) ";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString(), dataTable.Rows[i][3].ToString() + " ", dataTable.Rows[i][4].ToString());
					dbCommand.ExecuteNonQuery();
				}
				else
				{
					// Second check: when the internal name is already present the unit is left
					// alone, otherwise the row found by name is updated.
					sqlCommandText = "Select Count (*) From Unit where InternalName= ?";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, dataTable.Rows[i][2].ToString());
					countVal = Conversions.ToInteger(dbCommand.ExecuteScalar());
					if (countVal == 0)
					{
						sqlCommandText = "Update Unit Set Description = ?,  InternalName=? Where Unit = ? OR InternalName= ?";
						dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
						this.AddParameters(dbCommand, dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString(), dataTable.Rows[i][3].ToString() + " ", dataTable.Rows[i][2].ToString());
						dbCommand.ExecuteNonQuery();
					}
				}
			}
			dataSet.Dispose();
			dataSet = null;
			dataView.Dispose();
			dataView = null;
			sqlCommandText = null;
			dataTable.Dispose();
			dataTable = null;
			dbCommand.Dispose();
			dbCommand = null;
			result = true;
			return result;
		}

		/// <summary>
		/// Unlike the helper-based reads, any error from Fill reaches the caller.
		/// </summary>
		public DataTable GetAllPreviousUnitsforMigration()
		{
			string sqlselectCommand = "Select Unit, UnitID From Unit";
			DataTable dt = new DataTable();
			OleDbDataAdapter da = new OleDbDataAdapter(sqlselectCommand, this.oConn);
			da.Fill(dt);
			return dt;
		}

		/// <summary>
		/// Names the table Units and passes the query and the row count to Log.
		/// </summary>
		public DataTable GetAllPreviousUnits()
		{
			string sqlselectCommand = "Select Unit, UnitID,UnitPrecision,InternalName From Unit";
			HyDrawGenData.Log(sqlselectCommand);
			DataTable dt = new DataTable("Units");
			OleDbDataAdapter da = new OleDbDataAdapter(sqlselectCommand, this.oConn);
			da.Fill(dt);
			HyDrawGenData.Log(dt.Rows.Count.ToString());
			return dt;
		}

		/// <summary>
		/// Runs only counts and changes no rows: returns true when no category uses the unit ID as
		/// its metric or imperial default. Example: an ID used as some category's imperial default
		/// gives false. The imperial count is skipped once the metric count is above 0.
		/// </summary>
		public bool DeleteUnusedUnitsFromUserDatabase(int ID)
		{
			string sqlCommandText = "Select Count (UnitIDMetric) From UnitCategory Where UnitIDMetric = " + ID.ToString();
			OleDbCommand dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
			int count = Conversions.ToInteger(dbCommand.ExecuteScalar());
			if (count == 0)
			{
				sqlCommandText = "Select Count (UnitIDImperial) From UnitCategory Where UnitIDImperial = " + ID.ToString();
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				count = Conversions.ToInteger(dbCommand.ExecuteScalar());
			}
			return count == 0;
		}

		/// <summary>
		/// Adds a DisplayName text column when PropertyDataType lacks it;
		/// InsertColumnToTablePropertyDataType fills it.
		/// </summary>
		public bool AddColumnToTablePropertyDataType()
		{
			string selectSql = "Select TOP 1 * from PropertyDataType";
			DataTable dataTbl = new DataTable();
			OleDbDataAdapter DA = new OleDbDataAdapter(selectSql, this.oConn);
			DA.Fill(dataTbl);
			int columnIndex = dataTbl.Columns.IndexOf("DisplayName");
			OleDbCommand dbCommand = new OleDbCommand();
			if (columnIndex == -1)
			{
				selectSql = "ALTER TABLE PropertyDataType ADD DisplayName Text";
				dbCommand = new OleDbCommand(selectSql, this.oConn);
				dbCommand.ExecuteNonQuery();
				DA.Dispose();
				DA = null;
				dataTbl.Dispose();
				dataTbl = null;
			}
			return true;
		}

		/// <summary>
		/// Copies column 1 of each row into DisplayName of the row whose PropertyTypeID is its
		/// position plus one. This assumes the IDs run from 1 upward in the order the rows are
		/// read; for example the third row read sets PropertyTypeID 3.
		/// </summary>
		public bool InsertColumnToTablePropertyDataType()
		{
			string selectSql = "Select * from PropertyDataType";
			DataTable dataTbl = new DataTable();
			OleDbDataAdapter DA = new OleDbDataAdapter(selectSql, this.oConn);
			DA.Fill(dataTbl);
			int iCount = dataTbl.Rows.Count - 1;
			for (int i = 0; i <= iCount; i++)
			{
				OleDbCommand dbCommand = new OleDbCommand();
				selectSql = "Update PropertyDataType set DisplayName = ? Where PropertyTypeID= " + (i + 1).ToString();
				dbCommand = new OleDbCommand(selectSql, this.oConn);
				this.AddParameters(dbCommand, dataTbl.Rows[i][1].ToString());
				dbCommand.ExecuteNonQuery();
			}
			DA.Dispose();
			DA = null;
			dataTbl.Dispose();
			dataTbl = null;
			return true;
		}

		/// <summary>
		/// Same reader for Unit.xml, sorted by Unit.
		/// </summary>
		public DataTable GetAllUnitFromXML()
		{
			DataSet dataSet = new DataSet();
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Unit.xml");
			DataView sortData = new DataView(dataSet.Tables[1]);
			sortData.Sort = "Unit ASC";
			DataTable resultTable = sortData.ToTable();
			return resultTable;
		}

		/// <summary>
		/// Copies conversion factors from UnitConversion.xml, translating both XML unit IDs through
		/// Unit.xml internal names into database IDs. Pairs already present are skipped, so
		/// existing factors are not overwritten.
		/// </summary>
		public bool InsertValuesInUnitConversionTable()
		{
			DataSet dataSet = new DataSet();
			DataSet dataSet2 = new DataSet();
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\UnitConversion.xml");
			DataView dataView = new DataView(dataSet.Tables[1]);
			DataTable dataTable = dataView.ToTable(false, new string[]
			{
				"FromUnitID",
				"ToUnitID",
				"MultiplicationFactor"
			});
			int rowCount = dataTable.Rows.Count;
			dataSet2.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Unit.xml");
			DataView dataView2 = new DataView(dataSet2.Tables[1]);
			DataTable dataTable2 = dataView2.ToTable(false, new string[]
			{
				"UnitID",
				"InternalName"
			});
			string sqlCommandText;
			string FromUnitIDInName = null;
			string ToUnitIDInName = null;
			OleDbCommand dbCommand = new OleDbCommand();
			for (int i = 0; i <= rowCount - 1; i++)
			{
				int FromUnitID = Conversions.ToInteger(dataTable.Rows[i][0]);
				int ToUnitID = Conversions.ToInteger(dataTable.Rows[i][1]);
				int FromUnitIDNew;
				int ToUnitIDNew;
				int recCount;
				for (int j = 0; j <= dataTable2.Rows.Count - 1; j++)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FromUnitID, dataTable2.Rows[j][0], false)))
					{
						FromUnitIDInName = Conversions.ToString(dataTable2.Rows[j][1]);
					}
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ToUnitID, dataTable2.Rows[j][0], false)))
					{
						ToUnitIDInName = Conversions.ToString(dataTable2.Rows[j][1]);
					}
				}
				sqlCommandText = "Select UnitID From Unit Where InternalName= ?";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				this.AddParameters(dbCommand, FromUnitIDInName);
				FromUnitIDNew = Conversions.ToInteger(dbCommand.ExecuteScalar());
				sqlCommandText = "Select UnitID From Unit Where InternalName= ?";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				this.AddParameters(dbCommand, ToUnitIDInName);
				ToUnitIDNew = Conversions.ToInteger(dbCommand.ExecuteScalar());
				sqlCommandText = "Select Count (*) From UnitConversion where FromUnitID = " + FromUnitIDNew.ToString() + " AND ToUnitId = " + ToUnitIDNew.ToString();
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				recCount = Conversions.ToInteger(dbCommand.ExecuteScalar());
				if (recCount == 0)
				{
					sqlCommandText = "Insert into UnitConversion(FromUnitID,ToUnitID,MultiplicationFactor) Values(" + FromUnitIDNew.ToString() + ", " + ToUnitIDNew.ToString() + ", ?) ";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					// The XML text is parsed with the invariant culture, so a factor written as
					// 25.4 reads as 25.4 whatever the current locale, and it is then bound as a
					// number.
					this.AddParameters(dbCommand, Convert.ToDouble(dataTable.Rows[i][2], CultureInfo.InvariantCulture));
					dbCommand.ExecuteNonQuery();
				}
			}
			dataSet2.Dispose();
			dataSet2 = null;
			dataSet.Dispose();
			dataSet = null;
			dataView.Dispose();
			dataView = null;
			sqlCommandText = null;
			dataTable.Dispose();
			dataTable = null;
			dbCommand.Dispose();
			dbCommand = null;
			return true;
		}

		/// <summary>
		/// Links the database category whose internal name is oCatInternalName to the database
		/// versions of the units that Units.xml links to the XML category oEqUnitCat. Pairs already
		/// linked are skipped.
		/// </summary>
		public bool InsertValuesInUnitsTableforDublicateCategory(string oCatInternalName, string oEqUnitCat)
		{
			DataSet dataSet = new DataSet();
			DataSet dataSet2 = new DataSet();
			DataSet dataSet3 = new DataSet();
			string oUnitIName = null;
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Units.xml");
			DataView dataView = new DataView(dataSet.Tables[1]);
			DataTable dataTable = dataView.ToTable(false, new string[]
			{
				"UnitID",
				"CategoryID"
			});
			dataSet2.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Unit.xml");
			DataView dataView2 = new DataView(dataSet2.Tables[1]);
			DataTable dataTable2 = dataView2.ToTable(false, new string[]
			{
				"UnitID",
				"InternalName"
			});
			dataSet3.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\UnitCategory.xml");
			DataView dataView3 = new DataView(dataSet3.Tables[1]);
			DataTable dataTable3 = dataView3.ToTable(false, new string[]
			{
				"UnitCategoryID",
				"InternalName"
			});
			int oUnitCatID = 0;
			int rowCount = dataTable3.Rows.Count;
			// Finds the XML category ID for oEqUnitCat; with several matches the last wins, and
			// with none the ID stays 0.
			for (int j = 0; j <= rowCount - 1; j++)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataTable3.Rows[j][1], oEqUnitCat, false)))
				{
					oUnitCatID = Conversions.ToInteger(dataTable3.Rows[j][0]);
				}
			}
			rowCount = dataTable.Rows.Count;
			string sqlCommandText;
			OleDbCommand dbCommand = new OleDbCommand();
			for (int i = 0; i <= rowCount - 1; i++)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oUnitCatID, dataTable.Rows[i][1], false)))
				{
					int oUnitID = Conversions.ToInteger(dataTable.Rows[i][0]);
					for (int k = 0; k <= dataTable2.Rows.Count - 1; k++)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oUnitID, dataTable2.Rows[k][0], false)))
						{
							oUnitIName = Conversions.ToString(dataTable2.Rows[k][1]);
						}
					}
					sqlCommandText = "Select UnitID From Unit Where InternalName= ?";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, oUnitIName);
					// The XML unit ID is replaced here by the database UnitID found through the
					// internal name.
					oUnitID = Conversions.ToInteger(dbCommand.ExecuteScalar());
					sqlCommandText = "Select UnitCategoryID From UnitCategory Where InternalName= ?";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					this.AddParameters(dbCommand, oCatInternalName);
					int newUnitCatID = Conversions.ToInteger(dbCommand.ExecuteScalar());
					sqlCommandText = "Select Count (*) From Units where UnitID = " + oUnitID.ToString() + " AND CategoryID = " + newUnitCatID.ToString();
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					int recCount = Conversions.ToInteger(dbCommand.ExecuteScalar());
					if (recCount == 0)
					{
						sqlCommandText = "Insert into Units(UnitID,CategoryID) Values(" + oUnitID.ToString() + ", " + newUnitCatID.ToString() + ") ";
						dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
						dbCommand.ExecuteNonQuery();
					}
				}
			}
			dataSet.Dispose();
			dataSet = null;
			dataView.Dispose();
			dataView = null;
			sqlCommandText = null;
			dataTable.Dispose();
			dataTable = null;
			dbCommand.Dispose();
			dbCommand = null;
			return true;
		}

		/// <summary>
		/// Rebuilds the Units links for every pair in Units.xml, translating both the unit and the
		/// category through their internal names into database IDs, and inserts only pairs not yet
		/// present. Units and categories must be merged first.
		/// </summary>
		public bool InsertValuesInUnitsTable()
		{
			DataSet dataSet = new DataSet();
			DataSet dataSet2 = new DataSet();
			DataSet dataSet3 = new DataSet();
			string sqlCommandText;
			string oUnitIName = null;
			string oUnitCatIName = null;
			dataSet.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Units.xml");
			DataView dataView = new DataView(dataSet.Tables[1]);
			DataTable dataTable = dataView.ToTable(false, new string[]
			{
				"UnitID",
				"CategoryID"
			});
			dataSet2.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\Unit.xml");
			DataView dataView2 = new DataView(dataSet2.Tables[1]);
			DataTable dataTable2 = dataView2.ToTable(false, new string[]
			{
				"UnitID",
				"InternalName"
			});
			dataSet3.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LibPath + "\\Migration\\UnitCategory.xml");
			DataView dataView3 = new DataView(dataSet3.Tables[1]);
			DataTable dataTable3 = dataView3.ToTable(false, new string[]
			{
				"UnitCategoryID",
				"InternalName"
			});
			int rowCount = dataTable.Rows.Count;
			OleDbCommand dbCommand = new OleDbCommand();
			for (int i = 0; i <= rowCount - 1; i++)
			{
				int oUnitID = Conversions.ToInteger(dataTable.Rows[i][0]);
				int oUnitCatID = Conversions.ToInteger(dataTable.Rows[i][1]);
				for (int j = 0; j <= dataTable2.Rows.Count - 1; j++)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oUnitID, dataTable2.Rows[j][0], false)))
					{
						oUnitIName = Conversions.ToString(dataTable2.Rows[j][1]);
					}
				}
				for (int k = 0; k <= dataTable3.Rows.Count - 1; k++)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oUnitCatID, dataTable3.Rows[k][0], false)))
					{
						oUnitCatIName = Conversions.ToString(dataTable3.Rows[k][1]);
					}
				}
				sqlCommandText = "Select UnitID From Unit Where InternalName= ?";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				this.AddParameters(dbCommand, oUnitIName);
				oUnitID = Conversions.ToInteger(dbCommand.ExecuteScalar());
				sqlCommandText = "Select UnitCategoryID From UnitCategory Where InternalName= ?";
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				this.AddParameters(dbCommand, oUnitCatIName);
				oUnitCatID = Conversions.ToInteger(dbCommand.ExecuteScalar());
				// Duplicate check before the insert, so a second run of the migration adds no
				// extra links.
				sqlCommandText = "Select Count (*) From Units where UnitID = " + oUnitID.ToString() + " AND CategoryID = " + oUnitCatID.ToString();
				dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
				int recCount = Conversions.ToInteger(dbCommand.ExecuteScalar());
				if (recCount == 0)
				{
					sqlCommandText = "Insert into Units(UnitID,CategoryID) Values(" + oUnitID.ToString() + ", " + oUnitCatID.ToString() + ") ";
					dbCommand = new OleDbCommand(sqlCommandText, this.oConn);
					dbCommand.ExecuteNonQuery();
				}
			}
			dataSet.Dispose();
			dataSet = null;
			dataView.Dispose();
			dataView = null;
			sqlCommandText = null;
			dataTable.Dispose();
			dataTable = null;
			dbCommand.Dispose();
			dbCommand = null;
			return true;
		}

		/// <summary>
		/// Maps a property's display name to its internal name in ConnectionProperty; empty when
		/// unknown.
		/// </summary>
		public string GetPropertyInternalName(string DisplayName)
		{
			string sqlCommandText = "Select InternalName From ConnectionProperty where DisplayName =?";
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText, DisplayName);
		}
		/// <summary>
		/// Reads ConnectionProperty.UnitCategory as an integer category ID; 0 when unknown or not
		/// numeric.
		/// </summary>
		public int GetPropertyUnitCategoryID(string InternalName)
		{
			string sqlCommandText = "Select UnitCategory From ConnectionProperty where InternalName =?";
			return this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, InternalName);
		}
		/// <summary>
		/// Returns the internal name of the first category linked to the unit through Units.
		/// </summary>
		public string GetUnitCatInternalNameByUnitID(int UnitID)
		{
			string sqlCommandText = "SELECT InternalName From UnitCategory, Units Where UnitCategory.UnitCategoryID = Units.CategoryID And Units.UnitID = " + UnitID.ToString();
			return this.GetStringValueUsingCommandExecuteScalar(sqlCommandText);
		}
		/// <summary>
		/// Adds the Working connection type when missing and links every property to it, checks
		/// that its row can be read, then rewrites layer, colour and names of the other connection
		/// types. Returns false when the Working row cannot be read or an error escapes, true
		/// otherwise.
		/// </summary>
		public bool UpdateConnectionLineAsperISO(string oDataPath)
		{
			bool result;
			try
			{
				string sqlCommandText = "select count(*) from ConnectionType where internalname='Working'";
				// The count passes through the boolean helper, so any count above 0 becomes true
				// and then a nonzero integer; only a count of 0, or a failed query, takes the
				// insert branch.
				if (Conversions.ToInteger(this.GetBooleanValueUsingCommandExecuteScalar(sqlCommandText)) == 0)
				{
					sqlCommandText = "Insert Into ConnectionType(ConnectionType,Layer,Color,LinePattern,LineWeight,ApplicationID,AllowEdit,InternalName) values('Working','ISO_LIN_WOR','BYLAYER','BYLAYER',0.008,1,0,'Working')";
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					try
					{
						// A second connection on oDataPath, through ConnectionLineData, links the
						// properties; errors there are swallowed so the layer updates still run.
						// Each property's sort key is its row position, starting at 0.
						ConnectionLineData objconData = new ConnectionLineData(oDataPath, null, 0);
						int newLineTypeID = objconData.GetConnectionTypeID("Working");
						DataTable dt = objconData.GetProperties();
						int rowCount = dt.Rows.Count;
						for (int i = 0; i <= rowCount - 1; i++)
						{
							objconData.LinkPropertytoConnectionType(newLineTypeID, Conversions.ToInteger(dt.Rows[i][0]), i);
						}
						objconData.Dispose();
						objconData = null;
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				sqlCommandText = "select * from  ConnectionType where internalname='Working'";
				OleDbDataReader dReader = this.GetDataReaderReader(sqlCommandText);
				try
				{
					// If the Working row cannot be read, the catch returns false and the ISO
					// layer updates below are skipped.
					dReader.Read();
					if (dReader[0].ToString() != null)
					{
						result = true;
					}
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					result = false;
					ProjectData.ClearProjectError();
					return result;
				}
				finally
				{
					dReader.Close();
				}
				// Each update runs in its own transaction and its result is ignored, so a failure
				// on one type does not stop the others.
				sqlCommandText = "update  ConnectionType set Layer='ISO_LIN_PRE',color='BYLAYER' where internalname='Pressure'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
                sqlCommandText = "update  ConnectionType set connectiontype='Reservoir',Layer='ISO_LIN_RES',color='BYLAYER' where internalname='Tank'";
                this.TransactedCommandExicuteNonQuery(sqlCommandText);
                sqlCommandText = "update  ConnectionType set connectiontype='Control',Layer='ISO_LIN_CON',color='BYLAYER' where internalname='Pilot'";
                this.TransactedCommandExicuteNonQuery(sqlCommandText);
                sqlCommandText = "update  ConnectionType set Layer='ISO_LIN_DRA',color='BYLAYER' where internalname='Drain'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "update  ConnectionType set Layer='ISO_LIN_PRE',color='BYLAYER' where internalname='Suction'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "update  ConnectionType set Layer='Line1' where internalname='Line1'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "update  ConnectionType set Layer='Line2' where internalname='Line2'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "update  ConnectionType set Layer='Line3' where internalname='Line3'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "update  ConnectionType set Layer='Line4' where internalname='Line4'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "update  ConnectionType set Layer='Line5' where internalname='Line5'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				result = true;
				return result;
			}
			catch (Exception ex4)
			{
				ProjectData.SetProjectError(ex4);
				ProjectData.ClearProjectError();
			}
			result = false;
			return result;
		}
		/// <summary>
		/// Upgrade of the data database in three blocks, each run only when its link table is
		/// missing, so a repeat call skips work already done. Table existence is checked through a
		/// separate connection on oDPath, or on CUtility.DataPath when oDPath is empty, while the
		/// changes run on this instance's connection.
		/// </summary>
		public void UpdateTablesToHyDrawDataForHyDrawCAD2018(string oDPath="")
		{
			string sqlCommandText;
			// The model-properties link table marks the whole first block: its absence triggers
			// the line type changes, the six property links, the ID, OD and WallThickness split
			// and the column drops.
			if (!CheckIfTableExists("LinkedPhysicalConnectionModelProperties",oDPath))
			{
				sqlCommandText = "CREATE TABLE LinkedPhysicalConnectionModelProperties" + "(" + "PropertyID " + MComponent.GetDataType("Number") + ", " + "LineTypeID " + MComponent.GetDataType("Number") + ", " + "SortKey " + MComponent.GetDataType("Number") + ")";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "Alter table ConnectionLineType ADD LineTypeInternalName VARCHAR(50)";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				// Display names are localized first; the internal-name updates below then find the
				// rows by the localized text, so they must come after these two.
				sqlCommandText = "Update ConnectionLineType set LineType='" + this.oResManager.GetString("Pipe") + "' where LineType='Pipe'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "Update ConnectionLineType set LineType='" + this.oResManager.GetString("Tube") + "' where LineType='Tube'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "Update ConnectionLineType set LineTypeInternalName='Pipe' where LineType='" + this.oResManager.GetString("Pipe") + "'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "Update ConnectionLineType set LineTypeInternalName='Tube' where LineType='" + this.oResManager.GetString("Tube") + "'";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				string LineType = this.oResManager.GetString("Hose");
				// VALUES without a column list fills the columns in table order, with
				// LineTypeInternalName last as it was just added; the new line types 3, 4 and 5
				// get a localized display name and a fixed internal name.
				sqlCommandText = "Insert Into ConnectionLineType Values (3,'" + LineType + "','Hose')";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				LineType = this.oResManager.GetString("DrillHole");
				sqlCommandText = "Insert Into ConnectionLineType Values (4,'" + LineType + "','DrillHole')";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				LineType = this.oResManager.GetString("Wire");
				sqlCommandText = "Insert Into ConnectionLineType Values (5,'" + LineType + "','Wire')";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "Select PropertyID from ConnectionProperty where InternalName in ('Material','NominalSize','RatedPressure','ID','OD','WallThickness')";
				DataTable dt = this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "MandatoryProperties");
				foreach (DataRow dRow in dt.Rows)
				{
					// The sort key comes from the first LinkConnectionProperty row for the
					// property, or 0 when none, and is reused for line types 1, 2 and 3.
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select SortKey from LinkConnectionProperty where PropertyID=", dRow["PropertyID"]), ""));
					int iCount = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionModelProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",1,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionModelProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",2,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionModelProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",3,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
				}
				sqlCommandText = "Select PropertyID from ConnectionProperty where InternalName in ('Material','NominalSize','RatedPressure')";
				dt = this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "MandatoryProperties");
				// Reads rows 0 to 2, so all three properties must exist; every other property has
				// MandatoryItem cleared.
				sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ConnectionProperty Set MandatoryItem=0 where PropertyID Not In(", dt.Rows[0][0]), ","), dt.Rows[1][0]), ","), dt.Rows[2][0]), ")"));
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				if (!this.CheckIfTableExists("TableNameID", oDPath))
				{
					sqlCommandText = "CREATE TABLE TableNameID" + "(" + "LineID " + MComponent.GetDataType("Number") + ", " + "ID " + MComponent.GetDataType("Number") + ")";
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
				}
				if (!this.CheckIfTableExists("TableNameOD", oDPath))
				{
					sqlCommandText = "CREATE TABLE TableNameOD" + "(" + "LineID " + MComponent.GetDataType("Number") + ", " + "OD " + MComponent.GetDataType("Number") + ")";
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
				}
				if (!this.CheckIfTableExists("TableNameWallThickness", oDPath))
				{
					sqlCommandText = "CREATE TABLE TableNameWallThickness" + "(" + "LineID " + MComponent.GetDataType("Number") + ", " + "WallThickness " + MComponent.GetDataType("Number") + ")";
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
				}
				// The values are copied into the three new tables before the columns are dropped
				// below; reversing the order would lose them.
				sqlCommandText = "Select LineID,ID,OD,WallThickness from PipesNTubes";
				dt = this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "CopiedPipesNTubesValues");
				foreach (DataRow dRow in dt.Rows)
				{
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into TableNameID values(", dRow[0]), ","), dRow[1]), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into TableNameOD values(", dRow[0]), ","), dRow[2]), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into TableNameWallThickness values(", dRow[0]), ","), dRow[3]), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
				}
				sqlCommandText = "ALTER TABLE PipesNTubes DROP COLUMN ID";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "ALTER TABLE PipesNTubes DROP COLUMN OD";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "ALTER TABLE PipesNTubes DROP COLUMN WallThickness";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				if (this.CheckIfTableExists("ConnectionProperty", oDPath))
				{
					// Removes the ConnectionProperty rows whose InternalName is LineType.
					sqlCommandText = "DELETE ConnectionProperty.InternalName from ConnectionProperty where ConnectionProperty.InternalName='LineType'";
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
				}
			}
			// Each of the three design properties is linked to line types 1 to 5 with its sort key
			// from LinkConnectionDesignProperty.
			if (!this.CheckIfTableExists("LinkedPhysicalConnectionDesignProperties", oDPath))
			{
				sqlCommandText = "CREATE TABLE LinkedPhysicalConnectionDesignProperties" + "(" + "PropertyID " + MComponent.GetDataType("Number") + ", " + "LineTypeID " + MComponent.GetDataType("Number") + ", " + "SortKey " + MComponent.GetDataType("Number") + ")";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "Select PropertyID from ConnectionDesignProperty where InternalName in ('DesignFlow','DesignPressure','DesignLineSize')";
				DataTable dt = this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "MandatoryDesignProperties");
				foreach (DataRow dRow in dt.Rows)
				{
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select SortKey from LinkConnectionDesignProperty where PropertyID=", dRow["PropertyID"]), ""));
					int iCount = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionDesignProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",1,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionDesignProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",2,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionDesignProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",3,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionDesignProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",4,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionDesignProperties(PropertyID,LineTypeID,SortKey) values (", dRow["PropertyID"]), ",5,"), iCount), ")"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);

				}
			}
			// The LineSize display property is linked as visible to line types 1 and 2 only.
			if (!this.CheckIfTableExists("LinkedPhysicalConnectionDisplayProperties", oDPath))
			{
				sqlCommandText = "CREATE TABLE LinkedPhysicalConnectionDisplayProperties" + "(" + "PropertyID " + MComponent.GetDataType("Number") + ", " + "LineTypeID " + MComponent.GetDataType("Number") + ", " + "isVisible " + MComponent.GetDataType("YESNO") + ")";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				sqlCommandText = "Select PropertyID from ConnectionDisplayProperties where InternalName='LineSize'";
				DataTable dt = this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "MandatoryDisplayProperties");
				foreach (DataRow dRow in dt.Rows)
				{
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionDisplayProperties(PropertyID,LineTypeID,isVisible) values (", dRow["PropertyID"]), ",1,1)"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
					sqlCommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into LinkedPhysicalConnectionDisplayProperties(PropertyID,LineTypeID,isVisible) values (", dRow["PropertyID"]), ",2,1)"));
					this.TransactedCommandExicuteNonQuery(sqlCommandText);
				}
			}
		}

		/// <summary>
		/// Opens a separate ConnectionLineData connection on oDataPath, or on CUtility.DataPath
		/// when it is empty, and looks the table up with GetSchema; any error reads as false. The
		/// extra connection is disposed in finally whenever it was created.
		/// </summary>
		public bool CheckIfTableExists(string tableName, string oDataPath="")
		{
			string[] rText = new string[4];
			rText[2] = tableName;
			ConnectionLineData objconData = null;
			bool result;
			try
			{
				if (string.IsNullOrEmpty(oDataPath))
				{
					CUtility outility = new CUtility();
					oDataPath = outility.DataPath;
					outility = null;
				}
				objconData = new ConnectionLineData(oDataPath, null, 0);
				DataTable dt = objconData.oConn.GetSchema("Tables", rText);
				result = dt.Rows.Count > 0;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (objconData != null)
				{
					objconData.Dispose();
					objconData = null;
				}
			}
			return result;
		}
		/// <summary>
		/// Reads the column list of a TOP 1 query; TableName goes into the text unquoted, and
		/// errors such as an unknown table reach the caller.
		/// </summary>
		public bool CheckIfColumnExists(string TableName, string ColumnName)
		{
			string selectSql = "Select TOP 1 * from " + TableName;
			DataTable dataTbl = new DataTable();
			OleDbDataAdapter DA = new OleDbDataAdapter(selectSql, this.oConn);
			DA.Fill(dataTbl);
			int columnIndex = dataTbl.Columns.IndexOf(ColumnName);
			return columnIndex != -1;
		}
		/// <summary>
		/// When IsSubSystem is missing, adds it as YESNO, sets its DisplayControl property through
		/// DAO on the file at datapath, and inserts a SubSystems library row flagged as a
		/// subsystem. The DAO step needs the Access branch, where datapath is set.
		/// </summary>
		public void UpdateLibraryDetailsForHyDrawCAD2018()
		{
			if (!this.CheckIfColumnExists("LibraryDetails", "IsSubSystem"))
			{
				DBEngine dbeng = new DBEngineClass();
				Database db = dbeng.OpenDatabase(this.datapath, Type.Missing, Type.Missing, Type.Missing);
				string sqlCommandText = "ALTER TABLE LibraryDetails ADD IsSubSystem YESNO";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				Field fld = db.TableDefs["LibraryDetails"].Fields["IsSubSystem"];
				Property boundProperty = fld.CreateProperty("DisplayControl", DataTypeEnum.dbInteger, 106, Type.Missing);
				fld.Properties.Append(boundProperty);
				sqlCommandText = "Insert Into LibraryDetails (LibraryName, DatabaseName, SymbolLibraryPath, IsSubSystem) Values ('SubSystems','SubsystemData.mdb','Symbols',Yes)";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
				db = null;
				fld = null;
				dbeng = null;
			}
		}
		/// <summary>
		/// Creates a SQL Server database named after the library, bracketed through QuoteName, so
		/// Lib]1 becomes [Lib]]1].
		/// </summary>
		public bool CreateNewSQLDatabase(string LibraryName)
		{
			string sqlCommandText = "CREATE DATABASE [" + QuoteName(LibraryName) + "]";
			return Conversions.ToBoolean(this.CommandExicuteNonQueryForCreate(sqlCommandText));
		}
		public object GetDataBaseName()
		{
			object result;
			try
			{
				// sys.databases exists only on SQL Server; elsewhere the fill returns null and the
				// catch yields an empty string as well.
				string sqlCommandText = "SELECT d.name DatabaseName FROM sys.databases d ";
				DataTable dt = this.FillUsingAdapterAndReturnDataTable(sqlCommandText, "Databases");
				// Returns the first database other than the system ones, in server order. With
				// none, the indexer throws and an empty string is returned.
				string DB = dt.Select("DatabaseName NOT IN ('master', 'tempdb', 'model', 'msdb')")[0][0].ToString();
				result = DB;
			}
			catch
			{
				result = string.Empty;
			}
			return result;
		}
		/// <summary>
		/// Creates empty copies of five fixed tables in the library database from a source
		/// database, then adds zero defaults to three columns. dbName defaults to
		/// HydraulicGenericData, and a .mdb suffix is removed, so SubsystemData.mdb becomes
		/// SubsystemData.
		/// </summary>
		public void CopyParentSchema(string LibraryName, string dbName = null)
		{
			string sqlCommandText;
			string[] strTabNames = null;
			strTabNames = new string[]
			{
				"GN_PAGEDATA",
				"Last_Import_Info",
				"Last_Update_Info",
				"LibraryName",
				"MenuData"
			};
			if (dbName != null && dbName.Contains(".mdb"))
			{
				string text = (dbName != null) ? dbName.ToString() : null;
				if (text == null)
				{
					text = "HydraulicGenericData";
				}
				dbName = text.Replace(".mdb", "");
			}
			else
			{
				string text2 = (dbName != null) ? dbName.ToString() : null;
				if (text2 == null)
				{
					text2 = "HydraulicGenericData";
				}
				dbName = text2;
			}
			int rowCount = strTabNames.Length - 1;
			for (int i = 0; i <= rowCount; i++)
			{
				// SELECT INTO with WHERE 1 = 2 copies the table structure but no rows.
				sqlCommandText = " Select * INTO [" + QuoteName(LibraryName) + "].dbo." + strTabNames[i] + " From [" + QuoteName(dbName) + "].dbo." + strTabNames[i] + " Where 1 = 2";
				this.TransactedCommandExicuteNonQuery(sqlCommandText);
			}
			// The defaults are added afterwards because SELECT INTO does not carry column defaults
			// over.
			sqlCommandText = "ALTER TABLE [" + QuoteName(LibraryName) + "].dbo.GN_PAGEDATA ADD DEFAULT 0 FOR NodeID";
			this.TransactedCommandExicuteNonQuery(sqlCommandText);
			sqlCommandText = "ALTER TABLE [" + QuoteName(LibraryName) + "].dbo.GN_PAGEDATA ADD DEFAULT 0 FOR IsStackable";
			this.TransactedCommandExicuteNonQuery(sqlCommandText);
			sqlCommandText = "ALTER TABLE [" + QuoteName(LibraryName) + "].dbo.MenuData ADD DEFAULT 0 FOR SortOrder";
			this.TransactedCommandExicuteNonQuery(sqlCommandText);
		}
		/// <summary>
		/// Drops the database named after the library, outside any transaction; returns false on an
		/// OleDbException.
		/// </summary>
		public bool DeleteDatabase(string LibraryName)
		{
			string sqlCommandText = "DROP DATABASE [" + QuoteName(LibraryName) + "]";
			return Conversions.ToBoolean(this.CommandExicuteNonQueryForCreate(sqlCommandText));
		}
		/// <summary>
		/// Renames a SQL Server database, first forcing single-user mode with immediate rollback so
		/// other connections do not block the rename. The results of the mode changes are ignored.
		/// </summary>
		public void RenameDatabase(string OldName, string NewName)
		{
			string sqlCommandText = "ALTER DATABASE [" + QuoteName(OldName) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
			this.CommandExicuteNonQueryForCreate(sqlCommandText);
			// A failed rename restores multi-user on the old name.
			sqlCommandText = "ALTER DATABASE [" + QuoteName(OldName) + "] MODIFY NAME = [" + QuoteName(NewName) + "]";
			if (!Conversions.ToBoolean(this.CommandExicuteNonQueryForCreate(sqlCommandText)))
			{
				NewName = OldName;
			}
			// Multi-user mode is restored on whichever name now exists.
			sqlCommandText = "ALTER DATABASE [" + QuoteName(NewName) + "] SET MULTI_USER WITH ROLLBACK IMMEDIATE";
			this.CommandExicuteNonQueryForCreate(sqlCommandText);
		}
		/// <summary>
		/// One row per category with its metric and imperial default units: Unit is joined twice,
		/// the second time as Unit_1, and UnitSetting is cross joined to add CurrentUnitType.
		/// Access SQL needs the parentheses when a query has more than one join.
		/// </summary>
		public DataTable GetUnitDetails()
		{
			string sqlselectCommand = "Select UnitCategory.UnitCategoryID, UnitCategory.UnitCategory, UnitCategory.UnitIDMetric, UnitCategory.UnitIDImperial,";
			sqlselectCommand += " Unit.Unit AS MetricUnit, Unit.UnitPrecision As MetricPrecision, Unit_1.Unit As ImperialUnit, Unit_1.UnitPrecision As ImperialPrecision, UnitSetting.CurrentUnitType ";
			sqlselectCommand += " From UnitSetting, (UnitCategory INNER Join Unit On UnitCategory.UnitIDMetric = Unit.UnitID) ";
			sqlselectCommand += " INNER Join Unit AS Unit_1 ON UnitCategory.UnitIDImperial = Unit_1.UnitID";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitDetails");
		}

		/// <summary>
		/// Same query limited to the category IDs in column 1 of UntiCategory; rows holding 3, 5
		/// and 9 give In(3,5,9). With no rows, or one row holding an empty string, nothing goes
		/// between the parentheses.
		/// </summary>
		public DataTable GetUnitDetailsForProperties(DataTable UntiCategory)
		{
			string sqlselectCommand = "Select  UnitCategory.UnitCategoryID, UnitCategory.UnitCategory, UnitCategory.UnitIDMetric, UnitCategory.UnitIDImperial,UnitCategory.InternalName,";
			sqlselectCommand += " Unit.Unit AS MetricUnit, Unit.UnitPrecision As MetricPrecision, Unit_1.Unit As ImperialUnit, Unit_1.UnitPrecision As ImperialPrecision,";
			sqlselectCommand += " UnitSetting.CurrentUnitType From UnitSetting, (UnitCategory INNER Join Unit On UnitCategory.UnitIDMetric = Unit.UnitID) ";
			sqlselectCommand += " INNER Join Unit As Unit_1 On UnitCategory.UnitIDImperial = Unit_1.UnitID where UnitCategoryID In(";
			if (UntiCategory.Rows.Count == 1)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(UntiCategory.Rows[0][1], "", false)))
				{
					sqlselectCommand += UntiCategory.Rows[0][1].ToString();
				}
			}
			else if (UntiCategory.Rows.Count > 1)
			{
				sqlselectCommand += UntiCategory.Rows[0][1].ToString();
				int iCount = UntiCategory.Rows.Count - 1;
				for (int i = 1; i <= iCount; i++)
				{
					sqlselectCommand = sqlselectCommand + "," + UntiCategory.Rows[i][1].ToString();
				}
			}
			sqlselectCommand += ")";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitDetails");
		}

		/// <summary>
		/// Every Unit row with all columns, in a table named Unit.
		/// </summary>
		public DataTable Units()
		{
		
			string sqlselectCommand = "Select  * from Unit";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "Unit");
		}
		public DataTable UnitConversion()
		{
			
			string sqlselectCommand = "Select  * from UnitConversion";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitConversion");
		}
		/// <summary>
		/// The name is bound as a parameter; the result table is named LibraryDetails, unlike the
		/// other library reads.
		/// </summary>
		public DataTable GetLibraryDetails(string libraryName)
		{
			string sqlselectCommand = "Select * from LibraryDetails Where LibraryName = ?";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "LibraryDetails", libraryName);
		}

		public object GetConnectionLineType()
		{
			
			// Leaves out the listed LineType values; the rest come back as a table typed as
			// object.
			string sqlselectCommand = "Select LineType From ConnectionLineType where LineType not in  ('Drill Hole','Wire','Foro', 'Filo', 'Filo Elettrico')";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "LineType");
		}
		public object GetConnectionModelProperties()
		{
		
			string sqlselectCommand = "Select * From ConnectionProperty";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionModelProperty");
		}
		public object GetConnectionDesignProperties()
		{
		
			string sqlselectCommand = "Select * From ConnectionDesignProperty";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionDesignProperty");
		}
		/// <summary>
		/// First matches ConnectorType against LineTypeInternalName; when that gives null or no
		/// rows, the same text with LineType in its place is run, so a display name also finds the
		/// properties.
		/// </summary>
		public object GetLinkedModelPropertiesToConnectionType(string ConnectorType)
		{
			DataTable dt = new DataTable();
			
			string sqlselectCommand = "  SELECT * FROM ConnectionProperty WHERE PropertyId IN ";
			sqlselectCommand += "(SELECT PropertyId FROM LinkedPhysicalConnectionModelProperties WHERE LinkedPhysicalConnectionModelProperties.LineTypeId IN (SELECT LineTypeId ";
			sqlselectCommand = sqlselectCommand + "FROM ConnectionLineType WHERE LineTypeInternalName IN (?)))";
			dt = this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionModelProperty", ConnectorType);
			if ((dt == null) || (dt.Rows.Count == 0))
			{
				sqlselectCommand = sqlselectCommand.Replace("LineTypeInternalName", "LineType");
				dt = this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionModelProperty", ConnectorType);
			}
			return dt;
		}
		/// <summary>
		/// Same two-step lookup for design properties; the result table is named
		/// ConnectionModelProperty here as well.
		/// </summary>
		public object GetLinkedDesignPropertiesToConnectionType(string ConnectorType)
		{
			DataTable dt = new DataTable();
		
			string sqlselectCommand = "  SELECT * FROM ConnectionDesignProperty WHERE PropertyId IN";
			sqlselectCommand += "(SELECT PropertyId FROM LinkedPhysicalConnectionDesignProperties WHERE LinkedPhysicalConnectionDesignProperties.LineTypeId IN (SELECT LineTypeId ";
			sqlselectCommand = sqlselectCommand + "FROM ConnectionLineType WHERE LineTypeInternalName IN (?)))";
			dt = this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionModelProperty", ConnectorType);
			if ((dt == null) || (dt.Rows.Count == 0))
			{
				sqlselectCommand = sqlselectCommand.Replace("LineTypeInternalName", "LineType");
				dt = this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionModelProperty", ConnectorType);
			}
			return dt;
		}

		/// <summary>
		/// Cross join: every category row is repeated for each UnitSetting row.
		/// </summary>
		public DataTable GetUnitCategoryWithUnitSetting()
		{
			string sqlselectCommand = " SELECT * FROM UnitCategory , UnitSetting ";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitCategory");
		}

		/// <summary>
		/// Joins categories to their units through Units; the category's InternalName is aliased
		/// PropertyName so it does not clash with the unit's InternalName, and rows are sorted by
		/// it.
		/// </summary>
		public DataTable GetUnitWithUnitPrecision()
		{
			string sqlselectCommand = " SELECT unit.InternalName,UnitCategoryID,UnitCategory,UnitIDImperial,UnitIDMetric,UnitCategory.InternalName as PropertyName,UnitPrecision,IsUserData,Units.UnitID,CategoryID ";
			sqlselectCommand += " From UnitCategory, Units , Unit ";
			sqlselectCommand += " Where UnitCategory.UnitCategoryID = Units.CategoryID and unit.UnitID = Units.UnitID  ";
			sqlselectCommand += " order by UnitCategory.InternalName  ";
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitWithUnitPrecision");
		}

		/// <summary>
		/// Looks the table up on this instance's own connection, unlike CheckIfTableExists, which
		/// opens another one.
		/// </summary>
		public bool CheckIfTblExists(string TblName)
		{
			bool flag;
			if (MComponent.UseSQLLibrary)
			{
				// On SQL Server the matching INFORMATION_SCHEMA rows are counted.
				string sqlCommandText = "SELECT COUNT(*) From INFORMATION_SCHEMA.TABLES Where TABLE_SCHEMA = 'dbo'And TABLE_NAME = ?;";
				int iCount = this.GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, TblName);
				flag = iCount >= 1;
			}
			else
			{
				// On Access, GetSchema("Tables") returns one row per table, and column 2 of each
				// row (TABLE_NAME) is compared case-insensitively with TblName.
				flag = this.oConn.GetSchema("Tables").Rows.OfType<DataRow>().Any((DataRow dRow) => dRow[2].ToString().ToLowerInvariant().Equals(TblName.ToLowerInvariant()));
			}
			return flag;
		}
		/// <summary>
		/// Same category-to-default-unit pairing as GetUnitCategories(EnumUnitType), with the
		/// category ID and unit precision added.
		/// </summary>
		public DataTable GetCategoriesWithDefaultUnits(EnumUnitType unitType)
		{
			string sqlselectCommand = "SELECT Unitcategory.UnitCategoryID, Unitcategory.Unitcategory, Unit.unit, Unit.UnitPrecision";
			sqlselectCommand += " FROM Unitcategory, Unit ";
			if (unitType == EnumUnitType.Imperial)
			{
				sqlselectCommand += " WHERE Unit.UnitId = Unitcategory.UnitIDImperial";
			}
			else
			{
				sqlselectCommand += " WHERE Unit.UnitId = Unitcategory.UnitIDMetric ";
			}
			return this.FillUsingAdapterAndReturnDataTable(sqlselectCommand, "UnitCategory");
		}

		#region - Library Manger Operation -
		/// <summary>
		/// Relative folder the migration readers append to the CommonApplicationData path; the
		/// leading backslash joins the two, and the XML files sit in its Migration subfolder.
		/// </summary>
		private string LibPath = "\\Fabrikam\\HyDraw Library Manager 2026";
      
        #endregion
    }
}
