/*
 * A dialog that sets which component types, or subsystem types, are linked to one display property
 * within a chosen application. Load creates the two data objects and fills the application list.
 * Selecting an application reloads the checked list: a type starts checked when it is already
 * linked. OK compares each checkbox with the database and writes only the differences. FormClosed
 * disposes the data objects, and SetResourceManager must run before construction.
 */
using System;
using System.Linq;
using System.Text;


using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class AssignDisplayPropertyToComponentType : System.Windows.Forms.Form
	{
		ComponentData mvarCompData;
		int mvarApplicationID;
		string mvarItemSelected;
		bool mvarAccessoryCompType;
		/// <summary>
		/// While this is false, chkListComponentType_ItemCheck returns at once, so bulk check
		/// changes do not toggle the OK button.
		/// </summary>
		bool ProcessCheckChange;
		HyDrawGenData mvarDataHyDraw;
		
		/// <summary>
		/// Holds component type IDs keyed by type name, so a list item's text can be turned back
		/// into its ID. VB Collection.Add throws on a duplicate key.
		/// </summary>
		Microsoft.VisualBasic.Collection mvarCompTypeIDNameColl;
		Microsoft.VisualBasic.Collection mvarPropIDNameColl;
		
		
		int mvarToLinkPropID;
		static ResManager resManager; 
		bool IsSubSystem;
		
		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}
		
		/// <summary>
		/// The fields are set to null after disposal, so a second call does nothing.
		/// </summary>
		private void ManageCavities_FormClosed(System.Object sender, EventArgs e)
		{
			if (mvarCompData != null) 
			{
				mvarCompData.Dispose();
				mvarCompData = null;
			}
			if (mvarDataHyDraw != null) 
			{
				mvarDataHyDraw.Dispose();
				mvarDataHyDraw = null;
			}
		}
		
		private void AssignDisplayPropertyToComponentType_Load(System.Object sender, System.EventArgs e)
		{
			mvarCompData = new ComponentData("");
			mvarDataHyDraw = new HyDrawGenData("");
			
			// When dtb is null the list stays empty and no component types are loaded.
			DataTable dtb = mvarDataHyDraw.GetApplications();
			if (dtb != null) 
			{
				
				for (int i = 0; i <= dtb.Rows.Count - 1; i++)
				{
					cmbApplication.Items.Add(dtb.Rows[i][0]);
				}
				// This needs at least one row. Setting the index raises
				// cmbApplication_SelectedIndexChanged, which fills the type list.
				cmbApplication.SelectedIndex = 0;
			}
		}
		
		private void populateComponentTypes()
		{
			chkListComponentType.Items.Clear();
			mvarCompTypeIDNameColl = new Microsoft.VisualBasic.Collection();
			DataTable dtb = mvarCompData.GetComponentTypesWithSymbol(mvarApplicationID, IsSubSystem);
			DataTable dtbLinkDataProperties = mvarCompData.GetComponentDisplayPropertiesNew();
			
			foreach (DataRow dtr in dtb.Rows)
			{
				int compTypeID = Conversions.ToInteger(dtr["ComponentTypeID"]);
				// For type 7 and property 12, the filter reads "ComponentTypeID=7 and
				// PropertyID=12". Any match makes the item start checked.
				if (dtbLinkDataProperties.Select("ComponentTypeID=" + compTypeID.ToString() + " and PropertyID=" + mvarToLinkPropID.ToString()).Length == 0)
				{
					chkListComponentType.Items.Add(dtr["ComponentType"]);
				}
				else
				{
					chkListComponentType.Items.Add(dtr["ComponentType"], true);
				}
				// Keyed by name because butOK_Click looks up each item by its display text.
				mvarCompTypeIDNameColl.Add(dtr["ComponentTypeID"], Conversions.ToString(dtr["ComponentType"]));
			}
		}
		
		private void butSelectAll_Click(System.Object sender, System.EventArgs e)
		{
			ProcessCheckChange = false;
			// Tag starts as the designer string "0" and later holds the integers 0 and 1. VB
			// object comparison treats "0" and 0 as equal, so both mean that the next click
			// selects all.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(butSelectAll.Tag, 0, false)) == true)
			{
				butSelectAll.Tag = 1;
				for (int i = 0; i <= chkListComponentType.Items.Count - 1; i++)
				{
					chkListComponentType.SetItemChecked(i, true);
				}
				butSelectAll.Text = resManager.GetString(("None"));
				ProcessCheckChange = true;
				// ItemCheck was suppressed during the loop, so the handler is called once with a
				// synthetic Checked event to enable OK.
				chkListComponentType_ItemCheck(null, new ItemCheckEventArgs(0, CheckState.Checked, CheckState.Unchecked));
			}
			else
			{
				for (int i = 0; i <= chkListComponentType.Items.Count - 1; i++)
				{
					chkListComponentType.SetItemChecked(i, false);
				}
				butSelectAll.Tag = 0;
				butSelectAll.Text = resManager.GetString(("SelectAll"));
				ProcessCheckChange = true;
				
			}
		}
		
		
		/// <summary>
		/// Only states that differ from the database are written; the DialogResult set last then
		/// closes the form (Mono closes it, and disposes the data, as soon as it is set).
		/// </summary>
		private void butOK_Click(System.Object sender, System.EventArgs e)
		{
			int i = 0;
			for (i = 0; i <= chkListComponentType.Items.Count - 1; i++)
			{
				int compTypeID = Conversions.ToInteger(mvarCompTypeIDNameColl[chkListComponentType.Items[i]]);
				bool chk = chkListComponentType.GetItemChecked(i);
				// An existing link is deleted only when its box is unchecked. A missing link is
				// added only when its box is checked. Matching states are left as they are.
				if (mvarCompData.IsDisplayPropertyLinkedToComponentType(compTypeID, mvarToLinkPropID))
				{
					if (!chk)
					{
						mvarCompData.DeleteDisplayPropertyCompTypelink(compTypeID, mvarToLinkPropID);
					}
				}
				else if (chk)
				{
					mvarCompData.AddComponentDisplayProperty(mvarToLinkPropID, compTypeID, true);
				}
			}
			DialogResult = DialogResult.OK;
		}
		
		private void cmbApplication_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Changing the application reloads the list for that application's ID.
			mvarApplicationID = mvarDataHyDraw.GetApplicationID(cmbApplication.Text);
			populateComponentTypes();
		}
		
		private void chkListComponentType_ItemCheck(System.Object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			if (ProcessCheckChange == false)
			{
				return;
			}
			
			bool checkOK = false;
			// ItemCheck fires before the state changes, so CheckedItems still shows the old state.
			// With more than one box checked, at least one stays checked whatever changes.
			// Otherwise OK stays enabled only if the new value is Checked. For example, unchecking
			// the only checked item disables OK.
			if (chkListComponentType.CheckedItems.Count > 1)
			{
				checkOK = true;
			}
			else if (e.NewValue == CheckState.Checked)
			{
				checkOK = true;
			}
			
			if (checkOK)
			{
				butOK.Enabled = true;
			}
			else
			{
				butOK.Enabled = false;
			}
		}
		
		public AssignDisplayPropertyToComponentType(int ToLinkPropID, bool mvarIsSubSystem)
		{
			
			// Application 1 is used until a combo selection replaces it.
			mvarApplicationID = 1;
			ProcessCheckChange = true;
			
			
			// This call is required by the designer.
			InitializeComponent();
			
			
			mvarToLinkPropID = ToLinkPropID;
			IsSubSystem = mvarIsSubSystem;
			string tempText = Text;
			resManager.UpdateFromResourceFile(Controls, ref tempText);
			Text = tempText;
			if (mvarIsSubSystem) 
			{
				// The subsystem variant overrides the translated title and group caption.
				Text = resManager.GetString(("AssignDisplayFormattoSubSystemType"));
				GroupBox1.Text = resManager.GetString(("SubSystemTypes"));
			}
		}
		
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Button butSelectAll;
		internal System.Windows.Forms.Button butOK;
		internal System.Windows.Forms.Button butCancel;
		internal System.Windows.Forms.CheckedListBox chkListComponentType;
		internal System.Windows.Forms.ComboBox cmbApplication;
		internal System.Windows.Forms.Label Label1;
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Layout and captions come from the form's resource file. butSelectAll.Tag starts as the
		/// string "0", and FormClosed is wired to ManageCavities_FormClosed.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignDisplayPropertyToComponentType));
			GroupBox1 = new System.Windows.Forms.GroupBox();
			chkListComponentType = new System.Windows.Forms.CheckedListBox();
			butSelectAll = new System.Windows.Forms.Button();
			butOK = new System.Windows.Forms.Button();
			butCancel = new System.Windows.Forms.Button();
			cmbApplication = new System.Windows.Forms.ComboBox();
			Label1 = new System.Windows.Forms.Label();
			GroupBox1.SuspendLayout();
			SuspendLayout();
			//
			// GroupBox1
			//
			resources.ApplyResources(GroupBox1, "GroupBox1");
			GroupBox1.Controls.Add(chkListComponentType);
			GroupBox1.Controls.Add(butSelectAll);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.TabStop = false;
			//
			// chkListComponentType
			//
			resources.ApplyResources(chkListComponentType, "chkListComponentType");
			chkListComponentType.CheckOnClick = true;
			chkListComponentType.FormattingEnabled = true;
			chkListComponentType.Name = "chkListComponentType";
			chkListComponentType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(chkListComponentType_ItemCheck);
			//
			// butSelectAll
			//
			resources.ApplyResources(butSelectAll, "butSelectAll");
			butSelectAll.Name = "butSelectAll";
			butSelectAll.Tag = "0";
			butSelectAll.UseVisualStyleBackColor = true;
			butSelectAll.Click += new System.EventHandler(butSelectAll_Click);
			//
			// butOK
			//
			resources.ApplyResources(butOK, "butOK");
			butOK.Name = "butOK";
			butOK.UseVisualStyleBackColor = true;
			butOK.Click += new System.EventHandler(butOK_Click);
			//
			// butCancel
			//
			resources.ApplyResources(butCancel, "butCancel");
			butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			butCancel.Name = "butCancel";
			butCancel.UseVisualStyleBackColor = true;
			//
			// cmbApplication
			//
			resources.ApplyResources(cmbApplication, "cmbApplication");
			cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbApplication.FormattingEnabled = true;
			cmbApplication.Name = "cmbApplication";
			cmbApplication.SelectedIndexChanged += new System.EventHandler(cmbApplication_SelectedIndexChanged);
			//
			// Label1
			//
			resources.ApplyResources(Label1, "Label1");
			Label1.Name = "Label1";
			//
			// AssignDisplayPropertyToComponentType
			//
			AcceptButton = butOK;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			CancelButton = butCancel;
			Controls.Add(cmbApplication);
			Controls.Add(Label1);
			Controls.Add(butOK);
			Controls.Add(butCancel);
			Controls.Add(GroupBox1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			Name = "AssignDisplayPropertyToComponentType";
			ShowInTaskbar = false;
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(ManageCavities_FormClosed);
			Load += new System.EventHandler(AssignDisplayPropertyToComponentType_Load);
			GroupBox1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
	
}
