/*
 * Shows a dialog where the user filters a grid of models and picks one or more model codes. Load
 * creates the ComponentData, restores the accessory/component choice from settings (whose
 * CheckedChanged handler fills the component type combo), then fills the manufacturer combo. Each
 * change to component type, manufacturer or model code text rebuilds the grid through
 * ListAccessories. OK copies the ModelCode cell of every selected row into SelectedModelCode and
 * closes with DialogResult.OK. SetResourceManager must be called before the constructor, which
 * localizes the form through the static resManager.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Win32;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;
using HyDrawSystem;

namespace FenroVel
{
    public partial class AddModelAccessoryLink : Form
    {
        /// <summary>
        /// Application whose component types, models and name are queried.
        /// </summary>
        private int applicationID;
        /// <summary>
        /// Created in Load, replaced after Add New and disposed on close, so handlers that query it
        /// run only after Load.
        /// </summary>
        private ComponentData DataComponent;
        /// <summary>
        /// Stays null until OK is clicked with at least one row selected.
        /// </summary>
        private string[] strModelCode;

        /// <summary>
        /// Model code that ListAccessories leaves out of the grid.
        /// </summary>
        private string oSelModelCode = string.Empty;

        private static ResManager resManager;
        /// <summary>
        /// Static, so one manager serves every instance of this dialog.
        /// </summary>
        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }
        // addition for model code selected for accessory from datasheet
        public AddModelAccessoryLink(int AppID, string OSelectedModelCode)
        {
            oSelModelCode = string.Empty;
            InitializeComponent();
            applicationID = AppID;
            oSelModelCode = OSelectedModelCode;

            // Copied through locals because a property cannot be passed by ref.
            string tempForeach = this.Text;
            resManager.UpdateFromResourceFile(Controls, ref tempForeach);
            this.Text = tempForeach;
            ToolTip tempForeach2 = ToolTip1;
            resManager.UpdateToolTipFromResourseFile(Controls, ref tempForeach2);
            ToolTip1 = tempForeach2;
        }

        public string[] SelectedModelCode
        {
            get
            {
                return strModelCode;
            }
        }

        /// <summary>
        /// Rebuilds the grid's columns and rows from a fresh model query built from the combos, the
        /// radio buttons and the model code text.
        /// </summary>
        private void ListAccessories()
        {
            string Manufacturer;
            Manufacturer = Conversions.ToString(ComManufacturer.SelectedItem);
            // Index 0 becomes no manufacturer filter; with a single manufacturer there is no "all"
            // entry, so that manufacturer at index 0 also gives an empty filter.
            if (ComManufacturer.SelectedIndex == 0)
            {
                Manufacturer = string.Empty;
            }
            int ComponentID = Conversions.ToInteger(DataComponent.GetCompTypeIDFromCompType((string)cmbCompType.SelectedItem, applicationID));
            DataTable DTFillModels = new DataTable();
            // The final argument is false in accessory mode and true in component mode.
            if (RbtnAccessory.Checked)
            {
                DTFillModels = DataComponent.GetModelList(applicationID, ComponentID, Manufacturer, TxtModelCode.Text, false);
            }
            else
            {
                DTFillModels = DataComponent.GetModelList(applicationID, ComponentID, Manufacturer, TxtModelCode.Text, true);
            }
            // A null table leaves the grid as it was, but the width and selection steps below
            // still run.
            if(DTFillModels is not null){ 
                // Columns are rebuilt in table order, so grid column k holds table column k when
                // the cells are copied.
                DGVAccessoriesList.Columns.Clear();

                for (int i = 0, loopTo = DTFillModels.Columns.Count - 1; i <= loopTo; i++)
                {
                    string columnCaption = DataComponent.GetPropertyDisplayname(DTFillModels.Columns[i].ColumnName);
                    DGVAccessoriesList.Columns.Add(DTFillModels.Columns[i].ColumnName, columnCaption);


                    // Falls back to the raw column name when no display name is found.
                    if (!string.IsNullOrEmpty(columnCaption.Trim()))
                    {
                        DGVAccessoriesList.Columns[i].HeaderText = columnCaption;
                    }
                    else
                    {
                        DGVAccessoriesList.Columns[i].HeaderText = DTFillModels.Columns[i].ColumnName;
                    }

                    // Column 0 is hidden below, so only the visible columns share the width.
                    if (i > 0)
                    {
                        DGVAccessoriesList.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }

                DGVAccessoriesList.Columns[0].Visible = false;
                DGVAccessoriesList.Rows.Clear();

                if (DTFillModels.Rows.Count > 0)
                {
                    int rowindx;

                    for (int j = 0, loopTo1 = DTFillModels.Rows.Count - 1; j <= loopTo1; j++)
                    {

                        // Skips the model matching oSelModelCode, with null treated as empty; for
                        // example, with "A1" selected, the "A1" row is not added. The table needs
                        // a ModelCode column.
                        if ((DTFillModels.Rows[j]["ModelCode"].ToString() ?? "") != (oSelModelCode ?? ""))
                        {
                            rowindx = DGVAccessoriesList.Rows.Add();
                            for (int k = 0, loopTo2 = DTFillModels.Columns.Count - 1; k <= loopTo2; k++)
                                DGVAccessoriesList.Rows[rowindx].Cells[k].Value = DTFillModels.Rows[j][k].ToString();

                        }
                    }
                    // Sorts on the first visible column.
                    DGVAccessoriesList.Sort(DGVAccessoriesList.Columns[1], ListSortDirection.Ascending);
                    if (DGVAccessoriesList.Rows.Count > 0)
                    {
                        DGVAccessoriesList.Rows[0].Selected = false;
                    }
                    lblResultStatus.Visible = false;
                }
                else
                {
                    lblResultStatus.Visible = true;
                }
            }
            DGVAccessoriesList.Update();
            // Switching from Fill to None keeps the widths Fill just computed while letting the
            // user resize columns.
            for (int i = 1, loopTo3 = DGVAccessoriesList.ColumnCount - 1; i <= loopTo3; i++)
                DGVAccessoriesList.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            // Leaves nothing selected, so OK needs an explicit choice.
            DeselectAllRows();
        }

        /// <summary>
        /// Fills the Manufacturer combo with the seleted Application
        /// </summary>
        private void PopulateManufacturers(int applicationID)
        {
            DataTable DTFillManufacturer = new DataTable();

            ComManufacturer.Items.Clear();
            DTFillManufacturer = DataComponent.GetManufacturers();
            // The "all" entry is added only when there is more than one manufacturer; names come
            // from column 1 of each row.
            if (DTFillManufacturer.Rows.Count > 0)
            {
                if (DTFillManufacturer.Rows.Count > 1)
                {
                    ComManufacturer.Items.Add(resManager.GetString("AllManufacturers"));
                }
                for (int i = 0, loopTo = DTFillManufacturer.Rows.Count - 1; i <= loopTo; i++)
                    ComManufacturer.Items.Add(DTFillManufacturer.Rows[i][1].ToString());
                // Raises SelectedIndexChanged, which lists the models.
                ComManufacturer.SelectedIndex = 0;
            }
        }

        private void AddModelAccessoryLink_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DataComponent is not null)
            {
                DataComponent.Dispose();
                DataComponent = null;
            }
        }

        private void AddSymbolDataLink_Load(object sender, EventArgs e)
        {
            // Must exist before the radio buttons are set, because their handlers query it.
            DataComponent = new ComponentData("", null, 0);

            // Setting Checked raises CheckedChanged, which fills cmbCompType.
            if (FenroVel.My.MySettingsProperty.Settings.AccessoryChecked)
            {
                RbtnAccessory.Checked = true;
            }
            else
            {
                RbtnComponent.Checked = true;
            }

            PopulateManufacturers(applicationID);

            cmbCompType.SelectedIndex = 0;
        }

        private void butAddNew_Click(object sender, EventArgs e)
        {
            int rowindx;
            // Adds a blank row and selects it while the add dialog is open; ListAccessories later
            // clears the rows, so the blank row does not stay.
            rowindx = DGVAccessoriesList.Rows.Add();
            DeselectAllRows();
            DGVAccessoriesList.Rows[rowindx].Selected = true;
            string ComponentType = string.Empty;
            // Index 0 is the "all" entry, which passes an empty type to the add dialog.
            if (cmbCompType.SelectedIndex > 0)
            {
                ComponentType = cmbCompType.Text;
            }

            HyDrawGenData DataGen = new HyDrawGenData("", null, 0);

            fAddNewAccessory.SetResourceManager(resManager);
            fAddNewAccessory fAddnewModelCode = new fAddNewAccessory(DataGen.GetApplicationName(applicationID), ComponentType, false);
            DataGen.Dispose();
            DataGen = null;
            fAddnewModelCode.ShowDialog();
            // A new data object is made before relisting so the new accessory appears.
            DataComponent = new ComponentData("", null, 0);

            ListAccessories();
        }

        private void DeselectAllRows()
        {
            // Runs backwards because clearing Selected removes the row from SelectedRows.
            for (int i = DGVAccessoriesList.SelectedRows.Count - 1; i >= 0; i -= 1)
            {
                DGVAccessoriesList.SelectedRows[i].Selected = false;
            }
        }

        private void cmbCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListAccessories();
        }

        private void ComManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListAccessories();
        }

        private void TxtModelCode_TextChanged(object sender, EventArgs e)
        {
            ListAccessories();
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            if (DGVAccessoriesList.SelectedRows.Count == 0)
            {
                Interaction.MsgBox(resManager.GetString("SelectAccessory"), MsgBoxStyle.ApplicationModal, this.Text);
                return;
            }
            if (DGVAccessoriesList.SelectedRows.Count > 0)
            {
                // Array.Resize creates the array on the first call, when strModelCode is still
                // null.
                Array.Resize(ref strModelCode, DGVAccessoriesList.SelectedRows.Count);
                for (int i = 0, loopTo = DGVAccessoriesList.SelectedRows.Count - 1; i <= loopTo; i++)
                    strModelCode[i] = Conversions.ToString(DGVAccessoriesList.SelectedRows[i].Cells["ModelCode"].Value);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void RbtnAccessory_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is cleared; only the newly checked button
            // rebuilds the list.
            if (RbtnAccessory.Checked)
            {
                DataTable DTCompType;
                DTCompType = DataComponent.GetComponentTypeAcce(applicationID);

                cmbCompType.Items.Clear();
                cmbCompType.Items.Add(resManager.GetString("AllComponentTypes"));
                // A null table leaves only the "all" entry; DTCompType is disposed below only
                // when it is not null.
                if(DTCompType is not null){ 
                    for (int i = 0, loopTo = DTCompType.Rows.Count - 1; i <= loopTo; i++)
                        cmbCompType.Items.Add(DTCompType.Rows[i]["ComponentType"]);
                }
                // Raises SelectedIndexChanged, which lists the models.
                cmbCompType.SelectedIndex = 0;

                DTCompType?.Dispose();
                DTCompType = null;
                // Saved so the next dialog opens in the same mode.
                FenroVel.My.MySettingsProperty.Settings.AccessoryChecked = true;
                FenroVel.My.MySettingsProperty.Settings.Save();
                // Add New is enabled only in accessory mode.
                butAddNew.Enabled = true;
            }
        }

        private void RbtnComponent_CheckedChanged(object sender, EventArgs e)
        {
            if (RbtnComponent.Checked)
            {
                cmbCompType.Items.Clear();
                DataTable DTCompType = new DataTable();
                // Component mode lists types through GetComponentTypesWithSymbol, with false as
                // its second argument.
                DTCompType = DataComponent.GetComponentTypesWithSymbol(applicationID, false);

                cmbCompType.Items.Add(resManager.GetString("AllComponentTypes"));
                for (int i = 0, loopTo = DTCompType.Rows.Count - 1; i <= loopTo; i++)
                    cmbCompType.Items.Add(DTCompType.Rows[i]["ComponentType"]);
                cmbCompType.SelectedIndex = 0;

                DTCompType.Dispose();
                DTCompType = null;
                FenroVel.My.MySettingsProperty.Settings.AccessoryChecked = false;
                FenroVel.My.MySettingsProperty.Settings.Save();
                butAddNew.Enabled = false;
            }
        }
    }
}
