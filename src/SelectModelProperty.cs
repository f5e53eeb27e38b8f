/*
 * Offers the non-mandatory model properties from ComponentData as a multi-column checklist,
 * ticking those already in the caller's list box items. Unlike the other two selection dialogs it
 * fills the list in the constructor, so Load only restores the saved position; FormClosing saves
 * it and FormClosed disposes the data object.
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
	public partial class SelectModelProperty
	{
		private System.Windows.Forms.ListBox.ObjectCollection SelectedProperties;

		ComponentData dataComponent;
		private System.Windows.Forms.ListBox.ObjectCollection mvarListBoxItems;
		private static ResManager resManager;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public SelectModelProperty(System.Windows.Forms.ListBox.ObjectCollection ListBoxItems)
		{
			InitializeComponent();
			SelectedProperties = ListBoxItems;
			
			dataComponent = new ComponentData("");

			mvarListBoxItems = ListBoxItems;
			// Needs dataComponent, so it must stay after its creation; the list is filled before
			// the form is shown or localised.
			populateList();

			//multilingual support
            String strLocalString = Text;
            resManager.UpdateFromResourceFile(this.Controls, ref strLocalString);
			this.Text = strLocalString;
		}

		private void populateList()
		{
			DataTable resultTable = dataComponent.GetProperties();
			CheckedListBoxProperties.Items.Clear();
			for (int i = 0; i <= resultTable.Rows.Count - 1; i++)
			{
				string strItem = resultTable.Rows[i]["DisplayName"].ToString();
				// Rows whose MandatoryItem converts to true are left out of the checklist; the
				// text is converted with Visual Basic rules, so "True" or "1" counts as mandatory
				// and a value that cannot convert throws.
				if (!Conversions.ToBoolean(resultTable.Rows[i]["MandatoryItem"].ToString()))
				{
					// Add returns the sorted position of the new item as an object, which is
					// turned into the index for SetItemChecked.
					string sIndexChk = CheckedListBoxProperties.Items.Add(strItem).ToString();
					if (MComponent.isItemPresntInList(mvarListBoxItems, strItem))
					{
						CheckedListBoxProperties.SetItemChecked(Conversions.ToInteger(sIndexChk), true);
					}
				}
			}
		}
		private void butAddnewModelProp_Click(object sender, System.EventArgs e)
		{
			ComponentModelProperties.SetResourceManager(resManager);
			ComponentModelProperties frm = new ComponentModelProperties(true);
			frm.ShowDialog();
			MComponent.RefillKeepingTicks(CheckedListBoxProperties, populateList);
		}
		private void SelectModelProperty_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (!(dataComponent == null))
			{
				dataComponent.Dispose();
				dataComponent = null;
			}
		}
		private void SelectModelProperty_Load(object sender, System.EventArgs e)
		{
			// A negative X or Y, or the unset (0,0), keeps the centred-on-parent start position.
			bool flag = My.MySettingsProperty.Settings.SelectModelPropLocn.X < 0 | My.MySettingsProperty.Settings.SelectModelPropLocn.Y < 0;
			if (!flag && My.MySettingsProperty.Settings.SelectModelPropLocn != new System.Drawing.Point(0, 0))
			{
				Location = My.MySettingsProperty.Settings.SelectModelPropLocn;
			}
		}

		private void SelectModelProperty_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			My.MySettingsProperty.Settings.SelectModelPropLocn = Location;
			My.MySettingsProperty.Settings.Save();
		}
	}
}
