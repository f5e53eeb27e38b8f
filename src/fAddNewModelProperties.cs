/*
 * Modal dialog that creates a new model through a hosted EditModelProperties control.
 * SetResourceManager must run before construction, since the constructor uses the static resource
 * manager to localize the controls and title. Load passes the stored application ID, component
 * type and subsystem flag to the control, and OK closes only after the control's save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenroVel
{

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class fAddNewModelProperties : Form
    {
		private string mvarComponentType;
		private int mvarApplicationID;
		/// <summary>
		/// Written by reference by SaveAsNewModel when OK is clicked; read afterwards through
		/// NewModelID.
		/// </summary>
		private int mvarNewModelID;
		private bool mvarIsSubSystem;

		private System.ComponentModel.IContainer components;
		internal Button butOK;
		internal Button butCancel;
		internal Label Label1;
		internal EditModelProperties EditModelPropertiesctl;
		internal Panel Panel1;
		internal Panel Panel2;

		public int NewModelID
		{
			get { return mvarNewModelID; }
		}


		private static VestLocalization.ResManager resManager;
		// frmx code to support Localization
		public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public fAddNewModelProperties(int AppID, string ComponentType, bool IsSubSystem)
		{


			InitializeComponent();

			mvarComponentType = ComponentType;
			mvarApplicationID = AppID;
			mvarIsSubSystem = IsSubSystem;

			// Text goes through a temporary because a property cannot be passed by ref.
			string msg = Text;
			resManager.UpdateFromResourceFile(Controls, ref msg);
			Text = msg;
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			// On a false result the dialog stays open so the entry can be corrected.
			if (EditModelPropertiesctl.SaveAsNewModel(ref mvarNewModelID) == true)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

        private void fAddNewModelProperties_Load(object sender, EventArgs e)
        {
            EditModelPropertiesctl.AllowChangeComponentType = false;
            EditModelPropertiesctl.PrepareGUIForNewModel(mvarApplicationID, mvarComponentType, mvarIsSubSystem);
            // Fill docking follows z-order, so bringing Panel1 to the front makes it fill only the
            // space above the bottom-docked Panel2.
            Panel1.BringToFront();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            butOK = new Button();
            butCancel = new Button();
            Label1 = new Label();
            Panel1 = new Panel();
            EditModelPropertiesctl = new EditModelProperties();
            Panel2 = new Panel();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            SuspendLayout();
            //
            // butOK
            //
            butOK.Anchor = AnchorStyles.Bottom;
            butOK.FlatStyle = FlatStyle.System;
            butOK.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            butOK.Location = new Point(308, 15);
            butOK.Margin = new Padding(4, 3, 4, 3);
            butOK.Name = "butOK";
            butOK.Size = new Size(88, 29);
            butOK.TabIndex = 1;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            butOK.Click += new EventHandler(butOK_Click);
            //
            // butCancel
            //
            butCancel.Anchor = AnchorStyles.Bottom;
            butCancel.DialogResult = DialogResult.Cancel;
            butCancel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            butCancel.Location = new Point(401, 15);
            butCancel.Margin = new Padding(4, 3, 4, 3);
            butCancel.Name = "butCancel";
            butCancel.Size = new Size(88, 29);
            butCancel.TabIndex = 0;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            //
            // Label1
            //
            Label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Label1.AutoSize = true;
            Label1.Location = new Point(8, 13);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(291, 15);
            Label1.TabIndex = 3;
            Label1.Text = "Enter data && click OK to create and save a new model.";
            Label1.Visible = false;
            //
            // Panel1
            //
            Panel1.AutoScroll = true;
            Panel1.Controls.Add(EditModelPropertiesctl);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(0, 0);
            Panel1.Margin = new Padding(4, 3, 4, 3);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(499, 655);
            Panel1.TabIndex = 8;
            //
            // EditModelPropertiesctl
            //
            EditModelPropertiesctl.AccessibleName = "EditModelProperties";
            EditModelPropertiesctl.AccessoriesGridVisible = true;
            EditModelPropertiesctl.AutoScroll = true;
            EditModelPropertiesctl.Dock = DockStyle.Fill;
            EditModelPropertiesctl.Location = new Point(0, 0);
            EditModelPropertiesctl.Margin = new Padding(0);
            EditModelPropertiesctl.Name = "EditModelPropertiesctl";
            EditModelPropertiesctl.Size = new Size(499, 655);
            EditModelPropertiesctl.TabIndex = 7;
            EditModelPropertiesctl.TypeGridVisible = true;
            //
            // Panel2
            //
            Panel2.Controls.Add(butOK);
            Panel2.Controls.Add(Label1);
            Panel2.Controls.Add(butCancel);
            Panel2.Dock = DockStyle.Bottom;
            Panel2.Location = new Point(0, 601);
            Panel2.Margin = new Padding(4, 3, 4, 3);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(499, 54);
            Panel2.TabIndex = 9;
            //
            // fAddNewModelProperties
            //
            AcceptButton = butOK;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = butCancel;
            ClientSize = new Size(499, 655);
            Controls.Add(Panel2);
            Controls.Add(Panel1);
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimumSize = new Size(515, 692);
            Name = "fAddNewModelProperties";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Create New Model";
            Load += new EventHandler(fAddNewModelProperties_Load);
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
