/*
 * Runs the data classes against both databases the Library fixture can select, checking seed rows
 * and reading back values that contain apostrophes. It also covers the library's unit type and the
 * connection-error flag. The assembly attribute turns off parallel test runs, so tests that switch
 * the shared fixture's database run one at a time.
 */
using System.IO;
using System.Linq;
using System.Data;
using HyDrawSystem.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenroVel.Tests
{
	public class DataLayerTests : IClassFixture<Library>
	{
		private readonly Library library;

		public DataLayerTests(Library library)
		{
			this.library = library;
		}

		private static string[] Column(DataTable table, string name) => table.Rows.Cast<DataRow>().Select(row => row[name].ToString()).ToArray();

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void EachDatabase_ReadsItsSeedRows_AndReadsBackWhatIsWritten(bool sqlServer)
		{
			// The sqlServer flag picks the backend for the whole run, and it is appended to each
			// written name so the two runs never collide.
			library.Use(sqlServer);
			using (var general = new HyDrawGenData("", null, 0))
			{
				Assert.Contains("Hydraulic", Column(general.GetApplications(), "Application"));
				Assert.True(general.InsertUnit("ft's " + sqlServer, 2));
				// A unit written as ft's is found again as FT'S, so the lookup is expected to
				// ignore case.
				Assert.True(general.isUnitExists("FT'S " + sqlServer));
				Assert.True(general.CheckIfTblExists("unit") && !general.CheckIfTblExists("NoSuchTable"));
			}
			using (var components = new ComponentData("", null, 0))
			{
				Assert.False(components.ErrorInDataConnection);
				Assert.True(components.InsertManufacturer("O'Neil " + sqlServer));
				Assert.Contains("O'Neil " + sqlServer, Column(components.GetManufacturers(), "Manufacturer"));
			}
			using (var lines = new ConnectionLineData("", null, 0))
				Assert.Contains("Hose", Column(lines.GetLineTypes(), "LineTypeInternalName"));
			using (var subSystems = new SubSystemsData("", "", null, 0))
			{
				Assert.True(subSystems.AddCategory("Cat's " + sqlServer));
				Assert.True(subSystems.IsCategoryExist("Cat's " + sqlServer));
			}
			// SQL Server takes the menu database by file name alone, while Access needs its full
			// path under the library root.
			string menu = sqlServer ? "MiscellaneousSymbols.mdb" : Path.Combine(library.Root, "Symbol Library", "Miscellaneous Symbols", "MenuData", DefaultLibrary.SymbolMenuDatabase);
			using (var symbols = new LibrariesData(menu, "", null, 0))
			{
				Assert.True(symbols.AddMenuItem(0, "Valve's", false, 1, "{00000000-0000-0000-0000-000000000001}"));
				Assert.Contains("Valve's", Column(symbols.GetMenuData(), "NodeName"));
			}
		}

		[Fact]
		public void TheLibrarysUnitType_IsMetric_UntilSetToImperial()
		{
			library.UseAccess();
			using (var general = new HyDrawGenData("", null, 0))
			{
				Assert.Equal(EnumUnitType.Metric, general.GetCurrentDataUnitType());
				Assert.True(general.SetCurrentUnit(EnumUnitType.Imperial));
				Assert.Equal(EnumUnitType.Imperial, general.GetCurrentDataUnitType());
				// Metric is restored so later tests see the default unit type again.
				general.SetCurrentUnit(EnumUnitType.Metric);
			}
		}

		[Fact]
		public void AFolderWithoutTheDatabase_IsReportedAsAConnectionError()
		{
			library.UseAccess();
			bool shown = MComponent.ConnErrorMsgShown;
			// The flag is forced to true for the test, then restored in finally, and Access is
			// selected again afterwards.
			MComponent.ConnErrorMsgShown = true;
			try
			{
				using (var components = new ComponentData(Path.Combine(library.Root, "SubSystems"), null, 0))
					Assert.True(components.ErrorInDataConnection);
			}
			finally
			{
				MComponent.ConnErrorMsgShown = shown;
				library.UseAccess();
			}
		}
	}
}
