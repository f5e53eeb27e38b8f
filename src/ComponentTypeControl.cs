/*
 * Edits one type's name, group and code, and the model, design and display properties linked to
 * it, then writes them back through ComponentData. SetMode loads the group list for the
 * application and kind and clears the editor. ShowProperties then fills the editor from a stored
 * type and keeps the stored name in TxtName.Tag. A save either updates the type that the Tag names
 * or inserts a new one; SaveLinks then makes the stored links match the three lists. A text
 * snapshot taken after each load, clear and save lets IsAnyChange tell whether the user has edited
 * anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	/// <summary>
	/// The editor of one component, accessory or sub-system type, inside DefineComponentTypes and
	/// AddNewComponentType: its name, group and code, and the model, design and display properties
	/// linked to it, which the Select{Model,Design,Display}Property pickers attach (as
	/// DefineConnectionTypes does for line types). The list order is the properties' sort order;
	/// the mandatory model properties stay linked and first, and are not listed.
	/// </summary>
	public class ComponentTypeControl : UserControl
	{
		/// <summary>
		/// Static and shared by all instances; SetResourceManager must run before the constructor,
		/// which reads texts from it.
		/// </summary>
		private static ResManager resManager;
		private int mvarApplicationID;
		private bool mvarIsAccessory;
		private bool mvarIsSubSystem;
		/// <summary>
		/// Its rows are in the same order as the combo items, so a combo index is also a row index
		/// (see GroupID).
		/// </summary>
		private DataTable oGroups;
		/// <summary>
		/// The State() snapshot taken at the last load, clear or save.
		/// </summary>
		private string oSavedState = string.Empty;

		internal Label Label1, Label2, Label3, Label4, Label5, LblComponentGroup;
		internal TextBox TxtName, txtCode;
		internal ComboBox cmbGroup;
		internal ListBox lbModelProperties, lbDesignProperties, lbDisplayProperties;
		internal Button butAddModelProp, butDeleteModelProp, butModelPropUp, butModelPropDown;
		internal Button butAddDesignProp, butDeleteDesignProp, butDesignPropUp, butDesignPropDown;
		internal Button butAddDisplayProp, butDeleteDisplayProp;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public ComponentTypeControl()
		{
			InitializeComponent();
			string caption = Text;
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		/// <summary>Shows a stored type; the accessory flag chooses the groups offered.</summary>
		public void ShowProperties(string ComponentType, int ApplicationID, bool IsAccessory, bool IsSubSystem)
		{
			// SetMode clears the editor first, so the lists below are filled from empty.
			SetMode(ApplicationID, IsAccessory, IsSubSystem);
			using (var data = new ComponentData(""))
			{
				TxtName.Text = ComponentType;
				// The stored name is kept in the Tag so that a save can tell a rename from an
				// unchanged name.
				TxtName.Tag = ComponentType;
				txtCode.Text = data.GetComponentCode(data.GetCompTypeIDFromCompType(ComponentType, ApplicationID)) ?? string.Empty;
				// If the group name is not among the combo items, FindStringExact gives -1 and no
				// group is selected.
				cmbGroup.SelectedIndex = cmbGroup.FindStringExact(data.GetComponentTypeGroupName(ComponentType, ApplicationID, !IsAccessory));
				// Mandatory model properties are left out of the list; SaveLinks keeps them and
				// sorts the listed properties after them.
				foreach (DataRow row in data.GetComponentModelProperties(ComponentType, ApplicationID).Rows)
					if (!Conversions.ToBoolean(row["MandatoryItem"]))
						lbModelProperties.Items.Add(row["DisplayName"].ToString());
				foreach (DataRow row in data.GetComponentDesignProperties(ComponentType, ApplicationID).Rows)
					lbDesignProperties.Items.Add(row["DisplayName"].ToString());
				foreach (DataRow row in data.GetComponentDisplayProperties(data.GetCompTypeIDFromCompType(ComponentType, ApplicationID)).Rows)
					lbDisplayProperties.Items.Add(row["DisplayName"].ToString());
			}
			// The snapshot is taken after filling, so an unedited type reports no change.
			oSavedState = State();
		}

		public void PrepareGUIforNewType(int ApplicationID, bool IsAccessory, bool IsSubSystem)
		{
			SetMode(ApplicationID, IsAccessory, IsSubSystem);
		}

		/// <summary>Saves the shown type under its (possibly new) name; returns that name, or "" when nothing was saved.</summary>
		public string SaveComponentType()
		{
			string name = TxtName.Text.Trim();
			string oldName = Conversions.ToString(TxtName.Tag);
			using (var data = new ComponentData(""))
			{
				// The name is checked for existence only when it differs from the stored name. If
				// the check or the update fails, the links are not touched and "" is returned.
				if (!IsNameAccepted(data, name, name != oldName) || !data.UpdateComponentType(name, GroupID(), oldName, txtCode.Text, !mvarIsAccessory, mvarApplicationID, mvarIsSubSystem))
					return string.Empty;
				SaveLinks(data, name);
			}
			return Saved(name);
		}

		/// <summary>Stores what the editor shows as a new type; returns its name, or "" when nothing was saved.</summary>
		public string SaveAsNewComponentType()
		{
			string name = TxtName.Text.Trim();
			using (var data = new ComponentData(""))
			{
				// A new type's name is always checked for existence.
				if (!IsNameAccepted(data, name, true) || !data.InsertComponentType(name, GroupID(), txtCode.Text, !mvarIsAccessory, mvarApplicationID, mvarIsSubSystem))
					return string.Empty;
				SaveLinks(data, name);
			}
			return Saved(name);
		}

		public bool IsAnyChange()
		{
			// Any difference in the name, group text, code, or list contents or order counts as a
			// change.
			return State() != oSavedState;
		}

		public void ClearSelection()
		{
			TxtName.Text = string.Empty;
			TxtName.Tag = string.Empty;
			txtCode.Text = string.Empty;
			cmbGroup.SelectedIndex = -1;
			lbModelProperties.Items.Clear();
			lbDesignProperties.Items.Clear();
			lbDisplayProperties.Items.Clear();
			oSavedState = State();
		}

		private void SetMode(int ApplicationID, bool IsAccessory, bool IsSubSystem)
		{
			mvarApplicationID = ApplicationID;
			mvarIsAccessory = IsAccessory;
			mvarIsSubSystem = IsSubSystem;
			// The label text depends on whether a sub-system or a component type is being edited.
			LblComponentGroup.Text = resManager.GetString(IsSubSystem ? "SubSystemGroup" : "ComponentGroup");
			cmbGroup.Items.Clear();
			using (var data = new ComponentData(""))
				oGroups = data.GetComponentTypeGroup(ApplicationID, IsAccessory, IsSubSystem);
			foreach (DataRow row in oGroups.Rows)
				cmbGroup.Items.Add(row["GroupDisplayName"].ToString());
			// Clearing here also resets the snapshot, so a freshly set-up editor reports no
			// change.
			ClearSelection();
		}

		private bool IsNameAccepted(ComponentData data, string name, bool isNewName)
		{
			if (string.IsNullOrEmpty(name))
			{
				Interaction.MsgBox(resManager.GetString("NameCannotBeBlankEnterName"), MsgBoxStyle.ApplicationModal, ParentForm?.Text);
				return false;
			}
			if (isNewName && data.CompTypeExists(name, mvarApplicationID))
			{
				Interaction.MsgBox(resManager.GetString(mvarIsSubSystem ? "SubSystemType" : "ComponentType") + " " + name + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, ParentForm?.Text);
				return false;
			}
			return true;
		}

		private int GroupID()
		{
			// No selection gives group 0; otherwise the result is the ID of the matching row in
			// oGroups.
			return cmbGroup.SelectedIndex < 0 ? 0 : Conversions.ToInteger(oGroups.Rows[cmbGroup.SelectedIndex]["ID"]);
		}

		private string Saved(string name)
		{
			TxtName.Text = name;
			TxtName.Tag = name;
			// The snapshot follows the save, so IsAnyChange is false until the next edit.
			oSavedState = State();
			return name;
		}

		/// <summary>Makes the type's property links follow the three lists: links left out are deleted, the rest are linked in list order.</summary>
		private void SaveLinks(ComponentData data, string name)
		{
			int compTypeID = data.GetCompTypeIDFromCompType(name, mvarApplicationID);
			// Mandatory rows are counted and kept; any other stored link whose name is missing
			// from the list is deleted.
			int mandatory = 0;
			foreach (DataRow row in data.GetComponentModelProperties(name, mvarApplicationID).Rows)
			{
				if (Conversions.ToBoolean(row["MandatoryItem"]))
					mandatory += 1;
				else if (!MComponent.isItemPresntInList(lbModelProperties.Items, row["DisplayName"].ToString()))
					data.DeleteModelPropertyCompTypelink(compTypeID, Conversions.ToInteger(row["PropertyID"]));
			}
			// Sort keys start after the mandatory count. For example, with 2 mandatory properties,
			// the listed ones get 2, 3, 4 in list order, whether each link is updated or newly
			// made.
			for (int i = 0; i < lbModelProperties.Items.Count; i++)
			{
				int propID = data.GetPropertyID(lbModelProperties.Items[i].ToString());
				if (data.IsPropertyLinkedToComponentType(compTypeID, propID))
					data.UpdateModelPropertySortKey(compTypeID, propID, mandatory + i);
				else
					data.LinkPropertytoComponentType(compTypeID, propID, mandatory + i);
			}
			foreach (DataRow row in data.GetComponentDesignProperties(name, mvarApplicationID).Rows)
				if (!MComponent.isItemPresntInList(lbDesignProperties.Items, row["DisplayName"].ToString()))
					data.DeleteDesignPropertyCompTypelink(compTypeID, Conversions.ToInteger(row["PropertyID"]));
			// Design sort keys start at 1, so the third listed design property gets 3.
			for (int i = 0; i < lbDesignProperties.Items.Count; i++)
			{
				int propID = data.GetDesignPropertyID(lbDesignProperties.Items[i].ToString());
				if (data.IsDesignPropertyLinkedToComponentType(compTypeID, propID))
					data.UpdateDesignPropertySortKey(compTypeID, propID, i + 1);
				else
					data.LinkDesignPropertytoComponentType(compTypeID, propID, i + 1);
			}
			foreach (DataRow row in data.GetComponentDisplayProperties(compTypeID).Rows)
				if (!MComponent.isItemPresntInList(lbDisplayProperties.Items, row["DisplayName"].ToString()))
					data.DeleteDisplayPropertyCompTypelink(compTypeID, Conversions.ToInteger(row["PropertyID"]));
			// Display links carry no sort key; only missing links are added.
			foreach (object item in lbDisplayProperties.Items)
			{
				int propID = data.GetDisplayPropertyID(item.ToString());
				if (!data.IsDisplayPropertyLinkedToComponentType(compTypeID, propID))
					data.AddComponentDisplayProperty(propID, compTypeID, true);
			}
		}

		private string State()
		{
			// Fields are joined by newlines and list items by '|', giving one string that can be
			// compared.
			return string.Join("\n", TxtName.Text, cmbGroup.Text, txtCode.Text, Items(lbModelProperties), Items(lbDesignProperties), Items(lbDisplayProperties));
		}

		private static string Items(ListBox list)
		{
			var names = new string[list.Items.Count];
			list.Items.CopyTo(names, 0);
			return string.Join("|", names);
		}

		/// <summary>Adds the names ticked in a picker that the list lacks and removes those unticked.</summary>
		private static void ApplyPicked(CheckedListBox picked, ListBox list)
		{
			// Unticked picker items are removed from the list if present, and ticked ones are
			// added if missing; list names absent from the picker are left as they are.
			for (int i = 0; i < picked.Items.Count; i++)
			{
				string item = picked.Items[i].ToString();
				if (MComponent.isItemPresntInList(list.Items, item))
				{
					if (!picked.GetItemChecked(i))
						list.Items.Remove(item);
				}
				else if (picked.GetItemChecked(i))
					list.Items.Add(item);
			}
		}

		private void butAddModelProp_Click(object sender, EventArgs e)
		{
			SelectModelProperty.SetResourceManager(resManager);
			var frm = new SelectModelProperty(lbModelProperties.Items);
			if (frm.ShowDialog() == DialogResult.OK)
				ApplyPicked(frm.CheckedListBoxProperties, lbModelProperties);
		}

		private void butAddDesignProp_Click(object sender, EventArgs e)
		{
			SelectDesignProperty.SetResourceManager(resManager);
			var frm = new SelectDesignProperty(lbDesignProperties.Items);
			if (frm.ShowDialog() == DialogResult.OK)
				ApplyPicked(frm.CheckedListBoxProperties, lbDesignProperties);
		}

		private void butAddDisplayProp_Click(object sender, EventArgs e)
		{
			SelectDisplayProperty.SetResourceManager(resManager);
			var frm = new SelectDisplayProperty(lbDisplayProperties.Items);
			if (frm.ShowDialog() == DialogResult.OK)
				ApplyPicked(frm.CheckedListBoxProperties, lbDisplayProperties);
		}

		private static void DeleteSelected(ListBox list)
		{
			if (list.SelectedIndex >= 0)
				list.Items.RemoveAt(list.SelectedIndex);
		}

		/// <summary>Swaps the selected item with its neighbour <paramref name="step"/> places on.</summary>
		private static void MoveSelected(ListBox list, int step)
		{
			int i = list.SelectedIndex;
			// Nothing moves when nothing is selected or when the move would leave the list, as
			// with step -1 at index 0 or step 1 at the last index.
			if (i < 0 || i + step < 0 || i + step >= list.Items.Count)
				return;
			object item = list.Items[i];
			list.Items[i] = list.Items[i + step];
			list.Items[i + step] = item;
			// The selection follows the item, so repeated clicks keep moving the same item.
			list.SelectedIndex = i + step;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			Label1 = NewLabel("Name", 8);
			TxtName = new TextBox { Location = new System.Drawing.Point(10, 24), Size = new System.Drawing.Size(330, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
			LblComponentGroup = NewLabel("Component Group", 52);
			cmbGroup = new ComboBox { Location = new System.Drawing.Point(10, 68), Size = new System.Drawing.Size(330, 21), DropDownStyle = ComboBoxStyle.DropDownList, Anchor = TxtName.Anchor };
			Label2 = NewLabel("Component Code", 96);
			txtCode = new TextBox { Location = new System.Drawing.Point(10, 112), Size = new System.Drawing.Size(330, 20), Anchor = TxtName.Anchor };
			Label3 = NewLabel("Model Properties", 140);
			lbModelProperties = NewList(156, 100);
			butAddModelProp = NewButton("Add...", 156, butAddModelProp_Click);
			butDeleteModelProp = NewButton("Delete", 181, (s, e) => DeleteSelected(lbModelProperties));
			butModelPropUp = NewButton("Move Up", 206, (s, e) => MoveSelected(lbModelProperties, -1));
			butModelPropDown = NewButton("Move Down", 231, (s, e) => MoveSelected(lbModelProperties, 1));
			Label4 = NewLabel("Design Properties", 262);
			lbDesignProperties = NewList(278, 100);
			butAddDesignProp = NewButton("Add...", 278, butAddDesignProp_Click);
			butDeleteDesignProp = NewButton("Delete", 303, (s, e) => DeleteSelected(lbDesignProperties));
			butDesignPropUp = NewButton("Move Up", 328, (s, e) => MoveSelected(lbDesignProperties, -1));
			butDesignPropDown = NewButton("Move Down", 353, (s, e) => MoveSelected(lbDesignProperties, 1));
			Label5 = NewLabel("Display Formats", 384);
			lbDisplayProperties = NewList(400, 90);
			butAddDisplayProp = NewButton("Add...", 400, butAddDisplayProp_Click);
			butDeleteDisplayProp = NewButton("Delete", 425, (s, e) => DeleteSelected(lbDisplayProperties));
			Controls.AddRange(new Control[] { Label1, TxtName, LblComponentGroup, cmbGroup, Label2, txtCode, Label3, lbModelProperties, butAddModelProp, butDeleteModelProp, butModelPropUp, butModelPropDown,
				Label4, lbDesignProperties, butAddDesignProp, butDeleteDesignProp, butDesignPropUp, butDesignPropDown, Label5, lbDisplayProperties, butAddDisplayProp, butDeleteDisplayProp });
			Name = "ComponentTypeControl";
			Size = new System.Drawing.Size(351, 500);
			ResumeLayout(false);
			PerformLayout();
		}

		private static Label NewLabel(string text, int y)
		{
			return new Label { Text = text, AutoSize = true, Location = new System.Drawing.Point(7, y) };
		}

		private static ListBox NewList(int y, int height)
		{
			return new ListBox { Location = new System.Drawing.Point(10, y), Size = new System.Drawing.Size(245, height), IntegralHeight = false };
		}

		private static Button NewButton(string text, int y, EventHandler click)
		{
			var button = new Button { Text = text, Location = new System.Drawing.Point(262, y), Size = new System.Drawing.Size(80, 23), UseVisualStyleBackColor = true };
			button.Click += click;
			return button;
		}
	}
}
