/*
 * xUnit tests for the exchange dialogs: linking a document or CAD file, exporting models to XML,
 * and importing models and pipes from Excel. Each test seeds rows through the data classes, drives
 * the form by clicking its buttons, and reads the outcome back from the form's properties or the
 * database. Workbook writes the input spreadsheets with ClosedXML under the fixture's root. All
 * tests share the Library fixture and its stored rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ClosedXML.Excel;
using FenroVel.ExportToXML;
using HyDraw_ImportModelData;
using HyDrawDataManagerForApp;
using HyDrawLibraryManager_AddGeometry;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	public class ModelExchangeTests : IClassFixture<Library>
	{
		private readonly Library library;

		public ModelExchangeTests(Library library)
		{
			this.library = library;
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
		}

		[Fact]
		public void LinkDocument_ListsTheRegisterByCategory_AndOkGivesTheChosenDocument()
		{
			using (var data = new ComponentData("", null, 0))
			{
				// The two documents have different categories, so filtering on Drawing must leave
				// only b.pdf.
				data.InsertDocuments("a.pdf", "Manual", "man", @"C:\docs", false);
				data.InsertDocuments("b.pdf", "Drawing", "dwg", @"C:\docs", false);
			}
			using (var form = new FLinkDocument())
			{
				form.Show();
				form.cmbCategory.SelectedItem = "Drawing";
				Assert.Equal(new object[] { "b.pdf" }, form.DGVDocuments.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
				form.DGVDocuments.Rows[0].Selected = true;
				form.butOK.PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
				// The folder path joins the base folder and the third insert argument: C:\docs
				// plus dwg gives C:\docs\dwg.
				Assert.Equal(("b.pdf", "Drawing", @"C:\docs\dwg", 0), (form.SelectedFileName.FileName, form.SelectedFileName.Description, form.SelectedFileName.FolderPath, form.SelectedFileName.LinkedTableFileID));
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void LinkCADFile_RegistersAFilePickedFromDiskOnce_AndOkGivesIt(bool sqlServer)
		{
			// Runs once for each store kind the fixture can switch to.
			library.Use(sqlServer);
			string path = Path.Combine(library.Root, "pump.dwg");
			using (var form = new fLinkCADFile())
			{
				form.Show();
				form.AddFile(path);
				// Adding the same path twice must register it once. A single selected row and a
				// single stored row confirm this.
				form.AddFile(path);
				Assert.Single(form.DGVCADFiles.SelectedRows);
				form.butOK.PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
				// The description is the file name without its extension.
				Assert.Equal(("pump.dwg", "pump"), (form.SelectedCADFile.FileName, form.SelectedCADFile.Description));
			}
			using (var geometry = new GeometryData())
			{
				Assert.Equal(new[] { "pump.dwg|" + library.Root }, geometry.GetCADFiles().Rows.Cast<DataRow>().Select(row => row["FileName"] + "|" + row["FolderPath"]));
				// Links the registered file to model code ID 7 and reads it back by that ID.
				Assert.True(geometry.InsertLinkData("pump.dwg", 7, 0, 0));
				Assert.Equal("pump.dwg", geometry.GetLinkDataByModelCodeID(7).Rows[0]["FileName"]);
			}
		}

		[Fact]
		public void XmlExport_WritesOneElementPerModelAndColumn()
		{
			var table = new DataTable();
			table.Columns.Add("Model Code");
			table.Columns.Add("Cost", typeof(double));
			table.Rows.Add("V-1", 2.5);
			table.Rows.Add("V-2", DBNull.Value);
			string file = Path.Combine(library.Root, "models.xml");
			DGV_To_XML.WriteModels(table, file);
			var models = XDocument.Load(file).Root.Elements("Model").ToArray();
			// The space in "Model Code" comes out as _x0020_ in the element name, since XML names
			// cannot contain spaces.
			Assert.Equal(new[] { "V-1", "V-2" }, models.Select(model => (string)model.Element("Model_x0020_Code")));
			// The number is written as its culture-dependent ToString, and DBNull is written as an
			// empty element.
			Assert.Equal(new[] { 2.5.ToString(), "" }, models.Select(model => (string)model.Element("Cost")));
		}

		private string Workbook(string name, params string[][] rows)
		{
			string file = Path.Combine(library.Root, name);
			using (var workbook = new XLWorkbook())
			{
				var sheet = workbook.Worksheets.Add("Sheet1");
				// Turns zero-based array positions into one-based sheet cells and writes every
				// value as text.
				for (int row = 0; row < rows.Length; row++)
					for (int column = 0; column < rows[row].Length; column++)
						sheet.Cell(row + 1, column + 1).Value = rows[row][column];
				workbook.SaveAs(file);
			}
			return file;
		}

		[Fact]
		public void ModelImport_SavesTheGoodRows_AndReportsARowWithAnUnknownManufacturer()
		{
			using (var data = new ComponentData("", null, 0))
			{
				data.InsertComponentType("Check Valve", 1, "CV", true, 1, false);
				data.InsertManufacturer("Acme");
			}
			// The header takes sheet row 1, so CV-3 sits on row 4, which is the row the report
			// names.
			string file = Workbook("models.xlsx",
				new[] { "ModelCodeID", "Component Types", "Model Code", "Base Model", "Description", "Manufacturer" },
				new[] { "1", "Check Valve", "CV-1", "CV", "Check valve 1", "Acme" },
				new[] { "2", "Check Valve", "CV-2", "CV", "Check valve 2", "Acme" },
				new[] { "3", "Check Valve", "CV-3", "CV", "Check valve 3", "Nobody" });
			using (var form = new ImportfromExcel(1, string.Empty, false, true))
			{
				form.Show();
				form.txtFile.Text = file;
				form.butImport.PerformClick();
				// Only the rows that can be saved are saved. A row with an unknown manufacturer is
				// listed and skipped, and it does not stop the import.
				Assert.Equal(new[] { "2 row(s) imported.", "Row 4: Manufacturer Nobody does not exist." }, form.txtReport.Lines);
			}
			using (var data = new ComponentData("", null, 0))
			{
				var models = data.GetModelList(1, 0, "", "CV-");
				Assert.Equal(new[] { "CV-1|Acme", "CV-2|Acme" }, models.Rows.Cast<DataRow>().Select(row => row["ModelCode"] + "|" + row["Manufacturer"]).OrderBy(model => model));
			}
		}

		[Fact]
		public void PipeImport_SavesTheGoodRows_AndReportsARowWithoutWallThickness()
		{
			using (var lines = new ConnectionLineData("", null, 0))
				lines.AddPTMaterial("Steel");
			string file = Workbook("pipes.xlsx",
				new[] { "Material", "Nominal Size", "Rated Pressure {bar}", "ID", "OD", "Wall Thickness" },
				new[] { "Steel", "DN10", "100", "10", "14", "2" },
				new[] { "Steel", "DN20", "100", "20", "26", "3" },
				new[] { "Steel", "DN30", "100", "30", "38", "" });
			using (var form = new ImportfromExcel(true, true))
			{
				form.Show();
				form.txtFile.Text = file;
				form.butImport.PerformClick();
				// The form is expected to end up on the Pipe connector type.
				Assert.Equal("Pipe", form.SelectedConnectorType);
				Assert.Equal(new[] { "2 row(s) imported.", "Row 4: Enter Wall Thickness." }, form.txtReport.Lines);
			}
			using (var lines = new ConnectionLineData("", null, 0))
			{
				var pipes = lines.GetPipesOrTubes("Pipe", "", new[] { "Material", "NominalSize", "RatedPressure", "OD" });
				// Only DN10 and DN20 are stored, shown by size and OD.
				Assert.Equal(new[] { "DN10|14", "DN20|26" }, pipes.Rows.Cast<DataRow>().Select(row => row["NominalSize"] + "|" + row["OD"]).OrderBy(pipe => pipe));
			}
		}
	}
}
