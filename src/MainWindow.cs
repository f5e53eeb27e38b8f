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
			AddScreen("Components", "Model Properties", () => new ComponentModelProperties());
			AddScreen("Components", "Units", () => new FDefineUnit());
			AddScreen("Components", "Components", () => new ManageModelData(true, false));
			AddScreen("Components", "Accessories", () => new ManageModelData(false, false));
			AddScreen("Components", "Sub-system Models", () => new ManageModelData(true, true));
			AddScreen("Sub-systems", "Sub-system Properties", () => new fSubsystemProperties());
			AddScreen("Connection Lines", "Connection Design Properties", () => new fConnectionDesignProperties());
			AddScreen("External Ports", "Port Design Properties", () => new fPortDesignProperties());
		}

		/// <summary>Adds an item under the named top menu; clicking it opens the screen that <paramref name="open"/> makes.</summary>
		private void AddScreen(string topMenu, string item, Func<Form> open)
		{
			ToolStripMenuItem top = null;
			foreach (ToolStripMenuItem existing in menu.Items)
				if (existing.Text == topMenu)
					top = existing;
			if (top == null)
				menu.Items.Add(top = new ToolStripMenuItem(topMenu));
			top.DropDownItems.Add(item, null, (sender, e) =>
			{
				Form screen = open();
				if (screen.Modal || screen.IsDisposed)
					return;
				screen.Show(this);
			});
		}
	}
}
