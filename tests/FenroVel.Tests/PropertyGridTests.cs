/*
 * Checks two grid controls without a database: Editproperties keeps the very object it was given
 * and reports the selected item when Delete is clicked. ucPropertyGrid reports a change only when
 * some value differs from its initial value.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using HyDrawSystem;
using Xunit;

namespace FenroVel.Tests
{
	public class PropertyGridTests
	{
		private static GridItem[] Rows(PropertyGrid grid)
		{
			// Walks up from the selected item to the root, whose own items are the top-level rows.
			GridItem root = grid.SelectedGridItem;
			while (root.Parent != null)
				root = root.Parent;
			return root.GridItems.Cast<GridItem>().ToArray();
		}

		[Fact]
		public void Editproperties_KeepsTheCallersObject_ShowsItAgainWhenReset_AndDeleteGivesTheSelectedItem()
		{
			using (var form = new Form())
			{
				var grid = new Editproperties { Dock = DockStyle.Top };
				form.Controls.Add(grid);
				form.Show();
				var docs = new LinkedDocuments();
				LinkedDocument first = new LinkedDocument { FileName = "a.pdf" }, second = new LinkedDocument { FileName = "b.pdf" }, third = new LinkedDocument { FileName = "c.pdf" };
				docs.Add(first);
				docs.Add(second);
				grid.SelectedObject = docs;
				Assert.Same(docs, grid.SelectedObject);
				docs.Add(third);
				// The same list is set again after c.pdf is added, so the grid shows the third
				// item too.
				grid.SelectedObject = docs;
				object deleted = null;
				grid.DeleteButtonClick += (sender, e, item) => deleted = item;
				// Single fails unless exactly one row holds the third document itself.
				grid.Grid.SelectedGridItem = Rows(grid.Grid).Single(row => row.Value == third);
				grid.DeleteButton.PerformClick();
				Assert.Same(third, deleted);
			}
		}

		[Fact]
		public void ucPropertyGrid_ReportsAChange_OnlyWhenAValueDiffersFromItsInitialValue()
		{
			var control = new ucPropertyGrid();
			var properties = new Properties();
			properties.AddProperty(new PropertySpec { InternalName = "Bore", Value = "50", InitalValue = "50" });
			// Note's null value against an initial "" still counts as unchanged, as the first
			// assert shows.
			properties.AddProperty(new PropertySpec { InternalName = "Note", Value = null, InitalValue = "" });
			control.propgrid.SelectedObject = properties;
			Assert.False(control.IsAnyChange());
			// Changed through its property descriptor, the path the grid takes when a value is
			// edited.
			TypeDescriptor.GetProperties(properties)["Bore"].SetValue(properties, "63");
			Assert.True(control.IsAnyChange());
		}
	}
}
