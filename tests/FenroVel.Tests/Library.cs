/*
 * Builds a throwaway library for the test classes that take it as a fixture, and switches the
 * program's saved settings between its Access files and its SQL Server catalog. The constructor
 * points the config and server folders at a fresh temporary root, makes the library there and
 * starts on Access. UseAccess and UseSqlServer each rewrite the config file. Dispose goes back to
 * Access, restores the two environment variables and deletes the folder.
 */
using System;
using System.IO;
using HyDrawLibraryManager_Utility;

namespace FenroVel.Tests
{
	/// <summary>
	/// A library made from the shipped schema in a temporary folder (Access files, and the SQL Server
	/// stand-in's catalogs), with the user's settings (XDG_CONFIG_HOME) pointing at it.
	/// </summary>
	public sealed class Library : IDisposable
	{
		public readonly string Root = Path.Combine(Path.GetTempPath(), "fenrovel-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Field initializers run before the constructor body, so these hold the values from before
		/// the fixture changed them.
		/// </summary>
		private readonly string savedConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		private readonly string savedServer = Environment.GetEnvironmentVariable("FENROVEL_SQLSERVER_FOLDER");

		public Library()
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
			Environment.SetEnvironmentVariable("FENROVEL_SQLSERVER_FOLDER", Path.Combine(Root, "sqlserver"));
			DefaultLibrary.Make(Root);
			DefaultLibrary.MakeSqlCatalogs("localhost", "sa", "secret");
			UseAccess();
		}

		public void UseAccess()
		{
			var settings = new CUtility();
			settings.DataPath = Path.Combine(Root, "Data");
			settings.SymbolLibraryPath = Path.Combine(Root, "Symbol Library");
			settings.SubSystemDataPath = Path.Combine(Root, "SubSystems");
			settings.UseSQLLibrary = false;
			settings.SaveConfigFile("");
			MComponent.outility = null;
			MComponent.DataFodlerPath = settings.DataPath;
			MComponent.SubSystemFodlerPath = settings.SubSystemDataPath;
		}

		public void UseSqlServer()
		{
			var settings = new CUtility();
			settings.SQLServerName = "localhost";
			// The login goes through MComponent.EncryptText, so the saved config holds it
			// encrypted.
			settings.SQLUserName = MComponent.EncryptText("sa");
			settings.SQLPassword = MComponent.EncryptText("secret");
			settings.SQLComponentData = settings.SQLGeometryData = settings.SQLHyDrawData = DefaultLibrary.SqlCatalog;
			settings.UseSQLLibrary = true;
			settings.SaveConfigFile("");
			MComponent.outility = null;
		}

		public void Use(bool sqlServer)
		{
			if (sqlServer)
				UseSqlServer();
			else
				UseAccess();
		}

		public void Dispose()
		{
			// The config is rewritten while XDG_CONFIG_HOME still points into the temporary
			// folder, so the write lands there and not in the user's own settings.
			UseAccess();
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", savedConfig);
			Environment.SetEnvironmentVariable("FENROVEL_SQLSERVER_FOLDER", savedServer);
			// An IOException during the delete is ignored, which leaves the folder behind.
			try { Directory.Delete(Root, true); } catch (IOException) { }
		}
	}
}
