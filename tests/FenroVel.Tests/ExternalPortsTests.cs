/*
 * Tests the external-port manager form against both library back ends. Ports are built through the
 * form's property grid, then saved or refused, and read back from ExternalPortData. Answering,
 * also used by ConnectionLinesTests, runs an action while a WinForms timer closes every modal
 * dialog with a chosen result and counts them. Ports, NewPort and Select keep each test down to
 * the values it checks. Every test first picks its back end on the shared Library and registers
 * the resource managers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HyDrawSystem;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	public class ExternalPortsTests : IClassFixture<Library>
	{
		private readonly Library library;

		public ExternalPortsTests(Library library)
		{
			this.library = library;
		}

		/// <summary>Runs act, answering each dialog that opens meanwhile with answer; gives how many opened.</summary>
		internal static int Answering(DialogResult answer, Form owner, Action act)
		{
			int shown = 0;
			// The timer runs on the UI thread, and a modal dialog's message loop keeps it ticking
			// while act waits inside ShowDialog.
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					// ToArray fixes the set of open forms before any is answered. The owner is
					// skipped, and only modal forms are answered, so the form under test is left
					// alone.
					foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open != owner && open.Modal).ToArray())
					{
						shown++;
						dialog.DialogResult = answer;
					}
				};
				timer.Start();
				act();
			}
			return shown;
		}

		/// <summary>The stored ports of the given types, as "type|size|cavity|description".</summary>
		private static string[] Ports(params string[] types)
		{
			using (var data = new ExternalPortData(""))
				return data.GetPortSizeData("", "").Rows.Cast<DataRow>().Where(row => types.Contains(row["PortType"]))
					.Select(row => row["PortType"] + "|" + row["PortSize"] + "|" + row["CavityName"] + "|" + row["Description"])
					.OrderBy(port => port).ToArray();
		}

		private static Properties Shown(fManageExternalPorts form)
		{
			return (Properties)form.UcPropertyGrid1.propgrid.SelectedObject;
		}

		private static Properties NewPort(fManageExternalPorts form, string type, string size, string mounting = "Threaded")
		{
			form.tbsAddNew.PerformClick();
			Properties port = Shown(form);
			port.Item("PortType").Value = type;
			port.Item("PortSize").Value = size;
			// Description and cavity come from size and type, for example "G1/2 BSPP" and
			// "CAV-BSPP", so the strings from Ports can be predicted.
			port.Item("Description").Value = size + " " + type;
			port.Item("CavityName").Value = "CAV-" + type;
			port.Item("Mounting").Value = mounting;
			// All four numeric fields get the same value, 12.5.
			foreach (string number in new[] { "RatedPressure", "PressureLineMaxFlow", "ReturnLineMaxFlow", "NominalID" })
				port.Item(number).Value = "12.5";
			return port;
		}

		private static void Select(fManageExternalPorts form, string type, string size)
		{
			DataGridViewRow row = form.DGVSearchResults.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PortType"].Value == type && (string)r.Cells["PortSize"].Value == size);
			// Setting the current cell moves the form onto that port.
			form.DGVSearchResults.CurrentCell = row.Cells["PortType"];
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void Ports_AreAddedSavedAsFilteredAndDeleted_AndAPortTypeGoesWithItsLastPort(bool sqlServer)
		{
			// The theory runs once on the Access files and once on SQL Server.
			library.Use(sqlServer);
			Program.SetResourceManagers(new ResManager());
			using (var form = new fManageExternalPorts())
			{
				form.Show();
				NewPort(form, "BSPP", "G1/2");
				form.tbsSave.PerformButtonClick();
				NewPort(form, "NPT", "1/4");
				form.tbsSave.PerformButtonClick();
				Select(form, "BSPP", "G1/2");
				Shown(form).Item("PortSize").Value = "G3/4";
				Shown(form).Item("Description").Value = "copy";
				// Save As New leaves G1/2 as saved and stores a second BSPP port, G3/4, with the
				// description "copy".
				form.tsbSaveAsNew.PerformClick();
				Assert.Equal(new[] { "BSPP|G1/2|CAV-BSPP|G1/2 BSPP", "BSPP|G3/4|CAV-BSPP|copy", "NPT|1/4|CAV-NPT|1/4 NPT" }, Ports("BSPP", "NPT"));

				form.cmbPortType.SelectedItem = "BSPP";
				form.txtPortName.Text = "G3";
				// With type BSPP and the text G3, only G3/4 is listed.
				Assert.Equal(new object[] { "G3/4" }, form.DGVSearchResults.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["PortSize"].Value));
				form.txtPortName.Text = "";
				// Clearing the name and going back to the first type item resets the filter before
				// the next Select.
				form.cmbPortType.SelectedIndex = 0;

				Select(form, "NPT", "1/4");
				// Deleting the only NPT port asks once, answered Yes.
				Assert.Equal(1, Answering(DialogResult.Yes, form, form.tbsDelete.PerformClick));
				Assert.Equal(new[] { "BSPP|G1/2|CAV-BSPP|G1/2 BSPP", "BSPP|G3/4|CAV-BSPP|copy" }, Ports("BSPP", "NPT"));
				using (var data = new ExternalPortData(""))
					Assert.Equal(new object[] { "BSPP" }, data.GetPortType().Rows.Cast<DataRow>().Select(row => row["PortType"]).Where(type => "BSPP NPT".Contains((string)type)));
				// The form's type list no longer offers NPT either.
				Assert.DoesNotContain("NPT", form.cmbPortType.Items.Cast<object>());
			}
		}

		[Fact]
		public void Save_RefusesASizeItsTypeHasAndAPortWithoutMounting_ButTakesTheSizeUnderAnotherType_AndAnEditedPort()
		{
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			using (var form = new fManageExternalPorts())
			{
				form.Show();
				NewPort(form, "SAE", "-08");
				form.tbsSave.PerformButtonClick();
				// The stored SAE ports after the first save; the two refused saves below must
				// leave them unchanged.
				string[] saved = Ports("SAE");

				NewPort(form, "SAE", "-08");
				// Same type and same size: one message, and nothing stored.
				Assert.Equal(1, Answering(DialogResult.OK, form, form.tbsSave.PerformButtonClick));
				// A port with an empty mounting is refused the same way.
				NewPort(form, "SAE", "-10", mounting: "");
				Assert.Equal(1, Answering(DialogResult.OK, form, form.tbsSave.PerformButtonClick));
				Assert.Equal(saved, Ports("SAE"));

				NewPort(form, "ORFS", "-08");
				// The size -08 under ORFS is accepted with no message.
				Assert.Equal(0, Answering(DialogResult.OK, form, form.tbsSave.PerformButtonClick));
				Select(form, "SAE", "-08");
				Shown(form).Item("Description").Value = "edited";
				// Saving the selected SAE -08 with a new description doesn't clash with itself, so
				// it passes with no message.
				Assert.Equal(0, Answering(DialogResult.OK, form, form.tbsSave.PerformButtonClick));
				Assert.Equal(new[] { "ORFS|-08|CAV-ORFS|-08 ORFS", "SAE|-08|CAV-SAE|edited" }, Ports("SAE", "ORFS"));

				// A saved port given a size its type has is refused, and Add New then keeps the user on the edit.
				NewPort(form, "SAE", "-12");
				form.tbsSave.PerformButtonClick();
				Select(form, "SAE", "-12");
				Shown(form).Item("PortSize").Value = "-08";
				Assert.Equal(1, Answering(DialogResult.OK, form, form.tbsSave.PerformButtonClick));
				form.tbsAddNew.PerformClick();
				// The refused -08 edit is still shown: Add New didn't replace it.
				Assert.Equal("-08", Shown(form).Item("PortSize").Value);
			}
		}

		[Fact]
		public void CavityButton_PutsTheCavityPickedInSelectCavity_IntoThePort()
		{
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			using (var data = new ComponentData("", null, 0))
				data.InsertCavity("CAV-PICKED", "");
			using (var form = new fManageExternalPorts())
			{
				form.Show();
				form.tbsAddNew.PerformClick();
				PropertySpec cavity = Shown(form).Item("CavityName");
				// This timer waits until SelectCavity has loaded its items before picking
				// CAV-PICKED, so that the pick finds an entry to select.
				using (var picker = new Timer { Interval = 100 })
				{
					picker.Tick += (sender, e) =>
					{
						SelectCavity dialog = Application.OpenForms.OfType<SelectCavity>().FirstOrDefault();
						if (dialog == null || dialog.lsbValues.Items.Count == 0)
							return;
						dialog.lsbValues.SelectedItem = "CAV-PICKED";
						dialog.butOK.PerformClick();
					};
					picker.Start();
					// Returns once the picker closes, and the pick lands in the spec read before
					// the call.
					Shown(form).RaiseEditValueFromMasterList(cavity);
				}
				Assert.Equal("CAV-PICKED", cavity.Value);
			}
		}
	}
}
