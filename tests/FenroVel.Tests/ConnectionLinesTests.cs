/*
 * Drives the connection-line forms the way a user would, then reopens ConnectionLineData to check
 * what reached the shared test library. Each test shows a form, fills its controls and presses its
 * buttons. A WinForms timer handles any message box or picker that opens meanwhile. Answering,
 * imported from ExternalPortsTests, counts and answers every modal dialog, while Driving hands the
 * first dialog of one type to a callback. Since every test in the class shares one Library, the
 * constructor resets it to its Access files before each test.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using FenroVel.ColorPickerCombo;
using HyDrawColorPicker;
using HyDrawSystem;
using VestLocalization;
using Xunit;
using static FenroVel.Tests.ExternalPortsTests;

namespace FenroVel.Tests
{
	public class ConnectionLinesTests : IClassFixture<Library>
	{
		private readonly Library library;

		/// <summary>
		/// xUnit builds a new instance for every test, so this runs before each one: it rewrites
		/// the configuration to the fixture's Access files and gives Program a fresh ResManager
		/// before any form is created.
		/// </summary>
		public ConnectionLinesTests(Library library)
		{
			this.library = library;
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
		}

		/// <summary>Runs act, handing the first dialog of type T that opens meanwhile to drive, which closes it.</summary>
		private static void Driving<T>(Action act, Action<T> drive) where T : Form
		{
			bool driven = false;
			// A WinForms timer ticks on the UI thread's message loop. While act is blocked inside
			// a modal ShowDialog, that dialog's own loop keeps pumping, so the handler still runs
			// and can find the dialog.
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					// Only a modal form of type T counts, so a non-modal window of the same type
					// that the test left open is ignored.
					T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(open => open.Modal);
					if (dialog != null && !driven)
					{
						// The flag is set before drive runs, so no later tick and no second dialog
						// of type T is driven again.
						driven = true;
						drive(dialog);
					}
				};
				timer.Start();
				act();
			}
			// Fails the test if act returned without a modal dialog of type T ever appearing.
			Assert.True(driven);
		}

		private static void Check(CheckedListBox list, string item, bool check)
		{
			list.SetItemChecked(list.Items.IndexOf(item), check);
		}

		private static string[] Column(DataTable table, string column)
		{
			// Convert.ToString turns a DBNull cell into an empty string, so a column with missing
			// values still gives one string per row.
			return table.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[column])).ToArray();
		}

		private static void SelectRow(ListBox list, string column, string value)
		{
			// FindIndex gives -1 when no row has the value, and a SelectedIndex of -1 clears the
			// selection instead of picking a row.
			list.SelectedIndex = list.Items.Cast<DataRowView>().ToList().FindIndex(row => (string)row[column] == value);
		}

		[Fact]
		public void LineTypes_AreAddedNamedColouredAndDeleted_AndADuplicateNameIsRefused()
		{
			// The stored line types are counted before the form changes anything, so the final
			// check measures only this test's net effect.
			int before;
			using (var data = new ConnectionLineData("", null, 0))
				before = data.GetConnectionTypes().Rows.Count;
			using (var form = new DefineConnectionLines())
			{
				form.Show();
				form.tsbNewConn.PerformClick();
				form.TxtName.Text = "Return";
				form.cmbLayer.Text = "ISO_LIN_RET";
				form.cmbLineType.Text = "Dashed";
				form.CmbWeight.Text = "0.25";
				form.AcColorComboBox1.Color = Color.Blue;
				// Saving the new type Return must open no dialog; the 0 is the count of modal
				// windows that Answering found.
				Assert.Equal(0, Answering(DialogResult.OK, form, form.tbsSave.PerformClick));
				SelectRow(form.LSConnectionLine, "ConnectionType", "Return");
				// After reselecting the saved row, the editors are expected to show the stored
				// colour, weight and pattern.
				Assert.Equal((Color.Blue.ToArgb(), "0.25", "Dashed"), (form.AcColorComboBox1.Color.ToArgb(), form.CmbWeight.Text, form.cmbLineType.Text));

				form.tsbNewConn.PerformClick();
				form.TxtName.Text = "Tank";
				// Saving a second type named Tank must raise exactly one message, closed with OK.
				Assert.Equal(1, Answering(DialogResult.OK, form, form.tbsSave.PerformClick));
				// Delete asks one question, answered Yes.
				Assert.Equal(1, Answering(DialogResult.Yes, form, form.tsbDeleteConn.PerformClick));
			}
			using (var data = new ConnectionLineData("", null, 0))
			{
				DataTable types = data.GetConnectionTypes();
				// Net effect: one row more than at the start, and still a single Tank, so the
				// refused save stored no second Tank.
				Assert.Equal((before + 1, 1), (types.Rows.Count, Column(types, "ConnectionType").Count(name => name == "Tank")));
				DataRow saved = types.Rows.Cast<DataRow>().Single(row => (string)row["ConnectionType"] == "Return");
				// The colour is stored as the text of its OLE colour number from
				// ColorTranslator.ToOle, and the weight as a number. Return must also be saved
				// under application ID 1.
				Assert.Equal((ColorTranslator.ToOle(Color.Blue).ToString(), "ISO_LIN_RET", "Dashed", 0.25, 1), ((string)saved["Color"], (string)saved["Layer"], (string)saved["LinePattern"], Convert.ToDouble(saved["LineWeight"]), Convert.ToInt32(saved["ApplicationID"])));
			}
		}

		[Fact]
		public void ColourPicker_ByLayerIsEmptyAtIndexZero_AnAddedColourIsListedOnce_AndTheGridCellShowsAColourOrByLayer()
		{
			using (var combo = new AcColorComboBox())
			{
				// A fresh combo starts at index 0, whose colour is Color.Empty, the ByLayer entry.
				Assert.Equal((0, Color.Empty), (combo.ColorIndex, combo.Color));
				Color orange = Color.FromArgb(255, 128, 0);
				combo.Color = orange;
				// A colour that is not yet in the list is not taken, so Color stays Empty.
				Assert.Equal(Color.Empty, combo.Color);
				// Adding the same colour twice appends it only once: the list goes from 8 to 9
				// items, and the colour sits at index 8.
				combo.Addcontrol(orange);
				combo.Addcontrol(orange);
				combo.Color = orange;
				Assert.Equal((9, 8, orange.ToArgb()), (combo.Items.Count, combo.ColorIndex, combo.Color.ToArgb()));
				// Index 1 holds red, so setting the index also changes Color.
				combo.ColorIndex = 1;
				Assert.Equal(Color.Red.ToArgb(), combo.Color.ToArgb());
			}
			// Inversion takes each of R, G and B from 255 and keeps alpha: (255, 0, 128) becomes
			// (0, 255, 127).
			Assert.Equal(Color.FromArgb(255, 0, 255, 127), ColorPicker.GetInvertedColor(Color.FromArgb(255, 255, 0, 128)));
			using (var grid = new DataGridView())
			{
				grid.Columns.Add(new ColorPickerColumn { Name = "Color" });
				// A Color value is shown by its name, while the text BYLAYER is shown as it is.
				// The grid's trailing new row is left out of the check.
				grid.Rows.Add(Color.Blue);
				grid.Rows.Add("BYLAYER");
				Assert.Equal(new object[] { "Blue", "BYLAYER" }, grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells[0].FormattedValue));
			}
		}

		[Fact]
		public void LineTypeProperties_AreAddedThroughThePickersOrderedRemovedAndSaved()
		{
			// Stores a library property named Bend Radius so the model-property picker has it to
			// offer.
			using (var data = new ConnectionLineData("", null, 0))
				data.InsertProperty("Bend Radius", 2, 29, false);
			using (var form = new DefineConnectionTypes())
			{
				form.Show();
				// All the edits below apply to the Tube line type.
				SelectRow(form.LSConnectionType, "LineType", "Tube");
				Driving<SelectConnectionModelProperty>(form.AddNewModelProp.PerformClick, picker =>
				{
					Check(picker.CheckedListBoxProperties, "Bend Radius", true);
					// Unticking OD in the picker drops it from Tube's model properties, as the
					// saved list shows.
					Check(picker.CheckedListBoxProperties, "OD", false);
					picker.DialogResult = DialogResult.OK;
				});
				// The picked Bend Radius lands after Wall Thickness; one Move Up puts it just
				// before Wall Thickness, the order asserted after saving.
				form.lbModelPorperties.SelectedItem = "Bend Radius";
				form.butModelPropMoveUp.PerformClick();
				form.lbDesignProperties.SelectedItem = "Design Flow";
				form.butDeleteDesignProp.PerformClick();
				Driving<SelectConnectionDisplayProperty>(form.butAddNewDisplayProp.PerformClick, picker =>
				{
					Check(picker.CheckedListBoxProperties, "Line Size", true);
					picker.DialogResult = DialogResult.OK;
				});
				// Saving all three lists must raise no dialog.
				Assert.Equal(0, Answering(DialogResult.OK, form, form.tbsSave.PerformClick));
			}
			using (var data = new ConnectionLineData("", null, 0))
			{
				// A new data object reads the stored rows, in their stored order, rather than the
				// form's lists.
				int tube = data.GetLineTypeIDByInternalName("Tube");
				Assert.Equal(new[] { "Material", "Nominal Size", "Rated Pressure", "ID", "Bend Radius", "Wall Thickness" }, Column(data.GetConnectionTypeModelPropertiesTable(tube), "DisplayName"));
				Assert.Equal(new[] { "Design Pressure", "Design Line Size" }, Column(data.GetConnectionTypeDesignPropertiesTable(tube), "DisplayName"));
				Assert.Equal(new[] { "Line Size" }, Column(data.GetConnectionTypeDisplayPropertiesTable(tube), "DisplayName"));
			}
		}

		[Fact]
		public void ModelProperties_AreAddedSavedAndDeleted_ADuplicateNameIsRefused_AndTheLibrarysOwnStayLocked()
		{
			// Passing true makes the form show its OK/Cancel panel; the plain constructor below
			// hides it.
			using (var form = new fConnectionModelProperties(true))
			{
				form.Show();
				Assert.True(form.PanelOKCancel.Visible);
				form.butNew.PerformClick();
				form.TxtPropName.Text = "Bend Radius 2";
				form.cmbPropDataType.SelectedValue = "Number";
				form.cmbUnitCategory.SelectedItem = "Length";
				form.ChkPropdisplay.Checked = true;
				// A new property with a free name saves without any message.
				form.butSave.PerformClick();
				form.butNew.PerformClick();
				form.TxtPropName.Text = "Material";
				// Material already exists, so saving under that name is refused with one message.
				Assert.Equal(1, Answering(DialogResult.OK, form, form.butSave.PerformClick));
				// One confirmation, answered Yes. The query after the form closes shows that Bend
				// Radius 2 is still stored.
				Assert.Equal(1, Answering(DialogResult.Yes, form, form.butDelete.PerformClick));
			}
			using (var data = new ConnectionLineData("", null, 0))
			using (var general = new HyDrawGenData(""))
			{
				// The filter also matches any row whose name starts with "Property ", so Single
				// fails if such a row is left next to Bend Radius 2.
				DataRow[] added = data.GetProperties().Select("DisplayName LIKE 'Bend Radius 2' OR DisplayName LIKE 'Property *'");
				// Number is stored as data type 2, and the unit category as the ID that
				// HyDrawGenData gives for Length.
				Assert.Equal(new object[] { "Bend Radius 2", 2, general.GetUnitCategoryID("Length"), true }, new[] { added.Single()["DisplayName"], Convert.ToInt32(added[0]["PropertyDataType"]), Convert.ToInt32(added[0]["UnitCategory"]), added[0]["DisplayProperty"] });
			}
			using (var form = new fConnectionModelProperties())
			{
				form.Show();
				Assert.False(form.PanelOKCancel.Visible);
				DataGridViewRow[] rows = form.DGVProperties.Rows.Cast<DataGridViewRow>().ToArray();
				// The grid opens with no row selected.
				Assert.Empty(form.DGVProperties.SelectedRows);
				rows.Single(row => (string)row.Cells[0].Value == "Bend Radius 2").Selected = true;
				// A property the user added can be deleted and retyped, and its stored type and
				// unit appear in the editors.
				Assert.True(form.butDelete.Enabled && form.cmbPropDataType.Enabled);
				Assert.Equal(("Number", "Length"), (form.cmbPropDataType.Text, form.cmbUnitCategory.Text));
				rows.Single(row => (string)row.Cells[0].Value == "Material").Selected = true;
				// Material belongs to the library, so selecting it disables both Delete and the
				// data-type box.
				Assert.False(form.butDelete.Enabled || form.cmbPropDataType.Enabled);
			}
		}

		[Fact]
		public void DesignProperties_AllLoad_AndOneIsAddedWithAUnitSavedAndDeleted_ButNotUnderATakenName()
		{
			using (var form = new fConnectionDesignProperties())
			{
				form.Show();
				Assert.Contains("Design Line Size", form.DGVProperties.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
				// New Property raises a question answered No; how many dialogs appear is not
				// checked.
				Answering(DialogResult.No, form, form.tsbNewProp.PerformClick);
				form.TxtPorpName.Text = "Flow Velocity";
				form.cmbPropDataType.SelectedValue = "Number";
				// Editing the unit category opens exactly one dialog, closed with OK.
				Assert.Equal(1, Answering(DialogResult.OK, form, form.butEditUnitCategory.PerformClick));
				form.cmbUnitCategory.SelectedItem = "Velocity";
				// Flow Velocity is a free name and saves without a message.
				Assert.Equal(0, Answering(DialogResult.OK, form, form.tsbSave.PerformClick));
				Answering(DialogResult.No, form, form.tsbNewProp.PerformClick);
				form.TxtPorpName.Text = "Design Flow";
				// Design Flow is taken, so saving under it is refused with one message.
				Assert.Equal(1, Answering(DialogResult.OK, form, form.tsbSave.PerformClick));
				Assert.Equal(1, Answering(DialogResult.Yes, form, form.tsbDelete.PerformClick));
			}
			using (var data = new ConnectionLineData("", null, 0))
			using (var general = new HyDrawGenData(""))
			{
				// Exactly one row has an internal name starting with DesignProperty. It must be
				// Flow Velocity, stored as Number (type 2) with the Velocity category.
				DataRow[] added = data.GetDesignProperties().Select("InternalName LIKE 'DesignProperty*'");
				Assert.Equal(new object[] { "Flow Velocity", 2, general.GetUnitCategoryID("Velocity") }, new object[] { added.Single()["DisplayName"], Convert.ToInt32(added[0]["PropertyDataType"]), Convert.ToInt32(added[0]["UnitCategory"]) });
			}
		}

		private static Properties Shown(fManageConnectionLines form)
		{
			// The property grid's selected object is the Properties set of the line being edited.
			return (Properties)form.UcPropertyGrid1.propgrid.SelectedObject;
		}

		/// <summary>
		/// Sets the fields a line needs before it can be saved. Wall Thickness is filled only where
		/// the line's properties include it, which lets the same helper fill the hose at the end.
		/// </summary>
		private static void Fill(Properties line, string size, string id, string od)
		{
			line.Item("NominalSize").Value = size;
			line.Item("RatedPressure").Value = "100";
			line.Item("ID").Value = id;
			line.Item("OD").Value = od;
			if (line.PropertyExists("WallThickness"))
				line.Item("WallThickness").Value = "2";
		}

		private static void Select(fManageConnectionLines form, string size)
		{
			// Setting CurrentCell on the row with this size moves the form onto that line. Single
			// throws if the size is missing or listed twice.
			form.DGVSearchResults.CurrentCell = form.DGVSearchResults.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells["NominalSize"].Value == size).Cells["NominalSize"];
		}

		/// <summary>
		/// Each stored line of the type becomes "Material|NominalSize|OD", sorted so that storage
		/// order doesn't matter. An empty material leaves nothing before the first bar, as in
		/// "|1/2|21".
		/// </summary>
		private static string[] Lines(string type)
		{
			using (var data = new ConnectionLineData("", null, 0))
				return data.GetPipesOrTubes(type, "", new[] { "Material", "NominalSize", "RatedPressure", "OD" }).Rows.Cast<DataRow>()
					.Select(row => row["Material"] + "|" + row["NominalSize"] + "|" + row["OD"]).OrderBy(line => line).ToArray();
		}

		[Fact]
		public void Materials_AreAddedRenamedAndDeleted_ButNotTwice()
		{
			using (var data = new ConnectionLineData("", null, 0))
			using (var form = new SelectLineCategory(data))
			{
				form.Show();
				// Select is lazy, so the three adds run in order while Assert.Equal enumerates it.
				// Each add yields its message count, and only the second Copper is refused.
				Assert.Equal(new[] { 0, 0, 1 }, new[] { "Copper", "Brass", "Copper" }.Select(material =>
				{
					form.TxtMaterialName.Text = material;
					return Answering(DialogResult.OK, form, form.ButAddCategory.PerformClick);
				}));
				form.LsMaterial.SelectedItem = "Brass";
				form.TxtMaterialName.Text = "Brass CW617N";
				// The selected Brass is renamed to the text in the box.
				form.ButModifyCategory.PerformClick();
				form.LsMaterial.SelectedItem = "Copper";
				// Deleting Copper asks one question, answered Yes.
				Assert.Equal(1, Answering(DialogResult.Yes, form, form.ButDelCategory.PerformClick));
				// Of the names checked, only the renamed material is left; the old Brass and
				// Copper are both gone.
				Assert.Equal(new[] { "Brass CW617N" }, Column(data.GetPTMaterials(), "Material").Where(material => material.StartsWith("Brass") || material == "Copper"));
			}
		}

		[Fact]
		public void Tube_WithACommaPressureUnderADotCulture_IsFoundByTheIdLookupAfterItsInsert()
		{
			// The current culture is kept so the finally block can restore it for the other tests
			// on this thread.
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			// en-US uses a dot for decimals, so the comma in the pressure "2,5" is not the
			// culture's separator.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			try
			{
				using (var data = new ConnectionLineData("", null, 0))
				{
					data.AddPTMaterial("Stainless");
					data.AddPipeOrTubeMandatory("Tube", "Stainless", "2,5", "8x1");
					// A zero ID would mean the lookup missed the tube just inserted. The lookup
					// takes the last two values in the reverse order of the insert.
					Assert.NotEqual(0, Convert.ToInt32(data.GetPipeOrTubeLineIDMandatory("Tube", "Stainless", "8x1", "2,5")));
				}
			}
			finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
		}

		[Fact]
		public void PipesAndHoses_AreAddedWithAPickedMaterialSavedAsNewAndDeleted_ADuplicateIsRefused_AndAWorkbookIsImported()
		{
			// Adds Steel so the material picker can offer it.
			using (var data = new ConnectionLineData("", null, 0))
				data.AddPTMaterial("Steel");
			using (var form = new fManageConnectionLines())
			{
				form.Show();
				form.tbsAddNew.PerformClick();
				// The Material spec is read first so that its edit can be raised through the
				// master list.
				PropertySpec material = Shown(form).Item("Material");
				// Raising the edit opens SelectLineCategory modally; the driver picks Steel and
				// presses OK.
				Driving<SelectLineCategory>(() => Shown(form).RaiseEditValueFromMasterList(material), picker =>
				{
					picker.LsMaterial.SelectedItem = "Steel";
					picker.butOK.PerformClick();
				});
				Fill(Shown(form), "DN10", "10", "14");
				// PerformButtonClick presses the main part of the split Save button.
				form.tbsSave.PerformButtonClick();
				Select(form, "DN10");
				Fill(Shown(form), "DN20", "20", "24");
				// Save As New stores the edited values as a second line and leaves DN10 as saved,
				// which the next Lines check confirms.
				form.tsbSaveAsNew.PerformClick();
				Select(form, "DN20");
				Shown(form).Item("NominalSize").Value = "DN10";
				// Renaming DN20 to DN10 would give two DN10 lines, so the save is refused with one
				// message and both lines stay as they were.
				Assert.Equal(1, Answering(DialogResult.OK, form, form.tbsSave.PerformButtonClick));
				Assert.Equal(new[] { "Steel|DN10|14", "Steel|DN20|24" }, Lines("Pipe"));
				Select(form, "DN10");
				Assert.Equal(1, Answering(DialogResult.Yes, form, form.tbsDelete.PerformClick));
				Assert.Equal(new[] { "Steel|DN20|24" }, Lines("Pipe"));

				// The workbook is written inside the fixture's folder, which Library deletes when
				// it is disposed.
				string file = Path.Combine(library.Root, "pipes.xlsx");
				using (var workbook = new XLWorkbook())
				{
					var sheet = workbook.AddWorksheet("Pipes");
					// The first row holds the column headings, with units in braces; the second
					// holds one Steel DN32 pipe.
					string[][] rows = { new[] { "Material", "Nominal Size", "Rated Pressure {bar}", "ID {mm}", "OD {mm}", "Wall Thickness {mm}" }, new[] { "Steel", "DN32", "100", "32", "38", "3" } };
					for (int row = 0; row < rows.Length; row++)
						for (int column = 0; column < rows[row].Length; column++)
							sheet.Cell(row + 1, column + 1).Value = rows[row][column];
					workbook.SaveAs(file);
				}
				// ImportfromExcel opens modally; the driver gives it the file and starts the
				// import.
				Driving<HyDraw_ImportModelData.ImportfromExcel>(form.ToolStrip1.Items["ImportConnectionData"].PerformClick, import =>
				{
					import.txtFile.Text = file;
					import.butImport.PerformClick();
				});
				// The grid now lists DN20 and the imported DN32, sorted before comparing.
				Assert.Equal(new object[] { "DN20", "DN32" }, form.DGVSearchResults.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["NominalSize"].Value).OrderBy(size => size));

				form.cmbType.SelectedItem = "Hose";
				form.tbsAddNew.PerformClick();
				// No material is picked for the hose, so its stored material is empty.
				Fill(Shown(form), "1/2", "12.7", "21");
				form.tbsSave.PerformButtonClick();
				Assert.Equal(new[] { "|1/2|21" }, Lines("Hose"));
			}
		}
	}
}
