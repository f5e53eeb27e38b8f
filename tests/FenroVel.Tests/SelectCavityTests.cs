/*
 * Adds cavity CAV-7 through SelectCavity, then checks that it is listed and stored with category
 * Undefined. Adding it again must be refused by a message box with the picker's caption, and OK
 * must return the selected cavity with DialogResult.OK.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	public class SelectCavityTests : IClassFixture<Library>
	{
		private readonly Library library;

		public SelectCavityTests(Library library)
		{
			this.library = library;
		}

		/// <summary>
		/// Each stored cavity as "name|category".
		/// </summary>
		private static string[] Cavities()
		{
			using (var data = new ComponentData("", null, 0))
				return data.GetCavities().Rows.Cast<DataRow>().Select(row => row["CavityName"] + "|" + row["Category"]).ToArray();
		}

		[Fact]
		public void AddedCavity_IsListedAndStored_ADuplicateIsRefused_AndOkGivesTheSelectedCavity()
		{
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
			using (var form = new SelectCavity())
			{
				form.Show();
				form.txtPropertyName.Text = "CAV-7";
				form.butAddNew.PerformClick();
				Assert.Contains("CAV-7", form.lsbValues.Items.Cast<object>());
				// CAV-7 must be the only stored cavity, so the library has to start with none.
				Assert.Equal(new[] { "CAV-7|Undefined" }, Cavities());

				// The refusal is a message box; a timer closes it once it shows.
				string refusal = null;
				var closer = new Timer { Interval = 100 };
				closer.Tick += (sender, e) =>
				{
					// Every open form but the picker is taken as the refusal box; its caption is
					// kept and it is closed.
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray())
					{
						refusal = open.Text;
						open.Close();
					}
				};
				closer.Start();
				form.txtPropertyName.Text = "CAV-7";
				form.butAddNew.PerformClick();
				closer.Stop();
				Assert.Equal(form.Text, refusal);
				Assert.Equal(new[] { "CAV-7|Undefined" }, Cavities());

				form.lsbValues.SelectedItem = "CAV-7";
				form.butOK.PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal("CAV-7", form.SelectedItem);
			}
		}
	}
}
