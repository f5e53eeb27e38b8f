/*
 * A dialog for adding a new component type. The constructor stores the application ID, the
 * accessory flag and the subsystem flag, and translates the control texts through the shared
 * static resManager. Load passes those values to the hosted ComponentTypeControl. OK closes the
 * dialog only when the control's save returns text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class AddNewComponentType : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// SetResourceManager must be called before this constructor, because the constructor
		/// dereferences the static resManager.
		/// </summary>
		public AddNewComponentType(int ApplicationID, bool AccessoryComponentType, bool IsSubSystem)
		{
			
			// This call is required by the designer.
			InitializeComponent();
			
			mvarApplicationID = ApplicationID;
			mvarAccessoryComponentType = AccessoryComponentType;
			mvrIsSubSystem = IsSubSystem;
			// Text is a property and cannot be passed by ref, so it is copied to a local and
			// written back afterwards.
			string tempText = Text;
			resManager.UpdateFromResourceFile(Controls, ref tempText);
			Text = tempText;
			
		}
		
		int mvarApplicationID;
		bool mvarAccessoryComponentType;
		static ResManager resManager; 
		bool mvrIsSubSystem;
		
		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}
		
		private void butOK_Click(System.Object sender, System.EventArgs e) 
		{
			// A null or empty result from SaveAsNewComponentType leaves the dialog open with no
			// DialogResult set.
			if (!string.IsNullOrEmpty(ComponentTypeControl1.SaveAsNewComponentType())) 
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		
		private void AddNewComponentType_Load(System.Object sender, System.EventArgs e) 
		{
			ComponentTypeControl1.PrepareGUIforNewType(mvarApplicationID, mvarAccessoryComponentType, mvrIsSubSystem);
			// This subsystem title replaces the translated title set in the constructor.
			if (mvrIsSubSystem) 
			{
				Text = resManager.GetString(("AddNewSubSystemType"));
			}
		}
		
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button butOK;
		internal System.Windows.Forms.Button butCancel;
		internal ComponentTypeControl ComponentTypeControl1;
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			butOK = new System.Windows.Forms.Button();
			butOK.Click += new System.EventHandler(butOK_Click);
			butCancel = new System.Windows.Forms.Button();
			ComponentTypeControl1 = new ComponentTypeControl();
			SuspendLayout();
			//
			// butOK
			//
			butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			butOK.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			butOK.Location = new System.Drawing.Point(187, 504);
			butOK.Name = "butOK";
			butOK.Size = new System.Drawing.Size(75, 25);
			butOK.TabIndex = 3;
			butOK.Text = "OK";
			butOK.UseVisualStyleBackColor = true;
			//
			// butCancel
			//
			butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			butCancel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			butCancel.Location = new System.Drawing.Point(267, 504);
			butCancel.Name = "butCancel";
			butCancel.Size = new System.Drawing.Size(75, 25);
			butCancel.TabIndex = 2;
			butCancel.Text = "Cancel";
			butCancel.UseVisualStyleBackColor = true;
			//
			// ComponentTypeControl1
			//
			ComponentTypeControl1.Location = new System.Drawing.Point(0, 0);
			ComponentTypeControl1.Name = "ComponentTypeControl1";
			ComponentTypeControl1.Size = new System.Drawing.Size(351, 500);
			ComponentTypeControl1.TabIndex = 4;
			//
			// AddNewComponentType
			//
			AcceptButton = butOK;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			CancelButton = butCancel;
			ClientSize = new System.Drawing.Size(351, 538);
			Controls.Add(ComponentTypeControl1);
			Controls.Add(butOK);
			Controls.Add(butCancel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			Name = "AddNewComponentType";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = " Add New Component Type";
			Load += new System.EventHandler(AddNewComponentType_Load);
			ResumeLayout(false);
		}
	}
	
}
