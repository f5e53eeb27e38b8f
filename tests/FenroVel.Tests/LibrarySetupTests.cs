/*
 * Tests choosing and upgrading a library through the settings screen, the migration wizard and the
 * upgrade methods. Each old library is built by making the shipped library in a second temporary
 * folder, then running SQL over OleDb that removes what the upgrades add. A private Answering
 * drives the screens: it records and closes every message box and hands any other new window to a
 * callback. Each test then checks the recorded messages, the saved CUtility settings and the data
 * read back. Constructor and Dispose reset the shared fixture to Access so that settings don't
 * carry from test to test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HyDrawLibraryManager_Utility;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	public class LibrarySetupTests : IClassFixture<Library>, IDisposable
	{
		private readonly Library library;
		/// <summary>
		/// A second folder per test instance for the library being chosen; Dispose deletes it if a
		/// test created it.
		/// </summary>
		private readonly string other = Path.Combine(Path.GetTempPath(), "fenrovel-" + Guid.NewGuid().ToString("N"));

		public LibrarySetupTests(Library library)
		{
			this.library = library;
			Program.SetResourceManagers(new ResManager());
			DefaultLibrary.InstallMigrationFiles();
			library.UseAccess();
		}

		public void Dispose()
		{
			// Settings go back to the fixture's Access files even after a test switched to another
			// folder or to SQL Server.
			library.UseAccess();
			if (Directory.Exists(other))
				Directory.Delete(other, true);
		}

		// What the CAD 2018/2019 upgrades add (FUpdateData.cs:348-420, ComponentData.Upgrades.cs:232-290 and 464-500,
		// HyDrawGenData.cs:2111-2310, SubSystemsData.cs:420-460), per database of the library.
		private static readonly string[] Cad2018Data = {
			"DELETE FROM LibraryDetails WHERE IsSubSystem = True", "ALTER TABLE LibraryDetails DROP COLUMN IsSubSystem",
			"DROP TABLE LinkedPhysicalConnectionModelProperties", "DROP TABLE LinkedPhysicalConnectionDesignProperties",
			"DROP TABLE LinkedPhysicalConnectionDisplayProperties", "DROP TABLE TableNameID", "DROP TABLE TableNameOD",
			"DROP TABLE TableNameWallThickness", "ALTER TABLE PipesNTubes ADD ID DOUBLE", "ALTER TABLE PipesNTubes ADD OD DOUBLE",
			"ALTER TABLE PipesNTubes ADD WallThickness DOUBLE", "DELETE FROM ConnectionLineType WHERE LineTypeID > 2",
			"ALTER TABLE ConnectionLineType DROP COLUMN LineTypeInternalName" };
		/// <summary>
		/// Besides undoing the upgrade, these add five component types of the old library's own,
		/// spread over application IDs 1 to 3. Gear Pump is the one that Migrate expects to match
		/// no group.
		/// </summary>
		private static readonly string[] Cad2018Components = {
			"DELETE FROM ComponentTypeGroup WHERE IsSubSystems = True", "ALTER TABLE ComponentTypeGroup DROP COLUMN IsSubSystems",
			"ALTER TABLE ComponentTypeGroup DROP COLUMN MediumCode", "ALTER TABLE ComponentTypes DROP COLUMN IsSubSystems",
			"INSERT INTO ComponentTypes (ComponentType, ComponentCode, HasSymbol, ApplicationID) VALUES ('Gear Pump', 'GP', True, 1)",
			"INSERT INTO ComponentTypes (ComponentType, ComponentCode, HasSymbol, ApplicationID) VALUES ('Check Valve', 'CV', True, 1)",
			"INSERT INTO ComponentTypes (ComponentType, ComponentCode, HasSymbol, ApplicationID) VALUES ('Fitting', 'FT', False, 1)",
			"INSERT INTO ComponentTypes (ComponentType, ComponentCode, HasSymbol, ApplicationID) VALUES ('Compressor', 'CO', True, 2)",
			"INSERT INTO ComponentTypes (ComponentType, ComponentCode, HasSymbol, ApplicationID) VALUES ('Switch', 'SW', True, 3)" };
		private static readonly string[] Cad2018SubSystems = { "DROP TABLE MenuData", "DROP TABLE GN_PAGEDATA" };
		// What the 7.00 upgrade adds (MigrateDatabase.Designer.cs:76-191); ComponentTypes.ComponentTypeGroupID is its marker.
		private static readonly string[] V700Data = {
			"ALTER TABLE Unit DROP COLUMN Description", "ALTER TABLE Unit DROP COLUMN InternalName",
			"ALTER TABLE UnitCategory DROP COLUMN InternalName", "ALTER TABLE UnitCategory DROP COLUMN IsUserData",
			"DROP TABLE Units", "ALTER TABLE PropertyDataType DROP COLUMN DisplayName" };
		private static readonly string[] V700Components = { "DROP TABLE ComponentTypeGroup", "ALTER TABLE ComponentTypes DROP COLUMN ComponentTypeGroupID" };

		/// <summary>An old library in <paramref name="root"/>: the shipped one less what the upgrades add, with a few component types of its own.</summary>
		private static void MakeOldLibrary(string root, bool before700)
		{
			// Builds the full shipped library first; the statements then take it back, and
			// before700 also strips what the 7.00 upgrade adds.
			DefaultLibrary.Make(root);
			Run(Path.Combine(root, "Data", "HyDrawData.mdb"), before700 ? Cad2018Data.Concat(V700Data) : Cad2018Data);
			Run(Path.Combine(root, "Data", "ComponentData.mdb"), before700 ? Cad2018Components.Concat(V700Components) : Cad2018Components);
			Run(Path.Combine(root, "SubSystems", "MenuData", "SubsystemData.mdb"), Cad2018SubSystems);
		}

		private static void Run(string file, IEnumerable<string> statements)
		{
			// Statements run in order on one connection; one that fails throws and stops the rest.
			using (var conn = Open(file))
				foreach (string sql in statements)
					Command(conn, sql).ExecuteNonQuery();
		}

		private static DbConnection Open(string file)
		{
			// The OleDb connection type is looked up by name in the assembly that holds
			// DefaultLibrary, and opened with the provider CUtility reports.
			var conn = (DbConnection)Activator.CreateInstance(typeof(DefaultLibrary).Assembly.GetType("System.Data.OleDb.OleDbConnection"));
			conn.ConnectionString = "Provider=" + new CUtility().AccessProvider + ";Data Source=" + file;
			conn.Open();
			return conn;
		}

		private static DbCommand Command(DbConnection conn, string sql)
		{
			DbCommand command = conn.CreateCommand();
			command.CommandText = sql;
			return command;
		}

		private static object Scalar(string file, string sql)
		{
			using (var conn = Open(file))
				return Command(conn, sql).ExecuteScalar();
		}

		private static bool HasTable(string file, string table)
		{
			using (var conn = Open(file))
				return conn.GetSchema("Tables", new[] { null, null, table, null }).Rows.Count > 0;
		}

		/// <summary>
		/// Runs <paramref name="run"/> while answering the modal windows the code opens: each message box is
		/// recorded and closed, each other window that appears is handed to <paramref name="drive"/>.
		/// </summary>
		private static List<string> Answering(Action run, Action<Form> drive = null)
		{
			var messages = new List<string>();
			Exception failure = null;
			// Forms already open before run are marked as seen, so only windows the code opens are
			// handed to drive.
			var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			// Reflection reaches the private MessageBoxForm type nested in MessageBox and its
			// msgbox_text field. A form of that type is a message box, and the field holds its
			// text.
			FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					// OpenForms is copied first, because closing a message box changes the
					// collection.
					foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
						if (form.GetType() == text.DeclaringType)
						{
							messages.Add((string)text.GetValue(form));
							form.Close();
						}
						else if (form.Visible && seen.Add(form) && drive != null)
							form.BeginInvoke((Action)(() =>
							{
								try { drive(form); }
								catch (Exception ex) { failure = ex; form.Close(); }
							}));
				};
				timer.Start();
				run();
			}
			Assert.Null(failure);
			return messages;
		}

		private static fSetLibraryPath ShowSetLibraryPath(string root)
		{
			var screen = new fSetLibraryPath();
			screen.Show();
			screen.TextCompDataPath.Text = Path.Combine(root, "Data");
			screen.TextLibraryDataPath.Text = Path.Combine(root, "Symbol Library");
			screen.TextStackDataPath.Text = Path.Combine(root, "SubSystems");
			return screen;
		}

		/// <summary>Goes through the wizard's pages with Next, assigning the one type no group name matches, then migrates.</summary>
		private static void Migrate(MigrateDatabase wizard)
		{
			// The Next buttons in page order, ending with Upgrade; the last visible one is taken
			// as the current page's button.
			var pages = new[] { wizard.BtnPanelBrowseNext, wizard.BtnPanalCompTypeNext, wizard.BtnHyAccessoryNext, wizard.BtnPneuCompNext, wizard.BtnPneuAccessoryNext, wizard.BtnElectricalCompNext, wizard.BtnElectricalANext, wizard.BtnPanelUCategoryNext, wizard.cmdUpgrade };
			// At most 20 presses, so a page that never advances ends the loop rather than hanging
			// the test.
			for (int step = 0; step < 20 && wizard.Visible; step++)
			{
				Button next = pages.Last(button => button.Visible);
				if (next == wizard.BtnPanalCompTypeNext && !next.Enabled)
				{
					// Gear Pump must be the only type without a group. It is assigned to Pump so
					// that the page's Next becomes enabled.
					DataGridViewRow unmatched = wizard.DGVCompType.Rows.Cast<DataGridViewRow>().Single(row => row.Cells[1].Value == null);
					Assert.Equal("Gear Pump", unmatched.Cells[0].Value);
					wizard.DGVCompType.ClearSelection();
					unmatched.Selected = true;
					wizard.cmbCompGroup.Text = "Pump";
					wizard.BtnAssign.PerformClick();
				}
				if (next == wizard.cmdUpgrade && !next.Enabled)
				{
					// The library's unit names end in a space, so none matches its equivalent: pick each one as a user would.
					foreach (DataGridViewRow row in wizard.DGVUnit.Rows)
						row.Cells[1].Value = row.Cells[1].Value ?? row.Cells[0].Value.ToString().Trim();
					Assert.True(next.Enabled);
				}
				next.PerformClick();
			}
		}

		[Fact]
		public void SettingAnAccessLibrary_SavesItsFolders_AndTheDataIsThenReadFromIt()
		{
			// The other library gets a maker of its own, so reading it back later shows which
			// library is in use.
			DefaultLibrary.Make(other);
			using (var data = new ComponentData(Path.Combine(other, "Data"), null, 0))
				Assert.True(data.InsertManufacturer("Other's maker"));
			using (fSetLibraryPath screen = ShowSetLibraryPath(other))
			{
				// A valid library is taken without any message.
				Assert.Empty(Answering(() => screen.OK_Button.PerformClick()));
				Assert.Equal(DialogResult.OK, screen.DialogResult);
			}
			var settings = new CUtility();
			Assert.Equal(Path.Combine(other, "Data"), settings.DataPath);
			Assert.Equal(Path.Combine(other, "SubSystems"), settings.SubSystemDataPath);
			Assert.False(settings.UseSQLLibrary);
			// ComponentData given an empty folder reads the saved settings, which now point at the
			// other library.
			using (var data = new ComponentData("", null, 0))
				Assert.Contains("Other's maker", data.GetManufacturers().Rows.Cast<DataRow>().Select(row => row["Manufacturer"]));
		}

		[Fact]
		public void SettingASqlServerLibrary_SavesTheLoginEncrypted_AndTheDataIsThenReadFromTheCatalog()
		{
			using (var screen = new fSetLibraryPath())
			{
				screen.Show();
				screen.rdbbtnMSSQLSetLib.Checked = true;
				screen.TxtLocalServerNameSQL.Text = "localhost";
				screen.TxtLocalUserNameSQL.Text = "sa";
				screen.TxtLocalPwdSQL.Text = "secret";
				screen.TxtLocalDatabasenameSQL.Text = DefaultLibrary.SqlCatalog;
				screen.TextLibraryDataPathSQL.Text = Path.Combine(library.Root, "Symbol Library");
				screen.TextStackDataPathSQL.Text = Path.Combine(library.Root, "SubSystems");
				Assert.Empty(Answering(() => screen.OK_Button.PerformClick()));
			}
			var settings = new CUtility();
			Assert.True(settings.UseSQLLibrary);
			Assert.Equal(DefaultLibrary.SqlCatalog, settings.SQLHyDrawData);
			// The saved password differs from the typed one; decrypting it needs SetEncryptor
			// first.
			Assert.NotEqual("secret", settings.SQLPassword);
			MComponent.SetEncryptor();
			Assert.Equal("secret", MComponent.DecryptText(settings.SQLPassword));
			Assert.Equal("sa", MComponent.DecryptText(settings.SQLUserName));
			// A unit inserted through the program's data layer must land in the catalog file under
			// the sqlserver folder, which the fixture set through FENROVEL_SQLSERVER_FOLDER.
			using (var general = new HyDrawGenData("", null, 0))
				Assert.True(general.InsertUnit("sqlft", 2));
			Assert.Equal(1, Convert.ToInt32(Scalar(Path.Combine(library.Root, "sqlserver", "localhost", DefaultLibrary.SqlCatalog + ".sqlite"), "SELECT count(*) FROM Unit WHERE Unit = 'sqlft'")));
		}

		[Fact]
		public void TheRefusals_LeaveTheSettingsAsTheyWere_WithTheCodesMessage()
		{
			var resManager = new ResManager();
			// A Data folder without its data file is refused with the named resource message, and
			// the screen stays open.
			Directory.CreateDirectory(Path.Combine(other, "Data"));
			using (fSetLibraryPath screen = ShowSetLibraryPath(library.Root))
			{
				screen.TextCompDataPath.Text = Path.Combine(other, "Data");
				Assert.Equal(new[] { resManager.GetString("InvalidDataLibraryFolderDataFileDoesNotExist") }, Answering(() => screen.OK_Button.PerformClick()));
				Assert.True(screen.Visible);
				screen.rdbbtnMSSQLSetLib.Checked = true;
				screen.TxtLocalServerNameSQL.Text = "localhost";
				screen.TxtLocalUserNameSQL.Text = "sa";
				screen.TxtLocalPwdSQL.Text = "secret";
				screen.TxtLocalDatabasenameSQL.Text = "NoSuchLibrary";
				screen.TextLibraryDataPathSQL.Text = Path.Combine(library.Root, "Symbol Library");
				screen.TextStackDataPathSQL.Text = Path.Combine(library.Root, "SubSystems");
				// A catalog that doesn't exist fails with a single message containing "The login
				// failed".
				Assert.Contains("The login failed", Assert.Single(Answering(() => screen.OK_Button.PerformClick())));
			}
			// An old library whose migration is cancelled is not taken either.
			MakeOldLibrary(other, true);
			using (fSetLibraryPath screen = ShowSetLibraryPath(other))
				Assert.Empty(Answering(() => screen.OK_Button.PerformClick(), wizard => wizard.Close()));
			var settings = new CUtility();
			Assert.Equal(Path.Combine(library.Root, "Data"), settings.DataPath);
			Assert.False(settings.UseSQLLibrary);
			using (var data = new ComponentData(Path.Combine(other, "Data"), null, 0))
				Assert.False(data.isDataAlreadyMigratedIn700());
		}

		[Fact]
		public void ChoosingAnOldLibrary_MigratesItTo700_ThroughTheWizard_AndTakesIt()
		{
			MakeOldLibrary(other, true);
			string data = Path.Combine(other, "Data"), general = Path.Combine(data, "HyDrawData.mdb");
			using (fSetLibraryPath screen = ShowSetLibraryPath(other))
			{
				// Migrate drives every window other than a message box; the only message must be
				// the success one.
				List<string> messages = Answering(() => screen.OK_Button.PerformClick(), wizard => Migrate((MigrateDatabase)wizard));
				Assert.Equal(new[] { new ResManager().GetString("YourDataLibraryMigratedSuccessfully") }, messages);
				Assert.Equal(DialogResult.OK, screen.DialogResult);
			}
			Assert.Equal(data, new CUtility().DataPath);
			// The migration keeps a copy of the old data file under Data\Backup.
			Assert.True(File.Exists(Path.Combine(data, "Backup", "HyDrawData.mdb")));
			using (var components = new ComponentData("", null, 0))
			{
				Assert.True(components.isDataAlreadyMigratedIn700());
				Assert.Equal("Pump", components.GetComponentTypeGroupName("Gear Pump"));
				Assert.Equal("Check Valve", components.GetComponentTypeGroupName("Check Valve"));
				// Gear Pump ends up in the Pump group assigned in the wizard, while Check Valve
				// and Manifold get their groups without help.
				Assert.Equal("Envelope", components.GetComponentTypeGroupName("Manifold"));
			}
			// The unit name keeps its trailing space and gains the internal name bar, and the
			// Units table comes back with 40 rows.
			Assert.Equal("bar", Scalar(general, "SELECT InternalName FROM Unit WHERE Unit = 'bar '"));
			Assert.Equal("Pressure", Scalar(general, "SELECT InternalName FROM UnitCategory WHERE UnitCategory = 'Pressure'"));
			Assert.Equal(40, Convert.ToInt32(Scalar(general, "SELECT count(*) FROM Units")));
			Assert.Equal("Text", Scalar(general, "SELECT DisplayName FROM PropertyDataType WHERE PropertyTypeID = 1"));
			// The subsystem entry and the MenuData table that MakeOldLibrary removed are both
			// back.
			Assert.Equal(1, Convert.ToInt32(Scalar(general, "SELECT count(*) FROM LibraryDetails WHERE IsSubSystem = True")));
			Assert.True(HasTable(Path.Combine(other, "SubSystems", "MenuData", "SubsystemData.mdb"), "MenuData"));
		}

		[Fact]
		public void TheCadProgramsStart_UpgradesAnOldLibrary_ToTheCad2018And2019Shape()
		{
			MakeOldLibrary(other, false);
			// Both the saved config and MComponent.DataFodlerPath point at the old library before
			// any ComponentData is made.
			var settings = new CUtility { DataPath = Path.Combine(other, "Data"), SymbolLibraryPath = Path.Combine(other, "Symbol Library"), SubSystemDataPath = Path.Combine(other, "SubSystems") };
			settings.SaveConfigFile("");
			MComponent.DataFodlerPath = settings.DataPath;
			string general = Path.Combine(other, "Data", "HyDrawData.mdb"), components = Path.Combine(other, "Data", "ComponentData.mdb");
			using (var data = new ComponentData("", null, 0))
			{
				Assert.False(data.IsDataAlreadyMigratedInCAD2018());
				// UpdatetoCAD2018 opens FUpdateData, which the driver confirms with OK; no message
				// box may appear.
				Assert.Empty(Answering(() => Assert.True(data.UpdatetoCAD2018()), update => ((FUpdateData)update).butOK.PerformClick()));
			}
			// A connection opened before another one altered a table keeps its old SELECT * shape (the stand-in), so each check opens anew.
			using (var data = new ComponentData("", null, 0))
			{
				Assert.True(data.IsDataAlreadyMigratedInCAD2018());
				Assert.False(data.IsDataAlreadyMigratedInCAD2019());
				Assert.True(data.UpdatetoCAD2019());
			}
			using (var data = new ComponentData("", null, 0))
				Assert.True(data.IsDataAlreadyMigratedInCAD2019());
			// Backups land under Backup in the library root, with data and Subsystems subfolders.
			Assert.True(File.Exists(Path.Combine(other, "Backup", "data", "ComponentData.mdb")));
			Assert.True(File.Exists(Path.Combine(other, "Backup", "Subsystems", "MenuData", "SubsystemData.mdb")));
			// Line type 3, deleted by MakeOldLibrary, is back with the internal name Hose.
			Assert.Equal("Hose", Scalar(general, "SELECT LineTypeInternalName FROM ConnectionLineType WHERE LineTypeID = 3"));
			Assert.True(HasTable(general, "LinkedPhysicalConnectionModelProperties"));
			Assert.Equal(1, Convert.ToInt32(Scalar(general, "SELECT count(*) FROM LibraryDetails WHERE IsSubSystem = True")));
			// ComponentTypeGroup regains MediumCode: H for PowerUnit and P for PowerUnitP.
			Assert.Equal("H", Scalar(components, "SELECT MediumCode FROM ComponentTypeGroup WHERE GroupInternalName = 'PowerUnit'"));
			Assert.Equal("P", Scalar(components, "SELECT MediumCode FROM ComponentTypeGroup WHERE GroupInternalName = 'PowerUnitP'"));
			// MenuData is recreated with five rows.
			Assert.Equal(5, Convert.ToInt32(Scalar(Path.Combine(other, "SubSystems", "MenuData", "SubsystemData.mdb"), "SELECT count(*) FROM MenuData")));
		}
	}
}
