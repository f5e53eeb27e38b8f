/*
 * Drives the library's data classes and editing screens the way a host CAD program does, against
 * one shared Library fixture. xUnit builds a new HostTests for each test, so the constructor
 * switches the fixture to Access every time. It seeds component types and a symbol menu only once,
 * detected by the directional valve type lookup. Private helpers open the fixture's Access files
 * directly to query or alter tables the classes also use. The upgrade tests build a downgraded
 * library in a sub-folder, answer FUpdateData from an Application.Idle handler, and point the
 * settings back at the fixture in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using HyDrawLibraryManager_Utility;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	/// <summary>
	/// The CAD program's side, as examples/HostExample plays it: the start-up upgrade, the
	/// symbol-context screens, and the data calls for placed symbols, drawings and ERP workbooks.
	/// </summary>
	public class HostTests : IClassFixture<Library>
	{
		private const EnumUnitType Metric = EnumUnitType.Metric;
		/// <summary>
		/// Hydraulic is application ID 1, matching the "Hydraulic" strings passed elsewhere;
		/// pneumatic types use application 2. LibraryID names the library that symbol links and
		/// lookups use.
		/// </summary>
		private const int Hydraulic = 1, LibraryID = 1;
		private readonly Library library;
		private readonly string menu;

		public HostTests(Library library)
		{
			this.library = library;
			// Runs per test, not once per fixture, because the upgrade tests repoint the global
			// settings and rely on their finally blocks calling this again.
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			// The symbol menu database of the Miscellaneous Symbols library, which the seeding and
			// every symbol test open through LibrariesData.
			menu = Path.Combine(library.Root, "Symbol Library", "Miscellaneous Symbols", "MenuData", DefaultLibrary.SymbolMenuDatabase);
			// GetCompTypeIDFromCompType gives 0 for an unknown type, so seeding happens once per
			// fixture library and later tests reuse the same rows instead of inserting them again.
			using (var data = new ComponentData())
				if (data.GetCompTypeIDFromCompType("Directional Valve", Hydraulic) == 0)
					MakeTypesAndSymbols(data);
		}

		/// <summary>Component types (the valve with a part number and a design property) and a symbol library: Valves, and Pumps with a sub-folder.</summary>
		private void MakeTypesAndSymbols(ComponentData data)
		{
			data.InsertComponentType("Directional Valve", 4, "DV", true, Hydraulic, false);
			data.InsertComponentType("Pump", 1, "PU", true, Hydraulic, false);
			// The only type of application 2, which the EditSymbolProperties test switches DV_4_2
			// to.
			data.InsertComponentType("Pneumatic Valve", 36, "PV", true, 2, false);
			data.InsertComponentType("Fitting", 24, "FT", false, Hydraulic, false);
			int valve = data.GetCompTypeIDFromCompType("Directional Valve", Hydraulic);
			// Makes PartNumber a model property of the valve. This is why valve models take a
			// fifth "PartNumber=" value and read back five property values.
			data.InsertModelPropertyLinktoComponentType(valve, data.GetPropertyIDFromInternalName("PartNumber"), 0);
			data.InsertDesignProperty("Text", 0);
			// Links design property ID 1, which matches the insert above only if it is the first
			// design property in the table; the placed-symbol test expects it as DesignProperty1.
			data.InsertDesignPropertyLinktoComponentType(valve, 1, 0);
			using (var symbols = new LibrariesData(menu))
			{
				symbols.AddMenuItem(0, "Valves", false, 1, Guid.NewGuid().ToString());
				symbols.AddMenuItem(0, "Pumps", false, 2, Guid.NewGuid().ToString());
				// Parent 2 is the Pumps folder in a fresh menu, so Hand Pumps is a sub-folder the
				// folder test must reach.
				symbols.AddMenuItem(2, "Hand Pumps", false, 1, Guid.NewGuid().ToString());
				symbols.AddNewSymbolData("DV_4_3", 1, "Valves", "Directional Valve", "Hydraulic", false);
				symbols.AddNewSymbolData("DV_4_2", 1, "Valves", "Directional Valve", "Hydraulic", false);
				// Both pumps start with the Directional Valve type. The folder test can then see
				// them turn into Pump while DV_4_3 in Valves keeps its type.
				symbols.AddNewSymbolData("PUMP_1", 2, "Pumps", "Directional Valve", "Hydraulic", false);
				symbols.AddNewSymbolData("PUMP_HAND", 3, "Pumps", "Directional Valve", "Hydraulic", false);
			}
		}

		/// <summary>Sets the model code, manufacturer, description and base model, then any "property=value", as a drawing gives them.</summary>
		private static T Fill<T>(T properties, params string[] values) where T : IEnumerable<PropertySpec>
		{
			// Values are positional. The first four set these fixed names, and each later
			// "Name=Value" sets the property whose internal name it starts with. For example,
			// "PartNumber=R9001" takes Substring(10 + 1), giving "R9001". With fewer than four
			// values, the remaining fixed properties keep their current values.
			string[] names = { "ModelCode", "Manufacturer", "Description", "BaseModel" };
			foreach (PropertySpec property in properties)
				for (int i = 0; i < values.Length; i++)
					if (i < 4 ? property.InternalName == names[i] : values[i].StartsWith(property.InternalName + "="))
						property.Value = i < 4 ? values[i] : values[i].Substring(property.InternalName.Length + 1);
			// Returns the same collection so a call can sit inside InsertCompData or
			// SaveAccessory_WCF.
			return properties;
		}

		/// <summary>
		/// Each cell goes through ToString. DBNull becomes "", booleans become "True" or "False",
		/// and numbers use the current culture's text.
		/// </summary>
		private static string[] Column(DataTable table, string name) => table.Rows.Cast<DataRow>().Select(row => row[name].ToString()).ToArray();

		/// <summary>A connection of the program's database engine (the stand-in) to an Access file.</summary>
		private static DbConnection Open(string database)
		{
			// The OleDbConnection type is taken by name from the assembly holding DefaultLibrary,
			// so the helpers use that assembly's engine without a compile-time reference, typed
			// only as DbConnection.
			var connection = (DbConnection)Activator.CreateInstance(typeof(DefaultLibrary).Assembly.GetType("System.Data.OleDb.OleDbConnection"), "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + database);
			connection.Open();
			return connection;
		}

		private static DataTable Query(string database, string sql)
		{
			using (DbConnection connection = Open(database))
			using (DbCommand command = connection.CreateCommand())
			{
				command.CommandText = sql;
				var table = new DataTable();
				// The whole result is loaded before the connection is disposed, so callers can
				// keep the table.
				table.Load(command.ExecuteReader());
				return table;
			}
		}

		private static void Execute(string database, params string[] statements)
		{
			// All statements run in order on one connection without a transaction, so a failing
			// statement throws and leaves the earlier ones applied.
			using (DbConnection connection = Open(database))
				foreach (string sql in statements)
					using (DbCommand command = connection.CreateCommand())
					{
						command.CommandText = sql;
						command.ExecuteNonQuery();
					}
		}

		/// <summary>
		/// A library in the shape before the CAD 2018 and 2019 upgrades: the shipped schema less what
		/// they add (HyDrawGenData.UpdateTablesToHyDrawDataForHyDrawCAD2018, UpdateLibraryDetailsForHyDrawCAD2018,
		/// UpdateConnectionLineAsperISO, ComponentData.17/.18, SubSystemsData.UpdateTablesToHyDrawDataForHyDrawCAD2018SubSystem),
		/// with two pipes whose sizes are still columns of PipesNTubes.
		/// </summary>
		private static void MakePre2018Library(string root)
		{
			// A complete library is made first and then stripped back.
			DefaultLibrary.Make(root);
			// Leaves two line types and resets each Layer to its internal name; the upgrade test
			// then expects five named line types and ISO_LIN_ layers. The two pipes put their
			// sizes in the restored columns, and the upgrade is expected to move them, e.g. OD
			// 21.3 and 12.
			Execute(Path.Combine(root, "Data", "HyDrawData.mdb"),
				"DROP TABLE LinkedPhysicalConnectionModelProperties", "DROP TABLE LinkedPhysicalConnectionDesignProperties",
				"DROP TABLE LinkedPhysicalConnectionDisplayProperties", "DELETE FROM ConnectionLineType WHERE LineTypeID > 2",
				"ALTER TABLE ConnectionLineType DROP COLUMN LineTypeInternalName", "DROP TABLE TableNameID", "DROP TABLE TableNameOD",
				"DROP TABLE TableNameWallThickness", "ALTER TABLE PipesNTubes ADD ID DOUBLE", "ALTER TABLE PipesNTubes ADD OD DOUBLE",
				"ALTER TABLE PipesNTubes ADD WallThickness DOUBLE", "DELETE FROM LibraryDetails WHERE IsSubSystem = True",
				"ALTER TABLE LibraryDetails DROP COLUMN IsSubSystem", "DELETE FROM ConnectionType WHERE InternalName = 'Working'", "UPDATE ConnectionType SET Layer = InternalName",
				"INSERT INTO PipesNTubes (LineTypeID, MaterialID, RatedPressure, NominalSize, ID, OD, WallThickness) VALUES (1, 1, 160, '1/2', 15.8, 21.3, 2.77)",
				"INSERT INTO PipesNTubes (LineTypeID, MaterialID, RatedPressure, NominalSize, ID, OD, WallThickness) VALUES (2, 1, 250, '12', 10, 12, 1)");
			// The CAD 2019 upgrade splits a group of several media into one group per medium (MotorP beside Motor); join them again.
			string components = Path.Combine(root, "Data", "ComponentData.mdb");
			// A snapshot of every group is compared pairwise. When a group's name plus a medium
			// code equals another's name (Motor plus "P" is MotorP), the base row is flagged
			// pneumatic for "P" or electrical otherwise, and the split row is deleted. Rows
			// deleted earlier stay in the snapshot, and deleting their ID again matches nothing.
			DataTable groups = Query(components, "SELECT ID, GroupInternalName, MediumCode FROM ComponentTypeGroup");
			foreach (DataRow split in groups.Rows)
				foreach (DataRow group in groups.Rows)
					if (group["GroupInternalName"] + split["MediumCode"].ToString() == split["GroupInternalName"].ToString())
						Execute(components, "UPDATE ComponentTypeGroup SET " + (split["MediumCode"].ToString() == "P" ? "IsPneumatic" : "IsElectrical") + " = True WHERE ID = " + group["ID"],
							"DELETE FROM ComponentTypeGroup WHERE ID = " + split["ID"]);
			// MediumCode is dropped only after the loop above has read it, and sub-system groups
			// are deleted before their flag column goes.
			Execute(components, "ALTER TABLE ComponentTypes DROP COLUMN IsSubSystems", "DELETE FROM ComponentTypeGroup WHERE IsSubSystems = True",
				"ALTER TABLE ComponentTypeGroup DROP COLUMN IsSubSystems", "ALTER TABLE ComponentTypeGroup DROP COLUMN MediumCode");
			// The upgrade test expects MenuData back with five rows afterwards.
			Execute(Path.Combine(root, "SubSystems", "MenuData", "SubsystemData.mdb"), "DROP TABLE MenuData", "DROP TABLE GN_PAGEDATA");
			// A database the upgrade cannot open is then reported by the outcome, not by a message box.
			MComponent.ConnErrorMsgShown = true;
			// Writes a config for the downgraded root, clears MComponent.outility and sets the
			// data folder, so the ComponentData created next works on this root.
			var settings = new CUtility();
			settings.DataPath = Path.Combine(root, "Data");
			settings.SymbolLibraryPath = Path.Combine(root, "Symbol Library");
			settings.SubSystemDataPath = Path.Combine(root, "SubSystems");
			settings.SaveConfigFile("");
			MComponent.outility = null;
			MComponent.DataFodlerPath = settings.DataPath;
		}

		/// <summary>Runs <paramref name="call"/>; when FUpdateData shows, <paramref name="answer"/> answers it. Gives whether it showed.</summary>
		private static bool Upgrading(Func<bool> call, Action<FUpdateData> answer, out bool shown)
		{
			bool showed = false;
			// Application.Idle fires whenever a Windows Forms message loop goes idle, including
			// the loop a shown dialog runs. The answer can therefore come from inside call. The
			// showed flag stops the answer being given twice.
			EventHandler idle = (sender, e) =>
			{
				FUpdateData dialog = Application.OpenForms.OfType<FUpdateData>().FirstOrDefault(form => form.Visible);
				if (dialog != null && !showed)
				{
					showed = true;
					answer(dialog);
				}
			};
			Application.Idle += idle;
			try
			{
				return call();
			}
			finally
			{
				// Removing the handler in finally keeps a later test's dialogs from being answered
				// by this one, even when call throws.
				Application.Idle -= idle;
				shown = showed;
			}
		}

		[Fact]
		public void AtStart_APre2018LibraryIsUpgradedThroughFUpdateData_AndAnUpgradedOneIsLeftAlone()
		{
			// A sub-folder of the fixture root, so the fixture's own library is never downgraded.
			string root = Path.Combine(library.Root, "Pre2018");
			MakePre2018Library(root);
			try
			{
				bool shown;
				using (var data = new ComponentData())
				{
					// With &&, the second upgrade runs only when the first reports true. The
					// dialog is answered once, with its backup box cleared, by OK.
					Assert.True(Upgrading(() => data.UpdatetoCAD2018() && data.UpdatetoCAD2019(), dialog =>
					{
						dialog.chkBackupFiles.Checked = false;
						dialog.butOK.PerformClick();
					}, out shown));
					Assert.True(shown);
					Assert.True(data.IsDataAlreadyMigratedInCAD2018() && data.IsDataAlreadyMigratedInCAD2019());
				}
				string components = Path.Combine(root, "Data", "ComponentData.mdb"), general = Path.Combine(root, "Data", "HyDrawData.mdb");
				// Ordering by name gives Motor, MotorP, PowerUnit, PowerUnitP, so the split rows
				// hold medium P and are pneumatic, and only the PowerUnit pair are sub-system
				// groups.
				DataTable groups = Query(components, "SELECT * FROM ComponentTypeGroup WHERE GroupInternalName IN ('Motor', 'MotorP', 'PowerUnit', 'PowerUnitP') ORDER BY GroupInternalName");
				Assert.Equal(new[] { "H", "P", "H", "P" }, Column(groups, "MediumCode"));
				Assert.Equal(new[] { "False", "True", "False", "True" }, Column(groups, "IsPneumatic"));
				Assert.Equal(new[] { "False", "False", "True", "True" }, Column(groups, "IsSubSystems"));
				Assert.Equal(new[] { "21.3", "12" }, Column(Query(general, "SELECT OD FROM TableNameOD ORDER BY LineID"), "OD"));
				Assert.Equal(new[] { "Pipe", "Tube", "Hose", "DrillHole", "Wire" }, Column(Query(general, "SELECT LineTypeInternalName FROM ConnectionLineType ORDER BY LineTypeID"), "LineTypeInternalName"));
				Assert.Single(Query(general, "SELECT * FROM LibraryDetails WHERE IsSubSystem = True AND LibraryName = 'SubSystems'").Rows);
				DataTable lines = Query(general, "SELECT ConnectionType, Layer FROM ConnectionType WHERE ConnectionTypeID <= 4 ORDER BY ConnectionTypeID");
				Assert.Equal(new[] { "Pressure", "Reservoir", "Control", "Drain" }, Column(lines, "ConnectionType"));
				Assert.Equal(new[] { "ISO_LIN_PRE", "ISO_LIN_RES", "ISO_LIN_CON", "ISO_LIN_DRA" }, Column(lines, "Layer"));
				Assert.Equal(5, Query(Path.Combine(root, "SubSystems", "MenuData", "SubsystemData.mdb"), "SELECT * FROM MenuData").Rows.Count);
				using (var data = new ComponentData())
					Assert.True(Upgrading(() => data.UpdatetoCAD2018() && data.UpdatetoCAD2019(), dialog => dialog.butCancel.PerformClick(), out shown));
				Assert.False(shown);
			}
			finally
			{
				// Runs even when an assertion fails: message boxes come back and the settings
				// return to the fixture library.
				MComponent.ConnErrorMsgShown = false;
				library.UseAccess();
			}
		}

		[Fact]
		public void ThePre2018Upgrade_CancelledByTheUser_ReportsFalse_AndChangesNothing()
		{
			string root = Path.Combine(library.Root, "Cancelled");
			MakePre2018Library(root);
			try
			{
				using (var data = new ComponentData())
				{
					// Cancel must make the call false and leave the library unmigrated. The
					// Working connection type removed when the library was stripped must still be
					// absent.
					Assert.False(Upgrading(() => data.UpdatetoCAD2018(), dialog => dialog.butCancel.PerformClick(), out bool shown));
					Assert.True(shown);
					Assert.False(data.IsDataAlreadyMigratedInCAD2018());
				}
				Assert.Empty(Query(Path.Combine(root, "Data", "HyDrawData.mdb"), "SELECT * FROM ConnectionType WHERE InternalName = 'Working'").Rows);
			}
			finally
			{
				MComponent.ConnErrorMsgShown = false;
				library.UseAccess();
			}
		}

		[Fact]
		public void EditSymbolProperties_ShowsTheSymbolsApplicationAndType_AndSavesTheNewOnes()
		{
			using (var screen = new EditSymbolProperties("DV_4_2", menu, LibraryID, false))
			{
				// Show raises the form's Load, after which the combo boxes are expected to hold
				// the symbol's application and type.
				screen.Show();
				Assert.Equal("Hydraulic", screen.cmbApplication.Text);
				Assert.Equal("Directional Valve", screen.cmbComponentType.Text);
				screen.cmbApplication.SelectedItem = "Pneumatic";
				screen.cmbComponentType.SelectedItem = "Pneumatic Valve";
				screen.butOK.PerformClick();
			}
			using (var symbols = new LibrariesData(menu))
			using (var data = new ComponentData())
			{
				// Read back through a new LibrariesData after the screen is disposed, so the
				// change must be in the menu database: application 2 and the pneumatic valve type.
				DataRow symbol = symbols.GetSymbolDetailsByDrawingName("DV_4_2").Rows[0];
				Assert.Equal(data.GetCompTypeIDFromCompType("Pneumatic Valve", 2), Convert.ToInt32(symbol["ComponentTypeID"]));
				Assert.Equal(2, Convert.ToInt32(symbol["ApplicationID"]));
			}
		}

		[Fact]
		public void EditComponentType_GivesTheFolderAndItsSubFoldersSymbolsTheChosenType()
		{
			int pumps;
			using (var symbols = new LibrariesData(menu))
				pumps = symbols.GetSymbolNodeID("PUMP_1");
			using (var screen = new EditComponentType(pumps, menu, false))
			{
				screen.Show();
				screen.cmbComponentType.SelectedItem = "Pump";
				screen.butOK.PerformClick();
			}
			using (var symbols = new LibrariesData(menu))
			using (var data = new ComponentData())
				foreach (string symbol in new[] { "PUMP_1", "PUMP_HAND", "DV_4_3" })
					Assert.Equal(symbol == "DV_4_3" ? "Directional Valve" : "Pump",
						data.GetCompTypeFromCompTypeID(Convert.ToInt32(symbols.GetSymbolDetailsByDrawingName(symbol).Rows[0]["ComponentTypeID"])));
		}

		[Fact]
		public void AddSymbolDataLink_LinksTheModelPickedInItsList_ToTheSymbol()
		{
			// The model must exist before the screen opens so it appears in the search grid.
			using (var data = new ComponentData())
				Assert.True(data.InsertCompData(Fill(data.GetPropertiesInsertSymbol("Directional Valve", "Hydraulic", Metric), "4WE6J", "Parker", "4/2 valve", "4WE6"),
					data.GetCompTypeIDFromCompType("Directional Valve", Hydraulic), Hydraulic, Metric, true, false));
			using (var screen = new AddSymbolDataLink("Hydraulic", "Miscellaneous Symbols", "Directional Valve", "DV_4_2", false))
			{
				screen.Show();
				foreach (DataGridViewRow row in screen.DGVComponentDataSearchResults.Rows)
					row.Selected = row.Cells["ModelCode"].Value?.ToString() == "4WE6J";
				screen.butOK.PerformClick();
			}
			using (var data = new ComponentData())
				Assert.Contains("4WE6J", Column(data.GetModelDataLinkedToSymbol("DV_4_2", LibraryID), "ModelCode"));
		}

		[Fact]
		public void APlacedSymbol_ReadsTheModelsLinkedToIt_TheirPropertiesAndItsTypesDesignAndPortProperties()
		{
			using (var data = new ComponentData())
			{
				int valve = data.GetCompTypeIDFromCompType("Directional Valve", Hydraulic);
				// Two valve models, the second with an apostrophe in its manufacturer, both
				// inserted and linked to DV_4_3.
				foreach (string[] model in new[] { new[] { "4WE6D", "Rexroth", "4/3 valve", "4WE6", "PartNumber=R9001" }, new[] { "4WE10E", "O'Neil", "4/3 valve size 10", "4WE10", "PartNumber=ON-10" } })
				{
					Assert.True(data.InsertCompData(Fill(data.GetPropertiesInsertSymbol("Directional Valve", "Hydraulic", Metric), model), valve, Hydraulic, Metric, true, false));
					data.LinkComponentToSymbol("DV_4_3", data.getModelCodeIDbyModelCode(model[0]), LibraryID);
				}
				// With an empty manufacturer filter and empty prefix both linked models come back,
				// in insertion order. Filtering by the apostrophe manufacturer with prefix "4WE"
				// leaves just the second.
				DataTable linked = data.GetLinkedCompDataForApplication(valve, new[] { "" }, "", "DV_4_3", LibraryID, Metric);
				Assert.Equal(new[] { "R9001", "ON-10" }, Column(linked, "PartNumber"));
				Assert.Equal(new[] { "O'Neil" }, Column(data.GetLinkedCompDataForApplication(valve, new[] { "O'Neil" }, "4WE", "DV_4_3", LibraryID, Metric), "Manufacturer"));
				// Three readers of the same model must give the same values in the same order:
				// code, base model, manufacturer, description, part number.
				foreach (Properties model in new[] { data.GetModelProperties("4WE10E", Metric), data.GetModelPropertiesForApplicationNew("4WE10E", Metric), data.GetPropertiesInsertSymbol("Directional Valve", "Hydraulic", Metric, "4WE10E") })
					Assert.Equal(new[] { "4WE10E", "4WE10", "O'Neil", "4/3 valve size 10", "ON-10" }, model.Select(property => property.Value).ToArray());
				Assert.Equal(new[] { "DesignProperty1" }, data.GetComponentDesignProperties("Directional Valve", "Hydraulic", Metric).Select(property => property.InternalName).ToArray());
				Assert.Contains("PortSize", data.GetPropertiesInsertSymbol("Port", "Hydraulic", Metric).Select(property => property.InternalName));
				using (var ports = new ExternalPortData())
					Assert.NotNull(ports.GetPortDesignPropertiesInsertSymbol(Metric));
			}
		}

		[Fact]
		public void TheModelPropertiesOfACodeThatMatchesNothing_AreAnEmptyList()
		{
			// Slow by the program's own design: ComponentData.GetModelDataWithRetry re-reads an empty result for about 7.5 s.
			using (var data = new ComponentData())
				Assert.Empty(data.GetModelProperties("4WE99", Metric));
		}

		[Fact]
		public void ModelsAndAccessoriesSavedFromADrawing_LandInTheLibrary_AndAnUpdateKeepsAQuotedManufacturer()
		{
			using (var data = new ComponentData())
			{
				int valve = data.GetCompTypeIDFromCompType("Directional Valve", Hydraulic);
				// The update passes only three values, so BaseModel and PartNumber keep D1V and
				// P-1. The manufacturer's apostrophe must be stored once, not doubled.
				PropertySpec[] specs = Fill(data.GetPropertiesInsertSymbolWCF("Directional Valve", "Hydraulic", Metric), "D1VW", "Parker", "Parker D1VW", "D1V", "PartNumber=P-1");
				Assert.True(data.InsertCompDataWCF(specs, valve, Hydraulic, Metric));
				string message = "";
				Assert.True(data.UpdateComponentDataWCF(Fill(specs, "D1VW", "O'Neil", "O'Neil D1VW"), data.getModelCodeIDbyModelCode("D1VW"), ref message, Metric));
				Properties saved = data.GetModelPropertiesForApplicationNew("D1VW", Metric);
				Assert.Equal(new[] { "O'Neil", "O'Neil D1VW", "P-1" }, new[] { "Manufacturer", "Description", "PartNumber" }.Select(name => saved.Item(name).Value).ToArray());
				Assert.DoesNotContain("O''Neil", Column(data.GetManufacturers(), "Manufacturer"));

				// Builds an accessory as a drawing holds it, with its ModelData filled from the
				// Fitting properties. A second fitting goes through the WCF path, and both must
				// get the Fitting type ID.
				var drawn = new Accessory { ComponentType = "Fitting" };
				foreach (PropertySpec property in data.GetPropertiesInsertSymbol("Fitting", "Hydraulic", Metric))
					drawn.ModelData.AddProperty(property);
				Fill(drawn.ModelData, "GE10L", "Parker", "Straight fitting 10L", "GE");
				data.SaveAccessory(drawn, "Hydraulic", Metric);
				Assert.True(data.SaveAccessory_WCF(Fill(data.GetPropertiesInsertSymbolWCF("Fitting", "Hydraulic", Metric), "GE12L", "Parker", "Straight fitting 12L", "GE"), "Fitting", "Hydraulic", Metric));
				int fitting = data.GetCompTypeIDFromCompType("Fitting", Hydraulic);
				Assert.Equal(new[] { fitting, fitting }, new[] { "GE10L", "GE12L" }.Select(code => data.GetCompTypeIdByModelCodeID(data.getModelCodeIDbyModelCode(code).ToString())).ToArray());
			}
		}

		[Fact]
		public void TheExamplesSave_OfACodeThatExists_UpdatesItsRow()
		{
			// The example's private static Main is invoked by reflection with "save" arguments
			// twice, changing only the part number. Each run must exit 0, leave one row, and keep
			// the second part number.
			var main = Assembly.Load("HostExample").GetType("HostExample").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
			foreach (string partNumber in new[] { "R-1", "R-2" })
				Assert.Equal(0, main.Invoke(null, new object[] { new[] { "save", "Miscellaneous Symbols", "DV_4_3", "4WE10G", "Bosch", "4/3 valve", "4WE10", "PartNumber=" + partNumber } }));
			Assert.Single(Query(Path.Combine(library.Root, "Data", "ComponentData.mdb"), "SELECT * FROM Components WHERE ModelCode = '4WE10G'").Rows);
			using (var data = new ComponentData())
				Assert.Equal("R-2", data.GetModelPropertiesForApplicationNew("4WE10G", Metric).Item("PartNumber").Value);
		}

		[Fact]
		public void AnAccessorySavedAgain_IsUpdatedInPlace_AndOneWithABlankMandatoryValue_IsRefused()
		{
			using (var data = new ComponentData())
			{
				// Builds fresh properties on each call, so one save's values never carry into the
				// next.
				Func<string[], bool> save = values => data.SaveAccessory_WCF(Fill(data.GetPropertiesInsertSymbolWCF("Fitting", "Hydraulic", Metric), values), "Fitting", "Hydraulic", Metric);
				Assert.True(save(new[] { "GE16L", "Parker", "Straight fitting 16L", "GE" }));
				Assert.True(save(new[] { "GE16L", "O'Neil", "Straight fitting 16L, steel", "GE" }));
				Assert.Single(Query(Path.Combine(library.Root, "Data", "ComponentData.mdb"), "SELECT * FROM Components WHERE ModelCode = 'GE16L'").Rows);
				Assert.Equal("O'Neil", data.GetModelPropertiesForApplicationNew("GE16L", Metric).Item("Manufacturer").Value);
				// A blank manufacturer must be refused, and no row may be written, which
				// getModelCodeIDbyModelCode shows by giving 0.
				Assert.False(save(new[] { "GE20L", "", "Straight fitting 20L", "GE" }));
				Assert.Equal(0, data.getModelCodeIDbyModelCode("GE20L"));
			}
		}

		[Fact]
		public void AnErpWorkbook_IsReadWithTheQueryGivenOnASheet()
		{
			string path = Path.Combine(library.Root, "erp.xlsx");
			using (var workbook = new XLWorkbook())
			{
				IXLWorksheet sheet = workbook.AddWorksheet("Items");
				// A header row and three items; the second has stock 0.
				object[][] rows = { new object[] { "PartNumber", "Price", "Stock" }, new object[] { "R9001", 412.5, 7 }, new object[] { "ON-10", 298, 0 }, new object[] { "GE10L", 3.2, 150 } };
				for (int r = 0; r < rows.Length; r++)
					for (int c = 0; c < rows[r].Length; c++)
						sheet.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
				workbook.SaveAs(path);
			}
			// The CAD program has its data classes open, which read the library settings ERPInterface uses.
			using (new ComponentData())
			using (var erp = new ERPInterface(path))
			{
				// The sheet is addressed as [Items$]. Stock > 0 drops ON-10, and ordering by price
				// puts GE10L (3.2) before R9001 (412.5).
				DataTable inStock = erp.ReadExcel("SELECT PartNumber, Price FROM [Items$] WHERE Stock > 0 ORDER BY Price");
				Assert.Equal(new[] { "GE10L", "R9001" }, Column(inStock, "PartNumber"));
				// A sheet the workbook lacks must throw a DbException, while an empty query gives
				// null.
				Assert.ThrowsAny<DbException>(() => erp.ReadExcel("SELECT * FROM [Prices$]"));
				Assert.Null(erp.ReadExcel(""));
			}
		}
	}
}
