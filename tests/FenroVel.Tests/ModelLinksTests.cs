/*
 * Drives ManageModelData and its EditModelProperties editor through their buttons and menu items.
 * It then checks links to documents and CAD files, Excel and XML export, and Excel import against
 * the library the Library fixture selects. The constructor seeds types, a manufacturer, two
 * documents and three models only when the Valve type is missing, so later tests reuse that seed
 * and any links earlier tests left. Each click that opens a modal dialog blocks, so a timer
 * started beforehand drives it: SaveThrough for export saves and ModelPickerTests.WithDialog
 * elsewhere. Results are read back through ComponentData.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HyDrawSystem;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	/// <summary>Jobs 13, 14, 16, 17 and 18 as ManageModelData and its EditModelProperties join them.</summary>
	public class ModelLinksTests : IClassFixture<Library>
	{
		/// <summary>
		/// Instance members of any visibility, so reflection reaches the private editor field and
		/// event handlers used below.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		private readonly Library library;

		public ModelLinksTests(Library library)
		{
			this.library = library;
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			using (var data = new ComponentData("", null, 0))
			{
				// A nonzero ID for Valve means an earlier constructor run already seeded this
				// library, and seeding again would add duplicates.
				if (data.GetCompTypeIDFromCompType("Valve", 1) != 0)
					return;
				data.InsertComponentType("Valve", 0, "V", true, 1, false);
				data.InsertComponentType("Pump", 0, "P", true, 1, false);
				data.InsertManufacturer("Acme");
				data.InsertDocuments("manual.pdf", "Manual", "man", @"C:\docs", false);
				data.InsertDocuments("drawing.pdf", "Drawing", "dwg", @"C:\docs", false);
				// Each pair is component type and model code: two Valve models, DV-100 and DV-200,
				// and one Pump model, GP-5.
				foreach (string[] m in new[] { new[] { "Valve", "DV-100" }, new[] { "Valve", "DV-200" }, new[] { "Pump", "GP-5" } })
				{
					var model = new Properties();
					// BaseModel is the first two characters of the code, so DV-100 gets DV and
					// GP-5 gets GP.
					foreach (string[] p in new[] { new[] { "ModelCode", m[1] }, new[] { "Manufacturer", "Acme" }, new[] { "Description", m[1] + " desc" }, new[] { "BaseModel", m[1].Substring(0, 2) } })
						model.AddProperty(new PropertySpec { InternalName = p[0], Name = p[0], Value = p[1] });
					data.InsertCompData(model, data.GetCompTypeIDFromCompType(m[0], 1), 1, HyDrawSystem.Utilities.EnumUnitType.Metric);
				}
			}
		}

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt field ends in a
		/// NullReferenceException.
		/// </summary>
		private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

		/// <summary>
		/// The owner is passed as sender and EventArgs.Empty second, then any extra arguments, so
		/// Call(editor, "PropGridDocuments_FetchButtonClick") runs that handler as its button
		/// would.
		/// </summary>
		private static void Call(object owner, string name, params object[] more) => owner.GetType().GetMethod(name, Any).Invoke(owner, new object[] { owner, EventArgs.Empty }.Concat(more).ToArray());

		private static void Select(ManageModelData form, params string[] modelCodes)
		{
			// Every row is set, so rows not named end up unselected; Convert.ToString turns an
			// empty cell into "", which never matches.
			form.DGVModelProperties.ClearSelection();
			foreach (DataGridViewRow row in form.DGVModelProperties.Rows)
				row.Selected = modelCodes.Contains(Convert.ToString(row.Cells["ModelCode"].Value));
		}

		/// <summary>
		/// Column 1 of each link row is taken as the document name, in the order GetLinkDocs
		/// returns them, which the ordering test relies on.
		/// </summary>
		private static string[] Documents(string modelCode)
		{
			using (var data = new ComponentData("", null, 0))
				return data.GetLinkDocs(data.getModelCodeIDbyModelCode(modelCode)).Rows.Cast<DataRow>().Select(row => Convert.ToString(row[1])).ToArray();
		}

		/// <summary>
		/// First throws when no row's first cell equals the file name, so a missing document fails
		/// at the pick rather than at OK.
		/// </summary>
		private static void Pick(DataGridView grid, Button ok, string file)
		{
			grid.ClearSelection();
			grid.Rows.Cast<DataGridViewRow>().First(row => Convert.ToString(row.Cells[0].Value) == file).Selected = true;
			ok.PerformClick();
		}

		[Fact]
		public void ExportToExcel_WritesEveryModel_WithItsLinkedDocuments()
		{
			string path = Path.Combine(library.Root, "parts.xlsx");
			using (var data = new ComponentData("", null, 0))
				data.InsertDocsLink(data.getModelCodeIDbyModelCode("GP-5"), data.GetDocumentID("drawing.pdf"), 0, 0);
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				// The export first shows ExportToExcelLinkedItems from the program's assembly,
				// told here to include linked documents; the save dialog that follows gets the
				// path.
				SaveThrough(() => form.ExporttoExcel.PerformClick(), path, top =>
				{
					var items = (ExportToExcelLinkedItems)top;
					items.chkLinkedDoc.Checked = true;
					items.butOK.PerformClick();
				});
			}
			using (var workbook = new ClosedXML.Excel.XLWorkbook(path))
			{
				var rows = workbook.Worksheet(1).RowsUsed().Select(row => row.Cells().Select(cell => cell.GetString()).ToArray()).ToArray();
				Assert.Equal(new[] { "Component Types", "Model Code" }, rows[0].Take(2));
				// The exported codes must include the three seeded models; extra rows, such as
				// models another test imported, are allowed.
				Assert.Subset(new System.Collections.Generic.HashSet<string>(rows.Skip(1).Select(row => row[1])), new System.Collections.Generic.HashSet<string> { "DV-100", "DV-200", "GP-5" });
				// The linked document is the last cell of GP-5's row; EndsWith allows a folder in
				// front of the name.
				Assert.EndsWith("drawing.pdf", rows.Single(row => row[1] == "GP-5").Last());
			}
		}

		[Fact]
		public void ExportToXml_WritesEveryModel_WithTheColumnsOfTheXmlSettings()
		{
			string path = Path.Combine(library.Root, "models.xml");
			// The export reads its columns from ExportXMLSettings.xml in the local settings
			// folder, so that file is written first, listing ModelCode then Description.
			var settings = new SearchCriteria();
			foreach (string column in new[] { "ModelCode", "Description" })
				settings.AddProperty(new oPropertyy { InternalName = column });
			string folder = new HyDrawLibraryManager_Utility.CUtility().LocalSettingsPath;
			Directory.CreateDirectory(folder);
			using (var file = File.Create(Path.Combine(folder, "ExportXMLSettings.xml")))
				new System.Xml.Serialization.XmlSerializer(typeof(SearchCriteria)).Serialize(file, settings);
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				SaveThrough(() => form.ExporttoXML1.PerformClick(), path, null);
			}
			var models = System.Xml.Linq.XDocument.Load(path).Root.Elements().ToArray();
			// ModelCode is the first listed column, so the first child of each model element holds
			// its code.
			Assert.Subset(new System.Collections.Generic.HashSet<string>(models.Select(model => model.Elements().First().Value)), new System.Collections.Generic.HashSet<string> { "DV-100", "DV-200", "GP-5" });
			Assert.All(models, model => Assert.Equal(2, model.Elements().Count()));
		}

		/// <summary>Clicks, then answers the program's own dialog with <paramref name="drive"/>, saves to <paramref name="path"/> in Mono's save dialog and closes message boxes.</summary>
		private static void SaveThrough(Action click, string path, Action<Form> drive)
		{
			// The tick runs inside the modal loop that click blocks in, every 100 ms until the
			// timer stops.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				// The last open form is taken as the one on top; a form that is not modal, such as
				// ManageModelData itself, is left alone.
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
				if (top == null || !top.Modal)
					return;
				Control[] all = Descendants(top).ToArray();
				Button save = all.OfType<Button>().FirstOrDefault(button => button.Text.Replace("&", "") == "Save");
				// Forms from the program's assembly go to drive; a foreign form with a Save button
				// is the save dialog, and any other modal form, such as a message box, is closed.
				if (top.GetType().Assembly == typeof(ManageModelData).Assembly)
					drive(top);
				else if (save != null)
				{
					// The file name box is the first combo box that accepts typed text.
					all.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
					save.PerformClick();
				}
				else
					top.Close();
			};
			timer.Start();
			// The timer stops even when click throws, so it cannot tick into a later test.
			try { click(); } finally { timer.Stop(); }
		}

		/// <summary>
		/// Depth first, each control before its own children; the starting control is not included.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
			control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

		[Fact]
		public void Documents_AreLinkedToTheSelectedModels_OrderedInTheEditor_AndRemoved()
		{
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				Select(form, "DV-100", "DV-200");
				ModelPickerTests.WithDialog<FLinkDocument>(() => form.LinkDocsToolStripMenuItem.PerformClick(), dialog => Pick(dialog.DGVDocuments, dialog.butOK, "manual.pdf"));
				Assert.Equal(new[] { "manual.pdf" }, Documents("DV-100"));
				Assert.Equal(new[] { "manual.pdf" }, Documents("DV-200"));

				Select(form, "DV-100");
				var editor = Field<EditModelProperties>(form, "EditModelPropertiesctl");
				// Opens the link dialog from the editor's Documents grid, for DV-100 alone, and
				// adds drawing.pdf.
				ModelPickerTests.WithDialog<FLinkDocument>(() => Call(editor, "PropGridDocuments_FetchButtonClick"), dialog => Pick(dialog.DGVDocuments, dialog.butOK, "drawing.pdf"));
				// The grid selects its first row, drawing.pdf (Mono lists rows by name), the last of the list: it can go up only.
				Assert.Equal("drawing.pdf", editor.PropGridDocuments.Grid.SelectedGridItem.Label);
				Assert.Equal((true, false), (editor.PropGridDocuments.BtnSortUpEnabled, editor.PropGridDocuments.BtnSortDownEnabled));
				editor.PropGridDocuments.SortUpButton.PerformClick();
				// The new order reaches the database only when the form saves; afterwards DV-100
				// lists drawing.pdf before manual.pdf.
				form.tbsSaveData.PerformButtonClick();
				Assert.Equal(new[] { "drawing.pdf", "manual.pdf" }, Documents("DV-100"));

				Select(form, "DV-200");
				// With no answer given, any message box the removal shows is closed.
				ModelPickerTests.WithDialog<ManageModelData>(() => form.RemoveDocsToolStripMenuItem.PerformClick());
				Assert.Empty(Documents("DV-200"));
				Assert.Equal(2, Documents("DV-100").Length);
			}
		}

		[Fact]
		public void CadFiles_AreLinkedToAModelFromTheList_ShownInTheEditor_AndRemoved()
		{
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				Select(form, "GP-5");
				ModelPickerTests.WithDialog<HyDrawLibraryManager_AddGeometry.fLinkCADFile>(() => form.LinkCADFilesToolStripMenuItem.PerformClick(), dialog =>
				{
					dialog.AddFile(Path.Combine(library.Root, "gear.dwg"));
					dialog.butOK.PerformClick();
				});
				Select(form, "GP-5");
				var editor = Field<EditModelProperties>(form, "EditModelPropertiesctl");
				// The CAD grid's object is a LinkedDocuments list, compared by file name.
				Assert.Equal(new[] { "gear.dwg" }, ((LinkedDocuments)editor.PropGridCADFiles.SelectedObject).Select(file => file.FileName));
				ModelPickerTests.WithDialog<ManageModelData>(() => form.RemoveCADFilesStripMenuItem.PerformClick());
				// The link must be gone from the geometry data, looked up by GP-5's model code ID.
				using (var data = new ComponentData("", null, 0))
				using (var geometry = new HyDrawDataManagerForApp.GeometryData())
					Assert.Empty(geometry.GetLinkDataByModelCodeID(data.getModelCodeIDbyModelCode("GP-5")).Rows);
			}
		}

		[Fact]
		public void Models_ImportedFromAWorkbook_ShowInTheList()
		{
			string file = Path.Combine(library.Root, "import.xlsx");
			using (var workbook = new ClosedXML.Excel.XLWorkbook())
			{
				var sheet = workbook.Worksheets.Add("Sheet1");
				// A header row with the same first two headers the export writes, then two Pump
				// models.
				string[][] rows = { new[] { "Component Types", "Model Code", "Base Model", "Description", "Manufacturer" }, new[] { "Pump", "GP-7", "GP", "Gear pump", "Acme" }, new[] { "Pump", "GP-8", "GP", "Gear pump", "Acme" } };
				for (int row = 0; row < rows.Length; row++)
					for (int column = 0; column < rows[row].Length; column++)
						sheet.Cell(row + 1, column + 1).Value = rows[row][column];
				workbook.SaveAs(file);
			}
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				ModelPickerTests.WithDialog<HyDraw_ImportModelData.ImportfromExcel>(() => form.ImportModelData.PerformClick(), dialog =>
				{
					dialog.txtFile.Text = file;
					dialog.butImport.PerformClick();
				});
				string[] codes = form.DGVModelProperties.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells["ModelCode"].Value)).ToArray();
				Assert.Contains("GP-7", codes);
				Assert.Contains("GP-8", codes);
			}
		}
	}
}
