/*
 * Hosts the model editor control above a bottom button bar. Load readies it for a new model from
 * the constructor values, and OK returns OK only when the editor's save succeeds; otherwise the
 * form stays open.
 */
using System;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	/// <summary>
	/// Creates an accessory model (a model without a symbol) of the application and accessory
	/// type passed: the model editor for a new model; OK saves it as a new model and closes.
	/// </summary>
	public class fAddNewAccessory : Form
	{
		private static ResManager resManager;
		private readonly string mvarApplication;
		private readonly string mvarComponentType;
		private readonly bool mvarIsSubSystem;
		/// <summary>
		/// Receives the new model's ID from SaveAsNewModel.
		/// </summary>
		private int mvarNewModelID;

		internal EditModelProperties EditModelPropertiesctl;
		internal Panel Panel2;
		internal Button butOK;
		internal Button butCancel;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public fAddNewAccessory(string Application, string ComponentType, bool IsSubSystem)
		{
			InitializeComponent();
			mvarApplication = Application;
			mvarComponentType = ComponentType;
			mvarIsSubSystem = IsSubSystem;
			string caption = "Create New Accessory";
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		private void fAddNewAccessory_Load(object sender, EventArgs e)
		{
			EditModelPropertiesctl.PrepareGUIForNewModel(mvarApplication, mvarComponentType, mvarIsSubSystem, false);
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			if (EditModelPropertiesctl.SaveAsNewModel(ref mvarNewModelID))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Panel2 is added after the fill control, so it docks first and the editor fills only the
		/// space above it.
		/// </summary>
		private void InitializeComponent()
		{
			EditModelPropertiesctl = new EditModelProperties { Dock = DockStyle.Fill, Name = "EditModelPropertiesctl" };
			butOK = new Button { Text = "OK", Anchor = AnchorStyles.Bottom, Location = new System.Drawing.Point(308, 15), Size = new System.Drawing.Size(88, 29), Name = "butOK" };
			butCancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Bottom, DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(401, 15), Size = new System.Drawing.Size(88, 29), Name = "butCancel" };
			Panel2 = new Panel { Dock = DockStyle.Bottom, Size = new System.Drawing.Size(499, 54), Name = "Panel2" };
			Panel2.Controls.AddRange(new Control[] { butOK, butCancel });
			butOK.Click += butOK_Click;
			AcceptButton = butOK;
			CancelButton = butCancel;
			ClientSize = new System.Drawing.Size(499, 655);
			Controls.Add(EditModelPropertiesctl);
			Controls.Add(Panel2);
			MaximizeBox = false;
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Load += fAddNewAccessory_Load;
		}
	}
}
