/*
 * Shows a modal checklist of connection display formats read from a ConnectionLineData table.
 * Formats whose names already appear in the caller's list box collection start ticked, compared
 * without regard to case. SetResourceManager must run before the form loads, because loading
 * translates the control texts with that manager. Add New opens the connection display-format
 * editor and then refills the list. Closing the form disposes the data object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	[DesignerGenerated]
	public partial class SelectConnectionDisplayProperty : Form
	{
		private IContainer components;

		private ListBox.ObjectCollection SelectedProperties;

		private ConnectionLineData dataConnection;

		private string AppType = string.Empty;

		/// <summary>
		/// Refers to the same collection as SelectedProperties. The tick matching reads this field.
		/// </summary>
		private ListBox.ObjectCollection mvarListBoxItems;

		internal Button butAddnewModelProp;

		internal GroupBox GroupBox1;

		internal CheckedListBox CheckedListBoxProperties;

		internal Button butOK;

		internal Button butCancel;

		private static ResManager resManager;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public SelectConnectionDisplayProperty(ListBox.ObjectCollection ListBoxItems, string oAppType)
		{
			InitializeComponent();
			SelectedProperties = ListBoxItems;
			// This form owns the data object. FormClosed disposes it and sets the field to null,
			// so PopulateList must not run after the form closes.
			dataConnection = new ConnectionLineData("", null, 0);
			mvarListBoxItems = ListBoxItems;
			AppType = oAppType;
		}

		private void PopulateList()
		{
			DataTable displayProperties = dataConnection.GetDisplayProperties();
			CheckedListBoxProperties.Items.Clear();
			int num = displayProperties.Rows.Count - 1;
			for (int i = 0; i <= num; i++)
			{
				string text = displayProperties.Rows[i]["DisplayName"].ToString();
				// The list is Sorted, so the index returned by Add is the sorted position of the
				// name, not i. That index is the one used to set the tick.
				string text2 = CheckedListBoxProperties.Items.Add(text).ToString();
				if (isItemPresntInList(mvarListBoxItems, text))
				{
					CheckedListBoxProperties.SetItemChecked(Conversions.ToInteger(text2), value: true);
				}
			}
		}

		private bool isItemPresntInList(ListBox.ObjectCollection ListBosxItems, string ItemVal)
		{
			// A fixed en-US culture makes the case-insensitive match independent of the user's
			// culture, so "flow" matches "FLOW". An empty collection returns false.
			CultureInfo cultureInfo = new CultureInfo("en-US");
			int num = ListBosxItems.Count - 1;
			for (int num2 = 0; num2 <= num; num2++)
			{
				if (ListBosxItems[num2].ToString().ToUpper(cultureInfo) == ItemVal.ToUpper(cultureInfo))
				{
					return true;
				}
			}
			return false;
		}

		private void butAddnewModelProp_Click(object sender, EventArgs e)
		{
			// The list is filled again once this dialog closes, so formats added there appear
			// here. The ticks set here are kept.
			DisplayProperties displayProperties = new DisplayProperties(EnumItemType.Connection, ShowAsDialog: true);
			displayProperties.ShowDialog();
			MComponent.RefillKeepingTicks(CheckedListBoxProperties, PopulateList);
		}

		private void SelectConnectionDisplayProperty_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (dataConnection != null)
			{
				dataConnection.Dispose();
				dataConnection = null;
			}
		}

		private void SelectDesignProperty_Load(object sender, EventArgs e)
		{
			// The title goes in by ref so the resource manager can replace it along with the
			// control texts before the list is filled.
			string _csString = Text;
			resManager.UpdateFromResourceFile(Controls, ref _csString);
			Text = _csString;
			PopulateList();
		}

		private void PopulateDisplayProperties()
		{
			DataTable dataTable = new DataTable();
			if (!string.IsNullOrEmpty(AppType.Trim()))
			{
				if (AppType.Trim() == (resManager.GetString("Hydraulic") ?? "") | AppType.Trim() == (resManager.GetString("Pneumatic") ?? ""))
				{
					dataTable = dataConnection.GetConnectionDisplayProperties();
				}
				else
				{
					dataTable = dataConnection.GetConnectionDisplayPropertiesElectrical();
				}
				CheckedListBoxProperties.Items.Clear();
				int num = dataTable.Rows.Count - 1;
				for (int i = 0; i <= num; i++)
				{
					string text = dataTable.Rows[i]["DisplayName"].ToString();
					string text2 = CheckedListBoxProperties.Items.Add(text).ToString();
					if (isItemPresntInList(mvarListBoxItems, text))
					{
						CheckedListBoxProperties.SetItemChecked(Conversions.ToInteger(text2), value: true);
					}
				}
			}
			dataTable = null;
		}
	}
}
