/*
 * Presents design properties from ComponentData as a checklist, ticking each one whose display
 * name already appears in the list box items passed to the constructor. Load fills the list and
 * restores the saved position, FormClosing saves the position and FormClosed disposes the data
 * object. SetResourceManager has to run before the first instance is built, since the constructor
 * localises captions through that static field.
 */
using System;
using System.Data;
using System.Data.OleDb;
using VBStrings = Microsoft.VisualBasic.Strings;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;
using HyDrawLibraryManager;
using HyDrawSystem.Utilities;
namespace FenroVel
{
	public partial class SelectDesignProperty
	{
		private System.Windows.Forms.ListBox.ObjectCollection SelectedProperties;

		ComponentData dataComponent;
		private System.Windows.Forms.ListBox.ObjectCollection mvarListBoxItems;
		/// <summary>
		/// Shared by all instances of this form; null until SetResourceManager assigns it.
		/// </summary>
		private static ResManager resManager;
		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public SelectDesignProperty(System.Windows.Forms.ListBox.ObjectCollection ListBoxItems)
		{
			InitializeComponent();
			SelectedProperties = ListBoxItems;
			
			dataComponent = new ComponentData("");

			mvarListBoxItems = ListBoxItems;
			
			//multilingual support
            String strLocalString = Text;
            resManager.UpdateFromResourceFile(this.Controls, ref strLocalString);
			this.Text = strLocalString;
		}

		private void PopulateLsit()
		{
			DataTable resultTable = dataComponent.GetDesignProperties();
			CheckedListBoxProperties.Items.Clear();
			for (int i = 0; i <= resultTable.Rows.Count - 1; i++)
			{
				string strItem = resultTable.Rows[i]["DisplayName"].ToString();
				// With Sorted set, Add returns the position the name took in sorted order, which
				// is the index to tick: adding "Depth" to "Area", "Width" returns 1.
				string sIndexChk = CheckedListBoxProperties.Items.Add(strItem).ToString();
				// A row named "Width" is ticked if the caller already has "WIDTH".
				if (isItemPresntInList(mvarListBoxItems, strItem))
				{
					CheckedListBoxProperties.SetItemChecked(Convert.ToInt32(sIndexChk), true);
				}
			}
		}
		private bool isItemPresntInList(System.Windows.Forms.ListBox.ObjectCollection ListBosxItems, string ItemVal)
		{
			// A fixed en-US culture makes the case-insensitive match independent of the user's
			// locale.
			System.Globalization.CultureInfo strCulInfo = new System.Globalization.CultureInfo("en-US");

			for (int i = 0; i <= ListBosxItems.Count - 1; i++)
			{
				if ((ListBosxItems[i].ToString().ToUpper(strCulInfo) ?? "") == (ItemVal.ToUpper(strCulInfo) ?? ""))
				{
					return true;
				}
			}
			// Also the result when the caller's collection is empty.
			return false;
		}
		private void butAddnewDesignProp_Click(object sender, System.EventArgs e)
		{
			ComponentDesignProperties.SetResourceManager(resManager);
			ComponentDesignProperties frm = new ComponentDesignProperties(true);
			frm.ShowDialog();
			// Reloads so a property created in the editor appears at once, and the ticks set here
			// are kept.
			MComponent.RefillKeepingTicks(CheckedListBoxProperties, PopulateLsit);
		}
		private void SelectDesignProperty_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (!(dataComponent == null))
			{
				dataComponent.Dispose();
				dataComponent = null;
			}
		}
		private void SelectDesignProperty_Load(object sender, System.EventArgs e)
		{
			PopulateLsit();
			// A saved position with a negative coordinate, or exactly (0,0), is ignored so the
			// dialog stays centred on its parent.
			bool flag = My.MySettingsProperty.Settings.SelectDesignPropertyLocn.X < 0 | My.MySettingsProperty.Settings.SelectDesignPropertyLocn.Y < 0;
			if (!flag && My.MySettingsProperty.Settings.SelectDesignPropertyLocn != new System.Drawing.Point(0, 0))
			{
				Location = My.MySettingsProperty.Settings.SelectDesignPropertyLocn;
			}
		}

		private void SelectDesignProperty_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Saved on every close, whether by OK or Cancel.
			My.MySettingsProperty.Settings.SelectDesignPropertyLocn = Location;
			My.MySettingsProperty.Settings.Save();
		}
	}
}
