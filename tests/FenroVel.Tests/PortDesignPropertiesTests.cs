/*
 * Drives fPortDesignProperties to add, save, reorder and delete port design properties and reads
 * the stored rows back through ExternalPortData in sort order. The first test runs against both
 * Access and SQL Server libraries and reopens the form to see the changes kept; the others use
 * Access. Message boxes are handled by ExternalPortsTests.Answering, whose result is expected to
 * be 1 for each refusal or confirmation here.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	public class PortDesignPropertiesTests : IClassFixture<Library>
	{
		private readonly Library library;

		public PortDesignPropertiesTests(Library library)
		{
			this.library = library;
		}

		/// <summary>The stored design properties in sort order, as "name|data type|unit category".</summary>
		private static string[] Stored()
		{
			// Each row comes out as "name|data type|unit category", e.g. "Seal Type|1|0".
			using (var data = new ExternalPortData(""))
				return data.GetDesignProperties().Rows.Cast<DataRow>()
					.Select(row => row["DisplayName"] + "|" + row["PropertyDataType"] + "|" + row["UnitCategory"]).ToArray();
		}

		private static void Select(fPortDesignProperties form, int row)
		{
			// Moves, deletes and edits below act on the row made current here.
			form.DGVProperties.CurrentCell = form.DGVProperties.Rows[row].Cells[0];
		}

		private static void AddNamed(fPortDesignProperties form, string name)
		{
			form.tsbNewProp.PerformClick();
			form.TxtPorpName.Text = name;
			form.tsbSave.PerformClick();
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DesignProperties_AreAddedSavedMovedAndDeleted_AndAllComeBackWhenReopened(bool sqlServer)
		{
			library.Use(sqlServer);
			Program.SetResourceManagers(new ResManager());
			using (var form = new fPortDesignProperties())
			{
				form.Show();
				AddNamed(form, "Thread Length");
				AddNamed(form, "Seal Type");
				// Thread Length gets Number and Length and is saved again; its stored pair becomes
				// 2 and 29 while the others keep 1 and 0.
				Select(form, 0);
				form.cmbPropDataType.Text = "Number";
				form.cmbUnitCategory.Text = "Length";
				form.tsbSave.PerformClick();
				AddNamed(form, "Torque");
				Assert.Equal(new[] { "Thread Length|2|29", "Seal Type|1|0", "Torque|1|0" }, Stored());

				// Order traced: Thread Length, Seal Type, Torque; Up on the third row gives Thread
				// Length, Torque, Seal Type, and Down on the first gives Torque, Thread Length,
				// Seal Type.
				Select(form, 2);
				form.tsbMoveUp.PerformClick();
				Assert.Equal(new[] { "Thread Length", "Torque", "Seal Type" }, Stored().Select(p => p.Split('|')[0]));
				Select(form, 0);
				form.tsbMoveDown.PerformClick();
				Assert.Equal(new[] { "Torque", "Thread Length", "Seal Type" }, Stored().Select(p => p.Split('|')[0]));

				Select(form, 2);
				// The third row is now Seal Type; Yes confirms its deletion.
				Assert.Equal(1, ExternalPortsTests.Answering(DialogResult.Yes, form, form.tsbDelete.PerformClick));
				Assert.Equal(new[] { "Torque|1|0", "Thread Length|2|29" }, Stored());
			}
			// A fresh form must show the same order, and the Thread Length row keeps its Length
			// category.
			using (var form = new fPortDesignProperties())
			{
				form.Show();
				Assert.Equal(new object[] { "Torque", "Thread Length" }, form.DGVProperties.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
				Select(form, 1);
				Assert.True(form.tsbDelete.Enabled);
				Assert.Equal("Length", form.cmbUnitCategory.Text);
			}
		}

		[Fact]
		public void MoveUp_SwapsTheThirdOfFourWithTheSecond_AndKeepsEverySortKeyDistinct()
		{
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			string[] added = { "Flange A", "Flange B", "Flange C", "Flange D" };
			using (var form = new fPortDesignProperties())
			using (var data = new ExternalPortData(""))
			{
				form.Show();
				foreach (string name in added)
					AddNamed(form, name);
				// Second row from the end, Flange C; the grid may also hold rows other tests in
				// this class left.
				Select(form, form.DGVProperties.Rows.Count - 2);
				form.tsbMoveUp.PerformClick();
				// Only the four added rows are read, then all four are deleted before asserting,
				// so a failed assert leaves none behind.
				DataRow[] rows = data.GetDesignProperties().Rows.Cast<DataRow>().Where(row => added.Contains((string)row["DisplayName"])).ToArray();
				foreach (string name in added)
					data.DeletePortDesignProperty(name);
				Assert.Equal(new[] { "Flange A", "Flange C", "Flange B", "Flange D" }, rows.Select(row => (string)row["DisplayName"]));
				Assert.Equal(4, rows.Select(row => row["SortKey"]).Distinct().Count());
			}
		}

		[Fact]
		public void Save_RefusesAnEmptyNameAndANameInUse()
		{
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			using (var form = new fPortDesignProperties())
			{
				form.Show();
				AddNamed(form, "Bore");
				form.tsbNewProp.PerformClick();
				// Snapshot taken after New, before either refused save.
				string[] stored = Stored();
				form.TxtPorpName.Text = "";
				// An empty name brings one message box, answered OK, as does Bore, a name already
				// in use; neither save changes the stored rows.
				Assert.Equal(1, ExternalPortsTests.Answering(DialogResult.OK, form, form.tsbSave.PerformClick));
				form.TxtPorpName.Text = "Bore";
				Assert.Equal(1, ExternalPortsTests.Answering(DialogResult.OK, form, form.tsbSave.PerformClick));
				Assert.Equal(stored, Stored());
			}
		}

		[Fact]
		public void UnitButton_OpensFDefineUnit_AndACategoryMadeThereIsOffered()
		{
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			using (var form = new fPortDesignProperties())
			using (var definer = new Timer { Interval = 100 })
			{
				form.Show();
				definer.Tick += (sender, e) =>
				{
					// Waits until FDefineUnit is open and its metric box has text, then stops its
					// timer so the category is made only once.
					FDefineUnit units = Application.OpenForms.OfType<FDefineUnit>().FirstOrDefault();
					if (units == null || units.CmbMetric.Text.Length == 0)
						return;
					definer.Stop();
					units.TxtCategoryName.Text = "Thread Pitch";
					units.BtnSaveAsNew.PerformClick();
					units.butOK.PerformClick();
				};
				definer.Start();
				// The handler is private, so it is invoked by reflection with a null sender and
				// null arguments.
				typeof(fPortDesignProperties).GetMethod("butEditUnitCategory_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
				Assert.Contains("Thread Pitch", form.cmbUnitCategory.Items.Cast<object>());
			}
		}
	}
}
