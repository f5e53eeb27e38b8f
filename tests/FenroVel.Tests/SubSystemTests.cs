/*
 * Drives the sub-system screens: adding models, browsing, editing and deleting them, editing the
 * category and manufacturer lists and editing sub-system properties. Results are checked with SQL
 * through SubSystemsData. Blocking clicks are wrapped in a Dialogs object, a 50 ms timer that
 * hands each newly opened program form to a callback and notes and answers each other form as a
 * message box. Dialogs nest, so a callback driving a list form can make its own Dialogs to gather
 * that form's boxes. The Access library is shared, so data from one test remains for the next.
 */
using System;
using System.Collections.Generic;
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
	public class SubSystemTests : IClassFixture<Library>
	{
		private readonly Library library;

		public SubSystemTests(Library library)
		{
			this.library = library;
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
		}

		private static string[] Rows(string sql)
		{
			var rows = new List<string>();
			// Each row becomes its values joined by "|", e.g. "PU-100|Unit PU-100|Power
			// Unit|...|PU-100" for the Register query.
			using (var data = new SubSystemsData())
			using (var reader = data.GetDataReader(sql))
				while (reader.Read())
					rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)));
			return rows.ToArray();
		}

		/// <summary>
		/// While it lives, each form that opens is handled once: one of the program's dialogs by
		/// <paramref name="dialog"/>, a message box answered Yes (or closed) with its text noted.
		/// </summary>
		private sealed class Dialogs : IDisposable
		{
			private readonly Timer timer = new Timer { Interval = 50 };
			/// <summary>
			/// Forms already open when a Dialogs is made, such as the screen under test, are never
			/// touched.
			/// </summary>
			private readonly List<Form> known = Application.OpenForms.Cast<Form>().ToList();
			public readonly List<string> Messages = new List<string>();

			public Dialogs(Action<Form> dialog = null)
			{
				timer.Tick += (sender, e) =>
				{
					// Except drops forms already handled; adding each to known first keeps later
					// ticks from handling it again.
					foreach (Form open in Application.OpenForms.Cast<Form>().Except(known).ToArray())
					{
						known.Add(open);
						if (open.GetType().Assembly == typeof(SubSystemsData).Assembly)
						{
							dialog(open);
							continue;
						}
						// The text is read from msgbox_text when the form has that field,
						// otherwise its caption is used.
						FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						Messages.Add((string)text?.GetValue(open) ?? open.Text);
						// The box's buttons come from its private buttons array, null when the
						// form has none; without a Yes button the form is closed.
						var buttons = (Button[])open.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(open);
						Button yes = buttons?.FirstOrDefault(button => button?.Text == "Yes");
						if (yes != null)
							yes.PerformClick();
						else
							open.Close();
					}
				};
				timer.Start();
			}

			public void Dispose()
			{
				// Only the timer is disposed; Messages stays readable afterwards.
				timer.Dispose();
			}
		}

		/// <summary>Picks <paramref name="value"/> in the master-list picker, adding it to the list first.</summary>
		private static void Pick(Form form, string value)
		{
			// The cast throws if the form that opened is not the master-list picker.
			var picker = (SelectSubSystemPropFromMaster)form;
			picker.txtPropertyName.Text = value;
			// The value is added first so it is in the list to be selected.
			picker.butAddNew.PerformClick();
			picker.lsbValues.SelectedItem = value;
			picker.butOK.PerformClick();
		}

		private static void PickFromMasterList(Properties properties, string name, string value)
		{
			using (new Dialogs(form => Pick(form, value)))
				properties.RaiseEditValueFromMasterList(properties.Item(name));
			Assert.Equal(value, properties.Item(name).Value);
		}

		/// <summary>
		/// Lists application 1 sub-systems with their category and manufacturer names, ordered by
		/// model code.
		/// </summary>
		private const string Register = "SELECT ModelCode, Description, Category, Manufacturer, DrawingName FROM Subsystems, Category, Manufacturer WHERE Subsystems.CategoryID = Category.CategoryID AND Subsystems.ManufacturerID = Manufacturer.ManufacturerID AND ApplicationID = 1 ORDER BY ModelCode";

		[Fact]
		public void NewSubSystem_IsSavedWithMasterListValues_ThenListedPreviewedEditedAndDeleted()
		{
			// PU-100 gets category Power Unit and MA-200 Manifold; both get the same manufacturer
			// from its master list.
			foreach (string code in new[] { "PU-100", "MA-200" })
				using (var add = new AddNewSubSystem("Hydraulic"))
				{
					add.Show();
					PickFromMasterList((Properties)add.PropGridType.SelectedObject, "Category", code == "PU-100" ? "Power Unit" : "Manifold");
					var model = (Properties)add.PropGridModelProperties.SelectedObject;
					PickFromMasterList(model, "Manufacturer", "Rexroth");
					model.Item("ModelCode").Value = code;
					model.Item("Description").Value = "Unit " + code;
					add.butOK.PerformClick();
					Assert.Equal(DialogResult.OK, add.DialogResult);
				}
			// Ordered by model code, MA-200 comes first; each drawing name equals its model code.
			Assert.Equal(new[] { "MA-200|Unit MA-200|Manifold|Rexroth|MA-200", "PU-100|Unit PU-100|Power Unit|Rexroth|PU-100" }, Rows(Register));
			// Only PU-100 gets a symbol image, so the preview shows for it and stays empty for
			// MA-200.
			using (var image = new Bitmap(40, 20))
				image.Save(Path.Combine(library.Root, "SubSystems", "Symbols", "GIF", "PU-100.gif"), ImageFormat.Gif);

			using (var register = new FManagesubsystems())
			{
				register.Show();
				DataGridView grid = register.DGVSearchResults;
				Assert.Equal(new[] { "MA-200", "PU-100" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["ModelCode"].Value).ToArray());
				register.cmbCategory.SelectedItem = "Power Unit";
				Assert.Equal(new[] { "PU-100" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["ModelCode"].Value).ToArray());

				grid.Rows[0].Selected = true;
				Assert.NotNull(register.imgSubsystem.Image);
				var model = (Properties)register.PropGridModelProperties.SelectedObject;
				Assert.Equal("Unit PU-100", model.Item("Description").Value);
				// Description and category change before one Save; PU-100 stays the second
				// Register row, now with category Manifold.
				model.Item("Description").Value = "Power unit 5 kW";
				((Properties)register.PropGridType.SelectedObject).Item("Category").Value = "Manifold";
				register.tbsSave.PerformClick();
				Assert.Equal("PU-100|Power unit 5 kW|Manifold|Rexroth|PU-100", Rows(Register)[1]);

				// Index 0 clears the filter so MA-200 can be selected again.
				register.cmbCategory.SelectedIndex = 0;
				grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells["ModelCode"].Value == "MA-200").Selected = true;
				Assert.Null(register.imgSubsystem.Image);
				using (var dialogs = new Dialogs())
				{
					register.tbsDelete.PerformClick();
					// Exactly one confirmation shows; it is answered Yes and MA-200 is deleted.
					Assert.Equal(new[] { new ResManager().GetString("AreYouSureYouWantToDeleteTheSelectedSubSystem") }, dialogs.Messages);
				}
				Assert.Equal(new[] { "PU-100|Power unit 5 kW|Manifold|Rexroth|PU-100" }, Rows(Register));
			}
		}

		[Fact]
		public void AddNewSubSystem_RefusesNoCategory_AMissingValue_AndAnExistingModelCode()
		{
			var messages = new List<string>();
			// Two passes with the same code VS-1: the first must end in OK, the second, refused as
			// a duplicate, in None.
			foreach (DialogResult expected in new[] { DialogResult.OK, DialogResult.None })
				using (var add = new AddNewSubSystem("Pneumatic"))
				{
					add.Show();
					var type = (Properties)add.PropGridType.SelectedObject;
					var model = (Properties)add.PropGridModelProperties.SelectedObject;
					model.Item("ModelCode").Value = "VS-1";
					model.Item("Manufacturer").Value = "Festo";
					using (var dialogs = new Dialogs())
					{
						// First pass: no category gives EnterCategory, a missing description gives
						// its message, then OK saves. Second pass: EnterCategory again, then the
						// existing code is refused twice, before and after the description is set.
						add.butOK.PerformClick();
						type.Item("Category").Value = "Valve Stack";
						add.butOK.PerformClick();
						model.Item("Description").Value = "Valve stack";
						add.butOK.PerformClick();
						messages.AddRange(dialogs.Messages);
					}
					Assert.Equal(expected, add.DialogResult);
				}
			var strings = new ResManager();
			// A key with no resource string is compared as written, hence the ?? key.
			Assert.Equal(new[] { "EnterCategory", "Enter description.", "EnterCategory", "SubSystemModelCodeAlreadyExists", "SubSystemModelCodeAlreadyExists" }.Select(key => strings.GetString(key) ?? key), messages);
			// VS-1, made for "Pneumatic", is stored once, with ApplicationID 2.
			Assert.Equal(new[] { "VS-1|Valve stack|2" }, Rows("SELECT ModelCode, Description, ApplicationID FROM Subsystems WHERE ApplicationID = 2"));
		}

		[Fact]
		public void CategoryAndManufacturerLists_AddRenameAndDelete_RefusingDuplicatesAndValuesInUse()
		{
			// EL-1 puts the Cabinet category and its manufacturer into use, so deleting that
			// manufacturer is refused below.
			using (var data = new SubSystemsData())
				Assert.True(data.AddSubSystem("EL-1", "Cabinet", "EL-1", "Control cabinet", "Siemens", "Electrical"));
			var messages = new List<string>();
			using (var register = new FManagesubsystems())
			{
				register.Show();
				// The outer Dialogs drives the category list that tsmEditCategory opens; the inner
				// one gathers the message boxes the list raises.
				using (new Dialogs(form =>
				{
					var list = (fEditSubsystemPropMasterList)form;
					using (var dialogs = new Dialogs())
					{
						// The second Stack is refused as a duplicate; Stack is then renamed to
						// Valve Stack.
						foreach (string value in new[] { "Pack", "Stack", "Stack" })
						{
							list.txtValue.Text = value;
							list.butAddNew.PerformClick();
						}
						list.lsbValues.SelectedItem = "Stack";
						list.txtValue.Text = "Valve Stack";
						list.butModify.PerformClick();
						messages.AddRange(dialogs.Messages);
					}
					list.butClose.PerformClick();
				}))
					register.tsmEditCategory.PerformClick();
				// Once the list closes, the category filter offers Pack and Valve Stack and no
				// plain Stack.
				Assert.Equal(new[] { "Pack", "Valve Stack" }, register.cmbCategory.Items.Cast<object>().Select(item => item.ToString()).Where(item => item == "Pack" || item.Contains("Stack")));

				using (new Dialogs(form =>
				{
					var list = (fEditSubsystemPropMasterList)form;
					using (var dialogs = new Dialogs())
					{
						list.txtValue.Text = "Temporary";
						list.butAddNew.PerformClick();
						// Deleting the in-use manufacturer is refused with
						// ItemLinkedToAModelCannotBeDeleted; Temporary's deletion is confirmed
						// with Yes and goes through.
						foreach (string value in new[] { "Siemens", "Temporary" })
						{
							list.lsbValues.SelectedItem = value;
							list.butDelete.PerformClick();
						}
						messages.AddRange(dialogs.Messages);
					}
					Assert.DoesNotContain("Temporary", list.lsbValues.Items.Cast<object>());
					list.butClose.PerformClick();
				}))
					register.tsbEditManufacturer.PerformButtonClick();
				Assert.Contains("Siemens", register.cmbManufacturer.Items.Cast<object>());
			}
			var strings = new ResManager();
			// Three messages in order: the duplicate, the in-use refusal and the delete
			// confirmation.
			Assert.Equal(new[] { "Stack " + strings.GetString("AlreadyExistEnterADifferentName"), strings.GetString("ItemLinkedToAModelCannotBeDeleted"), strings.GetString("AreYouSureYouWantToDeleteTheSelectedItem") }, messages);
			// Stack no longer exists; Cabinet came from EL-1.
			Assert.Equal(new[] { "Cabinet", "Pack", "Valve Stack" }, Rows("SELECT Category FROM Category WHERE Category IN ('Cabinet', 'Pack', 'Stack', 'Valve Stack') ORDER BY Category"));
			Assert.Equal(new[] { "Siemens" }, Rows("SELECT Manufacturer FROM Manufacturer WHERE Manufacturer IN ('Siemens', 'Temporary')"));
		}

		[Fact]
		public void SubSystemProperty_IsSavedUnderANewNameAndWithAUnitCategoryMadeInFDefineUnit_ADuplicateNameIsRefused()
		{
			// An optional number property, as an installed library may carry one (this screen has no New).
			using (var data = new SubSystemsData())
			{
				// Access SQL adds a Max Pressure property and the table its values would live in.
				var insert = data.oConn.CreateCommand();
				insert.CommandText = "INSERT INTO Properties (InternalName, DisplayName, PropertyDataType, UnitCategory, SortKey, MandatoryItem, LinkedTableName, UsedWithHydraulic, UsedWithPneumatic, UsedWithElectrical) VALUES ('MaxPressure', 'Max Pressure', 2, 1, 3, False, 'SubsystemMaxPressure', True, False, False)";
				insert.ExecuteNonQuery();
				insert.CommandText = "CREATE TABLE SubsystemMaxPressure (SubSystemID LONG, MaxPressure DOUBLE)";
				insert.ExecuteNonQuery();
			}
			var messages = new List<string>();
			using (var screen = new fSubsystemProperties())
			{
				screen.Show();
				// Row 3 is the inserted property, as its Pressure category shows below.
				Assert.Equal(4, screen.DGVProperties.Rows.Count);
				screen.DGVProperties.Rows[2].Selected = true;
				// Row 2 is renamed first to Model Code, a name in use and refused, then to
				// Sub-system Description, which saves without a message.
				foreach (string name in new[] { "Model Code", "Sub-system Description" })
					using (var dialogs = new Dialogs())
					{
						screen.TxtPorpName.Text = name;
						screen.tsbSave.PerformClick();
						messages.AddRange(dialogs.Messages);
					}

				screen.DGVProperties.Rows[3].Selected = true;
				Assert.Equal("Pressure", screen.cmbUnitCategory.Text);
				// In FDefineUnit, Torque is selected and saved as a new category, Rotary Torque,
				// which the property then takes.
				using (new Dialogs(form =>
				{
					var units = (FDefineUnit)form;
					units.LsUnitCategories.SelectedItem = "Torque";
					units.TxtCategoryName.Text = "Rotary Torque";
					units.BtnSaveAsNew.PerformClick();
					units.butOK.PerformClick();
				}))
					screen.butEditUnitCategory.PerformClick();
				screen.cmbUnitCategory.SelectedItem = "Rotary Torque";
				screen.chkPneumatic.Checked = true;
				screen.tsbSave.PerformClick();
			}
			Assert.Equal(new[] { new ResManager().GetString("PropertyNameIsAlreadyExistEnterADifferentName") }, messages);
			int category;
			// A nonzero ID shows that Rotary Torque was created.
			using (var general = new HyDrawGenData("", null))
				category = general.GetUnitCategoryID("Rotary Torque");
			Assert.NotEqual(0, category);
			// The rows after the first two: Description with its new display name, and MaxPressure
			// with the new category ID and pneumatic use now True.
			Assert.Equal(new[] { "Description|Sub-system Description|1|0|True", "MaxPressure|Max Pressure|2|" + category + "|True" }, Rows("SELECT InternalName, DisplayName, PropertyDataType, UnitCategory, UsedWithPneumatic FROM Properties WHERE PropertyID > 2 ORDER BY PropertyID"));
		}
	}
}
