/*
 * Opens one OleDb connection to the subsystem database and uses it to read and write subsystems,
 * categories, manufacturers and property values. The database is either an .mdb file under the
 * subsystem folder or, when SQL mode is on, a SQL catalog named from the library details.
 * Mandatory properties are columns or foreign IDs in the Subsystems table. Every other property
 * lives in its own linked table, named by the LinkedTableName column of Properties and keyed by
 * SubsystemID. Most writes go through one transacted helper, and reads go through scalar and
 * adapter helpers that hand back 0, an empty string or null when a query fails. Unit conversion,
 * application names and library IDs come from the mvarHyDrawGenData object, and Dispose releases
 * that object and the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using HyDrawLibraryManager_Utility;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;
namespace FenroVel
{

	/// <summary>
	/// Follows the standard dispose pattern: Dispose() and the finalizer both route to
	/// Dispose(bool), and the public Dispose suppresses finalization afterwards.
	/// </summary>
	public class SubSystemsData : IDisposable
	{
		/// <summary>
		/// The connection that every query helper runs on. The constructor sets it, and
		/// CloseConnection closes it and sets it to null. If opening failed, the constructor
		/// returns early and this may hold an unopened connection.
		/// </summary>
		public OleDbConnection oConn;
		/// <summary>
		/// Supplies application IDs and names, library details and IDs, unit types, default units
		/// and conversion factors. In SQL mode it is built before the connection because the
		/// catalog name comes from it. In file mode it is built only after the connection opens.
		/// </summary>
		private HyDrawGenData mvarHyDrawGenData;
		private ResManager oResManager = new ResManager();

		/// <summary>
		/// Shared by every instance. It holds the last SQL catalog name whose missing-database
		/// failure the constructor passed over without a message, so that a repeated failure on the
		/// same name goes on to the generic error path.
		/// </summary>
		private static string PrevLibName = string.Empty;

		/// <summary>
		/// The disposed flag is set only on the disposing path. The release of the gen data and of
		/// the connection sits outside the flag check, so it runs on every call, whether it comes
		/// from Dispose or from the finalizer.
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
			// Free you own resource here
			if (mvarHyDrawGenData != null)
			{
				mvarHyDrawGenData.Dispose();
			}
			CloseConnection();
		}

		/// <summary>
		/// Sets the connection to null after closing it, so a second call skips Close. The pool
		/// release runs even when there was no connection, and any exception from either step is
		/// ignored.
		/// </summary>
		public void CloseConnection()
		{
			try
			{
				if ((oConn != null))
				{
					oConn.Close();
					oConn = null;
				}
				// Tells OLE DB that object pooling can be cleaned up once the last underlying
				// connection is released, so a pooled handle does not keep the database held after
				// close.
				OleDbConnection.ReleaseObjectPool();
			}
			catch (Exception ex)
			{
			}
		}
		~SubSystemsData()
		{
			// Passes false, so the disposed flag stays unset. The gen data and the connection are
			// still released on this path.
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			// Stops the finalizer from running Dispose(false) a second time after an explicit
			// Dispose.
			GC.SuppressFinalize(this);
		}

		private bool disposed = false;

		/// <summary>
		/// Static and shared across instances. UpdateTablesToHyDrawDataForHyDrawCAD2018SubSystem
		/// gives it a fresh GUID before each MenuData root folder is inserted, so afterwards it
		/// holds the fifth folder's GUID. InsertExistingSubSystems reads that value to find the
		/// NodeID for every migrated subsystem.
		/// </summary>
		public static string SharedFolderID;

		/// <summary>
		/// Reads the SQL settings into MComponent statics that all instances share, so each
		/// construction overwrites them. It then builds a provider connection string and opens it.
		/// HydrawUtility is read late-bound, so any object exposing UseSQLLibrary, SQLServerName,
		/// SQLUserName and SQLPassword can be passed. showMsg changes only how a missing SQL
		/// catalog is reported.
		/// </summary>
		public SubSystemsData(string SubSystemFolder = "", string DataFolder = "", object HydrawUtility = null, short showMsg = 0)
		{

			string sDatasetconnectionstring = null;
			string subSysLibName = null;
			string subSQLuserID = null;
			string subSQLpwd = null;
			try
			{
				if (HydrawUtility == null)
				{
					// Only this branch assigns MComponent.outility. When a utility object is
					// passed in, the provider names used below come from whatever outility already
					// holds.
					MComponent.GetUtility();
					MComponent.outility = new CUtility();
					MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;
					MComponent.SQLServerName = MComponent.outility.SQLServerName;
					MComponent.SQLUserName = MComponent.outility.SQLUserName;
					MComponent.SQLPassword = MComponent.outility.SQLPassword;
				}
				else
				{
					MComponent.UseSQLLibrary = Conversions.ToBoolean(((dynamic)HydrawUtility).UseSQLLibrary);
					MComponent.SQLServerName = Conversions.ToString(((dynamic)HydrawUtility).SQLServerName);
					MComponent.SQLUserName = Conversions.ToString(((dynamic)HydrawUtility).SQLUserName);
					MComponent.SQLPassword = Conversions.ToString(((dynamic)HydrawUtility).SQLPassword);
				}
			}
			catch
			{
				// Any failure while reading the settings falls back to file mode with empty SQL
				// server and credential values.
				MComponent.UseSQLLibrary = false;
				MComponent.SQLServerName = string.Empty;
				MComponent.SQLUserName = string.Empty;
				MComponent.SQLPassword = string.Empty;
			}

			if (!MComponent.UseSQLLibrary)
			{
				// Uses MComponent.SubSystemFodlerPath when the folder argument is empty or only
				// whitespace.
				if (string.IsNullOrEmpty(SubSystemFolder.Trim()))
				{
					SubSystemFolder = MComponent.SubSystemFodlerPath;
				}
				// For example, a folder <root> gives <root>\MenuData\SubSystemData.mdb as the data
				// source.
				string DBPath = SubSystemFolder + @"\MenuData\SubSystemData.mdb";

				sDatasetconnectionstring = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + DBPath;
			}
			else
			{
				// SetEncryptor is invoked before the two DecryptText calls. The stored SQL user
				// name and password go through DecryptText, and only the results are placed in the
				// connection string.
				MComponent.SetEncryptor();
				subSQLuserID = MComponent.DecryptText(MComponent.SQLUserName);
				subSQLpwd = MComponent.DecryptText(MComponent.SQLPassword);
				// Built here rather than after the open, because the catalog name must be read
				// from the library details before a connection string exists.
				mvarHyDrawGenData = new HyDrawGenData(DataFolder, HydrawUtility, 0);
				DataTable LibraryDetailsTable = mvarHyDrawGenData.GetLibraryDetailsForSubsystem();

				// Falls back to the catalog name SubSystemData when no library details table comes
				// back. Otherwise it takes DatabaseName from the first row and strips ".mdb", so
				// "SubSystemData.mdb" becomes "SubSystemData".
				subSysLibName = "SubSystemData";
				if ((LibraryDetailsTable != null))
				{
					subSysLibName = LibraryDetailsTable.Rows[0]["DatabaseName"].ToString();
					subSysLibName = subSysLibName.Replace(".mdb", "");
				}

				// The result has the shape Provider=<SQLProvider>; Data Source=<server>; Initial
				// Catalog=<catalog>; User id=<user>;Password=<password>;
				sDatasetconnectionstring = "Provider=" + MComponent.outility.SQLProvider + @"; Data Source=" + MComponent.SQLServerName + @"; Initial Catalog=" + subSysLibName + @"; User id=" + subSQLuserID + @";Password=" + subSQLpwd + @";";
			}

			try
			{
				oConn = new OleDbConnection(sDatasetconnectionstring);
				oConn.Open();
				// Logs the ConnectionState as an integer, so a successful open logs 1 (Open).
				ComponentData.Log("subsystem data Con Open = " + ((int)oConn.State).ToString());
			}
			catch (InvalidOperationException InvOperationex)
			{
				ComponentData.Log("Opex" + InvOperationex.Message);
				// ConnErrorMsgShown is process-wide, so at most one connection error box appears
				// across all instances and all three failure kinds. Later failures are only
				// logged.
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					// In a 64-bit process the extra detail depends on Is32BitAccess. In a 32-bit
					// process a single fixed resource string is appended instead.
					if (MComponent.is64BitProcess)
					{
						string details;
						if (MComponent.Is32BitAccess())
						{
							details = oResManager.GetString("YouAreUsing32BitMicrosoftAccessDriverIn64BitOperatingSystemPleaseReconfigure64BitMicrosoftAccessDriverAndTryAgain");
						}
						else
						{
							details = oResManager.GetString("PleaseMakeSure32BitMicrosoftOfficeIsNotInstalledAsThisWillCauseConfigurationInconsistenciesWithThe64BitMicrosoftAccessDriverUsedInTheProgram");
						}
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + Environment.NewLine + details, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
					else
					{
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + oResManager.GetString("MicrosoftAccessDatabaseEngine201032BitVersionIsNotInstalledPleaseInstallTheAccessDatabaseEngineFromTheHydrawSetup"), MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
				}
				// Returning here leaves the object without an open connection. In file mode
				// mvarHyDrawGenData also stays null, because it is only built at the end of the
				// constructor.
				return;
			}
			catch (System.Runtime.InteropServices.SEHException SEHex)
			{
				ComponentData.Log("SHEex" + SEHex.Message);
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					if (MComponent.is64BitProcess)
					{
						string details = oResManager.GetString("PleaseMakeSure32BitMicrosoftOfficeIsNotInstalledAsThisWillCauseConfigurationInconsistenciesWithThe64BitMicrosoftAccessDriverUsedInTheProgram");
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + Environment.NewLine + details, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
					else
					{
						Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + SEHex.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
					}
				}
				return;
			}
			catch (Exception ex)
			{

				// In SQL mode a missing catalog can be passed over without a message. With showMsg
				// 0, the first failure for a catalog name not seen before returns silently and
				// records the name. A later failure on that same name falls through to the logged
				// and shown error. With showMsg 1, every failure on a missing catalog is silent.
				// The non-short-circuit & means CheckDBExistence runs even when the names match.
				if (MComponent.UseSQLLibrary)
				{
					if (showMsg == 0)
					{
						if ((!PrevLibName.Equals(subSysLibName) & !Public_Module.CheckDBExistence(subSysLibName, subSQLuserID, subSQLpwd)))
						{
							PrevLibName = subSysLibName;
							return;
						}
					}
					else if ((showMsg == 1 & !Public_Module.CheckDBExistence(subSysLibName, subSQLuserID, subSQLpwd)))
					{
						PrevLibName = subSysLibName;
						return;
					}
				}
				// Opex.Message may be: 'Unspecified error'
				ComponentData.Log("ex" + ex.Message);
				if (!MComponent.ConnErrorMsgShown)
				{
					MComponent.ConnErrorMsgShown = true;
					Interaction.MsgBox(oResManager.GetString("FollowingErrorOccurredWhileCreatingDatabaseConnection") + Environment.NewLine + ex.Message, MsgBoxStyle.ApplicationModal, "HyDraw Data Manager");
				}
				return;
			}
			// Reached only after a successful open. SQL mode already has the gen data from the
			// library lookup, so only file mode creates it here.
			if ((mvarHyDrawGenData == null))
			{
				mvarHyDrawGenData = new HyDrawGenData(DataFolder, HydrawUtility, 0);
			}
		}

		/// <summary>
		/// OleDb binds "?" markers by position and ignores the names, so array order must match the
		/// order of the markers in the SQL. A null entry is bound as an empty string. For example,
		/// (new, old) fills "Set X = ? Where X = ?" left to right.
		/// </summary>
		private static void AddParameters(OleDbCommand command, object[] parameters)
		{
			if (parameters == null)
			{
				return;
			}
			foreach (object parameter in parameters)
			{
				command.Parameters.AddWithValue("?", parameter ?? string.Empty);
			}
		}

		/// <summary>
		/// Runs one statement in its own transaction and returns true after a commit, or false
		/// after a rollback on an OleDbException. Other exception types propagate once the finally
		/// block has disposed the transaction. Because each call commits on its own, a caller that
		/// issues several statements gets no all-or-nothing result across them.
		/// </summary>
		private bool TransactedCommandExicuteNonQuery(string sqlCommandText, params object[] parameters)
		{
			OleDbCommand myCommand;
			OleDbTransaction trans = null;
			try
			{
				trans = oConn.BeginTransaction();
				myCommand = new OleDbCommand(sqlCommandText, oConn);
				AddParameters(myCommand, parameters);
				// OleDb refuses to execute a command on a connection with a pending local
				// transaction unless the command's Transaction is set to it.
				myCommand.Transaction = trans;
				myCommand.ExecuteNonQuery();

				trans.Commit();
				return true;
			}
			catch (OleDbException ex)
			{
				trans.Rollback();
				return false;
			}
			finally
			{
				trans.Dispose();
			}
		}

		/// <summary>
		/// Uses internalName both as the table name and as the column name. A value that is already
		/// present returns true with no insert, so repeated calls leave a single row.
		/// </summary>
		public bool InsertMasterPropertyValue(string internalName, string PropertyValue)
		{
			if ((!IsMasterPropertyValueExists(internalName, internalName, PropertyValue)))
			{
				string sqlCommand = "Insert Into " + internalName + "(" + internalName + ") Values(?)";
				return TransactedCommandExicuteNonQuery(sqlCommand, PropertyValue);
			}
			return true;
		}

		/// <summary>
		/// Removes every row in table internalName whose internalName column equals the value.
		/// </summary>
		public bool DeletePropertyValueFromMaster(string internalName, string valueData)
		{
			string sqlCommand = "Delete From " + internalName + " Where " + internalName + " = ";
			sqlCommand = sqlCommand + "?";
			return TransactedCommandExicuteNonQuery(sqlCommand, valueData);
		}


		/// <summary>
		/// Renames the value when the old one exists. Otherwise it inserts the new one. For
		/// example, old "A" missing and new "B" inserts "B", or returns true without writing if "B"
		/// is already present.
		/// </summary>
		public bool UpdateMasterPropertyValue(string internalName, string oldPropertyValue, string newPropertyValue)
		{
			if (IsMasterPropertyValueExists(internalName, internalName, oldPropertyValue))
			{
				string sqlCommand = "Update " + internalName + " Set " + internalName + " = ? Where " + internalName + " = ?";
				return TransactedCommandExicuteNonQuery(sqlCommand, newPropertyValue, oldPropertyValue);
			}
			return InsertMasterPropertyValue(internalName, newPropertyValue);
		}

		public bool AddCategory(string CategoryName)
		{
			// The category name is inlined as a literal through MComponent.AddQuotes rather than
			// bound as a parameter.
			string strSql = "Insert into Category (Category) values(" + MComponent.AddQuotes(CategoryName) + ")";
			return TransactedCommandExicuteNonQuery(strSql);
		}
		public bool UpdateCategory(int CategoryID, string CategoryName)
		{
			string strSql = ("UPDATE Category SET " + " Category=" + MComponent.AddQuotes(CategoryName) + " where CategoryID =" + CategoryID);
			return TransactedCommandExicuteNonQuery(strSql);
		}
		public bool UpdateCategory(string OldName, string NewName)
		{
			// An unknown old name resolves to ID 0, so the update targets CategoryID 0.
			int cateid = GetCategoryID(OldName);
			string strSql = ("UPDATE Category SET " + " Category=" + MComponent.AddQuotes(NewName) + " where CategoryID =" + cateid);
			return TransactedCommandExicuteNonQuery(strSql);
		}
		public bool UpdateProperty(string InternalName, string DisplayName, int dataType, int UnitCategoryId, bool UsedWithHydraulic, bool UsedWithPneumatic, bool UsedWithElectrical)
		{
			// The three flags are concatenated with bool.ToString, so the SQL carries True or
			// False as written.
			string sqlCommand = "Update Properties Set DisplayName = " + MComponent.AddQuotes(DisplayName) + ", PropertydataType = " + dataType + ",UnitCategory = " + UnitCategoryId + ",UsedWithHydraulic = " + UsedWithHydraulic + ",UsedWithPneumatic = " + UsedWithPneumatic + ",UsedWithElectrical = " + UsedWithElectrical + " Where InternalName = " + MComponent.AddQuotes(InternalName);
			return TransactedCommandExicuteNonQuery(sqlCommand);
		}
		public bool UpdateSortKey(string InternalName, int sortKey)
		{
			// Sets the SortKey that GetProperties orders by.
			string sqlCommand = "Update Properties Set sortKey = " + sortKey + " Where InternalName = " + MComponent.AddQuotes(InternalName);
			return TransactedCommandExicuteNonQuery(sqlCommand);
		}

		public bool DeleteCategory(int CategoryID)
		{
			string strSql = "DELETE FROM Category WHERE CategoryID =" + CategoryID;
			if (TransactedCommandExicuteNonQuery(strSql))
			{
				return true;
			}
			return false;
		}

		public bool DeleteSubSystem(int subsystemID)
		{
			// The drawing name is read before the row is deleted, because the symbol file names
			// can no longer be looked up once the row is gone.
			string drawname = GetDrawingName(subsystemID);
			string strSql = "DELETE FROM Subsystems WHERE SubsystemID =" + subsystemID.ToString();
			if (TransactedCommandExicuteNonQuery(strSql))
			{
				// After the Subsystems row is removed, it clears this subsystem's rows from the
				// linked table of every non-mandatory property.
				DataTable dt = GetProperties();
				for (int i = 0; i <= dt.Rows.Count - 1; i++)
				{
					// Rows whose MandatoryItem compares equal to false are the optional properties
					// kept in linked tables.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[i]["MandatoryItem"], false, false)))
					{
						string iName = dt.Rows[i]["InternalName"].ToString();
						DeleteOptionalProperty(iName, subsystemID.ToString());
					}
				}

				if (!string.IsNullOrEmpty(drawname))
				{
					try
					{
						// The .vss and .dwg files are removed only if present. The .gif delete is
						// unconditional, and File.Delete does not throw for a missing file in an
						// existing folder. Any I/O error is ignored, and the method still returns
						// true because the database delete succeeded.
						if (System.IO.File.Exists(MComponent.SubSystemFodlerPath + @"\Symbols\vss\" + drawname + ".vss"))
						{
							System.IO.File.Delete(MComponent.SubSystemFodlerPath + @"\Symbols\vss\" + drawname + ".vss");
						}
						if (System.IO.File.Exists(MComponent.SubSystemFodlerPath + @"\Symbols\dwg\" + drawname + ".dwg"))
						{
							System.IO.File.Delete(MComponent.SubSystemFodlerPath + @"\Symbols\dwg\" + drawname + ".dwg");
						}
						System.IO.File.Delete(MComponent.SubSystemFodlerPath + @"\Symbols\gif\" + drawname + ".gif");
					}
					catch (System.Exception e)
					{
					}
				}
				return true;
			}
			return false;
		}

		public bool DeleteSubSystemFolder(int subsystemID, string SymbolLibraryPath, string SymbolLibrary)
		{
			// Deletes the MenuData node. Then, for a library with no parent, it deletes the symbol
			// files of every GN_PAGEDATA row under that node. The GN_PAGEDATA rows themselves are
			// only read here.
			string strSql = "DELETE FROM MenuData WHERE NodeID =" + subsystemID.ToString();
			if (TransactedCommandExicuteNonQuery(strSql))
			{
				bool IsChild = IsChildLibrary(SymbolLibrary);
				DataTable DT = GetSubSysListForNodeID(subsystemID);
				if (DT != null)
				{
					string drawname = string.Empty;
					for (int i = 0; i <= DT.Rows.Count - 1; i++)
					{
						string drgngName = DT.Rows[i]["DrawingName"].ToString();
						drawname = DT.Rows[i]["Path"].ToString();
						if (!IsChild)
						{
							try
							{
								// Files sit at <library>\<Path>\<Path>vss\<DrawingName>.vss, with
								// matching dwg and gif folders. For example, Path "001" and name
								// "P1" give <library>\001\001vss\P1.vss.
								if (System.IO.File.Exists(SymbolLibraryPath + "\\" + drawname + "\\" + drawname + @"vss\" + drgngName + ".vss"))
								{
									System.IO.File.Delete(SymbolLibraryPath + "\\" + drawname + "\\" + drawname + @"vss\" + drgngName + ".vss");
								}
								if (System.IO.File.Exists(SymbolLibraryPath + "\\" + drawname + "\\" + drawname + @"dwg\" + drgngName + ".dwg"))
								{
									System.IO.File.Delete(SymbolLibraryPath + "\\" + drawname + "\\" + drawname + @"dwg\" + drgngName + ".dwg");
								}
								System.IO.File.Delete(SymbolLibraryPath + "\\" + drawname + "\\" + drawname + @"gif\" + drgngName + ".gif");
							}
							catch (System.Exception e)
							{
							}
						}
					}

					// After the loop, drawname holds the last row's Path. That folder is removed
					// recursively only when its vss subfolder exists and is now empty. Here &
					// binds tighter than &&, so the first two tests combine before the directory
					// checks.
					if (!IsChild & !string.IsNullOrEmpty(drawname) && System.IO.Directory.Exists(SymbolLibraryPath + "\\" + drawname) && System.IO.Directory.Exists(SymbolLibraryPath + "\\" + drawname + "\\" + drawname + "vss") && System.IO.Directory.GetFiles(SymbolLibraryPath + "\\" + drawname + "\\" + drawname + "vss").GetLength(0) == 0)
					{
						System.IO.Directory.Delete(SymbolLibraryPath + "\\" + drawname, true);
					}
				}

				return true;
			}
			return false;
		}

		public bool IsChildLibrary(string libraryName)
		{
			// A ParentLibraryID of 0, a null value, no matching row and a failed query all come
			// back as 0 and give false.
			string cmdText = "Select ParentLibraryID from LibraryDetails Where LibraryName = " + MComponent.AddQuotes(libraryName);

			int parenLIB = GetIntegerValueUsingCommandExecuteScalar(cmdText);
			if (parenLIB == 0)
			{
				return false;
			}
			return true;
		}

		public DataTable GetSubSysListForNodeID(int NodeID)
		{
			// Returns the page rows for one menu node in DisplayOrder, or null when the adapter
			// reports an OleDb error.
			string strSql = "SELECT * FROM GN_PAGEDATA where NodeID=" + NodeID + " order by DisplayOrder";
			return FillUsingAdapterAndReturnDataTable(strSql, "SymbolName");
		}

		/// <summary>
		/// Creates the menu tables when they are missing. MenuData gets five root folders, each
		/// with a fresh GUID and ParentID '0'. A new GN_PAGEDATA table is then filled from the old
		/// Subsystems table. MenuData must be handled first, because the migration reads the folder
		/// GUID it leaves in SharedFolderID. The existence checks open a separate instance on oPath
		/// and oSubSysPath, while the CREATE and INSERT statements run on this instance's
		/// connection. Every exception is ignored.
		/// </summary>
		public void UpdateTablesToHyDrawDataForHyDrawCAD2018SubSystem(string oPath = "", string oSubSysPath = "")
		{
			string strSql;
			try
			{
				if ((!CheckIfTableExists("MenuData", oPath, oSubSysPath)))
				{
					// Column types pass through MComponent.GetDataType, so the same definition can
					// be expressed for either the file or the SQL provider.
					strSql = "CREATE TABLE MenuData(NodeID " + MComponent.GetDataType("COUNTER") + " PRIMARY KEY, NodeName " + MComponent.GetDataType("TEXT(50)") + ", ParentID " + MComponent.GetDataType("Number") + ", IsStackable " + MComponent.GetDataType("YesNo") + ",SortOrder " + MComponent.GetDataType("Number") + ",FolderID " + MComponent.GetDataType("GUID") + ")";
					TransactedCommandExicuteNonQuery(strSql);

					// Each root folder insert first assigns a new GUID here, so after the fifth
					// insert the field holds only the last folder's GUID.
					SharedFolderID = System.Guid.NewGuid().ToString();
					strSql = "Insert into MenuData(NodeName, ParentID, FolderID) values(" + MComponent.AddQuotes(oResManager.GetString("PowerUnit")) + ", " + MComponent.AddQuotes("0") + ", " + MComponent.AddQuotes(SharedFolderID) + " )";
					TransactedCommandExicuteNonQuery(strSql);

					SharedFolderID = System.Guid.NewGuid().ToString();
					strSql = "Insert into MenuData(NodeName, ParentID, FolderID) values(" + MComponent.AddQuotes(oResManager.GetString("ManifoldAssembly")) + ", " + MComponent.AddQuotes("0") + ", " + MComponent.AddQuotes(SharedFolderID) + " )";
					TransactedCommandExicuteNonQuery(strSql);

					SharedFolderID = System.Guid.NewGuid().ToString();
					strSql = "Insert into MenuData(NodeName, ParentID, FolderID) values(" + MComponent.AddQuotes(oResManager.GetString("ValveStackAssembly")) + ", " + MComponent.AddQuotes("0") + ", " + MComponent.AddQuotes(SharedFolderID) + " )";
					TransactedCommandExicuteNonQuery(strSql);

					SharedFolderID = System.Guid.NewGuid().ToString();
					strSql = "Insert into MenuData(NodeName, ParentID, FolderID) values(" + MComponent.AddQuotes(oResManager.GetString("SectionalValveAssembly")) + ", " + MComponent.AddQuotes("0") + ", " + MComponent.AddQuotes(SharedFolderID) + " )";
					TransactedCommandExicuteNonQuery(strSql);

					SharedFolderID = System.Guid.NewGuid().ToString();
					strSql = "Insert into MenuData(NodeName, ParentID, FolderID) values(" + MComponent.AddQuotes(oResManager.GetString("PumpMotorAssembly")) + ", " + MComponent.AddQuotes("0") + ", " + MComponent.AddQuotes(SharedFolderID) + " )";
					TransactedCommandExicuteNonQuery(strSql);
				}

				if ((!CheckIfTableExists("GN_PAGEDATA", oPath, oSubSysPath)))
				{
					// The table is created without rows. InsertExistingSubSystems then adds one
					// page row per old subsystem.
					strSql = "CREATE TABLE GN_PAGEDATA(DrawingName " + MComponent.GetDataType("TEXT(50)") + ",NodeID " + MComponent.GetDataType("Number") + ",Path " + MComponent.GetDataType("TEXT(100)") + ",IsStackable " + MComponent.GetDataType("YESNO") + ",ComponentTypeID " + MComponent.GetDataType("Number") + ",ApplicationID " + MComponent.GetDataType("Number") + ",DateCreated " + MComponent.GetDataType("DATE") + ",DateModified " + MComponent.GetDataType("DATE") + ",DisplayOrder " + MComponent.GetDataType("Number") + ")";
					TransactedCommandExicuteNonQuery(strSql);

					InsertExistingSubSystems(oPath);
				}
			}
			catch (Exception ex)
			{
			}
		}

		public void InsertExistingSubSystems(string oPath)
		{
			// Migrates every row of the old Subsystems table into the component data at oPath.
			// Columns are read by position: 0 is the old ID, 1 is looked up as a category ID, 2 is
			// the model code, 3 is the description, 4 is the manufacturer ID, 5 is the drawing
			// name, and 6 is the number passed as the application or subfolder value. An exception
			// stops the loop for all remaining rows, and the component data and table are disposed
			// afterwards.
			ComponentData oCompData = new ComponentData(oPath, null, 0);
			DataTable oldSysTable = null;

			try
			{
				oldSysTable = FetchOldSubSystemTable();
				string DwgName;
				string iconPath;
				string manufacturer;

				int compID = 0;
				int ApplID;
				string subFolID;
				int subfolderId = 0;
				int OldID;

				var FolderID = SharedFolderID;

				Dictionary<string, string> PropertyDict = null;

				for (int i = 0; i <= oldSysTable.Rows.Count - 1; i++)
				{
					OldID = Conversions.ToInteger(oldSysTable.Rows[i][0]);
					ApplID = Conversions.ToInteger(oldSysTable.Rows[i][1]);
					subFolID = Conversions.ToInteger(oldSysTable.Rows[i][6]).ToString();

					var Category = GetCategory(ApplID.ToString());
					DwgName = Conversions.ToString(oldSysTable.Rows[i][5]);

					// Looks up the node of the folder whose GUID SharedFolderID held when the
					// migration started. Every migrated page row is placed under that node.
					subfolderId = GetNodeIdFromMenuData(FolderID);
					// An existing component type only has its property values collected. A new
					// type also gets a group and a type created, and the optional properties are
					// linked to it through UpdateProperty.
					if (oCompData.IsComponentTypeExist(Category, subFolID))
					{
						compID = oCompData.GetCompTypeIDFromCompType(Category, Conversions.ToInteger(subFolID));
						PropertyDict = UpdateProperty(oCompData, compID, OldID, false);
						UpdateSubSystemsInPageData(DwgName, subfolderId, "001", compID, Conversions.ToInteger(subFolID));
					}
					else
					{
						var CompTypeGroup = Conversions.ToString(oCompData.RemoveSpacesCharString(Category));
						var catname = Category;
						oCompData.InsertValuesInComponentTypeGroupTableForOldSubSystem(CompTypeGroup, catname, true);
						var CompTypeGroupID = oCompData.GetComponentTypeGroupID(CompTypeGroup);
						oCompData.InsertComponentType(Category, CompTypeGroupID, compID.ToString(), true, Conversions.ToInteger(subFolID), true);

						compID = oCompData.GetCompTypeIDFromCompType(Category, Conversions.ToInteger(subFolID));
						PropertyDict = UpdateProperty(oCompData, compID, OldID);

						UpdateSubSystemsInPageData(DwgName, subfolderId, "001", compID, Conversions.ToInteger(subFolID));
					}

					// Copies the old gif and dwg into the 001 folders, matching the "001" Path
					// just written to GN_PAGEDATA.
					AddDWGandGIFofOldSubSystem(DwgName, oPath);
					var modelcode = Conversions.ToString(oldSysTable.Rows[i][2]);

					iconPath = modelcode;
					var Description = Conversions.ToString(oldSysTable.Rows[i][3]);
					var ManuID = Conversions.ToString(oldSysTable.Rows[i][4]);
					// Translates the old manufacturer ID into a name, makes sure that name exists
					// in the component data, and then replaces ManuID with the component data's
					// own ID.
					manufacturer = GetManufacturer(ManuID);

					oCompData.InsertManufacturer(manufacturer);
					ManuID =oCompData.GetManufacturerID(manufacturer);

					oCompData.UpdateComponentsForSubSystem(modelcode, ManuID, Description, compID, iconPath, Conversions.ToInteger(subFolID));

					var ModelID = oCompData.getModelCodeIDbyModelCode(modelcode);

					if (PropertyDict != null)
					{
						// Writes each optional value collected from the old linked tables onto the
						// new model, keyed by the property's internal name.
						foreach (var dictionaryItem in PropertyDict)
						{
							oCompData.UpdatePropertyValue(dictionaryItem.Key, ModelID, dictionaryItem.Value);
						}
					}

					// Links the drawing to the library named "SubSystems". The library ID is
					// fetched again on every row.
					var libID = mvarHyDrawGenData.GetLibraryID("SubSystems");
					oCompData.LinkComponentToSymbol(DwgName, ModelID, libID);

				}


			}
			catch (Exception ex)
			{

			}

			oCompData.Dispose();
			oCompData = null;
			oldSysTable.Dispose();
			oldSysTable = null;
		}

		/// <summary>
		/// For each optional property, it reads the value stored for SubSysID in that property's
		/// linked table and keeps the first row's value under the property's internal name. When
		/// linkToComponentType is true, it also creates the property in the component data if
		/// missing and links it to ComponentID with the property's SortKey.
		/// </summary>
		private Dictionary<string, string> UpdateProperty(ComponentData oCompData, int ComponentID, int SubSysID, bool linkToComponentType = true)
		{
			Dictionary<string, string> Result = new Dictionary<string, string>();


			var PropTable = GetProperties();

			for (int j = 0; j <= PropTable.Rows.Count - 1; j++)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PropTable.Rows[j]["MandatoryItem"], false, false)))
				{
					var PropRow = PropTable.Rows[j];
					var InternalName = Conversions.ToString(PropRow["InternalName"]);
					var DisplayName = Conversions.ToString(PropRow["DisplayName"]);
					var SortKey = Conversions.ToInteger(PropRow["SortKey"]);
					var UnitCategorty = Conversions.ToInteger(PropRow["UnitCategory"]);
					var DataType = Conversions.ToInteger(PropRow["PropertyDataType"]);
					var LinkTableName = Conversions.ToString(PropRow["LinkedTableName"]);

					string strSql = "Select  SubsystemID," + InternalName;
					strSql = strSql + " From " + LinkTableName;
					strSql = strSql + " Where " + LinkTableName + ".SubsystemID IN (" + SubSysID + ")";

					var PropDataTable = FillUsingAdapterAndReturnDataTable(strSql, "TempTable");
					if (PropDataTable.Rows.Count > 0)
					{
						Result.Add(InternalName, Conversions.ToString(PropDataTable.Rows[0][1]));
					}

					if (!linkToComponentType)
						continue;
					int PropertyID;
					if (oCompData.IsModelPropertyExists(InternalName))
					{
						PropertyID = oCompData.GetPropertyIDByInternalName(InternalName);
					}
					else
					{
						// The property is created with its internal name as display name fallback,
						// "Component" plus the internal name as the second name, and the text
						// "False" from Conversions.ToString(false).
						oCompData.InsertModelProperty(InternalName, DisplayName, DataType, UnitCategorty, InternalName, "Component" + InternalName, Conversions.ToString(false));
						PropertyID = oCompData.GetPropertyIDByInternalName(InternalName);
					}

					oCompData.LinkPropertytoComponentType(ComponentID, PropertyID, SortKey);
				}
			}
			return Result;
		}

		/// <summary>
		/// Returns every column and row of the Subsystems table, which the migration reads by
		/// column position.
		/// </summary>
		public DataTable FetchOldSubSystemTable()
		{
			string strSql = "SELECT * FROM SubSystems";
			return FillUsingAdapterAndReturnDataTable(strSql, "SubSystems");
		}

		public DataTable FetchOldCategoryTable()
		{
			string strSql = "SELECT * FROM Category";
			return FillUsingAdapterAndReturnDataTable(strSql, "Category");
		}


		/// <summary>
		/// The GUID is wrapped in braces as a GUID literal, so a value g becomes {g}. No row, a
		/// null value and any query error all return 0. The finally block forces a full garbage
		/// collection on every call.
		/// </summary>
		public int GetNodeIdFromMenuData(string FolderID)
		{
			string strSql = "Select NodeID from MenuData where FolderID = {" + FolderID + "}";
			OleDbCommand myCommand = null;
			try
			{
				myCommand = new OleDbCommand(strSql, oConn);
				return Conversions.ToInteger(myCommand.ExecuteScalar());
			}
			catch (System.Exception e)
			{
				return 0;
			}
			finally
			{
				if (myCommand != null)
					myCommand.Dispose();
				myCommand = null;
				GC.Collect();
			}
		}
		public void UpdateSubSystemsInPageData(string DwgName, int NodeID, string path, int ComponentTypeId, int ApplicationId)
		{
			var oldsysTable = FetchOldSubSystemTable();
			// Adds one page row with the two dates set to today, converted to text and quoted.
			// DisplayOrder and IsStackable are left to the table's defaults.
			string InsertTableQuery = "Insert Into GN_PAGEDATA (DrawingName, NodeID, Path, ComponentTypeID, ApplicationID, DateCreated,DateModified) Values(";
			InsertTableQuery = InsertTableQuery + MComponent.AddQuotes(DwgName) + "," + NodeID.ToString() + "," + MComponent.AddQuotes(path) + "," + ComponentTypeId + "," + ApplicationId + ",'" + Conversions.ToString(DateTime.Today) + "','" + Conversions.ToString(DateTime.Today) + "')";
			TransactedCommandExicuteNonQuery(InsertTableQuery);
		}

		/// <summary>
		/// Copies a drawing's gif and dwg from &lt;Symbols&gt;\gif and &lt;Symbols&gt;\dwg into
		/// &lt;Symbols&gt;\001\001gif and &lt;Symbols&gt;\001dwg, creating the folders when needed.
		/// Despite their names, dwgfolder holds the gif target and gifname holds the dwg target.
		/// </summary>
		public void AddDWGandGIFofOldSubSystem(string mvrDrawingName, string oSubPath = "")
		{
			string dwgname;
			string gifname;
			string dwgfolder;
			string gifPath;
			string dwgpath;
			CUtility objCUtil;


			string subsyspth;
			if (string.IsNullOrEmpty(oSubPath))
			{
				objCUtil = new CUtility();
				subsyspth = objCUtil.SubSystemDataPath;
			}
			else
			{
				// A path containing \Data is redirected to the sibling \Subsystems folder, so
				// <root>\Data becomes <root>\Subsystems\Symbols.
				oSubPath = oSubPath.Replace(@"\Data", @"\Subsystems");
				subsyspth = oSubPath;
			}
			subsyspth = subsyspth + @"\Symbols";

			var fname = subsyspth;

			objCUtil = null;
			gifPath = subsyspth;
			dwgpath = subsyspth;
			dwgpath = dwgpath + @"\dwg";
			gifPath = gifPath + @"\gif";
			fname = fname + @"\001";
			if (!System.IO.Directory.Exists(fname))
			{
				System.IO.Directory.CreateDirectory(fname);
			}
			dwgfolder = fname + @"\001gif\";
			gifname = fname + @"\001dwg\";
			if (!System.IO.Directory.Exists(dwgfolder))
			{
				System.IO.Directory.CreateDirectory(dwgfolder);
			}
			if (!System.IO.Directory.Exists(gifname))
			{
				System.IO.Directory.CreateDirectory(gifname);
			}
			// With a blank name the source paths stay as folders. File.Exists is false for a
			// folder, so nothing is copied.
			if (mvrDrawingName.Trim() != string.Empty)
			{
				var DwgNameOnly = mvrDrawingName;
				// Path for dwg and gif
				dwgfolder = dwgfolder + "\\" + DwgNameOnly + ".gif";
				gifname = gifname + "\\" + DwgNameOnly + ".dwg";
				gifPath = gifPath + "\\" + DwgNameOnly + ".gif";
				dwgpath = dwgpath + "\\" + DwgNameOnly + ".dwg";

			}
			try
			{
				if (System.IO.File.Exists(gifPath))
				{
					// CopyFile without the overwrite flag throws when the target already exists.
					// That exception is caught, so an existing copy is kept.
					My.MyProject.Computer.FileSystem.CopyFile(gifPath, dwgfolder);
				}

				if (System.IO.File.Exists(dwgpath))
				{
					My.MyProject.Computer.FileSystem.CopyFile(dwgpath, gifname);
				}
			}
			catch (Exception ex)
			{
			}
		}

		public bool CheckIfTableExists(string tableName, string oPath = "", string oSubSysPath = "")
		{
			// The OleDb "Tables" schema restrictions are catalog, schema, table and table type, so
			// only position 2 narrows the result to this table name.
			string[] restrictions = new string[4];
			restrictions[2] = tableName;

			CUtility objCUtil = null;
			SubSystemsData oDataSubSys = null;
			try
			{
				objCUtil = new CUtility();
				if (string.IsNullOrEmpty(oPath))
				{
					oPath = objCUtil.DataPath;
				}
				if (string.IsNullOrEmpty(oSubSysPath))
				{
					oSubSysPath = objCUtil.SubSystemDataPath;
				}
				// Queries a separate instance opened on the given or default paths, not this
				// object's connection. That instance is always disposed in finally, and any
				// failure, including a failed open, gives false.
				oDataSubSys = new SubSystemsData(oSubSysPath, oPath);


				DataTable myTable = oDataSubSys.oConn.GetSchema("Tables", restrictions);
				if (myTable.Rows.Count > 0)
				{
					return true;
				}

				return false;
			}
			catch (System.Exception e)
			{
				return false;
			}
			finally
			{
				if (oDataSubSys != null)
				{
					oDataSubSys.Dispose();
					oDataSubSys = null;
				}
				if (objCUtil != null)
				{
					objCUtil = null;
				}

			}
		}

		/// <summary>
		/// Resolves the manufacturer and category names to IDs, inserting a name that is missing,
		/// and gets the application ID from the gen data before inserting the Subsystems row.
		/// </summary>
		public bool AddSubSystem(string DrawingName, string Category, string ModelCode, string Description, string Manufacturer, string Application)
		{
			int ManufacturerId = GetMasterPropertyID("Manufacturer", "Manufacturer", Manufacturer);
			int CategoryId = GetMasterPropertyID("Category", "Category", Category);
			int ApplicationID = mvarHyDrawGenData.GetApplicationID(Application);


			string strSql = "Insert into Subsystems (DrawingName,CategoryID,ModelCode,Description,ManufacturerID,ApplicationId) values(" + MComponent.AddQuotes(DrawingName) + "," + CategoryId.ToString() + "," + MComponent.AddQuotes(ModelCode) + "," + MComponent.AddQuotes(Description) + "," + ManufacturerId.ToString() + "," + ApplicationID.ToString() + ")";
			return TransactedCommandExicuteNonQuery(strSql);

		}

		/// <summary>
		/// Uses the table name plus "ID" as the key column. For example, ("Category", "Category",
		/// v) queries "Select CategoryID From Category Where Category=?". When the result is 0, it
		/// inserts v and queries again. It returns 0 if the value still cannot be found, so a real
		/// ID of 0 cannot be told apart from a missing one.
		/// </summary>
		public int GetMasterPropertyID(string PropertyTableName, string columnName, string propertyData)
		{

			string sqlCommand = "Select " + PropertyTableName + "ID From " + PropertyTableName + " Where " + columnName + "=";
			sqlCommand = sqlCommand + "?";

			int PropId = GetIntegerValueUsingCommandExecuteScalar(sqlCommand, propertyData);
			if (PropId == 0)
			{
				// Insert Property Data into Master And gets Its ID
				string newcomdata = "Insert Into " + PropertyTableName + "(" + columnName + ") Values(";
				newcomdata = newcomdata + "?)";

				TransactedCommandExicuteNonQuery(newcomdata, propertyData);

				PropId = GetIntegerValueUsingCommandExecuteScalar(sqlCommand, propertyData);
			}
			return PropId;
		}

		public bool UpdateMandatoryProperty(string PropertyInternalName, string subsystemID, string Value)
		{
			int MasterPropId;
			string sqlcommand = string.Empty;
			object[] parameters = new object[0];

			// Upper-casing with a fixed en-US culture keeps the keyword matches from depending on
			// the user's culture rules.
			System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");

			if (PropertyInternalName.ToUpper(ci) == "MODELCODE")
			{
				sqlcommand = "Update Subsystems Set ModelCode = ? Where subsystemID=?";
				parameters = new object[] { Value, subsystemID };
			}
			else if (PropertyInternalName.ToUpper(ci) == "MANUFACTURER")
			{
				// Manufacturer and category values arrive as names and are stored as IDs. A name
				// that is missing is added to its master table first.
				MasterPropId = GetManufacturerID(Value);
				sqlcommand = "Update Subsystems Set ManufacturerID =" + MasterPropId + " Where subsystemID=?";
				parameters = new object[] { subsystemID };
			}
			else if (PropertyInternalName.ToUpper(ci) == "CATEGORY")
			{
				MasterPropId = GetMasterPropertyID("Category", "Category", Value);
				sqlcommand = "Update Subsystems Set CategoryID =" + MasterPropId + " Where subsystemID=?";
				parameters = new object[] { subsystemID };
			}
			else
			{ // Case  Of User Defined Properties
				// Any other name, including Description, is treated as a column of Subsystems
				// itself.
				sqlcommand = "Update Subsystems Set " + PropertyInternalName + " = ? Where subsystemID=?";
				parameters = new object[] { Value, subsystemID };
			}

			return TransactedCommandExicuteNonQuery(sqlcommand, parameters);
		}

		public bool UpdateOptionalProperty(string InternalName, string SubSystemID, string Value)
		{
			// An empty value writes nothing and returns false, so this method cannot clear a
			// stored value.
			if (string.IsNullOrEmpty(Value))
			{
				return false;
			}
			string linkedTable = GetLinkedTableName(InternalName);
			string propName = InternalName;

			string strSql;
			object[] parameters = new object[0];
			int subSystemNumber = Conversions.ToInteger(SubSystemID);
			// When the subsystem already has a row in the linked table, that row is updated.
			// Otherwise a new row is inserted.
			if (IsPropertyLinkedToSubSystem(linkedTable, subSystemNumber))
			{
				if (IsYesNoProperty(InternalName))
				{
					// The value is compared with the localized "Yes" text. A match is stored as
					// the Yes literal, and anything else, including "No" in any language, is
					// stored as No.
					if (oResManager.GetString("Yes") == Value.Trim())
					{
						Value = "Yes";
					}
					else
					{
						Value = "No";
					}

					strSql = "Update " + linkedTable + " Set " + propName + " = " + MComponent.GetYesNoValue(Value) + " Where SubSystemID = " + subSystemNumber;
				}
				else if (IsNumericProperty(InternalName))
				{
					strSql = "Update " + linkedTable + " Set " + propName + " = ? Where SubSystemID = " + subSystemNumber;
					parameters = new object[] { GetNumericParameterValue(Value) };
				}
				else
				{
					strSql = "Update " + linkedTable + " Set " + propName + " = ? Where SubSystemID = " + subSystemNumber;
					parameters = new object[] { Value };
				}

				if (TransactedCommandExicuteNonQuery(strSql, parameters))
				{
					return true;
				}
				return false;
			}
			else
			{
				if (IsYesNoProperty(InternalName))
				{
					if (oResManager.GetString("Yes") == Value.Trim())
					{
						Value = "Yes";
					}
					else
					{
						Value = "No";
					}
					strSql = "Insert into " + linkedTable + "(SubSystemID," + propName + ") Values(" + subSystemNumber + "," + MComponent.GetYesNoValue(Value) + ")";
				}
				else if (IsNumericProperty(InternalName))
				{
					strSql = "Insert into " + linkedTable + "(SubSystemID," + propName + ") Values(" + subSystemNumber + ",?)";
					parameters = new object[] { GetNumericParameterValue(Value) };
				}
				else
				{
					strSql = "Insert into " + linkedTable + "(SubSystemID," + propName + ") Values(" + subSystemNumber + ",?)";
					parameters = new object[] { Value };
				}

				if (TransactedCommandExicuteNonQuery(strSql, parameters))
				{
					return true;
				}
				return false;
			}

		}

		/// <summary>
		/// Parses with the invariant culture unless the current culture uses a comma as decimal
		/// separator and the text contains a comma. In that culture "2,5" gives 2.5. Under the
		/// invariant culture "2,5" fails, because Float does not allow thousands separators. Text
		/// that does not parse is returned unchanged for the provider to convert.
		/// </summary>
		private static object GetNumericParameterValue(string value)
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," && value.Contains(","))
			{
				culture = System.Globalization.CultureInfo.CurrentCulture;
			}
			double number;
			if (double.TryParse(value.Trim(), System.Globalization.NumberStyles.Float, culture, out number))
			{
				return number;
			}
			return value;
		}

		public bool DeleteOptionalProperty(string InternalName, string SubSystemID)
		{
			// Removes every row for this subsystem from the property's linked table.
			string linkedTable = GetLinkedTableName(InternalName);
			string propName = InternalName;
			string sqlCommand = "Delete From " + linkedTable + " Where SubSystemID  = ?";
			return TransactedCommandExicuteNonQuery(sqlCommand, SubSystemID);
		}

		public bool DataExist(string sqlCommandText)
		{
			// Returns true when the query yields at least one row. The reader is closed before
			// returning.
			OleDbDataReader myReader = GetDataReader(sqlCommandText);
			bool flag = myReader.Read();
			myReader.Close();
			myReader = null;
			return flag;
		}

		/// <summary>
		/// The caller owns the returned reader and must close it. Any failure returns null.
		/// </summary>
		public OleDbDataReader GetDataReader(string sqlCommandText)
		{
			OleDbCommand myCommand;
			try
			{
				myCommand = new OleDbCommand(sqlCommandText, oConn);
				OleDbDataReader myReader = myCommand.ExecuteReader();
				return myReader;
			}
			catch (System.Exception e)
			{
				return null;
			}
			finally
			{
				myCommand = null;
			}
		}

		public bool IsPropertyExist(string DisplayName)
		{
			// Matches on display name. IsSubSysPropertyExist does the same on the internal name.
			string strSql = "Select Count(*) FROM properties WHERE DisplayName =" + MComponent.AddQuotes(DisplayName);

			int count = GetIntegerValueUsingCommandExecuteScalar(strSql);

			if (count == 0)
			{
				return false;
			}

			return true;
		}

		public bool IsSubSysPropertyExist(string InternalName)
		{
			string strSql = "Select Count(*) FROM properties WHERE internalName =" + MComponent.AddQuotes(InternalName);

			int count = GetIntegerValueUsingCommandExecuteScalar(strSql);

			if (count == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsCategoryExist(string CategoryName)
		{
			string strSql = "Select CategoryID FROM Category WHERE Category =" + MComponent.AddQuotes(CategoryName);
			return DataExist(strSql);
		}


		public bool IsModelCodeExist(string modelcode)
		{
			string strSql = "Select Count(*) FROM SubSystems WHERE ModelCode =" + MComponent.AddQuotes(modelcode);

			int count = GetIntegerValueUsingCommandExecuteScalar(strSql);

			if (count == 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Resolving the value through GetMasterPropertyID inserts it into the master table if it
		/// is missing. A property name other than Category or Manufacturer leaves the SQL empty,
		/// the query fails, and the result is false.
		/// </summary>
		public bool IsMasterPropValueUsed(string PropertyName, string Value)
		{
			int PropId = GetMasterPropertyID(PropertyName, PropertyName, Value);
			string strSql = string.Empty;

			if (PropertyName == "Category")
			{
				strSql = "Select Count( *) from subsystems Where CategoryID = " + PropId;
			}
			else if (PropertyName == "Manufacturer")
			{
				strSql = "Select Count( *) from subsystems Where ManufacturerID = " + PropId;
			}

			int count = GetIntegerValueUsingCommandExecuteScalar(strSql);

			if (count == 0)
			{
				return false;
			}

			return true;
		}

		public bool IsCategoryUsed(string CategoryName)
		{
			// An unknown name resolves to 0, so the count is of rows with CategoryID 0.
			int CategoryID = GetCategoryID(CategoryName);

			string strSql = "Select Count( *) from subsystems Where CategoryID = " + CategoryID;

			int count = GetIntegerValueUsingCommandExecuteScalar(strSql);

			if (count == 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Convert.ToInt32 gives 0 for null. DBNull and values that cannot be converted throw and
		/// are caught, so they also give 0.
		/// </summary>
		private int GetIntegerValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameters)
		{
			object Result = GetValueUsingCommandExecuteScalar(sqlCommandText, parameters);
			try
			{
				return System.Convert.ToInt32(Result);
			}
			catch (System.Exception e)
			{
				return 0;
			}
		}

		/// <summary>
		/// Null becomes an empty string. DBNull.ToString() is also empty, so a missing row and a
		/// null column look the same.
		/// </summary>
		private string GetStringValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameters)
		{
			object Result = GetValueUsingCommandExecuteScalar(sqlCommandText, parameters);
			if (Result == null)
			{
				return string.Empty;
			}
			else
			{
				return Result.ToString();
			}
		}

		private bool GetBooleanValueUsingCommandExecuteScalar(string sqlCommandText)
		{
			// Convert.ToBoolean treats any nonzero count as true. Null converts to false.
			object Result = GetValueUsingCommandExecuteScalar(sqlCommandText);
			try
			{
				return System.Convert.ToBoolean(Result);
			}
			catch (System.Exception e)
			{
				return false;
			}
		}

		/// <summary>
		/// ExecuteScalar returns the first column of the first row, or null for no rows. Any
		/// exception also returns null, so a failed query looks the same as an empty result.
		/// </summary>
		private object GetValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameters)
		{
			OleDbCommand myCommand;
			try
			{
				myCommand = new OleDbCommand(sqlCommandText, oConn);
				AddParameters(myCommand, parameters);
				return myCommand.ExecuteScalar();
			}
			catch (System.Exception e)
			{
				return null;
			}
			finally
			{
				myCommand = null;
			}
		}

		private bool IsPropertyLinkedToSubSystem(string TableName, int sybsytemID)
		{
			// Counts the subsystem's rows in the table, so any count above zero gives true.
			string strSql = "Select Count( *) From " + TableName + " Where subsystemID =" + sybsytemID;
			return GetBooleanValueUsingCommandExecuteScalar(strSql);
		}

		public int GetPropertyUnitCategoryID(string InternalName)
		{
			string strSql = "Select UnitCategory From Properties where InternalName = ?";
			return GetIntegerValueUsingCommandExecuteScalar(strSql, InternalName);
		}

		public int GetPropertyDataTypeID(string InternalName)
		{
			string strSql = "Select PropertyDataType From Properties where InternalName = ?";
			return GetIntegerValueUsingCommandExecuteScalar(strSql, InternalName);
		}

		public int GetCategoryID(string CategoryName)
		{
			string strSql = "Select CategoryID FROM Category WHERE Category =" + MComponent.AddQuotes(CategoryName);
			return GetIntegerValueUsingCommandExecuteScalar(strSql);
		}
		public string GetCategory(string CategoryID)
		{
			string strSql = "Select Category FROM Category WHERE CategoryID = ?";
			return GetStringValueUsingCommandExecuteScalar(strSql, CategoryID);
		}
		public EnumUnitType GetCurrentDataUnitType()
		{
			EnumUnitType UnitType = mvarHyDrawGenData.GetCurrentDataUnitType();
			return UnitType;
		}
		/// <summary>
		/// Stores 1 for SI units and 0 for any other type. The update has no where clause, so every
		/// UnitSetting row is set.
		/// </summary>
		public bool SetCurrentUnit(EnumUnitType unitType)
		{
			string strSql;
			if (unitType == EnumUnitType.SIUnit)
			{
				strSql = "Update UnitSetting Set CurrentUnitType  = 1 ";
			}
			else
			{
				strSql = "Update UnitSetting Set CurrentUnitType  = 0 ";
			}
			return TransactedCommandExicuteNonQuery(strSql);
		}

		public bool IsMasterPropertyValueExists(string TableName, string FiledName, string Value)
		{
			// Both names are concatenated into the SQL, and only the value is bound.
			string strSql = "Select Count( *) from " + TableName + " Where " + FiledName + " = ?";
			int count = GetIntegerValueUsingCommandExecuteScalar(strSql, Value);
			if (count == 0)
			{
				return false;
			}
			return true;
		}

		public string GetApplicationName(int ApplicationID)
		{
			return mvarHyDrawGenData.GetApplicationName(ApplicationID);
		}

		public int GetManufacturerID(string Manufacturer)
		{
			// Adds the manufacturer when it is missing, so it returns an existing or a newly
			// created ID.
			return GetMasterPropertyID("Manufacturer", "Manufacturer", Manufacturer);
		}

		public string GetManufacturer(string ManufacturerID)
		{
			string strSql = "Select Manufacturer FROM Manufacturer WHERE ManufacturerID = ?";
			return GetStringValueUsingCommandExecuteScalar(strSql, ManufacturerID);
		}

		public string GetInternalName(int propertyID)
		{
			string strSql = "Select InternalName From Properties Where PropertyID =" + propertyID;
			return GetStringValueUsingCommandExecuteScalar(strSql);
		}
		public string GetInternalName(string DisplayName)
		{
			string strSql = "Select InternalName From Properties Where DisplayName = ?";
			return GetStringValueUsingCommandExecuteScalar(strSql, DisplayName);
		}
		public string GetPropertyDisplayName(int propertyID, EnumUnitType unitType)
		{
			// Resolves the ID to an internal name first, then reads that property's display name.
			string strSql = "Select InternalName From Properties where PropertyID =" + propertyID;
			string InternalName = GetStringValueUsingCommandExecuteScalar(strSql);

			strSql = "Select DisplayName From Properties where InternalName = ?";
			string DisplayName = GetStringValueUsingCommandExecuteScalar(strSql, InternalName);

			return DisplayName;
		}
		public string GetPropertyDisplayName(string internalname, EnumUnitType unitType)
		{
			string strSql = "Select DisplayName From Properties where InternalName = ?";
			string DisplayName = GetStringValueUsingCommandExecuteScalar(strSql, internalname);

			return DisplayName;
		}
		public string GetPropertyDisplayName(string internalname)
		{
			string strSql = "Select DisplayName From Properties where InternalName = ?";
			return GetStringValueUsingCommandExecuteScalar(strSql, internalname);
		}

		public string GetDrawingName(int SubsystemID)
		{
			string strSql = "Select DrawingName From Subsystems where SubsystemID =" + SubsystemID;
			return GetStringValueUsingCommandExecuteScalar(strSql);
		}

		public string GetSubsystemID(string ModelCode)
		{
			// A model code that is not found gives "0". If several rows share a model code, the
			// first row returned wins.
			string strSql = "Select SubsystemID From Subsystems where ModelCode =" + MComponent.AddQuotes(ModelCode);
			return GetIntegerValueUsingCommandExecuteScalar(strSql).ToString();
		}

		public string GetApplicationID(int SubsystemID)
		{
			string strSql = "Select ApplicationID From Subsystems where SubsystemID =" + SubsystemID;
			return GetIntegerValueUsingCommandExecuteScalar(strSql).ToString();
		}

		private string GetLinkedTableName(string internalName)
		{
			// Returns an empty string when no property has this internal name.
			string cmdText = "Select LinkedTableName From Properties Where InternalName = ?";
			return GetStringValueUsingCommandExecuteScalar(cmdText, internalName);
		}

		/// <summary>
		/// Manufacturer and Category are stored as IDs and come back as names. Description is read
		/// from Subsystems. Any other name is read from its linked table. A missing value gives an
		/// empty string.
		/// </summary>
		public string GetCustPropDataBySubSystemID(string subsystemID, string PropName)
		{
			string strSql;
			int PropID;
			if (PropName == "Manufacturer")
			{
				strSql = "Select ManufacturerID from Subsystems ";
				strSql = strSql + " Where subsystemID = ?";
				PropID = GetIntegerValueUsingCommandExecuteScalar(strSql, subsystemID);
				return GetManufacturer(PropID.ToString());
			}
			else if (PropName == "Category")
			{
				int PropId;
				strSql = "Select CategoryID from Subsystems ";
				strSql = strSql + " Where subsystemID = ?";
				PropId = GetIntegerValueUsingCommandExecuteScalar(strSql, subsystemID);
				return GetCategory(PropId.ToString());
			}
			else if (PropName == "Description")
			{
				strSql = "Select Description from Subsystems ";
				strSql = strSql + " Where subsystemID = ?";
				return GetStringValueUsingCommandExecuteScalar(strSql, subsystemID);
			}
			else
			{
				string linktable = GetLinkedTableName(PropName);

				strSql = "Select " + PropName;
				strSql = strSql + " From " + linktable;
				strSql = strSql + " Where " + linktable + ".subsystemID = ?";
				return GetStringValueUsingCommandExecuteScalar(strSql, subsystemID);
			}
		}

		/// <summary>
		/// Any OleDbException is shown in a modal box together with the SQL text, and the method
		/// returns null, so callers must allow for null. Other exception types propagate.
		/// </summary>
		private DataTable FillUsingAdapterAndReturnDataTable(string sqlselectCommand, string TableName, params object[] parameters)
		{
			DataTable myTable = new DataTable(TableName);
			try
			{
				using (OleDbDataAdapter myAdapter = new OleDbDataAdapter(sqlselectCommand, oConn))
				{
					AddParameters(myAdapter.SelectCommand, parameters);
					myAdapter.Fill(myTable);
				}
				return myTable;
			}
			catch (OleDbException ex)
			{
				Interaction.MsgBox(ex.Message + " " + oResManager.GetString("in") + " " + sqlselectCommand, MsgBoxStyle.ApplicationModal);
				return null;
			}
		}

		/// <summary>
		/// Get masterproperty Values
		/// </summary>
		/// <param name="PropInternalName"></param>
		/// <returns>DataTable</returns>
		public DataTable GetModelPropertyValues(string PropInternalName)
		{
			string strSql;
			if (PropInternalName == "Category")
			{
				strSql = "Select Category from Category ";
			}
			else if (PropInternalName == "Manufacturer")
			{
				strSql = "Select Manufacturer from Manufacturer ";
			}
			else if (PropInternalName == "Description")
			{
				strSql = "Select distinct Description from Subsystems ";
			}
			else
			{
				string linktable = GetLinkedTableName(PropInternalName);

				strSql = "Select " + PropInternalName;
				strSql = strSql + " From " + linktable;
			}
			return FillUsingAdapterAndReturnDataTable(strSql, PropInternalName);
		}


		public DataTable GetCategory()
		{
			string strSql = "SELECT  Category FROM Category order by Category";
			return FillUsingAdapterAndReturnDataTable(strSql, "Category");
		}

		public DataTable GetProperties()
		{
			string strSql = "Select * From Properties order by SortKey";
			return FillUsingAdapterAndReturnDataTable(strSql, "Properties");
		}
		/// <summary>
		/// A non-empty application name selects a flag column. For example, "Hydraulic" gives
		/// "where UsedWithHydraulic = &lt;true literal&gt;". An empty or whitespace name returns
		/// every property.
		/// </summary>
		public DataTable GetProperties(string Apllication)
		{
			string condition = string.Empty;
			if (!string.IsNullOrEmpty(Apllication.Trim()))
			{
				condition = "where UsedWith" + Apllication + " = " + MComponent.GetBooleanValue(true);
			}

			string strSql = "Select * From Properties " + condition + " order by SortKey";
			return FillUsingAdapterAndReturnDataTable(strSql, "Properties");
		}
		public DataTable GetManufacturers()
		{
			string strSql = "Select ManufacturerID,Manufacturer From Manufacturer";
			return FillUsingAdapterAndReturnDataTable(strSql, "Manufacturer");
		}
		/// <summary>
		/// Reads the UsedWith flag of the application's column, so any nonzero value gives true. An
		/// empty application name leaves no column in the select, the query fails, and the result
		/// is false.
		/// </summary>
		public bool IsPropertyUsed(string PropInternalName, int AppID)
		{
			string Appname = GetApplicationName(AppID);
			string strCon = string.Empty;
			if ((!string.IsNullOrEmpty(Appname.Trim())))
			{
				strCon = "UsedWith" + Appname;
			}
			string strSql = "Select " + strCon + " From Properties where internalName= ?";
			int count = GetIntegerValueUsingCommandExecuteScalar(strSql, PropInternalName);
			if (count == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsMandatoryProperty(string PropInternalName)
		{
			// A true MandatoryItem converts to a nonzero integer and gives true. A missing
			// property gives false.
			string strSql = "Select MandatoryItem From Properties where internalName= ?";
			int count = GetIntegerValueUsingCommandExecuteScalar(strSql, PropInternalName);
			if (count == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Joins Subsystems to Category and Manufacturer through the where clause and always
		/// filters by application. The category filter is added only when the name resolves to a
		/// positive ID, so an empty or unknown category means no category filter. The manufacturer
		/// must match exactly, and the model code matches as a prefix. Optional property columns
		/// are merged in before returning.
		/// </summary>
		public DataTable GetSubSystemsforCAD(string Category, string manufacturer, string modelCode, int ApplicationID, EnumUnitType UnitType)
		{
			string whereClause = string.Empty;
			object[] parameters = new object[0];

			string strSql = "SELECT Subsystems.SubsystemID, ModelCode, Description, Category, Manufacturer";
			strSql += " FROM Subsystems, Category, manufacturer";
			strSql += " Where  Subsystems.CategoryID = Category.CategoryID ";
			strSql += " and  Subsystems.ManufacturerID = Manufacturer.ManufacturerID ";
			strSql = strSql + " and  Subsystems.ApplicationID =  " + ApplicationID;
			int categoryID = GetCategoryID(Category);

			if (categoryID > 0)
			{
				whereClause = " and Subsystems.CategoryID = " + categoryID;
			}

			if ((!string.IsNullOrEmpty(manufacturer)))
			{
				whereClause = whereClause + " and Manufacturer.Manufacturer = " + MComponent.AddQuotes(manufacturer);
			}

			if ((!string.IsNullOrEmpty(modelCode)))
			{
				whereClause = whereClause + " and ModelCode Like ?";
				// The prefix is bound as a parameter with % appended, so "AB" matches every model
				// code starting with AB.
				parameters = new object[] { modelCode + "%" };
			}

			if ((!string.IsNullOrEmpty(whereClause)))
			{
				strSql = strSql + whereClause;
			}

			DataTable TempTable = FillUsingAdapterAndReturnDataTable(strSql, "SubSystems", parameters);
			if ((TempTable != null))
			{
				PopulateOptionalProperties(ref TempTable);
			}

			return TempTable;
		}

		public DataTable SearchSubSystemsForCAD(string Category, string manufacturer, string modelCode, int ApplicationID, EnumUnitType UnitType, string param1, string param1value1, string param1value2, string param2, string param2value1, string param2value2, string param3, string param3value1, string param3value2)
		{
			// Applies the three property filters in turn to the same table, so a row must pass all
			// of them. A filter whose first value is empty leaves the table unchanged.
			DataTable result = GetSubSystemsforCAD(Category, manufacturer, modelCode, ApplicationID, UnitType);
			//While converting parameteric search condition we can directly compare it with DB value
			//So no need For unit conversion here

			FilterDataByPropertyValue(ref result, param1, param1value1, param1value2);
			FilterDataByPropertyValue(ref result, param2, param2value1, param2value2);
			FilterDataByPropertyValue(ref result, param3, param3value1, param3value2);

			return result;
		}

		/// <summary>
		/// Builds the same query and result as GetSubSystemsforCAD.
		/// </summary>
		public DataTable GetSubSystems(string Category, string manufacturer, string modelCode, int ApplicationID, EnumUnitType UnitType)
		{
			string whereClause = string.Empty;
			object[] parameters = new object[0];

			string strSql = "SELECT Subsystems.SubsystemID, ModelCode, Description, Category, Manufacturer";
			strSql += " FROM Subsystems, Category, manufacturer";
			strSql += " Where  Subsystems.CategoryID = Category.CategoryID ";
			strSql += " and  Subsystems.ManufacturerID = Manufacturer.ManufacturerID ";
			strSql = strSql + " and  Subsystems.ApplicationID =  " + ApplicationID;
			int categoryID = GetCategoryID(Category);

			if (categoryID > 0)
			{
				whereClause = " and Subsystems.CategoryID = " + categoryID;
			}

			if ((!string.IsNullOrEmpty(manufacturer)))
			{
				whereClause = whereClause + " and Manufacturer.Manufacturer = " + MComponent.AddQuotes(manufacturer);
			}

			if ((!string.IsNullOrEmpty(modelCode)))
			{
				whereClause = whereClause + " and ModelCode Like ?";
				parameters = new object[] { modelCode + "%" };
			}

			if ((!string.IsNullOrEmpty(whereClause)))
			{
				strSql = strSql + whereClause;
			}

			DataTable TempTable = FillUsingAdapterAndReturnDataTable(strSql, "SubSystems", parameters);
			if ((TempTable != null))
			{
				PopulateOptionalProperties(ref TempTable);
			}

			return TempTable;
		}

		public DataTable SearchSubSystems(string Category, string manufacturer, string modelCode, int ApplicationID, EnumUnitType UnitType, string param1, string param1value1, string param1value2, string param2, string param2value1, string param2value2, string param3, string param3value1, string param3value2)
		{
			// Applies the same three filters in the same order as SearchSubSystemsForCAD.
			DataTable result = GetSubSystems(Category, manufacturer, modelCode, ApplicationID, UnitType);
			//While converting parameteric search condition we can directly compare it with DB value
			//So no need For unit conversion here

			FilterDataByPropertyValue(ref result, param1, param1value1, param1value2);
			FilterDataByPropertyValue(ref result, param2, param2value1, param2value2);
			FilterDataByPropertyValue(ref result, param3, param3value1, param3value2);

			return result;
		}

		public DataTable GetSubSystemProperties(string SubsystemID)
		{
			// Returns null for an empty ID. Otherwise the table holds at most the row for that
			// subsystem, with its optional columns merged in.
			if (string.IsNullOrEmpty(SubsystemID))
			{
				return null;
			}

			string strSql = "SELECT Subsystems.SubsystemID, ModelCode, Description, Category, Manufacturer";
			strSql += " FROM Subsystems, Category, manufacturer";
			strSql += " Where  Subsystems.CategoryID = Category.CategoryID ";
			strSql += " and  Subsystems.ManufacturerID = Manufacturer.ManufacturerID ";
			strSql = strSql + "  and SubsystemID = ?";
			DataTable TempTable = FillUsingAdapterAndReturnDataTable(strSql, "SubSystems", SubsystemID);

			PopulateOptionalProperties(ref TempTable);

			return TempTable;
		}

		/// <summary>
		/// Makes SubSystemID the primary key so that DataTable.Merge can match linked-table rows to
		/// existing rows and add each optional property as a new column. The column lookup ignores
		/// case when there is no exact match. The DataType assignment is accepted on a filled table
		/// only when the column is already Int32.
		/// </summary>
		public void PopulateOptionalProperties(ref DataTable tempTable)
		{
			DataColumn[] pk = new DataColumn[2];

			DataColumn subSysID;
			subSysID = tempTable.Columns["SubSystemID"];

			subSysID.ColumnName = "SubSystemID";
			subSysID.DataType = System.Type.GetType("System.Int32");

			pk[0] = subSysID;
			tempTable.PrimaryKey = pk;

			string subsystemIDs = string.Empty;
			// Builds a comma list of the row IDs, so IDs 3, 7 and 9 give "3,7,9". The IN clause
			// then keeps the merge from adding rows for subsystems that are not in the table.
			for (int i = 0; i <= tempTable.Rows.Count - 1; i++)
			{
				if (i == 0)
				{
					subsystemIDs = Conversions.ToString(tempTable.Rows[i][0]);
				}
				else
				{
					subsystemIDs = Conversions.ToString(subsystemIDs + Conversions.ToString(Operators.ConcatenateObject(
						",", tempTable.Rows[i][0])));
				}
			}

			// An empty table returns here, before the property list is queried.
			if (string.IsNullOrEmpty(subsystemIDs))
			{
				return;
			}

			DataTable PropTable = GetProperties();
			for (int i = 0; i <= PropTable.Rows.Count - 1; i++)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PropTable.Rows[i]["MandatoryItem"], false, false)))
				{
					string linktable = PropTable.Rows[i]["LinkedTableName"].ToString();
					string propName = PropTable.Rows[i]["InternalName"].ToString();
					string strSql = "Select  SubsystemID," + propName;
					strSql = strSql + " From " + linktable;
					strSql = strSql + " Where " + linktable + ".SubsystemID IN (" + subsystemIDs + ")";
					var ExtendedTable = FillUsingAdapterAndReturnDataTable(strSql, "TempTable");

					if (ExtendedTable != null)
					{
						tempTable.Merge(ExtendedTable);
					}
					// AcceptChanges marks the merged values as unchanged, so the table reaches the
					// caller with no pending row states.
					tempTable.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// With both bounds set, rows outside the inclusive numeric range are removed, walking from
		/// the end so that RemoveAt does not shift unvisited rows. For example, with bounds 10 and
		/// 20, a value of 15 stays, 25 is removed, and a null counts as 0 and is removed. With only
		/// the first bound set, rows are selected by an expression and the table is replaced
		/// through ref. With no first bound the table is left as it is.
		/// </summary>
		public void FilterDataByPropertyValue(ref DataTable DataToFilter, string param1, string param1value1, string param1value2)
		{
			DataToFilter.AcceptChanges();
			double paramValue = 0;
			if ((!string.IsNullOrEmpty(param1value1) & !string.IsNullOrEmpty(param1value2)))
			{
				for (int j = DataToFilter.Rows.Count - 1; j >= 0; j += -1)
				{
					paramValue = 0;
					if ((!(DataToFilter.Rows[j][param1] is System.DBNull)))
					{
						paramValue = double.Parse(DataToFilter.Rows[j][param1].ToString());
					}
					if (!(paramValue >= Conversions.ToDouble(param1value1) & paramValue <= Conversions.ToDouble(param1value2)))
					{
						try
						{
							DataToFilter.Rows.RemoveAt(j);
						}
						catch (System.Exception e)
						{

						}
						DataToFilter.AcceptChanges();
					}
				}

			}
			else if ((!string.IsNullOrEmpty(param1value1)))
			{
				string filterExpr;
				// For yes/no properties, yes or true and no or false map to their text values. Any
				// other entry compares with -1.
				if (GetPropertyDataTypeID(param1) == 4)
				{
					//YESNO
					if (param1value1.Trim().ToUpper() == "YES" | param1value1.Trim().ToUpper() == "TRUE")
					{
						filterExpr = param1 + " ='yes'";
					}
					else if (param1value1.Trim().ToUpper() == "NO" | param1value1.Trim().ToUpper() == "FALSE")
					{
						filterExpr = param1 + " = 'No'";
					}
					else
					{
						filterExpr = param1 + " = -1";
					}
				}
				else
				{
					// Text properties match as a prefix, so "AB" gives "<prop> LIKE 'AB%'". Other
					// types use >= against the quoted value.
					if (GetPropertyDataTypeID(param1) == 1)
					{
						//if datatype is TEXT(Like Model Code) then use LIKE filter condition
						filterExpr = param1 + " LIKE '" + param1value1.Trim() + "%'";
					}
					else
					{
						filterExpr = param1 + " >= '" + param1value1.Trim() + "'";
					}
				}

				DataRow[] foundRows = DataToFilter.Select(filterExpr);
				if (foundRows.GetUpperBound(0) >= 0)
				{
					// Matching rows are copied column by column into a clone with the same schema,
					// which then replaces the caller's table. When nothing matches, the table is
					// cleared.
					DataTable oTable = DataToFilter.Clone();
					DataRow oRow = null;
					for (int i = 0; i <= foundRows.GetUpperBound(0); i++)
					{
						oRow = oTable.NewRow();
						for (int j = 0; j <= DataToFilter.Columns.Count - 1; j++)
						{
							oRow[j] = foundRows[i][j];
						}
						oTable.Rows.Add(oRow);
					}
					DataToFilter = oTable.Copy();
				}
				else
				{
					DataToFilter.Clear();
				}
			}
			DataToFilter.AcceptChanges();
		}

		/// <summary>
		/// Looks up the subsystem by model code, then its application and category. It fills
		/// SubsystemTypeProp with those two, then builds one PropertySpec for each property used
		/// with the application. ModelCode takes the given code. Manufacturer is marked as coming
		/// from the master list. Every other property gets a selection list. Stored values are
		/// converted from the database unit to unitType before InitalValue is copied from Value.
		/// </summary>
		public Properties GetSubSystemProperties(string CompleteModelcode, EnumUnitType unitType, [Optional]ref Properties SubsystemTypeProp)
		{
			// 10010-2,4-120-061-7-A-A1-A3-A1-A-A 
			Properties Subsystemprops = new Properties();
			if (string.IsNullOrEmpty(CompleteModelcode.Trim()))
			{
				return Subsystemprops;
			}

			int IDModelCode = Conversions.ToInteger(GetSubsystemID(CompleteModelcode));

			string Application = GetApplicationName(Conversions.ToInteger(GetApplicationID(IDModelCode)));

			string Category = GetCustPropDataBySubSystemID(IDModelCode.ToString(), "Category");

			Properties TypeProps = PopulateTypeProps(Application, Category);
			SubsystemTypeProp = TypeProps;

			DataTable HyDrawSysProps = GetProperties(Application);
			System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
			for (int i = 0; i <= HyDrawSysProps.Rows.Count - 1; i++)
			{
				PropertySpec Prop = new PropertySpec();

				Prop.InternalName = Conversions.ToString(HyDrawSysProps.Rows[i]["InternalName"]);

				var DisplayName = Conversions.ToString(GetPropertyDisplayName(Conversions.ToString(HyDrawSysProps.Rows[i]["InternalName"]), unitType));
				if (!string.IsNullOrEmpty(DisplayName))
				{
					Prop.Name = DisplayName;
				}
				else
				{
					Prop.Name = Conversions.ToString(HyDrawSysProps.Rows[i]["DisplayName"]);
				}

				Prop.SortKey = Conversions.ToInteger(HyDrawSysProps.Rows[i]["SortKey"]);
				Prop.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(
					HyDrawSysProps.Rows[i]["PropertyDataType"]);

				if (Prop.InternalName.ToUpper(ci) == "MODELCODE")
				{
					Prop.Value = CompleteModelcode;
				}
				else if (Prop.InternalName.ToUpper(ci) == "Manufacturer".ToUpper(ci))
				{ // Case Of Master properties
					Prop.ValueFromMasterList = true;
					var Value = GetCustPropDataBySubSystemID(IDModelCode.ToString(), Prop.InternalName);
					Prop.Value = Conversions.ToString(ConvertValueFromDBUnitToCurrentUnit(Prop.InternalName, Value, unitType));
					//Case of User Defined Properties
				}
				else
				{
					Prop.ShowList = true;
					Prop.SelectionList = GetPropertySelectionList(Prop.InternalName);

					var Data = GetCustPropDataBySubSystemID(IDModelCode.ToString(), Prop.InternalName);
					Prop.Value = Conversions.ToString(ConvertValueFromDBUnitToCurrentUnit(Prop.InternalName, Data, unitType));
				}
				Prop.InitalValue = Prop.Value;

				Subsystemprops.AddProperty(Prop);
				Prop = null;
			}
			return Subsystemprops;
		}

		/// <summary>
		/// Builds the two type-level entries. Application is read-only, with the gen data's
		/// application list as its choices. Category is marked as coming from the master list.
		/// </summary>
		private Properties PopulateTypeProps(string Application, string Category)
		{
			Properties TypeProps = new Properties();

			PropertySpec Prop = new PropertySpec();
			Prop.InternalName = "Application";
			Prop.Name = oResManager.GetString("Application");
			Prop.Value = Application;
			Prop.InitalValue = Prop.Value;
			Prop.IsReadonly = true;
			// Can't Change The Application Type
			Prop.SelectionList = mvarHyDrawGenData.GetApplicationList();

			TypeProps.AddProperty(Prop);
			Prop = null;

			Prop = new PropertySpec();
			Prop.InternalName = "Category";
			Prop.Name = oResManager.GetString("Category");
			Prop.Value = Category;
			Prop.InitalValue = Prop.Value;
			Prop.ValueFromMasterList = true;

			TypeProps.AddProperty(Prop);
			Prop = null;

			return TypeProps;
		}

		/// <summary>
		/// Builds the empty property template used when a new subsystem is added. No values are
		/// filled in, and the Category entry starts empty. It returns null when the property query
		/// fails.
		/// </summary>
		public Properties GetHyDrawSubSystemProperties(string Application, ref Properties SubsystemTypeProp, EnumUnitType unitType)
		{
			Properties Subsystemprops = new Properties();
			string CompleteModelcode = string.Empty;

			Properties TypeProps = PopulateTypeProps(Application, CompleteModelcode);
			SubsystemTypeProp = TypeProps;

			DataTable HyDrawSysProps = GetProperties(Application);
			if (HyDrawSysProps == null)
			{
				return null;
			}
			System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
			for (int i = 0; i <= HyDrawSysProps.Rows.Count - 1; i++)
			{
				PropertySpec Prop = new PropertySpec();

				Prop.InternalName = Conversions.ToString(HyDrawSysProps.Rows[i]["InternalName"]);
				Prop.Name = Conversions.ToString(HyDrawSysProps.Rows[i]["DisplayName"]);
				Prop.SortKey = Conversions.ToInteger(HyDrawSysProps.Rows[i]["SortKey"]);
				Prop.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(HyDrawSysProps.Rows[i]["PropertyDataType"]);

				Prop.Name = Conversions.ToString(HyDrawSysProps.Rows[i]["DisplayName"]);
				Prop.UnitCategory = Conversions.ToInteger(HyDrawSysProps.Rows[i]["UnitCategory"]);

				if (!(Prop.InternalName.ToUpper(ci) == "MODELCODE"))
				{
					if (Prop.InternalName.ToUpper(ci) == "Manufacturer".ToUpper(ci))
					{ // Case Of Master properties
						Prop.ValueFromMasterList = true;

						//Case of User Defined Properties
					}
					else
					{
						Prop.ShowList = true;
						Prop.SelectionList = GetPropertySelectionList(Prop.InternalName);
					}
				}
				Subsystemprops.AddProperty(Prop);
				Prop = null;
			}
			return Subsystemprops;
		}

		/// <summary>
		/// Scales every numeric column by the factor from the database unit to the requested unit
		/// and rounds to the requested unit's precision. Cells that are empty or do not parse are
		/// left as they are.
		/// </summary>
		private void ChangeTableValuesToCurntUnit(ref DataTable oTempTable, EnumUnitType UnitType)
		{
			int Precision = 0;
			int i = 0;

			for (int clmnNum = 0; clmnNum <= oTempTable.Columns.Count - 1; clmnNum++)
			{
				string ColmName = oTempTable.Columns[clmnNum].ColumnName;
				if (IsNumericProperty(ColmName))
				{
					double CForm = GetDBUnitToCurntUnitConFactor(ref Precision, ColmName, UnitType);

					if (CForm != i)
					{

						for (i = 0; i <= oTempTable.Rows.Count - 1; i++)
						{
							double TempValue;
							if ((!string.IsNullOrEmpty(oTempTable.Rows[i][clmnNum].ToString())) && double.TryParse(oTempTable.Rows[i][clmnNum].ToString(), out TempValue))
							{
								oTempTable.Rows[i][clmnNum] = Math.Round((double)(TempValue * CForm), Precision);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Scales a numeric value from the requested unit to the database unit and rounds it. For
		/// example, with factor 0.1 and precision 2, "123.456" becomes 12.35. Non-numeric
		/// properties and text that does not parse are returned unchanged.
		/// </summary>
		private object ConvertValueFromCurntUnitToDataBaseUnit(string PropertyName, string Value, EnumUnitType UnitType)
		{
			if (IsNumericProperty(PropertyName))
			{
				int precision = 0;
				double CForm = GetCurntUnitToDBUnitConFactor(ref precision, PropertyName, UnitType);

				double TempValue;

				if (double.TryParse(Value, out TempValue))
				{

					return Math.Round((double)(TempValue * CForm), precision);


				}
				return Value;
			}
			return Value;
		}

		private double GetCurntUnitToDBUnitConFactor(ref int Precision, string PropertyName, EnumUnitType UnitType)
		{
			// The database unit is the default unit for the stored unit type, the current unit is
			// the default for the requested type, and the precision is that of the database unit.
			EnumUnitType CuntUnit = mvarHyDrawGenData.GetCurrentDataUnitType();

			int propUnitCatId = GetPropertyUnitCategoryID(PropertyName);
			int curntUnitID = mvarHyDrawGenData.GetDefaultUnitID(propUnitCatId, UnitType);
			int DBUnitID = mvarHyDrawGenData.GetDefaultUnitID(propUnitCatId, CuntUnit);

			Precision = mvarHyDrawGenData.GetUnitPrecision(DBUnitID);

			return mvarHyDrawGenData.GetUnitConversionFactor(curntUnitID, DBUnitID);
		}

		private double GetDBUnitToCurntUnitConFactor(ref int Precision, string PropertyName, EnumUnitType UnitType)
		{
			// The mirror of GetCurntUnitToDBUnitConFactor. The factor runs from the database unit
			// to the requested unit, and the precision is that of the requested unit.
			EnumUnitType CuntUnit = mvarHyDrawGenData.GetCurrentDataUnitType();

			int propUnitCatId = GetPropertyUnitCategoryID(PropertyName);
			int curntUnitID = mvarHyDrawGenData.GetDefaultUnitID(propUnitCatId, UnitType);
			int DBUnitID = mvarHyDrawGenData.GetDefaultUnitID(propUnitCatId, CuntUnit);

			Precision = mvarHyDrawGenData.GetUnitPrecision(curntUnitID);

			return mvarHyDrawGenData.GetUnitConversionFactor(DBUnitID, curntUnitID);
		}

		private object ConvertValueFromDBUnitToCurrentUnit(string PropertyName, string Value, EnumUnitType UnitType)
		{
			// Parsed once to test and once to convert. A numeric value comes back as a rounded
			// double, and anything else comes back as the original string.
			if (IsNumericProperty(PropertyName))
			{
				int precision = 0;
				double form = GetDBUnitToCurntUnitConFactor(ref precision, PropertyName, UnitType);

				double TempValue;

				if (double.TryParse(Value, out TempValue))
				{
					return Math.Round((double)(Conversions.ToDouble(Value) * form), precision);
				}

				return Value;
			}
			return Value;
		}

		public bool IsNumericProperty(string InternalName)
		{
			// Looks up the property's data type ID and lets MComponent decide whether it is
			// numeric. An unknown property resolves to type 0.
			return MComponent.IsNumericDataType(GetPropertyDataTypeID(InternalName));
		}
		public bool IsNumericProperty(int PropertyDataTypeID)
		{
			return MComponent.IsNumericDataType(PropertyDataTypeID);
		}
		public bool IsYesNoProperty(int PropertyDataTypeID)
		{
			return MComponent.IsYesNoDataType(PropertyDataTypeID);
		}
		public bool IsYesNoProperty(string InternalName)
		{
			int PropertyDataType = GetPropertyDataTypeID(InternalName);
			return MComponent.IsYesNoDataType(PropertyDataType);
		}


		/// <summary>
		/// The category is written first. ModelCode, Manufacturer and Description go through
		/// UpdateMandatoryProperty, and every other property is converted to database units and
		/// written to its linked table. It returns true unless an exception is thrown, even when
		/// individual writes report false.
		/// </summary>
		public bool UpdatesubSystem(Properties subsystemData, int IDModelCode, string Category, EnumUnitType UnitType)
		{
			try
			{
				UpdateMandatoryProperty("Category", IDModelCode.ToString(), Category);

				for (int i = 0; i <= subsystemData.PropertyCount - 1; i++)
				{
					PropertySpec Prop = subsystemData.Item(i);

					if (Prop.InternalName == "ModelCode" | Prop.InternalName == "Manufacturer" | Prop.InternalName == "Description")
					{
						UpdateMandatoryProperty(Prop.InternalName, IDModelCode.ToString(), Prop.Value);
					}
					else
					{
						string DBUnitValue = Conversions.ToString(ConvertValueFromCurntUnitToDataBaseUnit(Prop.InternalName, Prop.Value, UnitType));
						UpdateOptionalProperty(Prop.InternalName, IDModelCode.ToString(), DBUnitValue);
					}
				}
				return true;
			}
			catch (System.Exception e)
			{
				return false;
			}
		}

		/// <summary>
		/// The property set must contain ModelCode, Description and Manufacturer entries. After the
		/// insert, the new ID is found again by model code, so a duplicate code resolves to the
		/// first match. Optional values are written as given, with no unit conversion, and an empty
		/// value is skipped by UpdateOptionalProperty.
		/// </summary>
		public bool AddSubSystem(Properties subsystemData, string DrawingName, string Application, string Category, EnumUnitType UnitType)
		{
			PropertySpec prop;
			var ModelCode = subsystemData.Item("ModelCode").Value;
			var Description = subsystemData.Item("Description").Value;
			var Manufacturer = subsystemData.Item("Manufacturer").Value;
			int IDModelCode;
			bool Result;
			if (AddSubSystem(DrawingName, Category, ModelCode, Description, Manufacturer, Application))
			{
				IDModelCode = Conversions.ToInteger(GetSubsystemID(ModelCode));
				try
				{
					for (int i = 0; i <= subsystemData.PropertyCount - 1; i++)
					{
						prop = subsystemData.Item(i);

						if (prop.InternalName == "ModelCode" | prop.InternalName == "Manufacturer" | prop.InternalName == "Description" | prop.InternalName == "Category")
						{
						}
						else
						{
							UpdateOptionalProperty(prop.InternalName, IDModelCode.ToString(), prop.Value);
						}
					}
					Result = true;
				}
				catch (System.Exception e)
				{
					Result = false;
				}
			}
			else
			{
				Result = false;
			}

			return Result;
		}

		public string[] GetPropertySelectionList(string PropInternalName)
		{
			string[] strresult;
			// Yes/no properties always offer the fixed pair "Yes" and "No".
			if (MComponent.IsYesNoDataType(GetPropertyDataTypeID(PropInternalName)))
			{
				strresult = new string[2];
				strresult[0] = "Yes";
				strresult[1] = "No";
				return strresult;
			}
			DataTable oTable;
			oTable = GetModelPropertyValues(PropInternalName);

			if (oTable != null)
			{
				int s;
				int tblcount;
				s = 0;
				tblcount = oTable.Rows.Count;
				// Lists that are not master lists keep only their last five rows. With 8 rows, s
				// is 3, the array length is 8-(3+1)+1 = 5, and rows 3 to 7 are copied.
				// Manufacturer and Category return their whole list. An empty or failed query
				// gives null.
				if (tblcount > 5 && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(IsPRopertyHasMasterList(PropInternalName), false, false)))
				{
					s = tblcount - 5;
				}

				if (oTable.Rows.Count > 0)
				{
					strresult = new string[tblcount - (s + 1) + 1];
					int j = 0;
					for (int i = s; i <= tblcount - 1; i++)
					{
						strresult[j] = Conversions.ToString(oTable.Rows[i][0]);
						j += 1;
					}
					return strresult;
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
		/// Returns a boxed bool that is true only for Manufacturer and Category. It is compared
		/// through the VB object equality helper.
		/// </summary>
		private object IsPRopertyHasMasterList(string PropInternalName)
		{
			if (PropInternalName == "Manufacturer")
			{
				return true;
			}
			else if (PropInternalName == "Category")
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds a readable list of the missing required values. Earlier names are joined with
		/// commas, and the last one is joined with the localized "and" resource. With all three
		/// missing, MissingDataNames ends as "&lt;model code&gt;, &lt;description&gt; &lt;and
		/// manufacturer&gt;". It returns true only when nothing is missing.
		/// </summary>
		public bool ValidateForRequiredData(Properties oCompData, ref string MissingDataNames)
		{
			MissingDataNames = string.Empty;
			string LastVal = string.Empty;
			if (string.IsNullOrEmpty(oCompData.Item("ModelCode").Value))
			{
				MissingDataNames = oResManager.GetString("ModelCode").ToLower();
				LastVal = MissingDataNames;
			}

			if (string.IsNullOrEmpty(oCompData.Item("Description").Value))
			{
				if (string.IsNullOrEmpty(MissingDataNames))
				{
					MissingDataNames = oResManager.GetString("Description").ToLower();
					LastVal = MissingDataNames;
				}
				else
				{
					LastVal = MissingDataNames + " " + oResManager.GetString("AndDescription");
					MissingDataNames = MissingDataNames + ", " + oResManager.GetString("Description").ToLower();
				}
			}

			if (string.IsNullOrEmpty(oCompData.Item("Manufacturer").Value))
			{
				if (string.IsNullOrEmpty(MissingDataNames))
				{
					MissingDataNames = oResManager.GetString("Manufacturer").ToLower();
					LastVal = MissingDataNames;
				}
				else
				{
					LastVal = MissingDataNames + " " + oResManager.GetString("AndManufacturer");
					MissingDataNames = MissingDataNames + ", " + oResManager.GetString("Manufacturer").ToLower();
				}
			}

			MissingDataNames = LastVal;

			if (string.IsNullOrEmpty(MissingDataNames))
			{
				return true;
			}
			return false;
		}


		public string GetPropertyUnits(string InternalName, EnumUnitType UnitType)
		{
			// A unit category of 0, whether from no category or a failed lookup, means the
			// property has no unit, and an empty string is returned.
			int UnitCatId = GetPropertyUnitCategoryID(InternalName);
			if (UnitCatId != 0)
			{
				string Units = mvarHyDrawGenData.GetDefaultUnit(UnitCatId, UnitType);
				return Units;
			}
			return string.Empty;

		}
	}
}
