/*
 * Shows a modal dialog where a new port size is entered in a property grid and, after checks,
 * stored through ExternalPortData. On load, the port properties for the current unit type are
 * fetched and adjusted: the port type is preset and listed from the stored types, and the cavity
 * is picked through SelectCavity. Mounting is offered from three choices, and booleans are shown
 * as lists. OK checks the required fields in order, rejects a size already in the port type, and
 * closes with OK only when the save succeeds; closing disposes the port data.
 */
using System;
using System.Windows.Forms;
using HyDrawSystem;
using Microsoft.VisualBasic;
using VestLocalization;

namespace FenroVel
{
	/// <summary>
	/// Adds a port size to the library: the port properties in a grid, the port type filled in
	/// with the one passed; OK stores the port (ExternalPortData.SavePortDataToLibrary), with the
	/// checks of the external port screen: type, size, description and cavity are needed, and a
	/// size may stand only once in a port type.
	/// </summary>
	public class AddNewPort : Form
	{
		/// <summary>
		/// Set through SetResourceManager before the constructor runs, since the constructor reads
		/// captions from it.
		/// </summary>
		private static ResManager resManager;
		private ExternalPortData mvarPortData;
		private HyDrawSystem.Utilities.EnumUnitType mvarUnitType;
		private ModelData mvarPort;
		private readonly string mvarPortType;

		internal ucPropertyGrid UcPropertyGrid1;
		internal Button butOK;
		internal Button butCancel;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public AddNewPort(string PortType)
		{
			InitializeComponent();
			mvarPortType = PortType;
			string caption = " Add New Port Size";
			// The caption and the control texts are replaced by their localized forms.
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		private void AddNewPort_Load(object sender, EventArgs e)
		{
			using (var oHyDrawGenData = new HyDrawGenData())
				mvarUnitType = oHyDrawGenData.GetCurrentDataUnitType();
			mvarPortData = new ExternalPortData("", null);
			mvarPort = new ModelData();
			foreach (PropertySpec oSpec in mvarPortData.GetPortProperties(mvarUnitType))
			{
				oSpec.Visible = true;
				if (oSpec.InternalName == "PortType")
				{
					oSpec.Value = mvarPortType;
					oSpec.ShowList = true;
					var oTypes = mvarPortData.GetPortType();
					oSpec.SelectionList = new string[oTypes.Rows.Count];
					for (int i = 0; i < oTypes.Rows.Count; i++)
						oSpec.SelectionList[i] = Convert.ToString(oTypes.Rows[i]["PortType"]);
				}
				else if (oSpec.InternalName == "CavityName")
				{
					// Editing this property raises the master-list event handled below instead of
					// accepting typed text.
					oSpec.ValueFromMasterList = true;
				}
				else if (oSpec.InternalName == "Mounting")
				{
					oSpec.ShowList = true;
					oSpec.SelectionList = new[] { "Threaded", "Flange", "Drill Hole" };
					// Threaded is the preset mounting.
					oSpec.Value = "Threaded";
				}
				else if (oSpec.Datatype == PropertySpec.EnumDataType.TBoolean)
				{
					oSpec.ShowList = true;
				}
				mvarPort.AddProperty(oSpec);
			}
			mvarPort.PropertyEditValueFromMasterListInvoked += oPort_PropertyEditValueFromMasterListInvoked;
			UcPropertyGrid1.propgrid.SelectedObject = mvarPort;
		}

		private void oPort_PropertyEditValueFromMasterListInvoked(object sender, HyDrawSystem.PropertyValueChangedEventArgs e)
		{
			SelectCavity.SetResourceManager(resManager);
			using (var fSelectCavity = new SelectCavity())
			{
				// Only a confirmed choice replaces the cavity value; cancelling leaves it
				// unchanged.
				if (fSelectCavity.ShowDialog() == DialogResult.OK)
					e.PropertyChanged.Value = fSelectCavity.SelectedItem;
			}
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			string oPortType = mvarPort.Item("PortType").Value;
			string oPortSize = mvarPort.Item("PortSize").Value;
			// Holds the resource key of the first missing field; once one field is found missing,
			// the later fields are not checked.
			string sMissing = null;
			if (string.IsNullOrEmpty(oPortType.Trim()))
				sMissing = "EnterPortType";
			else if (string.IsNullOrEmpty(oPortSize.Trim()))
				sMissing = "EnterPortSize";
			else if (string.IsNullOrEmpty(mvarPort.Item("Description").Value.Trim()))
				sMissing = "EnterPortDescription";
			else if (string.IsNullOrEmpty(mvarPort.Item("CavityName").Value.Trim()))
				sMissing = "SpecifyACavity";
			if (sMissing != null)
			{
				Interaction.MsgBox(resManager.GetString(sMissing), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			// A port size may be stored only once per port type.
			if (mvarPortData.isPortExists(oPortSize, oPortType))
			{
				Interaction.MsgBox(oPortSize + " " + resManager.GetString("AlreadyExistsInPortType") + " " + oPortType + ". " + resManager.GetString("EnterADifferentPortSize"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			// If the save returns false, the dialog stays open.
			if (mvarPortData.SavePortDataToLibrary(mvarPort, mvarUnitType))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void AddNewPort_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Runs on every close, including Cancel, so the port data is always released.
			mvarPortData?.Dispose();
			mvarPortData = null;
		}

		private void InitializeComponent()
		{
			UcPropertyGrid1 = new ucPropertyGrid { Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(360, 300), Name = "UcPropertyGrid1" };
			butOK = new Button { Text = "OK", Location = new System.Drawing.Point(214, 320), Size = new System.Drawing.Size(75, 25), Name = "butOK" };
			butCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(295, 320), Size = new System.Drawing.Size(75, 25), Name = "butCancel" };
			butOK.Click += butOK_Click;
			CancelButton = butCancel;
			ClientSize = new System.Drawing.Size(380, 355);
			Controls.AddRange(new Control[] { UcPropertyGrid1, butOK, butCancel });
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Load += AddNewPort_Load;
			FormClosed += AddNewPort_FormClosed;
		}
	}
}
