/*
 * xUnit tests that drive the ManageModelData screen and its dialogs by setting controls and
 * clicking buttons, then check the result in the database through ComponentData. All tests share
 * one Library fixture, so the constructor seeds component types and models only once and later
 * tests see rows that earlier ones left behind. Reflection helpers reach private fields and event
 * handlers of the forms. Selecting a grid row loads that model into the embedded
 * EditModelProperties control, and the tests edit its property grids before saving. The final test
 * also writes a symbol library with its GIF previews so that symbol linking and browsing can run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HyDrawSystem;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	/// <summary>Jobs 9, 10 and 12: the model screen (ManageModelData with EditModelProperties) and its accessory links.</summary>
	public class ModelDataTests : IClassFixture<Library>
	{
		/// <summary>
		/// Covers both public and non-public instance members, so Field and Call can reach
		/// designer-private controls and handlers.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		private readonly Library library;

		public ModelDataTests(Library library)
		{
			this.library = library;
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			// Seeding is skipped when Valve already exists. xUnit builds a new instance of this
			// class for every test but shares the fixture, so without this guard the types and
			// models would be inserted again.
			using (var data = new ComponentData("", null, 0))
			{
				if (data.GetCompTypeIDFromCompType("Valve", 1) != 0)
					return;
				data.InsertComponentType("Valve", 0, "V", true, 1, false);
				data.InsertComponentType("Pump", 0, "P", true, 1, false);
				// Fitting passes false as the fourth argument where Valve and Pump pass true. The
				// first test relies on this: FT-1 appears only on a ManageModelData(false, ...)
				// screen and GP-5 only on a (true, ...) one.
				data.InsertComponentType("Fitting", 0, "F", false, 1, false);
				// BaseModel is the first two characters of the code, for example "DV-100" gives
				// "DV". Only DV-200 has a manufacturer other than Acme, which the manufacturer
				// filter test depends on.
				foreach (string[] m in new[] { new[] { "Valve", "DV-100", "Acme" }, new[] { "Valve", "DV-200", "Bolt Co" }, new[] { "Valve", "CV-10", "Acme" }, new[] { "Pump", "GP-5", "Acme" }, new[] { "Fitting", "FT-1", "Acme" } })
					InsertModel(data, m[0], ("ModelCode", m[1]), ("Manufacturer", m[2]), ("Description", m[1] + " desc"), ("BaseModel", m[1].Substring(0, 2)));
			}
		}

		private static void InsertModel(ComponentData data, string type, params (string Name, string Value)[] properties)
		{
			// Each property gets the same InternalName and Name, so later lookups such as
			// Item("Description") find it.
			var model = new Properties();
			foreach (var (name, value) in properties)
				model.AddProperty(new PropertySpec { InternalName = name, Name = name, Value = value });
			data.InsertCompData(model, data.GetCompTypeIDFromCompType(type, 1), 1, HyDrawSystem.Utilities.EnumUnitType.Metric);
		}

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt field name fails here with a
		/// NullReferenceException.
		/// </summary>
		private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Any).GetValue(owner);

		/// <summary>
		/// Passes the owner as sender with EventArgs.Empty, so it fits only handlers with the
		/// (object, EventArgs) signature. The three-argument delete handler further down is invoked
		/// directly.
		/// </summary>
		private static void Call(object owner, string name) => owner.GetType().GetMethod(name, Any).Invoke(owner, new object[] { owner, EventArgs.Empty });

		/// <summary>
		/// Sorted so that assertions do not depend on row order. It reads the grid immediately, so
		/// a filter change must have refreshed the rows already.
		/// </summary>
		private static string[] Codes(ManageModelData form) => form.DGVModelProperties.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells["ModelCode"].Value)).OrderBy(c => c).ToArray();

		private static DataRow Stored(string modelCode)
		{
			using (var data = new ComponentData("", null, 0))
			{
				int id = data.getModelCodeIDbyModelCode(modelCode);
				// Returns null when the code is unknown (id not above zero). The delete assertions
				// rely on this.
				return id > 0 ? data.GetModelComponentTypeAndApplication(id).Rows[0] : null;
			}
		}

		private static void Select(ManageModelData form, string modelCode)
		{
			// Clears the selection first so that exactly one row is selected. First throws if the
			// code is not in the filtered grid.
			form.DGVModelProperties.ClearSelection();
			form.DGVModelProperties.Rows.Cast<DataGridViewRow>().First(row => Convert.ToString(row.Cells["ModelCode"].Value) == modelCode).Selected = true;
		}

		/// <summary>
		/// Goes through the form's editor control to the named property grid
		/// (PropGridModelProperties or PropGridType). It returns the live Properties object that
		/// the grid edits.
		/// </summary>
		private static Properties Edited(ManageModelData form, string grid) => (Properties)Field<Editproperties>(Field<EditModelProperties>(form, "EditModelPropertiesctl"), grid).SelectedObject;

		[Fact]
		public void Models_AreListedByKind_AndFilteredByTypeManufacturerAndCode()
		{
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				Assert.Contains("GP-5", Codes(form));
				Assert.DoesNotContain("FT-1", Codes(form));
				// The filters add up: Valve leaves three codes, Acme then drops DV-200, and "DV"
				// in the code box leaves DV-100.
				form.cmbCompTypeSearch.SelectedItem = "Valve";
				Assert.Equal(new[] { "CV-10", "DV-100", "DV-200" }, Codes(form));
				form.CmbManufacturer.SelectedItem = "Acme";
				Assert.Equal(new[] { "CV-10", "DV-100" }, Codes(form));
				form.TxtModelCode.Text = "DV";
				Assert.Equal(new[] { "DV-100" }, Codes(form));
			}
			using (var form = new ManageModelData(false, false))
			{
				form.Show();
				Assert.Contains("FT-1", Codes(form));
				Assert.DoesNotContain("GP-5", Codes(form));
			}
		}

		[Fact]
		public void Models_AreFilteredByPartNumber_PastItsSeparators()
		{
			using (var data = new ComponentData("", null, 0))
			{
				data.InsertComponentType("Relief Valve", 0, "RV", true, 1, false);
				foreach (string[] m in new[] { new[] { "RV-100", "PN-1001" }, new[] { "RV-200", "PN-2002" } })
					InsertModel(data, "Relief Valve", ("ModelCode", m[0]), ("Manufacturer", "Acme"), ("Description", m[0]), ("BaseModel", "RV"), ("PartNumber", m[1]));
			}
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				form.cmbCompTypeSearch.SelectedItem = "Relief Valve";
				// "PN" matches both part numbers, while "PN-2" matches only PN-2002.
				form.TxtPartNumber.Text = "PN";
				Assert.Equal(new[] { "RV-100", "RV-200" }, Codes(form));
				form.TxtPartNumber.Text = "PN-2";
				Assert.Equal(new[] { "RV-200" }, Codes(form));
				form.TxtPartNumber.Text = "zzz";
				// When nothing matches, the result-status label is expected at child index 0 of
				// Panel1, which puts it in front of its siblings in z-order.
				Assert.Equal(0, form.SplitContainer2.Panel1.Controls.GetChildIndex(form.lblResultStatus));
			}
		}

		[Fact]
		public void Model_IsAdded_Edited_Retyped_AndDeleted_AndTheRequiredDataAndCodeChecksRefuse()
		{
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				form.cmbCompTypeSearch.SelectedItem = "Valve";
				form.tbsAddNewModel.PerformClick();
				Properties model = Edited(form, "PropGridModelProperties");
				model.Item("Description").Value = "New valve";
				model.Item("Manufacturer").Value = "Acme";
				// Everything required is filled except the model code, so the first save is
				// refused for that field alone.
				model.Item("BaseModel").Value = "NV";
				// No model code: the required-data check refuses.
				Assert.Contains("model code", ModelPickerTests.WithDialog<ManageModelData>(() => form.tbsSaveData.PerformButtonClick()));
				// A model code that exists: refused too.
				model.Item("ModelCode").Value = "DV-100";
				Assert.Equal(new ResManager().GetString("ComponentsOrAccessoriesOrSubSystemWithSameModelCodeAlreadyExists"), ModelPickerTests.WithDialog<ManageModelData>(() => form.tbsSaveData.PerformButtonClick()));
				// The apostrophe in the code means the save, Stored and the grid must all handle a
				// single quote in the value.
				model.Item("ModelCode").Value = "NV'1";
				Assert.Null(ModelPickerTests.WithDialog<ManageModelData>(() => form.tbsSaveData.PerformButtonClick()));
				Assert.Equal("Valve", Stored("NV'1")["ComponentType"]);
				Assert.Contains("NV'1", Codes(form));

				Select(form, "NV'1");
				model = Edited(form, "PropGridModelProperties");
				Assert.Equal("New valve", model.Item("Description").Value);
				model.Item("Description").Value = "Renamed valve";
				// Changing the component type in the type grid asks for confirmation, answered
				// "Yes". The change reaches the database only through the save that follows.
				ModelPickerTests.WithDialog<ManageModelData>(() => Edited(form, "PropGridType").Item("ComponentType").Value = "Pump", answer: "Yes");
				form.tbsSaveData.PerformButtonClick();
				Assert.Equal("Pump", Stored("NV'1")["ComponentType"]);
				// The same save also stores the description edited before the retype.
				using (var data = new ComponentData("", null, 0))
					Assert.Equal("Renamed valve", data.GetModelProperties("NV'1", HyDrawSystem.Utilities.EnumUnitType.Metric).Item("Description").Value);

				Select(form, "NV'1");
				ModelPickerTests.WithDialog<ManageModelData>(() => form.tsbDeleteModel.PerformClick(), answer: "Yes");
				Assert.Null(Stored("NV'1"));
				Assert.DoesNotContain("NV'1", Codes(form));
			}
		}

		[Fact]
		public void Model_SaveAs_StoresACopyUnderANewCode()
		{
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				Select(form, "GP-5");
				// Only the code is changed before Save As. GP-5 must survive unchanged, and GP-6
				// is added as a Pump.
				Edited(form, "PropGridModelProperties").Item("ModelCode").Value = "GP-6";
				Call(form, "ButSaveAsModelData_Click");
				Assert.Equal("Pump", Stored("GP-6")["ComponentType"]);
				Assert.Equal("Pump", Stored("GP-5")["ComponentType"]);
			}
		}

		private static string[] Accessories(string modelCode)
		{
			// Each link reads as code, "x", quantity, for example "FT-1x1". The list is sorted for
			// comparison.
			using (var data = new ComponentData("", null, 0))
				return data.GetLinkAccessoryData(data.getModelCodeIDbyModelCode(modelCode)).Rows.Cast<DataRow>().Select(row => row["Modelcode"] + "x" + row["Qty"]).OrderBy(a => a).ToArray();
		}

		[Fact]
		public void Accessories_AreLinkedFromTheList_AndANewOne_AndRemovedInTheEditor()
		{
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				Select(form, "DV-200");
				ModelPickerTests.WithDialog<AddModelAccessoryLink>(() => Call(form, "LinkAccessoriesToolStripMenuItem_Click"), link =>
				{
					link.RbtnAccessory.Checked = true;
					link.cmbCompType.SelectedItem = "Fitting";
					// With Accessory and Fitting chosen, only FT-1 is listed at this point.
					Assert.Equal(new[] { "FT-1" }, link.DGVAccessoriesList.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells["ModelCode"].Value)));
					// A new accessory, made through fAddNewAccessory, joins the list.
					ModelPickerTests.WithDialog<fAddNewAccessory>(() => link.butAddNew.PerformClick(), add =>
					{
						Properties model = (Properties)add.EditModelPropertiesctl.PropGridModelProperties.SelectedObject;
						model.Item("ModelCode").Value = "FT-9";
						model.Item("Description").Value = "Tee fitting";
						model.Item("Manufacturer").Value = "Acme";
						model.Item("BaseModel").Value = "FT";
						add.butOK.PerformClick();
					});
					// The new accessory is stored under Fitting, the type picked in the link
					// dialog.
					Assert.Equal("Fitting", Stored("FT-9")["ComponentType"]);
					// Selects every row, FT-1 and the new FT-9, so both are linked with quantity
					// 1.
					foreach (DataGridViewRow row in link.DGVAccessoriesList.Rows)
						row.Selected = true;
					link.butOK.PerformClick();
				});
				Assert.Equal(new[] { "FT-1x1", "FT-9x1" }, Accessories("DV-200"));

				// Reselecting loads DV-200's new links into the editor's accessory grid.
				Select(form, "DV-200");
				var editor = Field<EditModelProperties>(form, "EditModelPropertiesctl");
				Accessory first = ((Accessories)editor.PropGridAccessories.SelectedObject).First();
				// The handler takes the Accessory as a third argument, so Call cannot be used. The
				// deletion reaches the database only through the save that follows.
				ModelPickerTests.WithDialog<ManageModelData>(() => editor.GetType().GetMethod("PropGridAccessories_DeleteButtonClick", Any).Invoke(editor, new object[] { editor, EventArgs.Empty, first }), answer: "Yes");
				form.tbsSaveData.PerformButtonClick();
				Assert.Single(Accessories("DV-200"));
			}
		}

		[Fact]
		public void Accessory_PickedAgainInTheEditor_RaisesItsQuantity_AsAChangeToSave()
		{
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				var editor = Field<EditModelProperties>(form, "EditModelPropertiesctl");
				// Each value is the link expected after that pass. Picking FT-1 the first time
				// links it with quantity 1, and picking it again raises the same link to 2 instead
				// of adding a row.
				foreach (string linked in new[] { "FT-1x1", "FT-1x2" })
				{
					Select(form, "CV-10");
					ModelPickerTests.WithDialog<AddModelAccessoryLink>(() => Call(editor, "PropGridAccessories_FetchButtonClick"), link =>
					{
						link.RbtnAccessory.Checked = true;
						link.cmbCompType.SelectedItem = "Fitting";
						foreach (DataGridViewRow row in link.DGVAccessoriesList.Rows)
							row.Selected = Convert.ToString(row.Cells["ModelCode"].Value) == "FT-1";
						link.butOK.PerformClick();
					});
					// The editor must report the pick as a change, otherwise the save would have
					// nothing to store.
					Assert.True(editor.IsAnyChange());
					form.tbsSaveData.PerformButtonClick();
					Assert.Equal(new[] { linked }, Accessories("CV-10"));
				}
			}
		}
			/// <summary>
		/// A symbol library of three valve symbols and a pump symbol in the default library's
		/// "Miscellaneous Symbols": menu folders and GN_PAGEDATA rows, and each symbol's GIF.
		/// </summary>
		private void MakeSymbols()
		{
			string library = Path.Combine(this.library.Root, "Symbol Library", "Miscellaneous Symbols");
			using (var menu = new LibrariesData(Path.Combine(library, "MenuData", DefaultLibrary.SymbolMenuDatabase)))
			using (var data = new ComponentData("", null, 0))
			{
				// Adds the "Valves" menu folder that every symbol below is filed under.
				menu.AddMenuItem(0, "Valves", false, 1, Guid.NewGuid().ToString());
				int order = 0;
				foreach (string[] symbol in new[] { new[] { "V-43", "Valve" }, new[] { "V-42", "Valve" }, new[] { "V-CHK", "Valve" }, new[] { "P-GEAR", "Pump" } })
				{
					// Each symbol carries its component type's ID, which lets the link dialog
					// offer only the symbols for the model's type. The order runs from 1 to 4.
					menu.AddNewSymbolData(symbol[0], 1, "Valves", 1, data.GetCompTypeIDFromCompType(symbol[1], 1), false, DateTime.Now, DateTime.Now, ++order);
					// All four GIFs share one folder.
					string folder = Path.Combine(library, "Symbols", "Valves", "Valvesgif");
					Directory.CreateDirectory(folder);
					using (var image = new Bitmap(40, 40))
					{
						using (var graphics = Graphics.FromImage(image))
							graphics.FillRectangle(Brushes.Blue, 5, 5, 30, 8 * order);
						image.Save(Path.Combine(folder, symbol[0] + ".gif"), ImageFormat.Gif);
					}
				}
			}
		}

		/// <summary>Lets the symbol preview finish loading (PictureBox.LoadAsync) before the next click.</summary>
		private static void Settle()
		{
			// Pumps the message loop for about 400 ms in total (20 rounds of 20 ms).
			for (int i = 0; i < 20; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
		}

		private static string[] Symbols(string modelCode)
		{
			using (var data = new ComponentData("", null, 0))
				return data.GetSymbolNamesFromModelCode(modelCode).Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])).ToArray();
		}

		[Fact]
		public void Symbols_OfTheModelsType_AreLinked_Browsed_AndALinkDeleted()
		{
			MakeSymbols();
			using (var form = new ManageModelData(true, false))
			{
				form.Show();
				Select(form, "CV-10");
				ModelPickerTests.WithDialog<LinkedSymbol>(() => form.oLinkData.PerformClick(), dialog =>
				{
					// The symbol library made above is expected to be preselected in the dialog.
					Assert.Equal("Miscellaneous Symbols", dialog.cmbLibrary.Text);
					dialog.ViewPageDetails(1);
					// The pump symbol in the same folder is not offered for a valve.
					Assert.Equal(new[] { "V-43", "V-42", "V-CHK" }, dialog.ListViewHyDwExplorer.Items.Cast<ListViewItem>().Select(item => (string)item.Tag));
					dialog.tsbSelect.PerformClick();
					// Selecting all and then adding links all three offered symbols.
					dialog.tsbAddSymbols.PerformClick();
					dialog.ButtonOK.PerformClick();
				});
				Assert.Equal(new[] { "V-42", "V-43", "V-CHK" }, Symbols("CV-10").OrderBy(name => name));
				Assert.True(form.ToolStripButtonNextSymbol.Enabled);
				// The preview starts at the first symbol, so only Next is enabled.
				Assert.False(form.ToolStripButtonPrvSymbol.Enabled);
				string[] shown = Symbols("CV-10");
				// Next, Next, Prev moves through positions 0, 1, 2 and back to 1. Settle runs
				// before each click so the preview finishes loading.
				foreach (ToolStripButton button in new[] { form.ToolStripButtonNextSymbol, form.ToolStripButtonNextSymbol, form.ToolStripButtonPrvSymbol })
				{
					Settle();
					Assert.True(button.Enabled);
					button.PerformClick();
				}
				Assert.True(form.ToolStripButtonNextSymbol.Enabled);
				Assert.Equal(1, Convert.ToInt32(form.ToolStripButtonDeleteLinkedSymbol.Tag));
				ModelPickerTests.WithDialog<ManageModelData>(() => form.ToolStripButtonDeleteLinkedSymbol.PerformClick(), answer: "OK");
				// Deleting at position 1 removes the second name in store order. The two names
				// left are compared sorted.
				Assert.Equal(shown.Where((name, i) => i != 1).OrderBy(name => name), Symbols("CV-10").OrderBy(name => name));
			}
		}
	}
}
