/*
 * Lists the display names of the properties that a data object marks as displayable, model or
 * design properties as the radio buttons choose, and hands back the picked name and its kind
 * through the public fields after OK. The data object is made on Load for the item type and
 * disposed on close, and the list is rebuilt on each radio switch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HyDrawSystem.Utilities;
using VestLocalization;

namespace FenroVel
{
	/// <summary>
	/// Picks the model or design property shown in one slot of a display format (DisplayPropertyCtl's
	/// "..." buttons), from the component, external port or connection line properties marked available
	/// for display, by item type.
	/// The library keeps no geometry mark on a property; the callers pass SelectOnlyGeometry true for
	/// exactly the slots that may be emptied, and those are offered "None", which clears the slot.
	/// </summary>
	public class SelectPropertyToDisplay : Form
	{
		private static ResManager resManager;
		private readonly bool mvarOfferNone;
		private readonly EnumItemType mvarItemType;
		/// <summary>
		/// Late-bound, so the same GetDisplayable calls work on any of the three data classes.
		/// </summary>
		private dynamic mvarDataObject;

		public string SelcectedProperty;
		public bool isDesignProperty;

		internal RadioButton rbModelProperty, rbDesignProperty;
		internal ListBox lbProperties;
		internal Button butOK, butCancel;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public SelectPropertyToDisplay(bool SelectOnlyGeometry, EnumItemType ItemType, bool isDesignProperty)
		{
			InitializeComponent();
			mvarOfferNone = SelectOnlyGeometry;
			mvarItemType = ItemType;
			this.isDesignProperty = isDesignProperty;
			// Checking a radio here can raise CheckedChanged before Load; the null test in that
			// handler skips this early fill.
			rbDesignProperty.Checked = isDesignProperty;
			rbModelProperty.Checked = !isDesignProperty;
			string caption = Text;
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		private void SelectPropertyToDisplay_Load(object sender, EventArgs e)
		{
			if (mvarItemType == EnumItemType.Component_Type)
				mvarDataObject = new ComponentData("", null);
			else if (mvarItemType == EnumItemType.ExternalPort_Type)
				mvarDataObject = new ExternalPortData("", null);
			else
				mvarDataObject = new ConnectionLineData("", null);
			PopulateList();
		}

		private void PopulateList()
		{
			lbProperties.Items.Clear();
			DataTable oTable = rbDesignProperty.Checked ? mvarDataObject.GetDisplayableDesignProperties() : mvarDataObject.GetDisplayableModelProperties();
			foreach (DataRow row in oTable.Rows)
				lbProperties.Items.Add(row["DisplayName"].ToString());
			if (mvarOfferNone)
				lbProperties.Items.Insert(0, resManager.GetString("None"));
			butOK.Enabled = false;
		}

		/// <summary>
		/// Only this button's event is wired; checking either radio unchecks the other, so it fires
		/// on every switch.
		/// </summary>
		private void rbDesignProperty_CheckedChanged(object sender, EventArgs e)
		{
			if (mvarDataObject != null)
				PopulateList();
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			SelcectedProperty = lbProperties.SelectedItem.ToString();
			isDesignProperty = rbDesignProperty.Checked;
			// Under ShowDialog, setting DialogResult closes the form; OK is enabled only while an
			// item is selected, so SelectedItem is set here.
			DialogResult = DialogResult.OK;
		}

		private void SelectPropertyToDisplay_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (mvarDataObject != null)
			{
				mvarDataObject.Dispose();
				mvarDataObject = null;
			}
		}

		private void InitializeComponent()
		{
			rbModelProperty = new RadioButton { Text = "Model property", AutoSize = true, Location = new System.Drawing.Point(12, 10) };
			rbDesignProperty = new RadioButton { Text = "Design property", AutoSize = true, Location = new System.Drawing.Point(150, 10) };
			rbDesignProperty.CheckedChanged += rbDesignProperty_CheckedChanged;
			lbProperties = new ListBox { Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(296, 290), IntegralHeight = false, Sorted = false };
			lbProperties.SelectedIndexChanged += (s, e) => butOK.Enabled = lbProperties.SelectedIndex >= 0;
			lbProperties.DoubleClick += (s, e) => { if (lbProperties.SelectedIndex >= 0) butOK.PerformClick(); };
			butOK = new Button { Text = "OK", Location = new System.Drawing.Point(152, 336), Size = new System.Drawing.Size(75, 25), UseVisualStyleBackColor = true };
			butOK.Click += butOK_Click;
			butCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(233, 336), Size = new System.Drawing.Size(75, 25), UseVisualStyleBackColor = true };
			AcceptButton = butOK;
			CancelButton = butCancel;
			ClientSize = new System.Drawing.Size(320, 370);
			Controls.AddRange(new Control[] { rbModelProperty, rbDesignProperty, lbProperties, butOK, butCancel });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "SelectPropertyToDisplay";
			Text = "Select Property to Display";
			Load += SelectPropertyToDisplay_Load;
			FormClosed += SelectPropertyToDisplay_FormClosed;
		}
	}
}
