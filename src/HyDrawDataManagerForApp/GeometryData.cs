using System;
using System.Data;
using System.Data.OleDb;
using FenroVel;
using HyDrawLibraryManager_Utility;
using Microsoft.VisualBasic.CompilerServices;

namespace HyDrawDataManagerForApp
{
	/// <summary>
	/// The CAD files linked to models: the twin of ComponentData's document links, over the tables
	/// CADFileFolders, CADFiles and ComponentCADFiles of the component database (ComponentData.mdb,
	/// or the SQLGeometryData catalog on SQL Server).
	/// </summary>
	public class GeometryData : IDisposable
	{
		private OleDbConnection oConn;

		public GeometryData(string DataFolder = "", object HydrawUtility = null, short showMsg = 0)
		{
			string catalog;
			if (HydrawUtility == null)
			{
				MComponent.outility = new CUtility();
				MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;
				MComponent.SQLServerName = MComponent.outility.SQLServerName;
				MComponent.SQLUserName = MComponent.outility.SQLUserName;
				MComponent.SQLPassword = MComponent.outility.SQLPassword;
				catalog = MComponent.outility.SQLGeometryData;
			}
			else
			{
				CUtility.DontCopyFiles = true;
				MComponent.UseSQLLibrary = Conversions.ToBoolean(((dynamic)HydrawUtility).UseSQLLibrary);
				MComponent.SQLServerName = Conversions.ToString(((dynamic)HydrawUtility).SQLServerName);
				MComponent.SQLUserName = Conversions.ToString(((dynamic)HydrawUtility).SQLUserName);
				MComponent.SQLPassword = Conversions.ToString(((dynamic)HydrawUtility).SQLPassword);
				catalog = Conversions.ToString(((dynamic)HydrawUtility).SQLGeometryData);
			}
			MComponent.GetUtility();
			string connectionString;
			if (!MComponent.UseSQLLibrary)
			{
				if (string.IsNullOrWhiteSpace(DataFolder))
					DataFolder = MComponent.DataFodlerPath;
				connectionString = "Provider=" + MComponent.outility.AccessProvider + ";Data Source=" + DataFolder + "\\ComponentData.mdb";
			}
			else
			{
				MComponent.SetEncryptor();
				connectionString = "Provider=" + MComponent.outility.SQLProvider + ";Data Source=" + MComponent.SQLServerName + ";Initial Catalog=" + catalog
					+ ";User ID=" + MComponent.DecryptText(MComponent.SQLUserName) + ";Password=" + MComponent.DecryptText(MComponent.SQLPassword) + ";";
			}
			oConn = new OleDbConnection(connectionString);
			oConn.Open();
		}

		public void Dispose()
		{
			oConn?.Close();
			oConn = null;
		}

		private DataTable Fill(string sql, params object[] values)
		{
			var command = new OleDbCommand(sql, oConn);
			foreach (object value in values)
				command.Parameters.AddWithValue("?", value);
			var table = new DataTable();
			new OleDbDataAdapter(command).Fill(table);
			return table;
		}

		private bool Execute(string sql, params object[] values)
		{
			var command = new OleDbCommand(sql, oConn);
			foreach (object value in values)
				command.Parameters.AddWithValue("?", value);
			try
			{
				command.ExecuteNonQuery();
				return true;
			}
			catch (OleDbException)
			{
				return false;
			}
		}

		/// <summary>The model's CAD files in their sort order: file ID, file name, description, folder, root path, web flag, link ID.</summary>
		public DataTable GetLinkDataByModelCodeID(int modelCodeID)
		{
			return Fill("Select CADFiles.CADFileID, FileName, Description, FolderName, FolderPath, isWebFolder, ComponentCADFiles.ID as LinkedTableFileID"
				+ " From CADFiles, CADFileFolders, ComponentCADFiles Where CADFiles.FolderID = CADFileFolders.FolderID"
				+ " And CADFiles.CADFileID = ComponentCADFiles.CADFileID And ComponentCADFiles.CompID = ? Order By ComponentCADFiles.SortOrder", modelCodeID);
		}

