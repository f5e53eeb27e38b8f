using System;
using System.Data.OleDb;
using System.IO;
using System.Text;
using HyDrawLibraryManager_Utility;

namespace FenroVel
{
	/// <summary>
	/// Makes a library from the schema that ships with the program (the Schema folder beside it):
	/// the Access files of a library folder, or the catalogs of a SQL Server library.
	/// </summary>
	public static class DefaultLibrary
	{
		/// <summary>The menu database of the "Miscellaneous Symbols" library, as its LibraryDetails row names it.</summary>
		public const string SymbolMenuDatabase = "MiscellaneousSymbols.mdb";
		/// <summary>The catalog of a SQL Server library made at start, and the parent catalog new menu catalogs are copied from.</summary>
		public const string SqlCatalog = "HyDrawLibrary";
		public const string SqlParentCatalog = "HydraulicGenericData";

		/// <summary>The default library: the Library folder beside the program.</summary>
		public static string Folder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Library");

		/// <summary>The SQL Server whose catalogs are made at start.</summary>
		public const string SqlServer = "localhost";

		/// <summary>Makes the default library, and its catalogs on the SQL Server, when they are not there yet.</summary>
		public static void MakeIfMissing()
		{
			if (!File.Exists(Path.Combine(Folder, "Data", "HyDrawData.mdb")))
				Make(Folder);
			MakeSqlCatalogs(SqlServer, string.Empty, string.Empty);
		}

		/// <summary>
		/// Puts the upgrade's data files (the Migration folder beside the program) where the upgrade
		/// reads them, the Migration folder of CUtility.GlobalSettingsPath, when they are not there yet.
		/// </summary>
		public static void InstallMigrationFiles()
		{
			string target = Path.Combine(new CUtility().GlobalSettingsPath.Replace('\\', Path.DirectorySeparatorChar), "Migration");
			try
			{
				Directory.CreateDirectory(target);
				foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Migration"), "*.xml"))
					if (!File.Exists(Path.Combine(target, Path.GetFileName(file))))
						File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
			}
			catch (UnauthorizedAccessException)
			{
				// A user who may not write there needs them put there once by one who may, as an installer would.
			}
		}

		/// <summary>Makes an Access library in <paramref name="root"/>: Data, Symbol Library and SubSystems with their databases.</summary>
		public static void Make(string root)
		{
			string data = Path.Combine(root, "Data");
			string symbols = Path.Combine(root, "Symbol Library", "Miscellaneous Symbols");
			string subSystems = Path.Combine(root, "SubSystems");
			Directory.CreateDirectory(Path.Combine(symbols, "Symbols"));
			Directory.CreateDirectory(Path.Combine(subSystems, "Symbols", "GIF"));
			string provider = new CUtility().AccessProvider;
			MakeAccessDatabase(provider, Path.Combine(data, "HyDrawData.mdb"), "HyDrawData.sql");
			MakeAccessDatabase(provider, Path.Combine(data, "ComponentData.mdb"), "ComponentData.sql");
			MakeAccessDatabase(provider, Path.Combine(symbols, "MenuData", SymbolMenuDatabase), "MenuData.sql");
			MakeAccessDatabase(provider, Path.Combine(subSystems, "MenuData", "SubsystemData.mdb"), "SubsystemData.sql");
		}

		/// <summary>
		/// Makes the catalogs of a SQL Server library on <paramref name="server"/>: the library
		/// (general and component data in one), its symbol and sub-system menus, and the parent menu catalog.
		/// </summary>
		public static void MakeSqlCatalogs(string server, string user, string password)
		{
			var builder = new OleDbConnectionStringBuilder();
			builder.Provider = new CUtility().SQLProvider;
			builder.DataSource = server;
			builder["User ID"] = user;
			builder["Password"] = password;
			MakeSqlCatalog(builder, SqlCatalog, "HyDrawData.sql", "ComponentData.sql");
			MakeSqlCatalog(builder, Path.GetFileNameWithoutExtension(SymbolMenuDatabase), "MenuData.sql");
			MakeSqlCatalog(builder, SqlParentCatalog, "MenuData.sql");
			MakeSqlCatalog(builder, "SubsystemData", "SubsystemData.sql");
		}

		/// <summary>Creates the catalog on the server <paramref name="builder"/> names, unless it is there, and runs the scripts in it.</summary>
		private static void MakeSqlCatalog(OleDbConnectionStringBuilder builder, string catalog, params string[] scripts)
		{
			builder["Initial Catalog"] = "master";
			using (var conn = new OleDbConnection(builder.ConnectionString))
			{
				conn.Open();
				var exists = new OleDbCommand("SELECT count(*) FROM sys.databases WHERE name = ?", conn);
				exists.Parameters.AddWithValue("?", catalog);
				if (Convert.ToInt32(exists.ExecuteScalar()) > 0)
					return;
				new OleDbCommand("CREATE DATABASE [" + catalog + "]", conn).ExecuteNonQuery();
			}
			builder["Initial Catalog"] = catalog;
			foreach (string script in scripts)
				RunScript(builder.ConnectionString, script);
		}

		private static void MakeAccessDatabase(string provider, string path, string script)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// An empty file is an empty database to the engine.
			File.WriteAllBytes(path, new byte[0]);
			RunScript("Provider=" + provider + ";Data Source=" + path, script);
		}

		/// <summary>Runs a schema script: statements end with ';' at the end of a line, '--' lines are comments.</summary>
		private static void RunScript(string connectionString, string script)
		{
			using (var conn = new OleDbConnection(connectionString))
			{
				conn.Open();
				OleDbTransaction transaction = conn.BeginTransaction();
				var statement = new StringBuilder();
				foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", script)))
				{
					if (line.TrimStart().StartsWith("--"))
						continue;
					statement.AppendLine(line);
					if (line.TrimEnd().EndsWith(";"))
					{
						new OleDbCommand(statement.ToString().TrimEnd().TrimEnd(';'), conn, transaction).ExecuteNonQuery();
						statement.Clear();
					}
				}
				transaction.Commit();
			}
		}
	}
}
