/*
 * Builds a main window whose menu opens each of the program's screens. The constructor registers
 * each screen through AddScreen, which finds or creates the named top menu and adds one item under
 * it. Clicking an item runs that item's factory and shows the new form as a modeless window owned
 * by the main window. Top menus appear in the order their names are first used.
 */
using System;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	/// <summary>The main window: a menu whose items each open one of the program's screens.</summary>
	public class MainWindow : Form
	{
		private readonly MenuStrip menu = new MenuStrip();

		public MainWindow()
		{
			Text = new ResManager().GetString("HydrawLibraryManager");
			Width = 800;
			Height = 500;
			MainMenuStrip = menu;
			Controls.Add(menu);
			// The same screen class backs several items, with the constructor arguments choosing
			// its variant, so each menu text is tied to its own factory call.
			AddScreen("Components", "Component Types", () => new DefineComponentTypes(true));
			AddScreen("Components", "Accessory Types", () => new DefineComponentTypes(false));
			AddScreen("Components", "New Component Type", () => new AddNewComponentType(1, false, false));
			AddScreen("Components", "New Accessory Type", () => new AddNewComponentType(1, true, false));
			// Library becomes the second top menu because it is first used here: the menus read
			// Components, Library, Sub-systems, Documents, Connection Lines, External Ports.
			AddScreen("Library", "Library Path…", () => new fSetLibraryPath());
			AddScreen("Components", "Model Properties", () => new ComponentModelProperties());
			AddScreen("Components", "Accessory Model Properties", () => new ComponentModelProperties(false, false, false));
			AddScreen("Components", "Design Properties", () => new ComponentDesignProperties());
			AddScreen("Components", "Display Formats", () => new DisplayProperties(HyDrawSystem.Utilities.EnumItemType.Component_Type));
			AddScreen("Components", "Units", () => new FDefineUnit());
			AddScreen("Sub-systems", "Sub-system Types", () => new DefineComponentTypes(false, true));
			AddScreen("Sub-systems", "New Sub-system Type", () => new AddNewComponentType(1, false, true));
			AddScreen("Sub-systems", "Sub-system Model Properties", () => new ComponentModelProperties(false, true));
			AddScreen("Sub-systems", "Sub-system Design Properties", () => new ComponentDesignProperties(false, true));
			AddScreen("Sub-systems", "Sub-system Display Formats", () => new DisplayProperties(HyDrawSystem.Utilities.EnumItemType.Component_Type, false, true));
			AddScreen("Documents", "Manage Documents", () => new FManageDocuments());
			AddScreen("Sub-systems", "Manage Sub-systems", () => new FManagesubsystems());
			AddScreen("Components", "Components", () => new ManageModelData(true, false));
			AddScreen("Components", "Accessories", () => new ManageModelData(false, false));
			AddScreen("Components", "Sub-system Models", () => new ManageModelData(true, true));
			AddScreen("Sub-systems", "Sub-system Properties", () => new fSubsystemProperties());
			AddScreen("Connection Lines", "Connection Line Types", () => new DefineConnectionLines());
			AddScreen("Connection Lines", "Line Type Properties", () => new DefineConnectionTypes());
			AddScreen("Connection Lines", "Connection Design Properties", () => new fConnectionDesignProperties());
			AddScreen("Connection Lines", "Pipes, Tubes and Hoses", () => new fManageConnectionLines());
			AddScreen("External Ports", "External Ports", () => new fManageExternalPorts());
			AddScreen("External Ports", "Port Design Properties", () => new fPortDesignProperties());
		}

		/// <summary>Adds an item under the named top menu; clicking it opens the screen that <paramref name="open"/> makes.</summary>
		private void AddScreen(string topMenu, string item, Func<Form> open)
		{
			ToolStripMenuItem top = null;
			// Matching is by exact menu text, so a name spelled differently creates a second top
			// menu.
			foreach (ToolStripMenuItem existing in menu.Items)
				if (existing.Text == topMenu)
					top = existing;
			if (top == null)
				menu.Items.Add(top = new ToolStripMenuItem(topMenu));
			// The item gets no image. The handler runs the factory again on every click, so each
			// click opens a new form.
			top.DropDownItems.Add(item, null, (sender, e) =>
			{
				Form screen = open();
				// Show throws on a form that is already shown modally, or on one that has been
				// disposed. A screen that finished its work inside its constructor is therefore
				// skipped.
				if (screen.Modal || screen.IsDisposed)
					return;
				// Passing this makes the main window the owner, so the screen stays above it and
				// closes with it.
				screen.Show(this);
			});
		}
	}
}
