/*
 * Reads connection-line definitions, meaning connection types, their properties, design properties
 * and the link tables between them, from a database over OLE DB. The constructor takes settings
 * either from a new CUtility or by late binding to the passed utility object, and uses them to
 * choose an Access file or a SQL Server catalog. It builds the connection string and opens the
 * single connection held in oConn, which every later query shares. Table lookups go through
 * FillUsingAdapterAndReturnDataTable, and single-value lookups go through scalar helpers. Dispose
 * and the finalizer close that connection and release the OLE DB pool.
 */
using HyDrawLibraryManager_Utility;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic.Logging;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	public partial class ConnectionLineData : IDisposable
	{
		public OleDbConnection oConn;

		private string connectionString;

		public string datapath;

		private HyDrawGenData mvarHyDrawGenData;

		private ResManager oResManager;

		private bool disposed;

		private string HyDrawData = string.Empty;

		/// <summary>
		/// Reports whether the ConnectionDisplayProperties table can be queried. Any
		/// OleDbException, such as a missing table, yields false; exceptions of other types are not
		/// caught here.
		/// </summary>
		public bool isDataAlreadyMigrated
		{
			get
			{
				string cmdText = "select * from ConnectionDisplayProperties";
				try
				{
					OleDbCommand cmd = new OleDbCommand(cmdText, oConn);
					// The scalar result is discarded because only whether the query runs matters,
					// so an empty table still gives true.
					cmd.ExecuteScalar();
					cmd = null;
					return true;
				}
				catch (OleDbException)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// The disposed flag is set only when disposing is true, but the generated data object and
		/// the connection are released on every call, including the call from the finalizer.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed && disposing)
			{
				disposed = true;
			}
			mvarHyDrawGenData?.Dispose();
			CloseConnection();
		}

		/// <summary>
		/// oConn is nulled after closing so that a second call skips Close, while ReleaseObjectPool
		/// runs each time. Every exception is swallowed, so Dispose and the finalizer can call this
		/// without throwing.
		/// </summary>
		public void CloseConnection()
		{
			try
			{
				if (oConn != null)
				{
					oConn.Close();
					oConn = null;
				}
				OleDbConnection.ReleaseObjectPool();
			}
			catch (Exception)
			{
			}
		}

		~ConnectionLineData()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// DataFolder is used only for the Access file; an empty value falls back to
		/// MComponent.DataFodlerPath, and a null value would throw at Trim. showMsg decides when a
		/// missing SQL database suppresses the error box. When opening fails, the constructor
		/// returns early, so oConn exists but is not open.
		/// </summary>
		public ConnectionLineData(string DataFolder = "", object HydrawUtility = null, short showMsg = 0)
		{
			// This is the default catalog name; both utility branches overwrite it with
			// SQLHyDrawData, but the catch below leaves it as it stands.
			HyDrawData = "HyDrawData";
			oResManager = new ResManager();
			string SQLPassword = null;
			string SQLUserName = null;
			try
			{
				if (HydrawUtility == null)
				{
					// The new CUtility is stored in shared MComponent state, and the rest of the
					// program reads the SQL settings from there.
					MComponent.outility = new CUtility();
					MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;
					MComponent.SQLServerName = MComponent.outility.SQLServerName;
					MComponent.SQLUserName = MComponent.outility.SQLUserName;
					MComponent.SQLPassword = MComponent.outility.SQLPassword;
					HyDrawData = MComponent.outility.SQLHyDrawData;
				}
				else
				{
					// Each late-bound read requires the passed object to expose these property
					// names. If any read fails, the catch switches to the Access path and blanks
					// the server and credentials.
					MComponent.UseSQLLibrary = Conversions.ToBoolean(NewLateBinding.LateGet(HydrawUtility, null, "UseSQLLibrary", new object[0], null, null, null));
					MComponent.SQLServerName = Conversions.ToString(NewLateBinding.LateGet(HydrawUtility, null, "SQLServerName", new object[0], null, null, null));
					MComponent.SQLUserName = Conversions.ToString(NewLateBinding.LateGet(HydrawUtility, null, "SQLUserName", new object[0], null, null, null));
					MComponent.SQLPassword = Conversions.ToString(NewLateBinding.LateGet(HydrawUtility, null, "SQLPassword", new object[0], null, null, null));
					HyDrawData = Conversions.ToString(NewLateBinding.LateGet(HydrawUtility, null, "SQLHyDrawData", new object[0], null, null, null));
				}
			}
			catch
			{
				MComponent.UseSQLLibrary = false;
				MComponent.SQLServerName = string.Empty;
				MComponent.SQLUserName = string.Empty;
				MComponent.SQLPassword = string.Empty;
			}
			if (!MComponent.UseSQLLibrary)
			{
				if (string.IsNullOrEmpty(DataFolder.Trim()))
				{
					DataFolder = MComponent.DataFodlerPath;
				}
				datapath = DataFolder + "\\HyDrawData.mdb";
				// The Access branch reads MComponent.outility.AccessProvider even when
				// HydrawUtility was supplied, so in that case outility must already be set. A
				// folder X gives a datapath of X\HyDrawData.mdb.
				connectionString = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + datapath;
			}
			else
			{
				// SetEncryptor must run before DecryptText. The decrypted user name and password
				// stay in locals, because the error handling below passes them to
				// CheckDBExistence.
				MComponent.SetEncryptor();
				SQLUserName = MComponent.DecryptText(MComponent.SQLUserName);
				SQLPassword = MComponent.DecryptText(MComponent.SQLPassword);
				connectionString = "Provider=" + MComponent.outility.SQLProvider + ";Data Source=" + MComponent.SQLServerName + ";Initial Catalog=" + HyDrawData + ";User id=" + SQLUserName + ";Password=" + SQLPassword + ";";
			}
			// The connection object is created before Open, so oConn is non-null even when opening
			// fails.
			oConn = new OleDbConnection(connectionString);
			try
			{
				ComponentData.Log("ConnectionData Con Open");
				oConn.Open();
				ComponentData.Log("connection data Con Open = " + ((int)oConn.State).ToString());
			}
			catch (InvalidOperationException)
			{
				// ConnErrorMsgShown is shared, so only the first failing instance in the process
				// shows a message and later ones return silently. The message text points at the
				// Access Database Engine build matching the process bitness.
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
			catch (SEHException ex2)
			{
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					if (MComponent.is64BitProcess)
					{
						string str;
						// In a 64-bit process, Is32BitAccess picks which driver-mismatch text to
						// show. A 32-bit process shows the raw exception message instead.
						if (MComponent.Is32BitAccess())
						{
							str = oResManager.GetString("YouAreUsing32BitMicrosoftAccessDriverIn64BitOperatingSystemPleaseReconfigure64BitMicrosoftAccessDriverAndTryAgain");
						}
						else
						{
							str = oResManager.GetString("PleaseMakeSure32BitMicrosoftOfficeIsNotInstalledAsThisWillCauseConfigurationInconsistenciesWithThe64BitMicrosoftAccessDriverUsedInTheProgram");
						}
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + Environment.NewLine + str, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
					else
					{
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex2.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
				}
				return;
			}
			catch (Exception ex)
			{
				// For SQL, the box is skipped when the database does not exist. With showMsg 0
				// this also requires the name to differ from PrevLibName, and with showMsg 1 it
				// does not. Because & does not short-circuit, CheckDBExistence runs even when the
				// names match. For example, with showMsg 0 and PrevLibName already equal to
				// HyDrawData, the condition is false and the message path follows. Any other
				// showMsg value always falls through.
				if (MComponent.UseSQLLibrary)
				{
					if (showMsg == 0)
					{
						if (!PrevLibName.Equals(HyDrawData) & !Public_Module.CheckDBExistence(HyDrawData, SQLUserName, SQLPassword))
						{
							PrevLibName = HyDrawData;
							return;
						}
					}
					else if (showMsg == 1 & !Public_Module.CheckDBExistence(HyDrawData, SQLUserName, SQLPassword))
					{
						PrevLibName = HyDrawData;
						return;
					}
				}
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
				}
				return;
			}
			// This is reached only after a successful Open. Every early return leaves
			// mvarHyDrawGenData null, which Dispose tolerates through the null-conditional call.
			mvarHyDrawGenData = new HyDrawGenData(DataFolder, HydrawUtility, 0);
		}

		public DataTable GetConnectionTypeData(string internalName)
		{
			string sqlselectCommand = "Select * From ConnectionType Where InternalName = " + MComponent.AddQuotes(internalName);
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionTypeData");
		}

		public DataTable GetConnectionTypeData(int ConnectionTypeID)
		{
			// The integer is concatenated directly, while the string overload above relies on
			// MComponent.AddQuotes to form the literal.
			string sqlselectCommand = "Select * From ConnectionType Where ConnectionTypeID = " + ConnectionTypeID;
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionTypeData");
		}

		public DataTable GetDesignProperties()
		{
			string sqlselectCommand = "Select * From ConnectionDesignProperty";
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionDesignProperty");
		}

		public DataTable GetProperties()
		{
			string sqlselectCommand = "Select * From ConnectionProperty";
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionProperty");
		}

		public DataTable GetConnectionTypes()
		{
			string sqlselectCommand = "Select * From ConnectionType";
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionType");
		}

		public DataTable GetConnectionPattern()
		{
			// DISTINCT yields one row per line pattern used by any connection type; the layer
			// query below works the same way for layers.
			string sqlselectCommand = "Select distinct Linepattern From ConnectionType";
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionPattern");
		}

		public DataTable GetConnectionLayers()
		{
			string sqlselectCommand = "Select distinct Layer From ConnectionType";
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionLayer");
		}

		/// <summary>
		/// The filled table is passed by reference to ChangeLineWeightToCurntUnit for the given
		/// unit. If the query failed, dtm is null at that point.
		/// </summary>
		public DataTable GetConnectionTypes(HyDrawSystem.Utilities.EnumUnitType UnitType)
		{
			string sqlselectCommand = "Select * From ConnectionType";
			DataTable dtm = FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionType");
			ChangeLineWeightToCurntUnit(ref dtm, UnitType);
			return dtm;
		}

		/// <summary>
		/// This returns the same rows as GetConnectionTypes(UnitType) without the line-weight
		/// conversion step.
		/// </summary>
		public DataTable GetConnectionTypesForAPPS(HyDrawSystem.Utilities.EnumUnitType UnitType)
		{
			string sqlselectCommand = "Select * From ConnectionType";
			DataTable dtm = FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionType");
			return dtm;
		}

		public DataTable GetConnectionPropertyTable(int connectionTypeId)
		{
			// The join keeps only the properties linked to this connection type, and rows are
			// ordered by sortkey. The design-property query below does the same with the design
			// tables.
			string sqlselectCommand = "SELECT DisplayName FROM ConnectionProperty, LinkConnectionProperty WHERE ConnectionProperty.PropertyId = LinkConnectionProperty.PropertyID and LinkConnectionProperty.ConnectionTypeId = " + connectionTypeId + " order by sortkey";
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionProperty");
		}

		public DataTable GetConnectionDesignPropertyTable(int connectionTypeId)
		{
			string sqlselectCommand = "SELECT DisplayName FROM ConnectionDesignProperty, LinkConnectionDesignProperty WHERE ConnectionDesignProperty.PropertyId = LinkConnectionDesignProperty.PropertyID and LinkConnectionDesignProperty.ConnectionTypeId = " + connectionTypeId + " order by sortkey";
			return FillUsingAdapterAndReturnDataTable(sqlselectCommand, "ConnectionvProperty");
		}

		/// <summary>
		/// Returns null only on OleDbException; other failures, such as oConn being null, propagate
		/// to the caller. Fill opens a closed connection for the duration of the call and restores
		/// its state afterwards. TableName becomes the returned DataTable's name.
		/// </summary>
		private DataTable FillUsingAdapterAndReturnDataTable(string sqlselectCommand, string TableName)
		{
			DataTable dataTable = new DataTable(TableName);
			try
			{
				using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sqlselectCommand, oConn))
				{
					dataAdapter.Fill(dataTable);
				}
				return dataTable;
			}
			catch (OleDbException)
			{
				return null;
			}
		}

		/// <summary>
		/// Returns an open reader, or null on any exception. The caller must close the reader,
		/// because the shared connection stays busy until it is closed.
		/// </summary>
		private OleDbDataReader GetDataReaderReader(string sqlCommandText)
		{
			OleDbCommand cmdReader = null;
			try
			{
				cmdReader = new OleDbCommand(sqlCommandText, oConn);
				OleDbDataReader dataReader = cmdReader.ExecuteReader();
				return dataReader;
			}
			catch (Exception)
			{
				return null;
			}
			finally
			{
				cmdReader = null;
			}
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
		/// null into an empty string. For example, a'b becomes a''b.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		/// <summary>
		/// The value conversion and the result when no row matches are left to
		/// GetStringValueUsingCommandExecuteScalar.
		/// </summary>
		public string GetConnectionInternalName(string displayName)
		{
			string cmdText = "Select InternalName From ConnectionType Where ConnectionType = " + MComponent.AddQuotes(displayName);
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public int GetConnectionTypeID(string InternalName)
		{
			string cmdText = "Select ConnectionTypeId From ConnectionType Where InternalName = " + MComponent.AddQuotes(InternalName);
			return GetIntegerValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetPropertyDisplayName(int PropertyID)
		{
			string cmdText = "Select DisplayName From ConnectionProperty Where PropertyID = " + PropertyID;
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetPropertyDisplayName(string InternalName)
		{
			string cmdText = "Select DisplayName From ConnectionProperty Where InternalName = " + MComponent.AddQuotes(InternalName);
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetPropertyInternalName(string displayName)
		{
			string cmdText = "Select InternalName From ConnectionProperty Where displayName = " + MComponent.AddQuotes(displayName);
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetPropertyInternalName(int PropertyID)
		{
			string cmdText = "Select InternalName From ConnectionProperty where PropertyID =" + PropertyID;
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetDesignPropertyInternalName(string displayName)
		{
			string cmdText = "Select InternalName From ConnectionDesignProperty Where displayName = " + MComponent.AddQuotes(displayName);
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetDesignPropertyInternalName(int PropertyID)
		{
			string cmdText = "Select InternalName From ConnectionDesignProperty Where PropertyID =" + PropertyID;
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetDesignPropertyDisplayName(int PropertyId)
		{
			string cmdText = "Select DisplayName From ConnectionDesignProperty Where PropertyId = " + PropertyId;
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public string GetDesignPropertyDisplayName(string oInternalName)
		{
			// These lookups add the surrounding quotes themselves after EscapeSqlText, while the
			// lookups above use MComponent.AddQuotes.
			string cmdText = "Select DisplayName From ConnectionDesignProperty Where InternalName = '" + EscapeSqlText(oInternalName) + "'";
			return GetStringValueUsingCommandExecuteScalar(cmdText);
		}

		public int GetDesignPropertyID(string displayname)
		{
			string cmdText = "Select PropertyID From ConnectionDesignProperty Where DisplayName = '" + EscapeSqlText(displayname) + "'";
			return GetIntegerValueUsingCommandExecuteScalar(cmdText);
		}

		public int GetPropertyID(string displayname)
		{
			string cmdText = "Select PropertyID From ConnectionProperty Where DisplayName = '" + EscapeSqlText(displayname) + "'";
			return GetIntegerValueUsingCommandExecuteScalar(cmdText);
		}

		public int GetPropertyIDByInternalName(string InternalName)
		{
			string cmdText = "Select PropertyID From ConnectionProperty Where InternalName = '" + EscapeSqlText(InternalName) + "'";
			return GetIntegerValueUsingCommandExecuteScalar(cmdText);
		}

		/// <summary>
		/// Returns the UnitCategory column through the integer scalar helper, keyed by internal
		/// name.
		/// </summary>
		public int GetPropertyUnitCategoryID(string InternalName)
		{
			string cmdText = "Select UnitCategory From ConnectionProperty Where InternalName = '" + EscapeSqlText(InternalName) + "'";
			return GetIntegerValueUsingCommandExecuteScalar(cmdText);
		}
	}
}
