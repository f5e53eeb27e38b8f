/*
 * Fills a grid from ConnectionLineData and, when a row is selected, copies it into the edit panel;
 * the name as listed is kept in TxtPropName.Tag and serves as the key for the rename check, the
 * internal name lookup and delete. HyDrawGenData supplies the data types, the unit categories and
 * each category's unit in the current unit system. Both data objects live from Load to FormClosed,
 * and the OK/Cancel bar shows only in dialog mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	/// <summary>
	/// "Define Connection Model Properties": the catalogue properties of pipes, tubes and hoses
	/// (ConnectionProperty), as fConnectionDesignProperties keeps their design properties. New adds a
	/// property named "Property n"; Save gives the selected one its name (not one in use), data type,
	/// unit category and whether display formats may show it; Delete removes it. A property the
	/// library does not allow to edit (AllowEdit No: material, size, pressure, ID, OD, wall thickness)
	/// keeps its data type and cannot be deleted.
	/// </summary>
	public class fConnectionModelProperties : Form
	{
		/// <summary>
		/// Starts with its own instance, so the form works without SetResourceManager; that call
		/// replaces it.
		/// </summary>
		private static ResManager resManager = new ResManager();
		private readonly bool mvarShowAsDialog;
		private ConnectionLineData mvarConnectionData;
		private HyDrawGenData mvarHydData;
		/// <summary>
		/// Read once on Load; every unit shown is the category's default unit in this system.
		/// </summary>
		private EnumUnitType CurntUnitType;
		internal DataGridView DGVProperties;
		internal Button butNew, butDelete, butSave;
		internal Panel PanelEdit, PanelOKCancel;
		internal TextBox TxtPropName, txtPropUnit;
		internal ComboBox cmbPropDataType, cmbUnitCategory;
		internal Button butEditUnitCategory, ButtOK;
		internal CheckBox ChkPropdisplay;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public fConnectionModelProperties(bool ShowAsDialog = false)
		{
			InitializeComponent();
			mvarShowAsDialog = ShowAsDialog;
			string caption = Text;
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		private void MeLoad(object sender, EventArgs e)
		{
			PanelOKCancel.Visible = mvarShowAsDialog;
			mvarConnectionData = new ConnectionLineData("");
			mvarHydData = new HyDrawGenData("");
			CurntUnitType = mvarHydData.GetCurrentDataUnitType();
			cmbPropDataType.DataSource = mvarHydData.GetPropertiesType();
			cmbPropDataType.DisplayMember = "DisplayName";
			cmbPropDataType.ValueMember = "PropertyType";
			PopulateUnitCategories();
			PopulateProperties();
		}

		private void MeFormClosed(object sender, FormClosedEventArgs e)
		{
			mvarConnectionData?.Dispose();
			mvarConnectionData = null;
			mvarHydData?.Dispose();
			mvarHydData = null;
		}

		private void PopulateUnitCategories()
		{
			cmbUnitCategory.Items.Clear();
			// "Unitless" is always item 0, and butSave stores index 0 as category 0.
			cmbUnitCategory.Items.Add(resManager.GetString("Unitless"));
			foreach (DataRow row in mvarHydData.GetUnitCategories().Rows)
			{
				// Each category name is listed once, even when several rows carry it.
				if (!cmbUnitCategory.Items.Contains(row["UnitCategory"].ToString()))
					cmbUnitCategory.Items.Add(row["UnitCategory"].ToString());
			}
		}

		/// <summary>One row a property: its name, data type, unit category ("Unitless" for a number without one), the library's unit for it and the display flag; the row's Tag is whether it may be edited.</summary>
		private void PopulateProperties()
		{
			DGVProperties.Rows.Clear();
			foreach (DataRow property in mvarConnectionData.GetProperties().Rows)
			{
				string dataType = mvarHydData.GetPropertyTypeDisplayNameByID(Conversions.ToInteger(property["PropertyDataType"]));
				string category = mvarHydData.GetUnitCategory(Conversions.ToInteger(property["UnitCategory"]));
				// A number with no category shows "Unitless", so it matches item 0 of
				// cmbUnitCategory.
				if (string.IsNullOrEmpty(category) && dataType == "Number")
					category = resManager.GetString("Unitless");
				int row = DGVProperties.Rows.Add(property["DisplayName"].ToString(), dataType, category, mvarHydData.GetDefaultUnit(category, CurntUnitType), Conversions.ToBoolean(property["DisplayProperty"]));
				// The Tag holds AllowEdit; DGVProperties_SelectionChanged reads it to lock the
				// data type and Delete.
				DGVProperties.Rows[row].Tag = Conversions.ToBoolean(property["AllowEdit"]);
			}
			// SelectionChanged returns early when nothing is selected, so the panel and Delete are
			// disabled here by hand.
			DGVProperties.ClearSelection();
			PanelEdit.Enabled = false;
			butDelete.Enabled = false;
		}

		private void DGVProperties_SelectionChanged(object sender, EventArgs e)
		{
			if (DGVProperties.SelectedRows.Count == 0)
				return;
			DataGridViewRow row = DGVProperties.SelectedRows[0];
			PanelEdit.Enabled = true;
			TxtPropName.Text = Conversions.ToString(row.Cells[0].Value);
			// Keeps the name as listed even after the user edits the text box.
			TxtPropName.Tag = TxtPropName.Text;
			// Set before the data type, because changing cmbPropDataType raises its handler, which
			// falls back to this Tag when no category is selected.
			cmbUnitCategory.Tag = Conversions.ToString(row.Cells[2].Value);
			cmbPropDataType.Text = Conversions.ToString(row.Cells[1].Value);
			cmbUnitCategory.Text = Conversions.ToString(cmbUnitCategory.Tag);
			txtPropUnit.Text = Conversions.ToString(row.Cells[3].Value);
			ChkPropdisplay.Checked = Conversions.ToBoolean(row.Cells[4].Value);
			// A row whose Tag is false (AllowEdit No) locks the data type and Delete; its name and
			// display flag stay editable.
			cmbPropDataType.Enabled = butDelete.Enabled = !Equals(row.Tag, false);
		}

		/// <summary>Only a number has a unit category: the one the row had, else "Unitless".</summary>
		private void cmbPropDataType_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool number = Conversions.ToString(cmbPropDataType.SelectedValue) == "Number";
			cmbUnitCategory.Enabled = butEditUnitCategory.Enabled = number;
			if (!number)
			{
				// A non-number gets no category and no unit, so Save stores category 0.
				cmbUnitCategory.SelectedItem = null;
				txtPropUnit.Text = string.Empty;
			}
			else if (cmbUnitCategory.SelectedIndex < 0)
				cmbUnitCategory.SelectedIndex = Math.Max(0, cmbUnitCategory.Items.IndexOf(cmbUnitCategory.Tag));
		}

		private void cmbUnitCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbUnitCategory.SelectedIndex >= 0)
				txtPropUnit.Text = mvarHydData.GetDefaultUnit(cmbUnitCategory.Text, CurntUnitType);
		}

		private void butEditUnitCategory_Click(object sender, EventArgs e)
		{
			FDefineUnit.SetResourceManager(resManager);
			// After units are defined, the categories are reloaded and the former choice is
			// selected again.
			if (new FDefineUnit().ShowDialog() == DialogResult.OK)
			{
				string category = cmbUnitCategory.Text;
				PopulateUnitCategories();
				cmbUnitCategory.SelectedItem = category;
			}
		}

		private void butNew_Click(object sender, EventArgs e)
		{
			string name = mvarConnectionData.InsertProperty();
			// An empty name from InsertProperty means nothing was added.
			if (string.IsNullOrEmpty(name))
				return;
			// The new row shows data type ID 1, no category and no display flag, and is editable;
			// selecting it raises SelectionChanged, which loads it into the edit panel.
			int row = DGVProperties.Rows.Add(name, mvarHydData.GetPropertyTypeDisplayNameByID(1), string.Empty, string.Empty, false);
			DGVProperties.Rows[row].Tag = true;
			DGVProperties.ClearSelection();
			DGVProperties.Rows[row].Selected = true;
		}

		private void butSave_Click(object sender, EventArgs e)
		{
			if (DGVProperties.SelectedRows.Count == 0)
				return;
			string name = TxtPropName.Text.Trim();
			if (string.IsNullOrEmpty(name))
			{
				Interaction.MsgBox(resManager.GetString("EnterPropertyName"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			// The name check is skipped when the name is unchanged, so saving other fields does
			// not find the property itself.
			if (name != Conversions.ToString(TxtPropName.Tag) && mvarConnectionData.isPropertyExists(name))
			{
				Interaction.MsgBox(resManager.GetString("PropertyNameIsAlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			int dataType = mvarHydData.GetPropDataTypeID(Conversions.ToString(cmbPropDataType.SelectedValue));
			// Both "Unitless" (index 0) and no selection (-1) store category 0.
			int category = cmbUnitCategory.SelectedIndex > 0 ? mvarHydData.GetUnitCategoryID(cmbUnitCategory.Text) : 0;
			// Looked up by the old name, since the row may be renamed by this save.
			string internalName = mvarConnectionData.GetPropertyInternalName(Conversions.ToString(TxtPropName.Tag));
			if (!mvarConnectionData.UpdateProperty(internalName, name, dataType, category, ChkPropdisplay.Checked))
			{
				Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileUpdatingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			DataGridViewRow row = DGVProperties.SelectedRows[0];
			// The row is updated in place instead of being reloaded, then deselected with the
			// panel disabled.
			row.SetValues(name, cmbPropDataType.Text, cmbUnitCategory.Text, txtPropUnit.Text, ChkPropdisplay.Checked);
			DGVProperties.ClearSelection();
			PanelEdit.Enabled = false;
			butDelete.Enabled = false;
		}

		private void butDelete_Click(object sender, EventArgs e)
		{
			if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDelete") + " " + TxtPropName.Tag + " ?", MsgBoxStyle.YesNo, Text) != MsgBoxResult.Yes)
				return;
			// A reload follows a delete and also resets the edit panel and Delete.
			if (mvarConnectionData.DeleteProperty(Conversions.ToString(TxtPropName.Tag)))
				PopulateProperties();
			else
				Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileDeletingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
		}

		/// <summary>
		/// Docked controls added later dock first: PanelOKCancel and PanelEdit claim the bottom and
		/// right before listPanel fills the rest, and listBar takes the top before DGVProperties
		/// fills below it.
		/// </summary>
		private void InitializeComponent()
		{
			Font = new Font("Segoe UI", 9f);
			ClientSize = new Size(718, 474);
			DGVProperties = new DataGridView
			{
				Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, ReadOnly = true, MultiSelect = false,
				RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
				BackgroundColor = Color.WhiteSmoke, Name = "DGVProperties"
			};
			DGVProperties.Columns.Add("PropertyName", "Name");
			DGVProperties.Columns.Add("DataType", "Data Type");
			DGVProperties.Columns.Add("Category", "Unit Category");
			DGVProperties.Columns.Add("Unit", "Unit");
			DGVProperties.Columns.Add(new DataGridViewCheckBoxColumn { Name = "DisplayInDrawing", HeaderText = "Display in Drawing" });
			butNew = new Button { Text = "New", Location = new Point(304, 3), Size = new Size(70, 25), Name = "butNew" };
			butDelete = new Button { Text = "Delete", Location = new Point(378, 3), Size = new Size(70, 25), Enabled = false, Name = "butDelete" };
			butSave = new Button { Text = "Save", Location = new Point(186, 3), Size = new Size(70, 25), Name = "butSave" };
			var listBar = new Panel { Size = new Size(456, 32), Dock = DockStyle.Top };
			listBar.Controls.AddRange(new Control[] { new Label { Text = "Model properties", ForeColor = Color.Blue, Location = new Point(7, 8), AutoSize = true }, butNew, butDelete });
			var editBar = new Panel { Size = new Size(262, 32), Dock = DockStyle.Top };
			editBar.Controls.AddRange(new Control[] { new Label { Text = "Selected property definition", ForeColor = Color.Blue, Location = new Point(7, 8), AutoSize = true }, butSave });
			TxtPropName = new TextBox { Location = new Point(10, 54), Size = new Size(241, 23), MaxLength = 100, Name = "TxtPropName" };
			cmbPropDataType = new ComboBox { Location = new Point(10, 98), Size = new Size(241, 23), DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbPropDataType" };
			cmbUnitCategory = new ComboBox { Location = new Point(10, 143), Size = new Size(211, 23), DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false, Name = "cmbUnitCategory" };
			butEditUnitCategory = new Button { Location = new Point(227, 142), Size = new Size(25, 25), Text = "...", Enabled = false, Name = "butEditUnitCategory" };
			txtPropUnit = new TextBox { Location = new Point(10, 188), Size = new Size(241, 23), Enabled = false, Name = "txtPropUnit" };
			ChkPropdisplay = new CheckBox { Location = new Point(10, 218), AutoSize = true, Text = "Available for Display Format", Name = "ChkPropdisplay" };
			PanelEdit = new Panel { Size = new Size(262, 429), Dock = DockStyle.Right, Enabled = false, Name = "PanelEdit" };
			PanelEdit.Controls.AddRange(new Control[]
			{
				new Label { Text = "Name", Location = new Point(7, 36), AutoSize = true }, TxtPropName,
				new Label { Text = "Data type", Location = new Point(7, 80), AutoSize = true }, cmbPropDataType,
				new Label { Text = "Unit category", Location = new Point(7, 125), AutoSize = true }, cmbUnitCategory, butEditUnitCategory,
				new Label { Text = "Unit", Location = new Point(7, 170), AutoSize = true }, txtPropUnit, ChkPropdisplay
			});
			PanelEdit.Controls.Add(editBar);
			var listPanel = new Panel { Size = new Size(456, 429), Dock = DockStyle.Fill };
			listPanel.Controls.Add(DGVProperties);
			listPanel.Controls.Add(listBar);
			ButtOK = new Button { Text = "OK", Location = new Point(554, 11), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK, Name = "ButtOK" };
			var buttCancel = new Button { Text = "Cancel", Location = new Point(634, 11), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel, Name = "ButtCancel" };
			PanelOKCancel = new Panel { Size = new Size(718, 45), Dock = DockStyle.Bottom, Name = "PanelOKCancel" };
			PanelOKCancel.Controls.AddRange(new Control[] { ButtOK, buttCancel });
			Controls.AddRange(new Control[] { listPanel, PanelEdit, PanelOKCancel });
			CancelButton = buttCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "fConnectionModelProperties";
			Text = "Define Connection Model Properties";
			butNew.Click += butNew_Click;
			butDelete.Click += butDelete_Click;
			butSave.Click += butSave_Click;
			DGVProperties.SelectionChanged += DGVProperties_SelectionChanged;
			cmbPropDataType.SelectedIndexChanged += cmbPropDataType_SelectedIndexChanged;
			cmbUnitCategory.SelectedIndexChanged += cmbUnitCategory_SelectedIndexChanged;
			butEditUnitCategory.Click += butEditUnitCategory_Click;
			Load += MeLoad;
			FormClosed += MeFormClosed;
		}
	}
}