		/// <summary>Links the file to the model at the given place in its list; a file already linked keeps its link and takes the new place.</summary>
		public bool InsertLinkData(string fileName, int modelCodeID, int linkedTableFileID, int sortOrder)
		{
			DataTable file = Fill("Select CADFileID From CADFiles Where FileName = ?", fileName ?? string.Empty);
			if (file.Rows.Count == 0)
				return false;
			int fileID = Conversions.ToInteger(file.Rows[0][0]);
			if (Fill("Select ID From ComponentCADFiles Where CompID = ? And CADFileID = ?", modelCodeID, fileID).Rows.Count > 0)
				return Execute("Update ComponentCADFiles Set SortOrder = ? Where CompID = ? And CADFileID = ?", sortOrder, modelCodeID, fileID);
			return Execute("Insert Into ComponentCADFiles (CompID, CADFileID, SortOrder) Values (?, ?, ?)", modelCodeID, fileID, sortOrder);
		}

		public bool DeleteModelCodeLink(ref string fileName, int modelCodeID)
		{
			return Execute("Delete From ComponentCADFiles Where CompID = ? And CADFileID In (Select CADFileID From CADFiles Where FileName = ?)", modelCodeID, fileName ?? string.Empty);
		}

		public bool DeleteAllCADFileLink(int modelCodeID)
		{
			return Execute("Delete From ComponentCADFiles Where CompID = ?", modelCodeID);
		}

		public DataTable GetCADFileIDFromModelID(string modelCodeID)
		{
			return Fill("Select CADFileID From ComponentCADFiles Where CompID = ?", Conversions.ToInteger(modelCodeID));
		}

		public bool DeleteCADFileIDFromModelID(string modelCodeID)
		{
			return DeleteAllCADFileLink(Conversions.ToInteger(modelCodeID));
		}

		/// <summary>Every model's CAD files, grouped by model: CompID, web flag, root path, folder, file name.</summary>
		public DataTable GetAllLinkCADFileData()
		{
			return Fill("Select ComponentCADFiles.CompID, isWebFolder, FolderPath, FolderName, FileName From CADFiles, CADFileFolders, ComponentCADFiles"
				+ " Where CADFiles.FolderID = CADFileFolders.FolderID And CADFiles.CADFileID = ComponentCADFiles.CADFileID"
				+ " Order By ComponentCADFiles.CompID, ComponentCADFiles.SortOrder");
		}

		/// <summary>The CAD-file register by file name: file ID, file name, description, folder, root path, web flag.</summary>
		public DataTable GetCADFiles()
		{
			return Fill("Select CADFileID, FileName, Description, FolderName, FolderPath, isWebFolder From CADFiles, CADFileFolders"
				+ " Where CADFiles.FolderID = CADFileFolders.FolderID Order By FileName");
		}

		/// <summary>
		/// Registers a file of a LAN folder: its root is added to CADFileFolders when new, and the file
		/// (name, description, folder below the root) to CADFiles unless that root already holds it there.
		/// </summary>
		public bool AddCADFile(string fileName, string description, string folderName, string rootPath)
		{
			DataTable root = Fill("Select FolderID From CADFileFolders Where FolderPath = ?", rootPath);
			if (root.Rows.Count == 0)
			{
				if (!Execute("Insert Into CADFileFolders (FolderPath, isWebFolder) Values (?, " + MComponent.GetBooleanValue(false) + ")", rootPath))
					return false;
				root = Fill("Select FolderID From CADFileFolders Where FolderPath = ?", rootPath);
			}
			int folderID = Conversions.ToInteger(root.Rows[0][0]);
			if (Fill("Select CADFileID From CADFiles Where FileName = ? And FolderName = ? And FolderID = ?", fileName, folderName, folderID).Rows.Count > 0)
				return true;
			return Execute("Insert Into CADFiles (FileName, Description, FolderName, FolderID) Values (?, ?, ?, ?)", fileName, description, folderName, folderID);
		}

		/// <summary>
		/// Gives a link table of an older library its sort order (0 for the links it holds) and a
		/// numbered ID, in one transaction; a library that has them is left as it is.
		/// </summary>
		public void ModifyCompCADTable(string DataFolder = "", object HydrawUtility = null)
		{
			if (Execute("Select Top 1 SortOrder From ComponentCADFiles"))
				return;
			OleDbTransaction transaction = oConn.BeginTransaction();
			try
			{
				foreach (string sql in new[] { "ALTER TABLE ComponentCADFiles ADD COLUMN SortOrder LONG", "UPDATE ComponentCADFiles SET SortOrder = 0",
					"ALTER TABLE ComponentCADFiles ADD COLUMN ID COUNTER CONSTRAINT PK_ComponentCADFiles PRIMARY KEY" })
					new OleDbCommand(sql, oConn, transaction).ExecuteNonQuery();
				transaction.Commit();
			}
			catch (OleDbException)
			{
				transaction.Rollback();
			}
		}
	}
}
