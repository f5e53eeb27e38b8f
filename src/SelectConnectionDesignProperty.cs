/*
 * Shows a modal checklist of connection design properties read from a ConnectionLineData table.
 * Names that already appear in the caller's list box collection start ticked, compared without
 * regard to case. The static resource manager must be set through SetResourceManager before the
 * form loads, because loading translates the control texts with it and the name matching uses its
 * culture. Add New opens the property editor and then refills the list. Closing the form disposes
 * the data object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	[DesignerGenerated]
	public partial class SelectConnectionDesignProperty : Form
	{
		private IContainer components;

		/// <summary>
		/// Holds the caller's list box items. This form only reads them, to decide which entries
		/// start ticked.
		/// </summary>
		private ListBox.ObjectCollection SelectedProperties;

		private ConnectionLineData oConnectionData;

		private string AppType = string.Empty;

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

		public SelectConnectionDesignProperty(ListBox.ObjectCollection ListBoxItems, string oAppType)
		{
			InitializeComponent();
			SelectedProperties = ListBoxItems;
			// This form owns the data object. FormClosed disposes it and sets the field to null,
			// so the list can no longer be filled after the form closes.
			oConnectionData = new ConnectionLineData("", null, 0);
			AppType = oAppType;
		}

		private void PopulateProperties()
		{
			DataTable designProperties = oConnectionData.GetDesignProperties();
			CheckedListBoxProperties.Items.Clear();
			int num = designProperties.Rows.Count - 1;
			for (int i = 0; i <= num; i++)
			{
				string text = designProperties.Rows[i]["DisplayName"].ToString();
				// Items.Add returns the position where the name landed. Because the list is
				// Sorted, that position is its sorted index, not i, so it is the index
				// SetItemChecked must use. For example, adding "Area" after "Pressure" returns 0.
				string text2 = CheckedListBoxProperties.Items.Add(text).ToString();
				if (isItemPresntInList(SelectedProperties, text))
				{
					CheckedListBoxProperties.SetItemChecked(Conversions.ToInteger(text2), value: true);
				}
			}
		}

		private bool isItemPresntInList(ListBox.ObjectCollection ListBosxItems, string ItemVal)
		{
			int num = ListBosxItems.Count - 1;
			// Linear scan that compares upper-cased text in the resource manager's culture, so
			// "flow" matches "FLOW". An empty collection returns false.
			for (int num2 = 0; num2 <= num; num2++)
			{
				if (ListBosxItems[num2].ToString().ToUpper(resManager.GetEnCurrentCulture()) == ItemVal.ToUpper(resManager.GetEnCurrentCulture()))
				{
					return true;
				}
			}
			return false;
		}

		private void butAddnewModelProp_Click(object sender, EventArgs e)
		{
			FenroVel.fConnectionDesignProperties.SetResourceManager(resManager);
			fConnectionDesignProperties fConnectionDesignProperties = new fConnectionDesignProperties(ShowAsDialog: true);
			fConnectionDesignProperties.ShowDialog();
			// The list is filled again after the child dialog closes so that newly added
			// properties show. The ticks set here are kept.
			MComponent.RefillKeepingTicks(CheckedListBoxProperties, PopulateProperties);
		}

		private void SelectConnectionDesignProperty_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (oConnectionData != null)
			{
				oConnectionData.Dispose();
				oConnectionData = null;
			}
		}

		private void SelectConnectionDesignProperty_Load(object sender, EventArgs e)
		{
			// The title goes in by ref so the resource manager can replace it together with the
			// texts of the child controls. The list is filled only after that step.
			string _csString = Text;
			resManager.UpdateFromResourceFile(Controls, ref _csString);
			Text = _csString;
			PopulateProperties();
		}

		private void PopulateDesignProperties()
		{
			DataTable dataTable = new DataTable();
			if (!string.IsNullOrEmpty(AppType.Trim()))
			{
				if (AppType.Trim() == (resManager.GetString("Hydraulic") ?? "") | AppType.Trim() == (resManager.GetString("Pneumatic") ?? ""))
				{
					dataTable = oConnectionData.GetConnectionDesignProperties();
				}
				else
				{
					dataTable = oConnectionData.GetConnectionDesignPropertiesElectrical();
				}
				CheckedListBoxProperties.Items.Clear();
				int num = dataTable.Rows.Count - 1;
				for (int i = 0; i <= num; i++)
				{
					string text = dataTable.Rows[i]["DisplayName"].ToString();
					string text2 = CheckedListBoxProperties.Items.Add(text).ToString();
					if (isItemPresntInList(SelectedProperties, text))
					{
						CheckedListBoxProperties.SetItemChecked(Conversions.ToInteger(text2), value: true);
					}
				}
			}
			dataTable = null;
		}
	}
}
