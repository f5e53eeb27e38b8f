/*
 * Lets the user pick one or more library models and link them to a named symbol. The constructor
 * resolves the application and library IDs and localizes the form through the static resource
 * manager, so SetResourceManager has to be called before any instance is built. Load creates the
 * ComponentData instance, fills the manufacturer list and shows the matching models. Changing the
 * manufacturer or the model-code text re-runs ListModels, Add New opens a model dialog and then
 * refreshes, and OK links the model ID of every selected row to the symbol.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
    public partial class AddSymbolDataLink : Form
    {
        private string compType;
        private int LibraryID;
        private string strSymbolName;
        private int applicationID = 0;

        private bool IsSubSystem = false;

        private ComponentData DataComponent;
        /// <summary>
        /// Shared by every instance; if it is still null, the constructor's localization calls
        /// throw.
        /// </summary>
        private static ResManager resManager;

        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }
        public AddSymbolDataLink(string Application, string LibraryName, string ComponentType, string SymbolName,
                                 bool oIsSubSystem)
        {
            InitializeComponent();

            strSymbolName = SymbolName;
            compType = ComponentType;
            IsSubSystem = oIsSubSystem;

            // Used only to turn the application and library names into IDs, then disposed at once.
            HyDrawGenData GenData = new HyDrawGenData(string.Empty, null, 0);
            applicationID = GenData.GetApplicationID(Application);
            LibraryID = GenData.GetLibraryID(LibraryName);
            GenData.Dispose();
            GenData = null;

            // Copied into locals because properties cannot be passed by ref.
            string temp_string = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref temp_string);
            this.Text = temp_string;
            ToolTip temp_tool = this.ToolTip1;
            resManager.UpdateToolTipFromResourseFile(this.Controls, ref temp_tool);
            this.ToolTip1 = temp_tool;

        }

        /// <summary>
        /// The "All manufacturers" entry is added only when there is more than one manufacturer; 3
        /// rows give 4 items with the entry at index 0, while 1 row gives a single item at index 0.
        /// Column 1 of each row supplies the name.
        /// </summary>
        private void PopulateManufacturers(int applicationID)
        {
            ComManufacturer.Items.Clear();

            DataTable ManBindingSrc = DataComponent.GetManufacturers();

            if (ManBindingSrc.Rows.Count > 0)
            {
                if (ManBindingSrc.Rows.Count > 1)
                {
                    ComManufacturer.Items.Add(resManager.GetString("AllManufacturers"));
                }
                for (int i = 0; i <= ManBindingSrc.Rows.Count - 1; i++)
                {
                    ComManufacturer.Items.Add(ManBindingSrc.Rows[i][1].ToString());
                }
                // This raises SelectedIndexChanged and so calls ListModels, which is why
                // DataComponent must already exist.
                ComManufacturer.SelectedIndex = 0;
            }
        }


        private void ListModels()
        {
            // Index 0 is either the "All" entry or the only manufacturer, so in both cases an
            // empty filter gives the same result.
            string Manufacturer = string.Empty;
            if (ComManufacturer.SelectedIndex > 0)
            {
                Manufacturer = ComManufacturer.Text;
            }

            int compTypeID = DataComponent.GetCompTypeIDFromCompType(compType, applicationID);
            // A zero ID means the component type was not found; the status label is shown and the
            // grid keeps its previous contents.
            if (compTypeID == 0)
            {
                lblResultStatus.Visible = true;
                return;
            }

            DataTable tblAllDataTable;

            tblAllDataTable = DataComponent.GetModelList(applicationID, compTypeID, Manufacturer, TxtModelCode.Text, true, IsSubSystem, "", "");

            if (tblAllDataTable is not null)
            {
                // Columns are rebuilt from the returned table on every call, replacing the
                // designer's columns; OK looks up the ID cell by column name, so the table must
                // supply that column.
                DGVComponentDataSearchResults.Columns.Clear();

                for (int i = 0; i <= tblAllDataTable.Columns.Count - 1; i++)
                {
                    string columnLabelText = DataComponent.GetPropertyDisplayname(tblAllDataTable.Columns[i].ColumnName);
                    DGVComponentDataSearchResults.Columns.Add(tblAllDataTable.Columns[i].ColumnName, columnLabelText);
                    DGVComponentDataSearchResults.Columns[i].HeaderText = columnLabelText;

                    // Columns after the first fill the grid while rows load; the loop at the end
                    // sets them back to None.
                    if (i > 0)
                    {
                        DGVComponentDataSearchResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }

                // Column 0 holds the model ID, which is kept only for the OK handler.
                DGVComponentDataSearchResults.Columns[0].Visible = false;

                DGVComponentDataSearchResults.Rows.Clear();
                if (tblAllDataTable.Rows.Count > 0)
                {
                    for (int i = 0; i <= tblAllDataTable.Rows.Count - 1; i++)
                    {
                        DGVComponentDataSearchResults.Rows.Add();
                        for (int j = 0; j <= tblAllDataTable.Columns.Count - 1; j++)
                        {
                            // Cells hold strings, so the sort below compares text.
                            DGVComponentDataSearchResults.Rows[i].Cells[j].Value = tblAllDataTable.Rows[i][j].ToString();
                        }
                    }
                    DGVComponentDataSearchResults.Sort(DGVComponentDataSearchResults.Columns[1], ListSortDirection.Ascending);
                    // Clears the grid's default selection so OK links nothing the user did not
                    // pick.
                    DGVComponentDataSearchResults.Rows[0].Selected = false;
                    lblResultStatus.Visible = false;
                }
                else
                {
                    lblResultStatus.Visible = true;
                }
            }
            else
            {
                lblResultStatus.Visible = true;
            }
            DGVComponentDataSearchResults.Update();

            // Starts at 1 because column 0 was never set to Fill.
            for (int i = 1; i <= DGVComponentDataSearchResults.ColumnCount - 1; i++)
            {
                DGVComponentDataSearchResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
        }

        private void DGVComponentDataSearchResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void AddSymbolDataLink_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DataComponent is not null)
            {
                DataComponent.Dispose();
                DataComponent = null;
            }
        }

        private void AddSymbolDataLink_Load(object sender, EventArgs e)
        {
            DataComponent = new ComponentData(string.Empty, null, 0);

            PopulateManufacturers(applicationID);
            ListModels();
        }

        private void butAddNew_Click(object sender, EventArgs e)
        {
            // This blank row is removed when ListModels below clears the rows after getting a
            // table.
            int indexToInsert = DGVComponentDataSearchResults.Rows.Add();
            DeselectAllRows();
            DGVComponentDataSearchResults.Rows[indexToInsert].Selected = true;
            fAddNewModelProperties.SetResourceManager(resManager);
            fAddNewModelProperties fAddNew = new fAddNewModelProperties(applicationID, compType, IsSubSystem);
            fAddNew.Text = resManager.GetString("AddNewModel");
            fAddNew.ShowDialog();

            if (DataComponent is not null)
            {
                DataComponent.Dispose();
                DataComponent = null;
            }

            // A new ComponentData instance is created before the list is re-queried.
            DataComponent = new ComponentData(string.Empty, null, 0);
            ListModels();
        }

        private void DeselectAllRows()
        {
            // Goes backwards because deselecting a row removes it from SelectedRows.
            for (int i = DGVComponentDataSearchResults.SelectedRows.Count - 1; i >= 0; i += -1)
            {
                DGVComponentDataSearchResults.SelectedRows[i].Selected = false;
            }
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            if (DGVComponentDataSearchResults.SelectedRows.Count > 0)
            {
                for (int i = 0; i <= DGVComponentDataSearchResults.SelectedRows.Count - 1; i++)
                {
                    // The cell holds the ID as a string, so it is parsed back into an integer.
                    int modelCodeID = Conversions.ToInteger(DGVComponentDataSearchResults.SelectedRows[i].Cells["ModelcodeID"].Value);

                    DataComponent.LinkComponentToSymbol(strSymbolName, modelCodeID, LibraryID);
                }
                DataComponent = null;
            }
            // Set here, not on the button, so the links are made before the dialog closes.
            DialogResult = DialogResult.OK;
        }

        private void GroupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each change re-queries the model list with the current filters.
        /// </summary>
        private void ComManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListModels();
        }

        /// <summary>
        /// Runs a full re-query on every keystroke.
        /// </summary>
        private void TxtModelCode_TextChanged(object sender, EventArgs e)
        {
            ListModels();
        }
    }
}
