/*
 * Lists the display formats returned by ComponentData.GetDisplayProperties as a checklist and
 * ticks those already present in the caller's list box items, compared without regard to case. The
 * handler SelectDesignProperty_Load is the one the designer wires to Load; it fills the list and
 * restores the remembered position, while FormClosing stores the position under
 * SelectDisplayPropLocn and FormClosed releases the data object. The static resource manager must
 * be set before construction because the constructor localises the form with it.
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
	public partial class SelectDisplayProperty
	{
		private System.Windows.Forms.ListBox.ObjectCollection SelectedProperties;

		ComponentData dataComponent;
		private System.Windows.Forms.ListBox.ObjectCollection mvarListBoxItems;
		private static ResManager resManager;
		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public SelectDisplayProperty(System.Windows.Forms.ListBox.ObjectCollection ListBoxItems)
		{
			InitializeComponent();
			SelectedProperties = ListBoxItems;
			
			// Disposed and set to null in SelectDisplayProperty_FormClosed, so it lives for one
			// showing of the dialog.
			dataComponent = new ComponentData("");

			mvarListBoxItems = ListBoxItems;
			
			//multilingual support
            String strLocalString = Text;
            resManager.UpdateFromResourceFile(this.Controls, ref strLocalString);
			this.Text = strLocalString;
		}

		private void PopulateLsit()
		{
			DataTable resultTable = dataComponent.GetDisplayProperties();
			CheckedListBoxProperties.Items.Clear();
			for (int i = 0; i <= resultTable.Rows.Count - 1; i++)
			{
				string strItem = resultTable.Rows[i]["DisplayName"].ToString();
				// The returned index accounts for the sorted order, so the tick lands on the row
				// just added.
				string sIndexChk = CheckedListBoxProperties.Items.Add(strItem).ToString();
				if (isItemPresntInList(mvarListBoxItems, strItem))
				{
					CheckedListBoxProperties.SetItemChecked(Convert.ToInt32(sIndexChk), true);
				}
			}
		}
		private bool isItemPresntInList(System.Windows.Forms.ListBox.ObjectCollection ListBosxItems, string ItemVal)
		{
			System.Globalization.CultureInfo strCulInfo = new System.Globalization.CultureInfo("en-US");

			for (int i = 0; i <= ListBosxItems.Count - 1; i++)
			{
				// Both sides are upper-cased in en-US, so "Scale" and "scale" match; the first
				// match returns true at once.
				if ((ListBosxItems[i].ToString().ToUpper(strCulInfo) ?? "") == (ItemVal.ToUpper(strCulInfo) ?? ""))
				{
					return true;
				}
			}
			return false;
		}
		private void butAddnewModelProp_Click(object sender, System.EventArgs e)
		{
			DisplayProperties.SetResourceManager(resManager);
			// The formats editor is opened for model items as a modal dialog; the refill below
			// runs only after it closes.
			DisplayProperties frm = new DisplayProperties(EnumItemType.Model, ShowAsDialog: true);
			frm.ShowDialog();
			MComponent.RefillKeepingTicks(CheckedListBoxProperties, PopulateLsit);
		}
		private void SelectDisplayProperty_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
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
			// Negative coordinates or the default (0,0) leave the CenterParent placement in
			// effect.
			bool flag = My.MySettingsProperty.Settings.SelectDisplayPropLocn.X < 0 | My.MySettingsProperty.Settings.SelectDisplayPropLocn.Y < 0;
			if (!flag && My.MySettingsProperty.Settings.SelectDisplayPropLocn != new System.Drawing.Point(0, 0))
			{
				Location = My.MySettingsProperty.Settings.SelectDisplayPropLocn;
			}
		}

		private void SelectDisplayProperty_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			My.MySettingsProperty.Settings.SelectDisplayPropLocn = Location;
			My.MySettingsProperty.Settings.Save();
		}
	}
}
