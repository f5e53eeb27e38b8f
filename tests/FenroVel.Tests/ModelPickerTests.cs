/*
 * Exercises the value pickers behind a model property's button and the component type picker,
 * checking each through ComponentData or ExternalPortData. WithDialog runs an action that blocks
 * in a modal loop while a 100 ms timer hands the first dialog of type T to a driver once and
 * answers or closes message boxes from other assemblies. It returns the last box's text. Column
 * runs raw SQL through a non-public ComponentData method found by reflection and returns the first
 * column.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HyDrawSystem;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	/// <summary>Job 11: the value pickers of a model property's "..." button, and the type picker.</summary>
	public class ModelPickerTests : IClassFixture<Library>
	{
		private readonly Library library;

		public ModelPickerTests(Library library)
		{
			this.library = library;
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
		}

		/// <summary>
		/// Runs act; meanwhile the dialog of type T that it opens is handed to drive, and each
		/// message box on top is answered with its button named answer (closed when it has none),
		/// its text kept.
		/// </summary>
		internal static string WithDialog<T>(Action act, Action<T> drive = null, string answer = null) where T : Form
		{
			// Stays null when no message box shows; a later box overwrites an earlier one's text.
			string message = null;
			var timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				// Other program dialogs from T's assembly, and any non-modal form on top, match
				// neither branch below and are left open.
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
				if (top is T dialog && drive != null)
				{
					// drive is cleared before it runs, so a dialog still on top at the next tick,
					// or while drive blocks in a nested dialog, is not driven twice.
					Action<T> once = drive;
					drive = null;
					once(dialog);
				}
				else if (top != null && top.Modal && !(top is T) && top.GetType().Assembly != typeof(T).Assembly)
				{
					// A message box keeps its text in a field (Mono's MessageBoxForm draws it).
					message = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(top) as string ?? top.Text;
					// Only direct child buttons are searched; with answer null no text matches and
					// the box is closed.
					var button = top.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
					if (button != null)
						button.PerformClick();
					else
						top.Close();
				}
			};
			timer.Start();
			try { act(); } finally { timer.Stop(); }
			return message;
		}

		private static string[] Column(string sql)
		{
			using (var data = new ComponentData("", null, 0))
			{
				// The overload taking two strings is picked explicitly, since the lookup names the
				// parameter types.
				var method = typeof(ComponentData).GetMethod("FillUsingAdapterAndReturnDataTable", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(string), typeof(string) }, null);
				var table = (DataTable)method.Invoke(data, new object[] { sql, "T" });
				return table.Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])).ToArray();
			}
		}

		[Fact]
		public void Manufacturer_WithAQuote_IsStoredAsTyped_ADuplicateIsRefused_AndRenamed()
		{
			using (var form = new SelectManufacturer())
			{
				form.Show();
				form.txtPropertyName.Text = "O'Neil";
				form.butAddNew.PerformClick();
				Assert.Contains("O'Neil", Column("Select Manufacturer From Manufacturer"));
				form.txtPropertyName.Text = "O'Neil";
				string refusal = WithDialog<SelectManufacturer>(() => form.butAddNew.PerformClick());
				// The refusal text is the typed name, a space, then the localized
				// AlreadyExistEnterADifferentName string.
				Assert.Equal("O'Neil " + new ResManager().GetString("AlreadyExistEnterADifferentName"), refusal);
				Assert.Single(Column("Select Manufacturer From Manufacturer"), m => m == "O'Neil");

				form.lsbValues.SelectedItem = "O'Neil";
				// OnDoubleClick is protected, so it is invoked by reflection on the selected
				// value; the following add then replaces O'Neil with O'Neill instead of adding a
				// row, as the asserts check.
				form.lsbValues.GetType().GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.lsbValues, new object[] { EventArgs.Empty });
				form.txtPropertyName.Text = "O'Neill";
				form.butAddNew.PerformClick();
				string[] names = Column("Select Manufacturer From Manufacturer");
				Assert.Contains("O'Neill", names);
				Assert.DoesNotContain("O'Neil", names);
				form.lsbValues.SelectedItem = "O'Neill";
				form.butOK.PerformClick();
				Assert.Equal("O'Neill", form.SelectedItem);
			}
		}

		[Fact]
		public void MasterListValue_IsAdded_AndRenamed_AndOkGivesIt()
		{
			using (var form = new SelectFromMasterList("PortSize"))
			{
				form.Show();
				// The caption shows the spaced name Port Size, though the picker was opened with
				// PortSize.
				Assert.Contains("Port Size", form.Text);
				form.txtPropertyName.Text = "G 1/4";
				form.butAddNew.PerformClick();
				Assert.Contains("G 1/4", form.lsbValues.Items.Cast<object>());
				form.lsbValues.SelectedItem = "G 1/4";
				form.lsbValues.GetType().GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.lsbValues, new object[] { EventArgs.Empty });
				form.txtPropertyName.Text = "G 3/8";
				form.butAddNew.PerformClick();
				using (var data = new ComponentData("", null, 0))
				{
					string[] values = data.GetModelPropertyValues("PortSize").Rows.Cast<DataRow>().Select(row => Convert.ToString(row[0])).ToArray();
					Assert.Contains("G 3/8", values);
					// The rename replaced G 1/4 in the stored values rather than adding beside it.
					Assert.DoesNotContain("G 1/4", values);
				}
				form.lsbValues.SelectedItem = "G 3/8";
				form.butOK.PerformClick();
				Assert.Equal("G 3/8", form.SelectedItem);
			}
		}

		[Fact]
		public void PortSize_AddNewPort_StoresTheSizeInItsType_AndRefusesAPortWithoutDescription()
		{
			// The SAE port type must exist before the picker opens, since the new port's PortType
			// comes up as SAE.
			using (var data = new ExternalPortData("", null))
				data.InsertPortType("SAE");
			using (var form = new SelectPortSize())
			{
				form.Show();
				// Runs inside the AddNewPort dialog; its nested WithDialog catches the refusal
				// while the outer one is still ticking.
				Action<AddNewPort> fill = dialog =>
				{
					var port = (Properties)dialog.UcPropertyGrid1.propgrid.SelectedObject;
					Assert.Equal("SAE", port.Item("PortType").Value);
					port.Item("PortSize").Value = "SAE-8";
					port.Item("CavityName").Value = "C-8";
					string refusal = WithDialog<AddNewPort>(() => dialog.butOK.PerformClick());
					Assert.Equal(new ResManager().GetString("EnterPortDescription"), refusal);
					using (var data = new ExternalPortData("", null))
						Assert.False(data.isPortExists("SAE-8", "SAE"));
					port.Item("Description").Value = "SAE 1/2 inch";
					dialog.butOK.PerformClick();
				};
				// T is inferred as AddNewPort from fill.
				WithDialog(() => form.butAddNew.PerformClick(), fill);
				Assert.Contains("SAE-8", form.lsbValues.Items.Cast<object>());
				using (var data = new ExternalPortData("", null))
					Assert.Equal("SAE 1/2 inch", data.GetPortSizeData("SAE", "SAE-8").Rows[0]["Description"]);
				form.lsbValues.SelectedItem = "SAE-8";
				form.butOK.PerformClick();
				Assert.Equal("SAE-8", form.SelectedItem);
			}
		}

		[Theory]
		[InlineData(false, false, "Pump|Valve")]
		[InlineData(true, false, "Fitting")]
		[InlineData(false, true, "Power Unit")]
		public void ComponentTypePicker_ListsTheTypesOfTheModelKind(bool accessory, bool subSystem, string expected)
		{
			// Seeded once per library; a nonzero Valve ID means the types are already there.
			using (var data = new ComponentData("", null, 0))
				if (data.GetCompTypeIDFromCompType("Valve", 1) == 0)
				{
					data.InsertComponentType("Valve", 0, "V", true, 1, false);
					data.InsertComponentType("Pump", 0, "P", true, 1, false);
					data.InsertComponentType("Fitting", 0, "F", false, 1, false);
					data.InsertComponentType("Power Unit", 0, "PU", true, 1, true);
					// Cylinder, inserted with 2 where the others have 1, shows in none of the
					// lists for SelectComponentType(1, ...).
					data.InsertComponentType("Cylinder", 0, "C", true, 2, false);
				}
			using (var form = new SelectComponentType(1, accessory, subSystem))
			{
				form.Show();
				// Names come in alphabetical order, so the first case gives Pump|Valve; the
				// accessory case lists only Fitting, the one type inserted with false fourth, and
				// the sub-system case only Power Unit, the one inserted with true last.
				Assert.Equal(expected, string.Join("|", form.lsbValues.Items.Cast<object>()));
				form.lsbValues.SelectedIndex = 0;
				form.butOK.PerformClick();
				// With index 0 selected, OK gives the first expected name, e.g. Pump.
				Assert.Equal(expected.Split('|')[0], form.SelectedItem);
			}
		}
	}
}
