using System;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	/// <summary>
	/// Picks the component type of a model: the sub-system types, the accessory types (types
	/// without a symbol) or the component types with a symbol of the application.
	/// </summary>
	public class SelectComponentType : Form
	{
		private static ResManager resManager;
		private readonly int mvarApplicationID;
		private readonly bool mvarAccessories;
		private readonly bool mvarIsSubSystem;
		private string mvarItemSelected;

		internal ListBox lsbValues;
		internal Button butOK;
		internal Button butCancel;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		/// <summary>
		/// ShowSymbolOnly is passed for a model without a symbol (an accessory): the list then
		/// holds the types without a symbol.
		/// </summary>
		public SelectComponentType(int ApplicationID, bool ShowSymbolOnly, bool IsSubSystem)
		{
			InitializeComponent();
			mvarApplicationID = ApplicationID;
			mvarAccessories = ShowSymbolOnly;
			mvarIsSubSystem = IsSubSystem;
			string caption = IsSubSystem ? " Select Sub-system Type" : " Select Component Type";
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		/// <summary>Stays null unless the dialog was closed through OK.</summary>
		public string SelectedItem
		{
			get
			{
				return mvarItemSelected;
			}
		}

		private void SelectComponentType_Load(object sender, EventArgs e)
		{
			using (var oComponentData = new ComponentData())
			{
				string[] types = oComponentData.GetComponentTypeList(mvarApplicationID, mvarAccessories, mvarIsSubSystem);
				// The list ends with an empty slot.
				if (types != null)
					foreach (string type in types)
						if (type != null)
							lsbValues.Items.Add(type);
			}
		}

		private void lsbValues_SelectedIndexChanged(object sender, EventArgs e)
		{
			butOK.Enabled = lsbValues.SelectedItem != null;
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			mvarItemSelected = lsbValues.Text;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			lsbValues = new ListBox { Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(260, 290), Sorted = true, Name = "lsbValues" };
			butOK = new Button { Text = "OK", Enabled = false, Location = new System.Drawing.Point(114, 310), Size = new System.Drawing.Size(75, 25), Name = "butOK" };
			butCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(195, 310), Size = new System.Drawing.Size(75, 25), Name = "butCancel" };
			lsbValues.SelectedIndexChanged += lsbValues_SelectedIndexChanged;
			butOK.Click += butOK_Click;
			AcceptButton = butOK;
			CancelButton = butCancel;
			ClientSize = new System.Drawing.Size(280, 345);
			Controls.AddRange(new Control[] { lsbValues, butOK, butCancel });
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Load += SelectComponentType_Load;
		}
	}
}
