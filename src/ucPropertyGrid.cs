using System.Windows.Forms;
using HyDrawSystem;

namespace FenroVel
{
	/// <summary>
	/// The property grid of the connection line and external port screens: propgrid shows the
	/// selected item's Properties, in the order added, and IsAnyChange tells whether any was edited.
	/// </summary>
	public class ucPropertyGrid : UserControl
	{
		public PropertyGrid propgrid;

		public ucPropertyGrid()
		{
			propgrid = new PropertyGrid();
			propgrid.AccessibleName = "propgrid";
			propgrid.Name = "propgrid";
			propgrid.Dock = DockStyle.Fill;
			propgrid.ToolbarVisible = false;
			propgrid.HelpVisible = false;
			propgrid.PropertySort = PropertySort.NoSort;
			Controls.Add(propgrid);
		}

		/// <summary>True when a property of the shown Properties differs from its InitalValue; null counts as empty.</summary>
		public bool IsAnyChange()
		{
			var oProperties = propgrid.SelectedObject as Properties;
			if (oProperties != null)
			{
				foreach (PropertySpec oProperty in oProperties)
				{
					if ((oProperty.InitalValue ?? "") != (oProperty.Value ?? ""))
						return true;
				}
			}

			return false;
		}
	}
}
