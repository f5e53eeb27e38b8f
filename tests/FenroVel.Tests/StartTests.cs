/*
 * Checks string lookup in ResManager, the translation of control captions by
 * UpdateFromResourceFile, and that CUtility settings saved by one instance are read by the next.
 * The settings test points XDG_CONFIG_HOME at a fresh temporary folder and restores it afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HyDrawLibraryManager_Utility;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	public class StartTests
	{
		[Fact]
		public void StringsCome_FromTheShippedResource_AndAMissingKeyGivesNull()
		{
			var resManager = new ResManager();
			Assert.Equal("Yes", resManager.GetString("Yes"));
			Assert.Equal("Wire", resManager.GetString("Wire"));
			// Lookup is exact: "Yes" is found, but "yes" gives null.
			Assert.Null(resManager.GetString("NoSuchKeyAnywhere"));
			Assert.Null(resManager.GetString("yes"));
		}

		[Fact]
		public void Captions_AreLookedUpByTheirWords_KeepTheirPunctuation_AndComboItemsStay()
		{
			var resManager = new ResManager();
			using (var form = new Form())
			{
				var panel = new Panel();
				var label = new Label { Text = "unit category:" };
				var unknown = new Button { Text = "Zzz Qqq" };
				var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
				combo.Items.Add("All");
				combo.SelectedIndex = 0;
				panel.Controls.Add(label);
				form.Controls.Add(panel);
				form.Controls.Add(unknown);
				form.Controls.Add(combo);
				string caption = "add new";
				// The caption "add new" is looked up as AddNew; the nested label's "unit
				// category:" becomes UnitCategory's text with its colon kept; unmatched text and
				// combo items stay as they were.
				resManager.UpdateFromResourceFile(form.Controls, ref caption);
				Assert.Equal(resManager.GetString("AddNew"), caption);
				Assert.Equal(resManager.GetString("UnitCategory") + ":", label.Text);
				Assert.Equal("Zzz Qqq", unknown.Text);
				Assert.Equal("All", combo.Items[0]);
			}
		}

		[Fact]
		public void Settings_AreSaved_AndReadByTheNextInstance_DefaultingToTheShippedLibrary()
		{
			string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			// Kept so the finally block can restore it; if it was unset, SetEnvironmentVariable
			// with null removes the variable again.
			string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
			try
			{
				var first = new CUtility();
				// With no saved settings, the data path is Library/Data under the program's base
				// folder and the SQL library is off.
				Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Library", "Data"), first.DataPath);
				Assert.False(first.UseSQLLibrary);
				first.DataPath = "/lib/other/Data";
				first.UseSQLLibrary = true;
				first.SQLUserName = "encrypted=text";
				first.SaveConfigFile("");
				var next = new CUtility();
				Assert.Equal("/lib/other/Data", next.DataPath);
				Assert.True(next.UseSQLLibrary);
				Assert.Equal("encrypted=text", next.SQLUserName);
				// UnqualifyPath drops the trailing separator: "/lib/other/" becomes "/lib/other".
				Assert.Equal("/lib/other", next.UnqualifyPath("/lib/other/"));
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
				if (Directory.Exists(home))
					Directory.Delete(home, true);
			}
		}
	}
}
