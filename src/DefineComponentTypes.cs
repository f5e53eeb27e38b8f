/*
 * Lists the component types, or subsystem types when that flag is set, of one application, and
 * lets the user add, delete, edit and save them through the embedded ComponentTypeControl1. Any
 * action that leaves the current type first calls IsSaveChanges, which asks about unsaved edits
 * and may call SaveComponentTypes. If that save returns no name, oLeaveSelected is set, and the
 * caller puts the selection back on oSelIndex instead of going on. SetResourceManager must run
 * before any constructor, because the constructors and handlers read the static resManager.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel;

public partial class DefineComponentTypes
{
	public static void SetResourceManager(ResManager oResourceManager)
	{
		resManager = oResourceManager;
	}

	/// <summary>
	/// Created in Load and disposed in FormClosed, so the data objects live only while the form is
	/// open.
	/// </summary>
	private ComponentData mvarDataComponent;
	private HyDrawGenData mvarDataHyDraw;
	private int mvarSelectedComponentTypeID;
	/// <summary>
	/// Set by callers before IsSaveChanges: true means SaveComponentTypes should reselect the item
	/// that was selected when the save began; false, used when closing, skips that.
	/// </summary>
	private bool oSave;
	/// <summary>
	/// Set by SaveComponentTypes when the control's save returns an empty name; each caller clears
	/// it after moving the selection back.
	/// </summary>
	private bool oLeaveSelected;
	/// <summary>
	/// Index of the item whose properties are shown; save handlers remove the list entry at this
	/// index before adding the saved name.
	/// </summary>
	private int oSelIndex;
	private int mvarApplicationID;
	private string mvarApplication;
	private bool mvarIsAccessory;
	private bool mvarIsSubSystem;
	private static ResManager resManager;

	private void DefineComponentTypes_FormClosed(object sender, FormClosedEventArgs e)
	{
		// Specify what happens when the Form is closed.
		if (this.mvarDataComponent != null)
		{
			this.mvarDataComponent.Dispose();
			this.mvarDataComponent = null;
		}
		if (this.mvarDataHyDraw != null)
		{
			this.mvarDataHyDraw.Dispose();
			this.mvarDataHyDraw = null;
		}
	}

	private void lbComponentTypes_MouseClick(object sender, MouseEventArgs e)
	{
		this.tbsDelete.Enabled = true;
	}

	/// <summary>
	/// The new selection is already in place when this runs, so an edit to the previous type is
	/// offered for saving first.
	/// </summary>
	private void LSCompType_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.ComponentTypeControl1.Enabled = true;
		this.oSave = true;
		this.IsSaveChanges();
		// The save did not complete, so the edited item is selected again; SetSelected re-enters
		// this handler.
		if (this.oLeaveSelected)
		{
			this.oLeaveSelected = false;
			if (this.lbComponentTypes.Items.Count > 0)
			{
				this.lbComponentTypes.SetSelected(this.oSelIndex, true);
			}
			return;
		}
		else
		{
			// Reselecting the item already shown does not reload its properties.
			if (this.SplitContainer2.Panel2.Enabled)
			{
				if (this.oSelIndex == this.lbComponentTypes.SelectedIndex)
				{
					return;
				}
			}
		}
		if (this.lbComponentTypes.SelectedItem == null)
		{
			this.tbsDelete.Enabled = false;
			this.SplitContainer2.Panel2.Enabled = false;
			return;
		}
		if (this.mvarIsSubSystem == true)
		{
			this.ComponentTypeControl1.ShowProperties(Conversions.ToString(this.lbComponentTypes.SelectedItem), this.mvarApplicationID, this.mvarIsAccessory, this.mvarIsSubSystem);
		}
		else
		{
			this.ComponentTypeControl1.ShowProperties(Conversions.ToString(this.lbComponentTypes.SelectedItem), this.mvarApplicationID, !this.mvarIsAccessory, this.mvarIsSubSystem);
		}
		this.tbsDelete.Enabled = true;
		this.SplitContainer2.Panel2.Enabled = true;
		this.oSelIndex = this.lbComponentTypes.SelectedIndex;
	}

	private void PopulateCompTypes()
	{
		this.ComponentTypeControl1.ClearSelection();
		this.tbsDelete.Enabled = false;
		this.lbComponentTypes.Items.Clear();
		// Rows are read by position: column 1 is the displayed name and column 2 is compared with
		// mvarIsAccessory; in subsystem mode every row is listed.
		DataTable oTable = this.mvarDataComponent.SearchComponentTypes(this.mvarApplicationID, ((Control)this.txtSearchCompType).Text, this.mvarIsSubSystem);
		try
		{
			if (oTable.Rows.Count > 0)
			{
				int i = 0;
				int i_nloopto = oTable.Rows.Count - 1;
				var _to = i_nloopto;
				for (; i <= _to; i++)
				{
					if (this.mvarIsSubSystem == true)
					{
						this.lbComponentTypes.Items.Add(oTable.Rows[i][1].ToString());
					}
					else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oTable.Rows[i][2], this.mvarIsAccessory, false)))
					{
						this.lbComponentTypes.Items.Add(oTable.Rows[i][1].ToString());
					}
				}
			}
			// Nothing is selected after a reload, so the properties pane stays disabled until the
			// user picks an item; any exception while filling is swallowed and leaves the list
			// partly filled.
			this.SplitContainer2.Panel2.Enabled = false;
			this.SplitContainer2.SplitterWidth = 7;
		}
		catch (Exception)
		{

		}
	}

	private void DefineComponentTypes_Load(object sender, EventArgs e)
	{
		this.mvarDataComponent = new ComponentData("");
		this.mvarDataHyDraw = new HyDrawGenData("");
		DataTable oApplications = this.mvarDataHyDraw.GetApplications();
		if (oApplications != null)
		{
			for (int k = 0; k <= oApplications.Rows.Count - 1; k++)
			{
				this.cmbApplication.Items.Add(oApplications.Rows[k][0]);
			}
			// For a drop-down list, this fires cmbApplication_SelectedIndexChanged, which loads
			// the types of the first application.
			this.cmbApplication.SelectedIndex = 0;
		}
		this.mvarApplicationID = this.mvarDataHyDraw.GetApplicationID(this.cmbApplication.Text);

		this.PopulateCompTypes();

		if (!string.IsNullOrEmpty(this.mvarApplication))
		{
			// Setting Text on the drop-down list selects the matching application, and its
			// SelectedIndexChanged reloads the list for it.
			this.cmbApplication.Text = this.mvarApplication;
		}
		this.SplitContainer2.Panel2.Enabled = false;

		if (this.mvarIsSubSystem == true)
		{
			this.Label6.Text = resManager.GetString("AvailableSubsystemTypes");
			this.Label7.Text = resManager.GetString("SelectedSubSystemTypeProperties");
			this.ComponentTypeControl1.LblComponentGroup.Text = resManager.GetString("SubSystemGroup");
		}
		else
		{
			this.Label6.Text = resManager.GetString("AvailableComponentTypes");
			this.Label7.Text = resManager.GetString("SelectedComponentTypeProperties");
			this.ComponentTypeControl1.LblComponentGroup.Text = resManager.GetString("ComponentGroup");
		}
	}

	private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.mvarApplicationID = this.mvarDataHyDraw.GetApplicationID(this.cmbApplication.Text);
		this.PopulateCompTypes();
	}

	private void butClose_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	public DefineComponentTypes(string Application)
	{
		// This call is required by the Windows Form Designer.
		this.InitializeComponent();
		this.mvarApplication = Application;

		var localizeText = this.Text;
		// The title is passed by reference so the resource update can localize it along with the
		// controls.
		resManager.UpdateFromResourceFile(this.Controls, ref localizeText);
		this.Text = localizeText;
	}

	public DefineComponentTypes(bool IsAccessory)
	{
		// This call is required by the Windows Form Designer.
		this.InitializeComponent();
		this.mvarIsAccessory = IsAccessory;


		var localizeText = this.Text;
		resManager.UpdateFromResourceFile(this.Controls, ref localizeText);
		this.Text = localizeText;
	}

	public DefineComponentTypes(bool IsAccessory, bool IsSubSystem)
	{
		// This call is required by the Windows Form Designer.
		this.InitializeComponent();
		this.mvarIsAccessory = IsAccessory;
		this.mvarIsSubSystem = IsSubSystem;


		var localizeText = this.Text;
		resManager.UpdateFromResourceFile(this.Controls, ref localizeText);
		this.Text = localizeText;
	}

	private void ClearSelection()
	{
		this.lbComponentTypes.SelectedItem = null;
		this.SplitContainer2.Panel2.Enabled = false;
	}

	/// <summary>
	/// Unsaved edits are handled first; if that save fails, the new type is not created.
	/// </summary>
	private void tbsAddNew_Click(object sender, EventArgs e)
	{
		this.oSave = true;
		this.IsSaveChanges();
		if (this.oLeaveSelected)
		{
			this.oLeaveSelected = false;
			this.lbComponentTypes.SetSelected(this.oSelIndex, true);
			return;
		}
		int i;
		if (this.mvarIsSubSystem)
		{
			// The name is the localized prefix plus the item count before adding: with 3 items
			// listed, the suffix is 3.
			this.mvarDataComponent.InsertComponentType(resManager.GetString("NewSubSystemsType") + " " + this.lbComponentTypes.Items.Count.ToString(), 0, "Z", !this.mvarIsAccessory, this.mvarApplicationID, this.mvarIsSubSystem);
			i = this.lbComponentTypes.Items.Add(resManager.GetString("NewSubSystemsType") + " " + this.lbComponentTypes.Items.Count.ToString());
		}
		else
		{
			this.mvarDataComponent.InsertComponentType(resManager.GetString("NewComponentType") + " " + this.lbComponentTypes.Items.Count.ToString(), 0, "Z", this.mvarIsAccessory, this.mvarApplicationID, this.mvarIsSubSystem);
			i = this.lbComponentTypes.Items.Add(resManager.GetString("NewComponentType") + " " + this.lbComponentTypes.Items.Count.ToString());
		}
		// The list is sorted, so Add returns the sorted position; selecting it fires
		// SelectedIndexChanged, which shows the new type's properties.
		this.lbComponentTypes.SelectedIndex = i;
	}

	private void tbsDelete_Click(object sender, EventArgs e)
	{
		string compText;
		if (this.mvarIsSubSystem)
		{
			compText = resManager.GetString("AreYouSureYouWantToDeleteSubSystemType");
		}
		else
		{
			compText = resManager.GetString("AreYouSureYouWantToDeleteComponentType");

		}

		if (Interaction.MsgBox(compText + " " + this.lbComponentTypes.Text + "?", MsgBoxStyle.YesNo, this.Text) == MsgBoxResult.Yes)
		{
			// The row is found by the displayed name within the current application.
			int newCompTypeID = this.mvarDataComponent.GetCompTypeIDFromCompType(this.lbComponentTypes.Text, this.mvarApplicationID);
			string outErrorMessage = "";
			// On failure the message from the data layer is shown and the item stays in the list.
			if (!this.mvarDataComponent.DeleteCompType(newCompTypeID, ref outErrorMessage))
			{
				Interaction.MsgBox(outErrorMessage, MsgBoxStyle.ApplicationModal, this.Text);
				return;
			}
			this.lbComponentTypes.Items.RemoveAt(this.lbComponentTypes.SelectedIndex);
			this.ComponentTypeControl1.ClearSelection();
			this.ClearSelection();
		}
	}

	/// <summary>
	/// Wired to both the split button and its first menu item. An empty name means nothing was
	/// saved and the list is left unchanged.
	/// </summary>
	private void tbsSave_Click(object sender, EventArgs e)
	{
		string typeBefore = Conversions.ToString(this.lbComponentTypes.SelectedItem);
		string oSaveCompType = this.ComponentTypeControl1.SaveComponentType();
		if (!string.IsNullOrEmpty(oSaveCompType))
		{
			// The old entry is replaced by the saved name, which the sorted list places by name,
			// so a rename moves it.
			this.lbComponentTypes.Items.RemoveAt(this.oSelIndex);
			this.lbComponentTypes.Items.Add(oSaveCompType);
			this.ComponentTypeControl1.ClearSelection();
			this.ClearSelection();
			this.oLeaveSelected = false;
		}
	}

	/// <summary>
	/// Called only from IsSaveChanges.
	/// </summary>
	private void SaveComponentTypes()
	{
		string LastCompTypeSelected = string.Empty;
		if (this.oSave)
		{
			// During a selection change this is the item the user just clicked, not the one being
			// saved, so that click is carried out after the save.
			LastCompTypeSelected = Conversions.ToString(this.lbComponentTypes.SelectedItem);
		}
		string oSaveCompType = this.ComponentTypeControl1.SaveComponentType();
		if (!string.IsNullOrEmpty(oSaveCompType))
		{
			this.lbComponentTypes.Items.RemoveAt(this.oSelIndex);
			this.lbComponentTypes.Items.Add(oSaveCompType);
			this.ComponentTypeControl1.ClearSelection();
			this.ClearSelection();
			if (this.oSave & !string.IsNullOrEmpty(LastCompTypeSelected))
			{
				try
				{
					// IndexOf gives -1 if the name is no longer listed; SetSelected then throws
					// and the first item is selected instead.
					this.lbComponentTypes.SetSelected(this.lbComponentTypes.Items.IndexOf(LastCompTypeSelected), true);
				}
				catch (Exception)
				{
					this.lbComponentTypes.SetSelected(0, true);
				}

			}
			this.oSave = false;
			this.oLeaveSelected = false;
		}
		else
		{
			// Tells the caller to go back to the edited item, since its changes were not saved.
			this.oLeaveSelected = true;
		}
	}

	private void txtSearchCompType_TextChanged(object sender, EventArgs e)
	{
		this.PopulateCompTypes();
	}

	private void tsmSaveAsNewComponentType_Click(object sender, EventArgs e)
	{
		// Unlike a plain save, the original entry stays and the new name is added beside it.
		string oSaveCompType = this.ComponentTypeControl1.SaveAsNewComponentType();
		if (!string.IsNullOrEmpty(oSaveCompType))
		{
			this.lbComponentTypes.Items.Add(oSaveCompType);
			this.ComponentTypeControl1.ClearSelection();
			this.ClearSelection();
		}
	}

	/// <summary>
	/// Only prompts when the control reports a change; answering No drops the edits and leaves
	/// oLeaveSelected as it was.
	/// </summary>
	private void IsSaveChanges()
	{
		bool isAnyChange = this.ComponentTypeControl1.IsAnyChange();
		if (isAnyChange)
		{
			var resResult = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), MsgBoxStyle.YesNo, this.Text);
			if (resResult == MsgBoxResult.Yes)
				this.SaveComponentTypes();
		}
	}

	/// <summary>
	/// Entering the application filter first settles unsaved edits; if the save fails, focus goes
	/// back to the type's name box.
	/// </summary>
	private void cmbApplication_Enter(object sender, EventArgs e)
	{
		this.oSave = true;
		this.IsSaveChanges();
		if (this.oLeaveSelected)
		{
			this.oLeaveSelected = false;
			this.lbComponentTypes.SetSelected(this.oSelIndex, true);
			this.ComponentTypeControl1.TxtName.Focus();
			return;
		}
	}

	private void txtSearchCompType_Enter(object sender, EventArgs e)
	{

		this.oSave = true;
		this.IsSaveChanges();
		if (this.oLeaveSelected)
		{
			this.oLeaveSelected = false;
			this.lbComponentTypes.SetSelected(this.oSelIndex, true);
			this.ComponentTypeControl1.TxtName.Focus();
			return;
		}
	}

	/// <summary>
	/// oSave is false because the form is closing and no reselection is wanted; a failed save
	/// cancels the close and shows the edited type again.
	/// </summary>
	private void DefineComponentTypes_FormClosing(object sender, FormClosingEventArgs e)
	{
		this.oSave = false;
		this.IsSaveChanges();
		if (this.oLeaveSelected)
		{
			this.oLeaveSelected = false;
			this.lbComponentTypes.SetSelected(this.oSelIndex, true);
			e.Cancel = true;
		}
	}

	private void ComponentTypeControl1_Load(object sender, EventArgs e)
	{
	}
}
