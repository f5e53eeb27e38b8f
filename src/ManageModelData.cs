/*
 * Runs a Windows Forms window for browsing and maintaining component or sub-system model records.
 * The filter controls on the left drive ListModels, which queries ComponentData into tempTable and
 * shows one page of it in the grid. Selecting a row loads that model into the embedded
 * EditModelProperties control and shows its linked symbols in the picture panel. Saves go through
 * the editor and then copy the saved values back into the grid row. Toolbar and context-menu
 * actions delete models, link or unlink symbols, documents, CAD files and accessories, import from
 * Excel, and export to Excel through ClosedXML or to XML. The handlers share the flags
 * oIsPopulating, oLeaveRow and oSave: IsSaveChanges offers to save edits when the user leaves a
 * row, enters a filter, adds a model, imports or closes, and a failed save sets oLeaveRow so the
 * caller cancels the move; SetResourceManager must run before the form is built, and nothing is
 * listed until Shown sets DialogLoaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using VestLocalization;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using HyDrawLibraryManager_AddGeometry;
using HyDrawLibraryManager_Utility;
using HyDrawSystem;
using HyDraw_ImportModelData;

namespace FenroVel
{
    /// <summary>
    /// The form's behaviour depends on its two constructor flags. ModelWithSymbols chooses between
    /// models that carry symbols, which get the linked-symbol pane and accessory links, and models
    /// that do not. IsSubSystem switches the type lists, library paths and labels to sub-system
    /// data. Both flags are stored in fields and read throughout the class.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ManageModelData : System.Windows.Forms.Form
    {
        /// <summary>
        /// True when the form manages models linked to symbols. It filters the component type list,
        /// enables accessory linking and is passed to every data query and export.
        /// </summary>
        private bool mvarModelWithSymbol;
        /// <summary>
        /// True in sub-system mode. Type lists then come from sub-system types, and menu-data and
        /// symbol paths are built under the sub-system data path instead of the symbol library
        /// path.
        /// </summary>
        private bool mvarIsSubSystem;
        /// <summary>
        /// ID of the model shown in the editor. A value of 0 marks a new, unsaved grid row, and
        /// every save path then goes to the save-as-new logic.
        /// </summary>
        private int mvarModelCodeID;
        private string mvarSelctdModelCode;
        // This variable will contain the component type ID of the selected ModelCodeID
        private int SelectedComponentTypeID;
        // Selected application
        private int mvarApplicationID;
        /// <summary>
        /// Set while ListModels rebuilds the grid. SelectionChanged fires as rows are cleared and
        /// added, and this flag makes it return without loading the editor.
        /// </summary>
        private bool mvarUpdatingModelList;
        private HyDrawSystem.Utilities.EnumUnitType mvarUnitType;
        /// <summary>
        /// Stays false until the Shown event. Before that, ListModels returns immediately, so the
        /// combo-box events raised while Load fills the filters do not query the database.
        /// </summary>
        private bool DialogLoaded;
        /// <summary>
        /// Data-access objects for model data and general data. Load replaces both instances, and
        /// FormClosed disposes them and sets them to null.
        /// </summary>
        private ComponentData mvarComponentData = new ComponentData();
        private HyDrawGenData mvarHyDrawGenData = new HyDrawGenData();
        /// <summary>
        /// Grid index of the row added by tbsAddNewModel or by a Save As. A value of -1 means no
        /// new row is pending, and ButSaveAsModelData_Click resets it to -1 after a successful
        /// save.
        /// </summary>
        private int NewRowIndex = -1;
        /// <summary>
        /// While this is true, IsSaveChanges returns at once without asking the editor for changes.
        /// Handlers that reload or refill data set it to true; RowLeave and a failed save set it to
        /// false.
        /// </summary>
        private bool oIsPopulating = true;
        // This data table is used for lnk page, not for counting
        private DataTable LinkdedSymbols;
        /// <summary>
        /// Shared across all instances of the form. SetResourceManager must run before the
        /// constructor, because the constructor already reads localized strings through it.
        /// </summary>
        private static ResManager resManager;
        /// <summary>
        /// Current page number in the grid pager, starting at 1. The Next and Previous links move
        /// it.
        /// </summary>
        private int pageCounter = 1;
        /// <summary>
        /// Grid index of the single selected row, recorded by SelectionChanged. After a save that
        /// was not started from a button, this row is selected again.
        /// </summary>
        private int oSelectedIndex;
        /// <summary>
        /// Set when a save did not succeed. The callers of IsSaveChanges and RowValidating read it
        /// to cancel the move away from the edited model, then reset it.
        /// </summary>
        private bool oLeaveRow;
        /// <summary>
        /// True while a save started from a toolbar button or menu item is running. After a
        /// successful save, true clears the selection and false reselects oSelectedIndex. Each save
        /// path resets it to false.
        /// </summary>
        private bool oSave;
        /// <summary>
        /// Number of rows per page. It is the number chosen in the records combo, or the whole row
        /// count for "All" or when the result is shorter than one page.
        /// </summary>
        private int recordLen;
        /// <summary>
        /// Zero-based indexes into tempTable of the first and last rows shown on the current page.
        /// endIndex can run past the end of the table on the last page.
        /// </summary>
        private int startIndex;
        private int endIndex;
        /// <summary>
        /// Complete result of the last ListModels query. The grid holds only one page of it, and
        /// the pager copies rows from this table into the existing grid rows.
        /// </summary>
        private DataTable tempTable;
        /// <summary>
        /// Replaced with a new instance each time linked CAD files are added to an export, and set
        /// to null afterwards.
        /// </summary>
        HyDrawDataManagerForApp.GeometryData oGeometry = new HyDrawDataManagerForApp.GeometryData();
        private HyDrawSystem.Component PrivoiusComponent;
        /// <summary>
        /// Set by ExportToXML when one specific component type is selected, so that ExportToXMLNew
        /// exports only that type. The single-type branch clears it again.
        /// </summary>
        private bool IsNotAllcompType = false;
        /// <summary>
        /// Set before the type combo is refilled, so its SelectedIndexChanged handler treats the
        /// refill's selection change as internal and only clears the flag.
        /// </summary>
        private bool isCompTypeSelectedAtPopulation = false;
        /// <summary>
        /// Same role as isCompTypeSelectedAtPopulation, for the manufacturer combo.
        /// </summary>
        private bool isManufactSelectedAtPopulation = false;
        /// <summary>
        /// Number of loaded rows whose part-number value (column 5 of tempTable) is blank. The
        /// PartNumber column is hidden when this equals the total row count.
        /// </summary>
        private int PartNumberCount = 0;
        private ShowAllProperties SearchCriteria;
        /// <summary>
        /// Export property selection, read from ExportXMLSettings.xml by the XML export and by the
        /// XML settings dialog.
        /// </summary>
        private SearchCriteria SearchCriteriaSettings;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
        internal System.Windows.Forms.SplitContainer SplitContainer2;
        internal System.Windows.Forms.Panel PanelLibrary;
        internal System.Windows.Forms.Label LabelLibraryName;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton tbsAddNewModel;
        internal System.Windows.Forms.ToolStripButton tsbDeleteModel;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        internal System.Windows.Forms.ToolStripSplitButton tbsSaveData;
        internal System.Windows.Forms.ToolStripMenuItem tbsSaveDataDropDown;
        internal System.Windows.Forms.ToolStripMenuItem tbsSaveAsNewModel;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Panel Panel6;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbApplication;
        internal System.Windows.Forms.Label LblComponentType;
        internal System.Windows.Forms.ComboBox cmbCompTypeSearch;
        internal System.Windows.Forms.Label LblManufacturer;
        internal System.Windows.Forms.ComboBox CmbManufacturer;
        internal System.Windows.Forms.TextBox TxtModelCode;
        internal System.Windows.Forms.Label LblModelCode;
        internal System.Windows.Forms.Label lblResultStatus;
        internal System.Windows.Forms.DataGridView DGVModelProperties;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuList;
        internal System.Windows.Forms.ToolStripMenuItem tsmNewModel;
        internal System.Windows.Forms.ToolStripMenuItem tsmDeleteModel;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton ImportModelData;
        internal System.Windows.Forms.Panel PanelLinkedSymbols;
        internal System.Windows.Forms.Panel Panel8;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Panel Panel9;
        internal System.Windows.Forms.PictureBox PictureSymbol;
        internal System.Windows.Forms.ToolStrip ToolStripLinkedSymbol;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonPrvSymbol;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonNextSymbol;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonDeleteLinkedSymbol;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.Label lblNoLinkedSymbols;
        internal System.Windows.Forms.SplitContainer SplitContainer3;
        internal System.Windows.Forms.ToolStripButton oLinkData;
        internal System.Windows.Forms.Panel ModelPageView;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal System.Windows.Forms.Panel Panel11;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox CBRecords;
        internal System.Windows.Forms.Panel Panel10;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label LblTotal;
        internal System.Windows.Forms.Label LblCurrentNum;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.LinkLabel LinkPrev;
        internal System.Windows.Forms.LinkLabel LinkNxt;
        internal System.Windows.Forms.ToolStripMenuItem LinkCADFilesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem LinkDocsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RemoveDocsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RemoveCADFilesStripMenuItem;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
        internal System.Windows.Forms.ToolStripMenuItem LinkAccessoriesToolStripMenuItem;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ModelCodeID;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ModelCode;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ModelFamily;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Description;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Manufacturer;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox TxtModelFamily;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox TxtPartNumber;
        internal System.Windows.Forms.ToolStripSplitButton SplitBtnExport;
        internal System.Windows.Forms.ToolStripMenuItem ExporttoExcel;
        internal System.Windows.Forms.ToolStripMenuItem ExporttoXML1;
        internal System.Windows.Forms.ToolStripMenuItem XMLSetting;
        /// <summary>
        /// Embedded editor control that shows and saves the selected model's properties.
        /// ClearSelection empties it, and its IsAnyChange result decides whether the save prompt
        /// appears.
        /// </summary>
        private EditModelProperties EditModelPropertiesctl;

        /// <summary>
        /// Must be called before the form is constructed, because the constructor and every message
        /// read strings through the shared resManager.
        /// </summary>
        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        /// <summary>
        /// The flags are stored before InitializeComponent but applied to EditModelPropertiesctl
        /// after it, because the control only exists once InitializeComponent has created it.
        /// </summary>
        public ManageModelData(bool ModelWithSymbols, bool IsSubSystem)
        {
            mvarIsSubSystem = IsSubSystem;
            mvarModelWithSymbol = ModelWithSymbols;
            InitializeComponent();
            EditModelPropertiesctl.IsSubSystem = IsSubSystem;
            // The accessory grid and the symbol flag are set only outside sub-system mode. In
            // sub-system mode the control keeps its initial settings.
            if (!IsSubSystem)
            {
                EditModelPropertiesctl.PropGridAccessories.Visible = mvarModelWithSymbol;
                EditModelPropertiesctl.PanelAccessoriesSapce.Visible = mvarModelWithSymbol;
                EditModelPropertiesctl.ModelWithSymbol = mvarModelWithSymbol;
            }
            // Panel2 of SplitContainer3 holds the linked-symbol picture and its toolbar.
            // Collapsing it hides symbol navigation for models without symbols.
            if (mvarModelWithSymbol == true)
            {
                SplitContainer3.Panel2Collapsed = false;
                LinkAccessoriesToolStripMenuItem.Enabled = true;
            }
            else
            {
                LinkAccessoriesToolStripMenuItem.Enabled = false;
                SplitContainer3.Panel2Collapsed = true;
            }

            // UpdateFromResourceFile takes the caption by ref. The caption is therefore copied
            // into a local, localized together with the controls, and written back.
            string argstrMsg = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref argstrMsg);
            this.Text = argstrMsg;
            // The context menu is a component rather than a member of this.Controls. Its items
            // therefore get their texts here, one key at a time.
            this.tsmNewModel.Text = resManager.GetString("NewModel");
            this.tsmDeleteModel.Text = resManager.GetString("DeleteModel");
            this.LinkDocsToolStripMenuItem.Text = resManager.GetString("LinkDocuments");
            this.LinkCADFilesToolStripMenuItem.Text = resManager.GetString("LinkCADFiles");
            this.LinkAccessoriesToolStripMenuItem.Text = resManager.GetString("LinkAccessorieses");
            this.RemoveCADFilesStripMenuItem.Text = resManager.GetString("RemoveCADFiles");
            this.RemoveDocsToolStripMenuItem.Text = resManager.GetString("RemoveDocuments");
        }

        /// <summary>
        /// Releases the two data objects when the form closes. The null checks and the resets to
        /// null make a repeated call harmless.
        /// </summary>
        private void FCompData_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mvarComponentData != null)
            {
                mvarComponentData.Dispose();
                mvarComponentData = null;
            }
            // Set the mvar object variables to 'null' reference
            if (mvarHyDrawGenData != null)
            {
                mvarHyDrawGenData.Dispose();
                mvarHyDrawGenData = null;
            }
        }

        /// <summary>
        /// Fills the application combo and the filters but lists no models. DialogLoaded is still
        /// false, so the ListModels calls raised by the combo events return early; the first
        /// listing happens in the Shown handler.
        /// </summary>
        private void FCompData_Load(object sender, System.EventArgs e)
        {
            // Load the data from database and populate the combo box list to select the application
            try
            {
                ProgressBar1.Visible = false;
                mvarComponentData = new ComponentData();
                mvarHyDrawGenData = new HyDrawGenData();

                mvarUnitType = mvarHyDrawGenData.GetCurrentDataUnitType();
                if (mvarIsSubSystem == true)
                {
                    LblComponentType.Text = resManager.GetString("SubSystemTypes");
                }
                var oDataTableApplicationList = mvarHyDrawGenData.GetApplications();
                // With no applications, the combo stays empty and the rest of the setup, including
                // the filters and splitter widths, is skipped. The export button text is still
                // restored below.
                if (oDataTableApplicationList == null || oDataTableApplicationList.Rows.Count == 0)
                {
                    return; // exit
                }

                // Column 0 of each application row is the display name, and GetApplicationID maps
                // that name back to an ID.
                for (int I = 0, loopTo = oDataTableApplicationList.Rows.Count - 1; I <= loopTo; I++)
                    cmbApplication.Items.Add(oDataTableApplicationList.Rows[I][0]);
                // Display the first application data from the list
                cmbApplication.SelectedIndex = 0;
                // Setting SelectedIndex above already raised cmbApplication_SelectedIndexChanged.
                // The ID is read again here, and the two populate calls below refill the filter
                // combos once more.
                mvarApplicationID = mvarHyDrawGenData.GetApplicationID(cmbApplication.Text);
                // Default option selected to the first record count
                CBRecords.Text = CBRecords.Items[0].ToString();
                // Populate manufacturers of the selected application
                PopulateManufacturers(mvarApplicationID);
                // Populate component types of the selected application
                PopulateCompTypes();
                // Clear the selection
                ClearSelection();
                SplitContainer2.SplitterWidth = 7;
                SplitContainer3.SplitterWidth = 7;
                string argstrMsg = this.Text;
                resManager.UpdateFromResourceFile(this.Controls, ref argstrMsg);
                this.Text = argstrMsg;
            }
            catch
            {
                // Any failure during loading is reported in a modal message box, and the form
                // stays open.
                Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Description, Microsoft.VisualBasic.Constants.vbApplicationModal);
            }

            // Restores the split button's face to the export action used last. The stored value is
            // "Excel", "XML", or anything else for XML settings. SplitBtnExport_ButtonClick later
            // picks the action by comparing this text.
            if (My.MySettings.Default.LastExportExcel == "Excel")
            {
                SplitBtnExport.Text = ExporttoExcel.Text;
                SplitBtnExport.ToolTipText = ExporttoExcel.Text;
            }

            else if (My.MySettings.Default.LastExportExcel == "XML")
            {
                SplitBtnExport.Text = ExporttoXML1.Text;
                SplitBtnExport.ToolTipText = ExporttoXML1.Text;
            }
            else
            {
                SplitBtnExport.Text = XMLSetting.Text;
                SplitBtnExport.ToolTipText = XMLSetting.Text;
            }
        }

        /// <summary>
        /// Rebuilds the type combo for the current application, with the localized "all" entry
        /// first; the export code compares the combo text against that entry. Column 1 of each type
        /// row holds the name. In sub-system mode every row is listed; otherwise only types whose
        /// column-2 flag equals mvarModelWithSymbol are listed.
        /// </summary>
        private void PopulateCompTypes()
        {
            // Set before the list is changed, so the handler ignores the selection change caused
            // by this refill.
            isCompTypeSelectedAtPopulation = true;
            cmbCompTypeSearch.Items.Clear();
            var tblCompList = new DataTable();
            tblCompList = mvarComponentData.GetComponentType(mvarApplicationID, mvarIsSubSystem);
            try
            {
                // With no type rows, the combo stays empty and no "all" entry is added.
                if (tblCompList.Rows.Count > 0)
                {
                    if (mvarIsSubSystem == true)
                    {
                        cmbCompTypeSearch.Items.Add(resManager.GetString("AllSubSystemType"));
                    }
                    else
                    {
                        cmbCompTypeSearch.Items.Add(resManager.GetString("AllComponentTypes"));
                    }

                    for (int i = 0, loopTo = tblCompList.Rows.Count - 1; i <= loopTo; i++)
                    {
                        if (mvarIsSubSystem == true)
                        {
                            cmbCompTypeSearch.Items.Add(tblCompList.Rows[i][1].ToString());
                        }
                        else
                        {
                            bool IsWithSysbols = Conversions.ToBoolean(tblCompList.Rows[i][2]);
                            if (IsWithSysbols == mvarModelWithSymbol)
                            {
                                cmbCompTypeSearch.Items.Add(tblCompList.Rows[i][1].ToString());
                            }
                        }
                    }
                    if ((cmbCompTypeSearch.Items.Count > 0))
                        cmbCompTypeSearch.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills the manufacturer filter, using column 1 of each record as the name. The combo is
        /// cleared whenever records exist, but it is refilled only when there are two or more, with
        /// the localized "all" entry first. With no records it keeps its old items; with exactly
        /// one record it is left empty.
        /// </summary>
        private void PopulateManufacturers(int applicationID)
        {
            var oDTManufacturer = mvarComponentData.GetManufacturers(); // A list of manufacturer records from the Manufacturer table
            isManufactSelectedAtPopulation = true;
            if (oDTManufacturer.Rows.Count > 0)
            {
                CmbManufacturer.Items.Clear();
                if (oDTManufacturer.Rows.Count > 1)
                {

                    // First item in the list is 'All manufacturers'
                    CmbManufacturer.Items.Add(resManager.GetString("AllManufacturers"));

                    // Add all the manufacturers to the manufacturer list
                    for (int i = 0, loopTo = oDTManufacturer.Rows.Count - 1; i <= loopTo; i++)
                        CmbManufacturer.Items.Add(oDTManufacturer.Rows[i][1].ToString());
                    // Setting Text to the "all" entry selects index 0, which ListModels treats as
                    // no manufacturer filter.
                    CmbManufacturer.Text = Conversions.ToString(CmbManufacturer.Items[0]);
                }
            }
        }

        /// <summary>
        /// Lists models only when the change comes from the user and the new text differs from the
        /// combo's Tag. A change made while the combo is being populated only clears the flag.
        /// </summary>
        private void ComCompType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (isCompTypeSelectedAtPopulation == false)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cmbCompTypeSearch.Text, cmbCompTypeSearch.Tag, false)))
                    ListModels();
            }
            else
            {
                isCompTypeSelectedAtPopulation = false;
            }
            oIsPopulating = true;
        }

        /// <summary>
        /// The query-and-display step shared by every filter. It reads the filters and fetches the
        /// full result into tempTable through the component or sub-system query. It then rebuilds
        /// the grid columns with display-name headers, fills only the first page of rows and sets
        /// up the pager. Column 0 of the result is the model ID and is hidden; the grid is sorted
        /// by column 1. Errors are swallowed after mvarUpdatingModelList is cleared.
        /// </summary>
        private void ListModels()
        {
            try
            {
                PartNumberCount = 0;
                // RefreshConnection is called before the DialogLoaded check, so it runs even when
                // listing is skipped.
                mvarComponentData.RefreshConnection();
                // This is to stop populating list when the form is loading
                if (DialogLoaded == false)
                {
                    return; // Exit Sub
                }
                // Prevents SelectionChanged from loading the editor while rows are cleared and
                // added.
                mvarUpdatingModelList = true;
                lblResultStatus.Visible = false;
                string manufacturer = Conversions.ToString(CmbManufacturer.SelectedItem);
                // Index 0 is the "all manufacturers" entry. In that case the query receives an
                // empty manufacturer string.
                if (CmbManufacturer.SelectedIndex == 0) // First one should be all
                {
                    manufacturer = string.Empty;
                }
                int compTypeID = mvarComponentData.GetCompTypeIDFromCompType(cmbCompTypeSearch.Text, mvarApplicationID);
                var unitType = mvarHyDrawGenData.GetCurrentDataUnitType();
                if (mvarIsSubSystem == true)
                {
                    tempTable = mvarComponentData.GetSubSystemDataForHLM(mvarApplicationID, compTypeID, manufacturer, TxtModelCode.Text, TxtModelFamily.Text, unitType, true, TxtPartNumber.Text);
                }
                else
                {
                    tempTable = mvarComponentData.GetComponentDataForHLM(mvarApplicationID, compTypeID, manufacturer, TxtModelCode.Text, TxtModelFamily.Text, unitType, mvarModelWithSymbol, TxtPartNumber.Text);
                }
                // "All" shows the whole result on one page and disables both links. Otherwise the
                // page count is integer division plus one: 1200 rows at 500 per page gives 1200 /
                // 500 + 1 = 3. Next is enabled only when there are more rows than fit on one page.
                if (CBRecords.Text == "All")
                {
                    recordLen = tempTable.Rows.Count;
                    LblTotal.Text = "1";
                    LinkNxt.Enabled = false;
                    LinkPrev.Enabled = false;
                }
                else
                {
                    recordLen = Conversions.ToInteger(CBRecords.Text);
                    LinkNxt.Enabled = tempTable.Rows.Count > recordLen;
                    LinkPrev.Enabled = true;
                    LblTotal.Text = (tempTable.Rows.Count / recordLen + 1).ToString();
                }
                // The progress bar's maximum is the page size. Its value follows each row index
                // while the page fills, and the bar is hidden afterwards.
                ProgressBar1.Maximum = recordLen;
                ProgressBar1.Minimum = 0;
                ProgressBar1.Visible = true;
                LblCurrentNum.Text = "1";

                if (tempTable is not null)
                {
                    // Columns are cleared and re-created on every call, so headers and column
                    // count always follow the query result. The design-time columns are replaced
                    // on the first listing.
                    DGVModelProperties.Columns.Clear();
                    if (tempTable.Columns.Count > 0)
                    {
                        for (int i = 0, loopTo = tempTable.Columns.Count - 1; i <= loopTo; i++)
                        {
                            // The header text comes from GetPropertyDisplayname for the current
                            // unit type. The column Name stays the internal column name, which
                            // SaveModelData and the selection handler use to look up cells.
                            string combinedName = mvarComponentData.GetPropertyDisplayname(tempTable.Columns[i].ColumnName, unitType);
                            // Columns was cleared just above, so the Add branch is the one taken
                            // for each column here.
                            if (DGVModelProperties.Columns.Count < i + 1)
                                DGVModelProperties.Columns.Add(tempTable.Columns[i].ColumnName, combinedName);
                            else
                                DGVModelProperties.Columns[i].HeaderText = combinedName;
                            DGVModelProperties.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            DGVModelProperties.Columns[i].MinimumWidth = 65;
                        }
                        // Column 0 holds the model ID. It is kept for lookups, deletes and links,
                        // but hidden.
                        DGVModelProperties.Columns[0].Visible = false;
                        DGVModelProperties.Columns[DGVModelProperties.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    DGVModelProperties.Rows.Clear();

                    // Read all the component data from the database and insert to the grid
                    if (tempTable.Rows.Count > 0)
                    {
                        // Page state restarts at page 1, covering indexes 0 to recordLen - 1.
                        pageCounter = 1;
                        startIndex = 0;
                        ModelPageView.Visible = true;
                        // endIndex is computed before recordLen is shortened. With 300 rows at 500
                        // per page, endIndex is 499 while recordLen becomes 300.
                        endIndex = recordLen - 1;
                        // When the whole result fits on one page, recordLen shrinks to the row
                        // count, so the loop adds exactly one grid row per result row.
                        if (recordLen > tempTable.Rows.Count)
                        {
                            // No page views when total file count less than 500
                            if (tempTable.Rows.Count < 500)
                                ModelPageView.Visible = false;
                            else
                                ModelPageView.Visible = true;
                            recordLen = tempTable.Rows.Count;
                        }

                        {
                            var withBlock = DGVModelProperties;
                            // Grid row i receives tempTable row i. Blank values in column 5 of
                            // tempTable are counted in PartNumberCount as the rows are added.
                            for (int i = 0, loopTo1 = recordLen - 1; i <= loopTo1; i++)
                            {
                                withBlock.Rows.Add();
                                if (string.IsNullOrEmpty(tempTable.Rows[i][5].ToString().Trim()))
                                {
                                    PartNumberCount += 1;
                                }
                                addDataRowsToDGVModelProperties(i, i);
                                ProgressBar1.Value = i;
                            }

                            // PartNumberCount counts only the loaded rows, so it can equal the
                            // full row count only when the whole result is on this first page. The
                            // PartNumber column is then hidden, which requires a grid column with
                            // that Name.
                            if (PartNumberCount == tempTable.Rows.Count)
                            {
                                DGVModelProperties.Columns["PartNumber"].Visible = false;
                            }
                            DGVModelProperties.Columns[DGVModelProperties.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            // Sorting by column 1 orders only the rows currently in the grid; rows
                            // on other pages are not part of the sort.
                            DGVModelProperties.Sort(DGVModelProperties.Columns[1], ListSortDirection.Ascending);
                            LinkPrev.Enabled = false;
                            // Any row selected while the grid filled is deselected, so the editor
                            // stays empty until the user picks a model.
                            withBlock.Rows[0].Selected = false;
                            withBlock.ClearSelection();
                        }
                        ProgressBar1.Visible = false;
                    }
                    else
                    {
                        // An empty result shows the localized message over the grid and hides the
                        // pager.
                        lblResultStatus.Text = resManager.GetString("ThereIsNoModelToDisplay");
                        lblResultStatus.Visible = true;
                        lblResultStatus.BringToFront();
                        ModelPageView.Visible = false;
                    }
                }
                // ClearSelection runs before mvarUpdatingModelList is cleared, so the selection
                // events it raises still return early.
                ClearSelection();
                mvarUpdatingModelList = false;
                // Show the number of models fetched
                UpdateModelsCount();
            }
            catch
            {
                mvarUpdatingModelList = false;
            }
        }

        /// <summary>
        /// The header label shows the grid's row count in brackets, for example "( 500 )". On a
        /// paged result this is the page size, not the total.
        /// </summary>
        private void UpdateModelsCount()
        {
            if (DGVModelProperties is not null && DGVModelProperties.Rows.Count > 0)
                Label1.Text = resManager.GetString("AvailableModels") + " ( " + DGVModelProperties.Rows.Count.ToString() + " )";
            else
                Label1.Text = resManager.GetString("AvailableModels");
        }

        /// <summary>
        /// Copies tempTable row rowindex into grid row i, column by column, as trimmed text; a
        /// rowindex past the end of the table blanks the grid row instead. The pager relies on this
        /// to reuse the same grid rows. For example, with 1200 rows at 500 per page, page 3 fills
        /// grid rows 0 to 199 from table rows 1000 to 1199 and blanks grid rows 200 to 499.
        /// </summary>
        private void addDataRowsToDGVModelProperties(int i, int rowindex)
        {
            for (int j = 0, loopTo = tempTable.Columns.Count - 1; j <= loopTo; j++)
            {
                if (rowindex < tempTable.Rows.Count)
                    DGVModelProperties.Rows[i].Cells[j].Value = tempTable.Rows[rowindex][j].ToString().Trim();
                else
                    DGVModelProperties.Rows[i].Cells[j].Value = null;
            }
        }

        /// <summary>
        /// Returns the rows of TableToSearch that match a DataTable.Select filter, as a new table
        /// with the same columns; no match gives an empty table. If Select throws on the
        /// expression, the input table itself is returned unfiltered.
        /// </summary>
        private DataTable SearchInTableAndGetResult(DataTable TableToSearch, string SearchExpression)
        {
            DataRow[] DataRows;
            DataTable NewDataTable;
            try
            {
                // Extract the filtered (Model Code) data using the search expression
                DataRows = TableToSearch.Select(SearchExpression);
            }
            catch (Exception ex)
            {
                // to error Catching like in the field -> 1" 1/2
                return TableToSearch;
            }

            // Copy the structure
            NewDataTable = TableToSearch.Clone();
            // If matching records exist 
            if (DataRows.GetUpperBound(0) >= 0)
            {
                // Each value is copied by column index into a new row of the clone. A DataRow can
                // belong to only one table, so the result holds fresh rows rather than the rows of
                // TableToSearch.
                DataRow Row = null;
                // Copy data from filterd data table to loadin data table
                for (int i = 0, loopTo = DataRows.GetUpperBound(0); i <= loopTo; i++)
                {
                    Row = NewDataTable.NewRow();
                    for (int j = 0, loopTo1 = TableToSearch.Columns.Count - 1; j <= loopTo1; j++)
                        Row[j] = DataRows[i][j];
                    NewDataTable.Rows.Add(Row);
                }
            }
            return NewDataTable;
        }

        /// <summary>
        /// Handles the Save button and its "Save" menu item. A new row (ID 0) goes through
        /// save-as-new. Otherwise oSave marks the save as button-started, and the selection is
        /// cleared afterwards unless the save failed and set oLeaveRow.
        /// </summary>
        private void tbsSaveData_click(System.Object sender, System.EventArgs e)
        {
            // Save the data to database
            if (mvarModelCodeID == 0)
            {
                // If For new model
                ButSaveAsModelData_Click(sender, e);
            }
            else
            {
                oSave = true;
                SaveModelData(sender, e);
                // Clears the selection to prvent from editing again
                if (oLeaveRow == false)
                {
                    ClearSelection();
                    oIsPopulating = true;
                }
            }
        }

        /// <summary>
        /// Saves the edited existing model, and is also called with null arguments from
        /// IsSaveChanges. If the component type in the type grid differs from its initial value and
        /// symbols are linked, the user is asked first. Cancel aborts the whole save, Yes also
        /// rewrites the type of every linked symbol in its library, and No saves the model only. On
        /// success the current grid row is updated from the edited properties.
        /// </summary>
        private void SaveModelData(object sender, EventArgs e)
        {
            // With no object in the property grid there is nothing to save. The method returns
            // without touching oLeaveRow.
            HyDrawSystem.Properties oProperties = (HyDrawSystem.Properties)EditModelPropertiesctl.PropGridModelProperties.SelectedObject;
            if (oProperties == null)
                return;
            // The sender is passed on, so a call from IsSaveChanges reaches
            // ButSaveAsModelData_Click with a null sender and does not add another grid row.
            if (mvarModelCodeID == 0)
            {
                // If For new model
                ButSaveAsModelData_Click(sender, e);
            }
            else
            {
                // A model with no properties is not saved, and the flags are left as they are.
                if (oProperties.PropertyCount > 0)
                {
                    var oComponentTypeProperties = (HyDrawSystem.Properties)EditModelPropertiesctl.PropGridType.SelectedObject;
                    if ((oComponentTypeProperties.Item("ComponentType").Value.Trim() ?? "") != (oComponentTypeProperties.Item("ComponentType").InitalValue.Trim() ?? ""))
                    {
                        if (LinkdedSymbols != null && LinkdedSymbols.Rows.Count > 0)
                        {
                            // Dont ask for save model changes after update mesage if there are no linked
                            // symbols with the model code.
                            string strMessage;
                            // The message wording differs for one linked symbol and for several.
                            // Both end with the question whether the linked symbols should get the
                            // new type.
                            if (LinkdedSymbols.Rows.Count == 1)
                            {
                                strMessage = resManager.GetString("ThereIsOneSymbolLinkedToTheModel");
                                strMessage += Constants.vbCrLf + resManager.GetString("DoYouWantToUpdateTheComponentTypeOfTheLinkedSymbol");
                            }
                            else
                            {
                                strMessage = resManager.GetString("ThereAre") + " " + LinkdedSymbols.Rows.Count.ToString() + " " + resManager.GetString("SymbolsLinkedToTheModel");
                                strMessage += Constants.vbCrLf + resManager.GetString("DoYouWantToUpdateTheComponentTypeOfTheLinkedSymbol");
                            }
                            var str = Interaction.MsgBox(strMessage, Constants.vbYesNoCancel, this.Text);
                            // Cancel returns before SaveModel, so the model stays unsaved and no
                            // flag changes.
                            if (str == Constants.vbCancel)
                                return;
                            else if (str == Constants.vbYes)
                            {
                                // The new type ID is looked up within the application named in the
                                // type grid, not within the filter's application.
                                int applicationID = mvarHyDrawGenData.GetApplicationID(oComponentTypeProperties.Item("Application").Value);
                                UpdateSymbolProperties(mvarComponentData.GetCompTypeIDFromCompType(oComponentTypeProperties.Item("ComponentType").Value.Trim(), applicationID));
                            }
                        }
                    }

                    // Update DB
                    if (EditModelPropertiesctl.SaveModel(ref mvarModelCodeID, true))
                    {
                        oIsPopulating = true;
                        // Update data in the grid
                        {
                            var withBlock = DGVModelProperties;
                            // The loop starts at column 1, so the hidden ID in column 0 is never
                            // overwritten. Columns are matched to properties by the grid column
                            // Name; a column with no matching property keeps its value.
                            for (int i = 1, loopTo = withBlock.ColumnCount - 1; i <= loopTo; i++) // Not want to change the id in the grid
                            {
                                if (oProperties.Item(withBlock.Columns[i].Name) is not null)
                                {
                                    withBlock.CurrentRow.Cells[i].Value = oProperties.Item(withBlock.Columns[i].Name).Value;
                                }
                            }
                        }

                        // Add the manufacturer to manufacturer comboBox if it is not present there
                        MComponent.AddToDropDownList(CmbManufacturer, oProperties.Item("Manufacturer").Value);

                        // oSave is false when the save came from a prompt; the row the user was on
                        // is then selected again. A button-started save clears the selection
                        // instead.
                        if (oSave == false) // Row not changed (reloaded) 
                            DGVModelProperties.Rows[oSelectedIndex].Selected = true;
                        else
                            ClearSelection();
                        oLeaveRow = false;
                        UpdateModelsCount();
                    }
                    else
                        oLeaveRow = true;
                    oSave = false;
                }
            }
        }

        /// <summary>
        /// Writes the new component type ID into each linked symbol's menu data file. In each row
        /// of LinkdedSymbols, column 0 is the symbol name and column 1 the library ID. The first
        /// library ID with no library record ends the method, leaving the remaining symbols
        /// unchanged.
        /// </summary>
        private void UpdateSymbolProperties(int ComponentID)
        {
            // Update all the symbols with the selected component type
            var oUtility = new CUtility();
            string strLibPath = oUtility.SymbolLibraryPath;
            if (mvarIsSubSystem == true)
                strLibPath = oUtility.SubSystemDataPath;
            for (int i = 0, loopTo = LinkdedSymbols.Rows.Count - 1; i <= loopTo; i++)
            {
                string symbolName = Conversions.ToString(LinkdedSymbols.Rows[i][0]);
                string strLibID = Conversions.ToString(LinkdedSymbols.Rows[i][1]);

                // All the symbols linked have the same library data, so connecting to the database. not an issue
                var oSelectedLibraryData = mvarHyDrawGenData.GetLibraryDetail(Conversions.ToInteger(strLibID));
                if (oSelectedLibraryData.Rows.Count == 0)
                    return; // Exit Sub
                string strLibraryName = Conversions.ToString(oSelectedLibraryData.Rows[0][1]);
                string strMenuTableName = Conversions.ToString(oSelectedLibraryData.Rows[0][2]);
                LibrariesData LibData;
                if (mvarIsSubSystem == true)
                {
                    // Sub-system menu data sits directly under the sub-system data path. Symbol
                    // libraries have one folder per library name, taken from column 1 of the
                    // library record.
                    LibData = new LibrariesData(strLibPath + @"\MenuData\" + strMenuTableName, oUtility.DataPath);
                }
                else
                {
                    LibData = new LibrariesData(strLibPath + @"\" + strLibraryName + @"\MenuData\" + strMenuTableName, oUtility.DataPath);
                }
                // Each LibrariesData instance is disposed right after its single update.
                LibData.UpdateSymbolComponentType(symbolName, ComponentID);
                LibData.Dispose();
                LibData = null;
                oSelectedLibraryData = null;
            }
            oUtility = null;
        }

        /// <summary>
        /// Returns the right-hand pane to its empty state. The editor is cleared, the editor pane
        /// and the delete button are disabled, the symbol picture is removed and no grid row stays
        /// selected. Selecting a row later enables them again.
        /// </summary>
        private void ClearSelection()
        {
            EditModelPropertiesctl.Clear();
            SplitContainer2.Panel2.Enabled = false;
            tsbDeleteModel.Enabled = false;
            PictureSymbol.Image = null;
            if (DGVModelProperties.SelectedRows.Count > 0)
                DGVModelProperties.SelectedRows[0].Selected = false;
            DGVModelProperties.ClearSelection();
        }

        /// <summary>
        /// Saves the editor's content as a new model, either for a new row or as a copy of the
        /// shown model (Save As). A call from a button (non-null sender) adds a grid row when none
        /// is pending. On success the new ID goes into column 0 and the property values into the
        /// other columns. On failure oLeaveRow is set and oIsPopulating cleared, so the user stays
        /// on the row.
        /// </summary>
        private void ButSaveAsModelData_Click(System.Object sender, System.EventArgs e)
        {
            // Check the validation 
            HyDrawSystem.Properties oProperties = (HyDrawSystem.Properties)EditModelPropertiesctl.PropGridModelProperties.SelectedObject;
            if (oProperties == null)
                return;
            int newModelCodeID = 0;
            if (sender is not null)
            {
                oSave = true;
                if (NewRowIndex == -1)
                    // Add new row in the grid
                    NewRowIndex = DGVModelProperties.Rows.Add();
            }
            if (EditModelPropertiesctl.SaveAsNewModel(ref newModelCodeID) == true)
            {
                try
                {
                    // If NewRowIndex is still -1, the indexer throws, and the first selected row
                    // receives the new ID instead.
                    DGVModelProperties.Rows[NewRowIndex].Cells[0].Value = newModelCodeID;
                }
                catch (Exception ex)
                {
                    NewRowIndex = DGVModelProperties.SelectedRows[0].Index;
                    DGVModelProperties.Rows[NewRowIndex].Cells[0].Value = newModelCodeID;
                }
                // Show the model code in the grid
                for (int i = 1, loopTo = DGVModelProperties.ColumnCount - 1; i <= loopTo; i++)
                {
                    // Not changing the first one
                    try
                    {
                        // A column with no matching property throws here, and its cell is set to
                        // an empty string.
                        DGVModelProperties.Rows[NewRowIndex].Cells[i].Value = oProperties.Item(DGVModelProperties.Columns[i].Name).Value;
                    }
                    catch
                    {
                        DGVModelProperties.Rows[NewRowIndex].Cells[i].Value = string.Empty;
                    }
                }
                oIsPopulating = true;
                oLeaveRow = false;
                if (oSave == false) // Row not changed (reloaded) 
                    DGVModelProperties.Rows[oSelectedIndex].Selected = true;
                else
                    ClearSelection();
                // Clears the pending-row marker, so the next Save As adds a fresh row.
                NewRowIndex = -1;
                // Show the number of models fetched
                UpdateModelsCount();
            }
            else
            {
                oLeaveRow = true;
                oIsPopulating = false;

            }
            oSave = false;
        }

        /// <summary>
        /// Deletes models. A row whose column 1 is null is an unsaved new row and is only removed
        /// from the grid. Otherwise, after confirmation, each selected row is deleted from the
        /// database and removed from the grid only if that succeeds. A failure shows the message
        /// from DeleteCompData, and the loop continues. Any exception is swallowed.
        /// </summary>
        private void tbsDeleteModel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Delete the selected row from the grid
                if (DGVModelProperties.RowCount == 0)
                    return;
                else if (DGVModelProperties.CurrentRow.Cells[1].Value == null)
                {
                    // Check if it is added record which is not not saved
                    DGVModelProperties.Rows.Remove(DGVModelProperties.CurrentRow);
                    // Erase the contents of the type griid
                    EditModelPropertiesctl.Clear();
                    DGVModelProperties.ClearSelection();
                    tsbDeleteModel.Enabled = false;
                    return;
                }
                else if (DGVModelProperties.SelectedRows.Count > 0)
                {
                    var DialogMessage = Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteAllSelectedModels"), Constants.vbYesNo, this.Text);
                    if (DialogMessage == Constants.vbYes)
                    {
                        string msg = string.Empty;
                        for (int i = DGVModelProperties.SelectedRows.Count - 1; i >= 0; i -= 1)
                        {
                            int rowID = DGVModelProperties.SelectedRows[i].Index;
                            string modelID = Conversions.ToString(DGVModelProperties.Rows[rowID].Cells[0].Value);

                            // Delete data from Database first
                            if (mvarComponentData.DeleteCompData(Conversions.ToInteger(modelID), ref msg))
                            {
                                // Delete data from the Grid
                                EditModelPropertiesctl.Clear();
                                DGVModelProperties.Rows.Remove(DGVModelProperties.Rows[rowID]);
                            }
                            else
                            {
                                Interaction.MsgBox(msg, Constants.vbApplicationModal, this.Text);
                            }
                        }
                        // Show the number of models fetched
                        UpdateModelsCount();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds an empty grid row for a new model, after first offering to save pending edits; a
        /// failed save cancels the add. No second row is added while the current row is already
        /// unsaved. Making the new row current raises SelectionChanged, which sees ID 0 and
        /// prepares the editor with defaults.
        /// </summary>
        private void tbsAddNewModel_Click(object sender, System.EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                return;
            }
            if (DGVModelProperties.CurrentRow is not null && DGVModelProperties.CurrentRow.Cells[1].Value == null)
                return; // Exit Sub

            // Add new row in the grid
            NewRowIndex = DGVModelProperties.Rows.Add();
            DGVModelProperties.Rows[NewRowIndex].Selected = true;
            DGVModelProperties.CurrentCell = DGVModelProperties.Rows[NewRowIndex].Cells[1];
            lblResultStatus.Visible = false;
        }

        /// <summary>
        /// A right-click shows the context menu, with its items set by the selection. With rows
        /// selected, delete and the link items are enabled, accessories only for models with
        /// symbols. With none selected, they are disabled.
        /// </summary>
        private void DGVModelProperties_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Get the selected listitem
                if (DGVModelProperties.SelectedRows.Count > 0)
                {
                    tsmDeleteModel.Enabled = true;
                    LinkCADFilesToolStripMenuItem.Enabled = true;
                    LinkDocsToolStripMenuItem.Enabled = true;
                    if (mvarModelWithSymbol == true)
                    {
                        LinkAccessoriesToolStripMenuItem.Enabled = true;
                    }
                }
                else if (DGVModelProperties.SelectedRows.Count == 0)
                {
                    tsmDeleteModel.Enabled = false;
                    LinkCADFilesToolStripMenuItem.Enabled = false;
                    LinkDocsToolStripMenuItem.Enabled = false;
                    LinkAccessoriesToolStripMenuItem.Enabled = false;
                }

                // Show context menu
                ContextMenuList.Show(DGVModelProperties, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Loads the selected model into the right-hand pane. A multi-row selection clears the
        /// editor but keeps delete enabled. A single row with ID 0 is a new row and gets defaults
        /// for the current application, plus the filtered type when a specific type is chosen. An
        /// existing row loads its properties and linked symbols. SelectedComponentTypeID is
        /// refreshed for the symbol-link dialog.
        /// </summary>
        private void DGVComponentDataSearchResults_SelectionChanged(object sender, System.EventArgs e)
        {
            // Set before the early returns, so every selection change turns off the save prompt.
            oIsPopulating = true;
            if (mvarUpdatingModelList)
                // Avoid the call while the list is updating
                return;
            // CheckPKForDocNCAD runs on each selection change while the SortOrderCheckForDocNCAD
            // setting is false.
            if (My.MySettings.Default.SortOrderCheckForDocNCAD == false)
                Public_Module.CheckPKForDocNCAD();
            if (DGVModelProperties.SelectedRows.Count == 0)
                return;
            if (DGVModelProperties.SelectedRows.Count > 1)
            {
                // More than 1 row selected
                // Erase the contents of the type grid
                EditModelPropertiesctl.Clear();
                SplitContainer2.Panel2.Enabled = false;
                tsbDeleteModel.Enabled = true;
                PictureSymbol.Image = null;
                return;
            }
            oSelectedIndex = DGVModelProperties.SelectedRows[0].Index;
            if (oSelectedIndex < 0)
                return;
            try
            {
                PictureSymbol.Image = null;
                // Extract the ModelCodeID
                mvarModelCodeID = Conversions.ToInteger(DGVModelProperties.Rows[oSelectedIndex].Cells["ModelCodeID"].Value);
                // Extract the ModelCode
                string strModelCode = Conversions.ToString(DGVModelProperties.Rows[oSelectedIndex].Cells["ModelCode"].Value);
                // Extract the component type to set as default when adding a new model
                if (mvarModelCodeID == 0)
                {
                    string compType = string.Empty;
                    // Index 0 is the "all" entry, which gives no default type. An empty combo also
                    // leaves compType empty.
                    if (cmbCompTypeSearch.SelectedIndex > 0)
                    {
                        compType = cmbCompTypeSearch.Text;
                    }
                    else if (cmbCompTypeSearch.Items.Count > 0)
                    {
                        compType = string.Empty;
                    }

                    // this is also for if cmbCompTypeSearch.Items.Count =0 then compType is empty
                    string appName = cmbApplication.Text;
                    // Set all default values for new model
                    EditModelPropertiesctl.PrepareGUIForNewModel(appName, compType, mvarIsSubSystem, mvarModelWithSymbol);
                    // A new model has no links yet, so the symbol panel is disabled.
                    LinkdedSymbols = null;
                    PanelLinkedSymbols.Enabled = false;
                }
                else
                {
                    // Extract all the properties
                    if (strModelCode is not null & !string.IsNullOrEmpty(strModelCode.ToString()))
                    {
                        EditModelPropertiesctl.ShowModelProperties(strModelCode);
                        LinkdedSymbols = mvarComponentData.GetSymbolNamesFromModelCode(strModelCode);
                        ShowFirstSymbol();
                    }
                }

                // Extract the linked symbol (multiple symbols possible)
                // Get The number of linked symbols
                SelectedComponentTypeID = mvarComponentData.GetCompTypeIdByModelCodeID(mvarModelCodeID.ToString());
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message + Constants.vbCrLf + resManager.GetString("ErrorOccurredWhilePopulatingTheModelData"), Constants.vbApplicationModal, this.Text);
            }

            // These lines also run after a caught error, so the pane is enabled even when loading
            // failed.
            tsbDeleteModel.Enabled = true;
            SplitContainer2.Panel2.Enabled = true;
            DGVModelProperties.Focus();
        }

        /// <summary>
        /// Changing the application refreshes everything that depends on it: both filter combos are
        /// refilled and the models listed again. The ID is also stored in
        /// Public_Module.SelApplicationID.
        /// </summary>
        private void cmbApplication_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Calls when user selects the combo box (clicks on the arrow button)
            mvarApplicationID = mvarHyDrawGenData.GetApplicationID(cmbApplication.Text);
            Public_Module.SelApplicationID = mvarApplicationID;
            PopulateCompTypes();
            PopulateManufacturers(mvarApplicationID);
            ListModels();
            oIsPopulating = true;
        }

        /// <summary>
        /// Uses the same guard as the type combo: a change made while the combo is refilled only
        /// clears the flag.
        /// </summary>
        private void ComManufacturer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (isManufactSelectedAtPopulation == false)
            {
                ListModels();
            }
            else
            {
                isManufactSelectedAtPopulation = false;
            }
            oIsPopulating = true;
        }

        /// <summary>
        /// Lists the models again on every keystroke, and each call runs the full query.
        /// </summary>
        private void TxtModelCode_TextChanged(object sender, System.EventArgs e)
        {
            ListModels();
            oIsPopulating = true;
        }

        /// <summary>
        /// Asks which linked items to include, then builds the export table. For either "all"
        /// entry, every type is exported through ExportAllComp; the sub-system entry also sets
        /// mvarIsSubSystem. For a single type, that type is queried with the current filters, a
        /// type-name column is added, linked data is appended and the Excel file is written.
        /// </summary>
        private void ExportbyCompType()
        {
            // Export all the component data to excel sheet
            bool IncludeLinkedSymbols = false;
            bool IncludeLinkedDocs = false;
            bool IncludeLinkedCADFiles = false;
            bool IncludeLinkedAccessories = false;
            var oResult = new ExportToExcelLinkedItems();
            if (oResult.ShowDialog() == DialogResult.OK)
            {
                IncludeLinkedSymbols = oResult.chkLinkedSymolName.Checked;
                IncludeLinkedDocs = oResult.chkLinkedDoc.Checked;
                IncludeLinkedCADFiles = oResult.chkLinkedCADFile.Checked;
                IncludeLinkedAccessories = oResult.chkLinkedAccryModelCode.Checked;
                string oselCompType = cmbCompTypeSearch.Text;
                // Export all the data
                if ((cmbCompTypeSearch.Text ?? "") == (resManager.GetString("AllComponentTypes") ?? ""))
                {
                    ExportAllComp(IncludeLinkedSymbols, IncludeLinkedDocs, IncludeLinkedCADFiles, IncludeLinkedAccessories);
                }
                else if (cmbCompTypeSearch.Text.Equals(resManager.GetString("AllSubSystemType")))
                {
                    mvarIsSubSystem = true;
                    ExportAllComp(IncludeLinkedSymbols, IncludeLinkedDocs, IncludeLinkedCADFiles, IncludeLinkedAccessories);
                }
                else
                {
                    oselCompType = cmbCompTypeSearch.Text;
                    // Export ony the data corresponding to the selected component type
                    int compTypeID = mvarComponentData.GetCompTypeIDFromCompType(oselCompType, mvarApplicationID);
                    var unitType = mvarHyDrawGenData.GetCurrentDataUnitType();
                    string manufacturer = "";
                    // The "all manufacturers" text becomes an empty manufacturer string.
                    if ((CmbManufacturer.Text ?? "") == (resManager.GetString("AllManufacturers") ?? ""))
                    {
                        manufacturer = "";
                    }
                    else
                    {
                        manufacturer = Conversions.ToString(CmbManufacturer.SelectedItem);
                    }
                    var oDataTable = mvarComponentData.GetComponentData(mvarApplicationID, compTypeID, manufacturer, TxtModelCode.Text, TxtModelFamily.Text, unitType, mvarModelWithSymbol, TxtPartNumber.Text);
                    if (oDataTable is not null && oDataTable.Rows.Count > 0)
                    {
                        // This is to include the componenttype column to the loaded data table
                        string columnTitle = resManager.GetString("ComponentTypes");
                        // Adding a column that has a DefaultValue fills that value into every
                        // existing row, so all rows get the selected type name. SetOrdinal(1) then
                        // moves the column right after the first one.
                        var NewDataColumn = new DataColumn(columnTitle, typeof(string));
                        NewDataColumn.DefaultValue = oselCompType;
                        oDataTable.Columns.Add(NewDataColumn);
                        oDataTable.Columns[columnTitle].SetOrdinal(1);
                        ProcessModelDataTableAndAddLinkedData(oDataTable, IncludeLinkedSymbols, IncludeLinkedDocs, IncludeLinkedCADFiles, IncludeLinkedAccessories);
                    }
                    // Called even when the query returned nothing; ExporttoExcelFile then shows
                    // the "no models" message.
                    ExporttoExcelFile(oDataTable);
                }
            }
        }

        /// <summary>
        /// Writes the table to the single sheet of a new workbook. Column names go in row 1 and
        /// values start in row 2, with DBNull written as empty text and every value stored as a
        /// string. ClosedXML cells are 1-based, so table row 0, column 0 lands in cell (2, 1),
        /// which is A2. The file is written only if the user confirms the save dialog. Any failure
        /// shows a message suggesting the file may be open elsewhere.
        /// </summary>
        public void ExporttoExcelFile(DataTable ExportDataTable = null)
        {
            if (ExportDataTable is null || ExportDataTable.Rows.Count == 0)
            {
                Interaction.MsgBox(resManager.GetString("ThereAreNoModelsAvailable"), Constants.vbApplicationModal, null);
                return;
            }

            try
            {
                using (var workbook = new XLWorkbook())
                {
                    var worksheet = workbook.Worksheets.Add("Sheet1");

                    int columnCount = ExportDataTable.Columns.Count;
                    int rowCount = ExportDataTable.Rows.Count;

                    // headers
                    for (int col = 0; col < columnCount; col++)
                    {
                        worksheet.Cell(1, col + 1).Value = ExportDataTable.Columns[col].ColumnName;
                        // Column widths are fitted here, before any data rows exist, so they
                        // follow the header text only.
                        worksheet.Column(col + 1).AdjustToContents();
                    }

                    // rows
                    for (int row = 0; row < rowCount; row++)
                    {
                        for (int col = 0; col < columnCount; col++)
                        {
                            object value = ExportDataTable.Rows[row][col];

                            worksheet.Cell(row + 2, col + 1).Value =
                                value is DBNull
                                    ? string.Empty
                                    : Convert.ToString(value);
                        }
                    }

                    // Inside this block, the local named oSave hides the form field of the same
                    // name.
                    using (SaveFileDialog oSave = new SaveFileDialog())
                    {
                        oSave.DefaultExt = ".xlsx";
                        oSave.FileName = resManager.GetString("PartsList");
                        oSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                        oSave.Title = resManager.GetString("SavePartsList");
                        oSave.AddExtension = true;
                        oSave.Filter = "Excel File (*.xlsx)|*.xlsx";

                        if (oSave.ShowDialog(this) == DialogResult.OK)
                        {
                            workbook.SaveAs(oSave.FileName);
                            Interaction.MsgBox(
                                resManager.GetString("DataExportedSuccessfully"),
                                Constants.vbApplicationModal,
                                this.Text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(
                    ex.Message + Constants.vbCrLf +
                    resManager.GetString("ItMayBeOpenInAnotherApplication") + Constants.vbCrLf +
                    resManager.GetString("DataCannotBeExported"),
                    Constants.vbApplicationModal,
                    this.Text);
            }
        }

        /// <summary>
        /// Builds one export table across component types. The type list depends on the mode: all
        /// types when models have no symbols, sub-system types in sub-system mode, and otherwise
        /// types with symbols. Each type's rows are fetched with the current filters, tagged with
        /// the type name from column 1 of the type row, and merged; types with no rows are skipped.
        /// An empty merge shows a message and returns without exporting.
        /// </summary>
        private void ExportAllComp(bool IncludeLinkedSymbols, bool IncludeLinkedDocs, bool IncludeLinkedCADFiles, bool IncludeLinkedAccessories)
        {
            // Export all the component type info to excel
            DataTable oDTCompTypes;
            if (mvarModelWithSymbol == false)
            {
                oDTCompTypes = mvarComponentData.GetAllComponentType(mvarApplicationID, false);
            }
            else if (mvarIsSubSystem == true)
            {
                oDTCompTypes = mvarComponentData.GetComponentType(mvarApplicationID, mvarIsSubSystem);
            }
            else
            {
                oDTCompTypes = mvarComponentData.GetComponentTypesWithSymbol(mvarApplicationID, false);
            }

            var unitType = mvarHyDrawGenData.GetCurrentDataUnitType();
            // The "all manufacturers" entry becomes an empty string; any other entry is the
            // selected item's text.
            string manufacturer = Conversions.ToString(((CmbManufacturer.Text ?? "") == (resManager.GetString("AllManufacturers") ?? "") ? string.Empty : CmbManufacturer.SelectedItem));
            DataTable oDataTableFinal = new DataTable();
            if (oDTCompTypes is not null)
            {
                // This is to include the componenttype column to the loaded data table
                string columnTitle = resManager.GetString("ComponentTypes");
                foreach (DataRow oDataRow in oDTCompTypes.Rows)
                {
                    int compID = Conversions.ToInteger(oDataRow["ComponentTypeID"]);

                    // Fetch data for this comp type
                    var oDataTable = mvarComponentData.GetComponentData(mvarApplicationID, compID, manufacturer, TxtModelCode.Text, TxtModelFamily.Text, unitType, mvarModelWithSymbol, TxtPartNumber.Text);
                    if (oDataTable is not null && oDataTable.Rows.Count > 0)
                    {
                        var newDataColumn = new DataColumn(columnTitle, typeof(string));
                        newDataColumn.DefaultValue = oDataRow[1];
                        oDataTable.Columns.Add(newDataColumn);
                        oDataTable.Columns[columnTitle].SetOrdinal(1);
                        // MissingSchemaAction.Add lets the first merge give the empty
                        // oDataTableFinal its columns. Later merges add any columns a type has
                        // that earlier types lacked.
                        oDataTableFinal.Merge(oDataTable, false, MissingSchemaAction.Add);
                    }
                }
                if (oDataTableFinal is not null && oDataTableFinal.Rows.Count > 0)
                {
                    ProcessModelDataTableAndAddLinkedData(oDataTableFinal, IncludeLinkedSymbols, IncludeLinkedDocs, IncludeLinkedCADFiles, IncludeLinkedAccessories);
                }
                else
                {
                    Interaction.MsgBox(resManager.GetString("ThereAreNoModelsAvailable"), Constants.vbApplicationModal, this.Text);
                    return;
                }
            }
            // Also reached when oDTCompTypes is null; the empty table then makes ExporttoExcelFile
            // show its "no models" message.
            ExporttoExcelFile(oDataTableFinal);
        }

        /// <summary>
        /// Runs the Excel export under a wait cursor. Any error from it shows a generic export
        /// message.
        /// </summary>
        private void tsbExport_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ExportbyCompType();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileExportingPartsListToExcel"), Constants.vbApplicationModal, this.Text);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shown fires after Load, so this is the first point where listing is allowed. It fills
        /// the grid for the default filters.
        /// </summary>
        private void ManageModelData_Shown(object sender, System.EventArgs e)
        {
            DialogLoaded = true;
            ListModels();
        }

        /// <summary>
        /// Opens the Excel import dialog for the current application, after offering to save edits;
        /// a failed save cancels the import. The list is reloaded only when the dialog returns OK.
        /// Exceptions are swallowed.
        /// </summary>
        private void ImportModelData_Click(object sender, System.EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                return;
            }
            try
            {
                ImportfromExcel.SetResourceManager(resManager);
                var importfromexcel = new ImportfromExcel(mvarApplicationID, string.Empty, false, this.mvarModelWithSymbol);
                if (importfromexcel.ShowDialog() == DialogResult.OK)
                {
                    ListModels();
                }
                importfromexcel = null;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the symbol panel to the first linked symbol. The button Tags hold row indexes
        /// into LinkdedSymbols: with several symbols, Next gets 1 and Previous 0, and Delete gets 0
        /// for the shown symbol. With no symbols, or a null table, the "no linked symbols" label is
        /// shown and all three buttons are disabled.
        /// </summary>
        private void ShowFirstSymbol()
        {
            PanelLinkedSymbols.Enabled = true;
            if (LinkdedSymbols != null)
            {
                if (LinkdedSymbols.Rows.Count > 0)
                {
                    lblNoLinkedSymbols.Visible = false;
                    ToolStripButtonDeleteLinkedSymbol.Enabled = true;
                    if (LinkdedSymbols.Rows.Count > 1)
                    {
                        ToolStripButtonPrvSymbol.Enabled = false;
                        ToolStripButtonNextSymbol.Enabled = true;
                        ToolStripButtonNextSymbol.Tag = 1;
                        ToolStripButtonPrvSymbol.Tag = 0;
                    }
                    else
                    {
                        ToolStripButtonPrvSymbol.Enabled = false;
                        ToolStripButtonNextSymbol.Enabled = false;
                    }
                    string symbolName = Conversions.ToString(LinkdedSymbols.Rows[0][0]);
                    string strLibID = Conversions.ToString(LinkdedSymbols.Rows[0][1]);
                    PopulateSymbols(strLibID, symbolName);
                    ToolStripButtonDeleteLinkedSymbol.Tag = 0;
                }
                else
                {
                    lblNoLinkedSymbols.Visible = true;
                    ToolStripButtonDeleteLinkedSymbol.Enabled = false;
                    ToolStripButtonPrvSymbol.Enabled = false;
                    ToolStripButtonNextSymbol.Enabled = false;
                }
            }
            else
            {
                lblNoLinkedSymbols.Visible = true;
                ToolStripButtonDeleteLinkedSymbol.Enabled = false;
                ToolStripButtonPrvSymbol.Enabled = false;
                ToolStripButtonNextSymbol.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the GIF preview of a symbol. From the library record, column 3 is the library
        /// folder, column 1 the sub-library and column 2 the menu table; the menu data is opened to
        /// read the symbol's Path. The image path repeats that Path with "gif" appended: for Path
        /// "P" and symbol "S" it ends in \Symbols\P\Pgif\S.gif. The method returns false only when
        /// the library record or the symbol table is missing. An empty symbol table shows the error
        /// image but still returns true.
        /// </summary>
        private bool PopulateSymbols(string LibraryID, string symbolName)
        {
            // Get library related info
            var oSelectedLibraryData = mvarHyDrawGenData.GetLibraryDetail(Conversions.ToInteger(LibraryID));
            if (oSelectedLibraryData.Rows.Count == 0)
            {
                PictureSymbol.Image = PictureSymbol.ErrorImage;
                return false;
            }
            string strLibraryName = Conversions.ToString(oSelectedLibraryData.Rows[0][3]);
            string strSubLibraryName = Conversions.ToString(oSelectedLibraryData.Rows[0][1]);
            string strMenuTableName = Conversions.ToString(oSelectedLibraryData.Rows[0][2]);
            string oSourcePath;
            var utility = new CUtility();
            string strLibPath;
            if (mvarIsSubSystem == true)
            {
                // Sub-system menu data and symbols both sit directly under SubSystemDataPath, with
                // no per-library folder.
                oSourcePath = utility.SubSystemDataPath + @"\MenuData\" + strMenuTableName;
                strLibPath = utility.SubSystemDataPath + "\\Symbols";
            }
            else
            {
                oSourcePath = @"\" + strSubLibraryName + @"\MenuData\" + strMenuTableName;
                oSourcePath = utility.SymbolLibraryPath + oSourcePath;
                strLibPath = utility.SymbolLibraryPath + @"\" + strLibraryName + @"\Symbols";
            }
            var oLibrariesData = new LibrariesData(oSourcePath, utility.DataPath);
            var oDataTableSymbolData = oLibrariesData.GetSymbolDetailsByDrawingName(symbolName);
            oLibrariesData.Dispose();
            oLibrariesData = null;
            string symbolPath = string.Empty;
            if (oDataTableSymbolData is not null)
            {
                if (oDataTableSymbolData.Rows.Count > 0)
                {
                    symbolPath = Conversions.ToString(oDataTableSymbolData.Rows[0]["Path"]);
                    if (!string.IsNullOrEmpty(symbolPath))
                    {
                        strLibPath = strLibPath + "\\" + symbolPath + "\\" + symbolPath + @"gif\" + symbolName + ".gif";

                        // LoadAsync returns at once, and the picture appears when loading
                        // completes. A file that cannot be loaded shows the PictureBox's error
                        // image.
                        PictureSymbol.LoadAsync(strLibPath);
                    }
                }
                else
                {
                    PictureSymbol.Image = PictureSymbol.ErrorImage;
                }
            }
            else
            {
                PictureSymbol.Image = PictureSymbol.ErrorImage;
                return false;
            }
            utility = null;
            return true;
        }

        /// <summary>
        /// Shows the symbol at the index held in the Next button's Tag, then shifts both Tags. With
        /// three symbols, Next holds 1 after ShowFirstSymbol. A click shows row 1 and sets Previous
        /// to 0 and Next to 2. Another click shows row 2 and disables Next, because 3 &gt; 3 is
        /// false.
        /// </summary>
        private void ToolStripButtonNextSymbol_Click(object sender, EventArgs e)
        {
            // Shows the next symbol linked to the model code
            int counter = Conversions.ToInteger(ToolStripButtonNextSymbol.Tag);
            string symbolName = Conversions.ToString(LinkdedSymbols.Rows[counter][0]);
            string strLibID = Conversions.ToString(LinkdedSymbols.Rows[counter][1]);
            PopulateSymbols(strLibID, symbolName);
            // Delete acts on the symbol currently displayed, so its Tag follows the shown index.
            ToolStripButtonDeleteLinkedSymbol.Tag = counter;
            ToolStripButtonPrvSymbol.Enabled = true;
            ToolStripButtonPrvSymbol.Tag = counter - 1;
            if (LinkdedSymbols.Rows.Count > counter + 1)
            {
                ToolStripButtonNextSymbol.Enabled = true;
                ToolStripButtonNextSymbol.Tag = counter + 1;
            }
            else
            {
                ToolStripButtonNextSymbol.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the Next handler. Starting at row 2 of three, Previous holds 1. A click shows
        /// row 1 and sets Next to 2 and Previous to 0. The next click shows row 0, finds 0 - 1
        /// below zero, keeps Previous at 0 and disables it.
        /// </summary>
        private void ToolStripButtonPrvSymbol_Click(object sender, EventArgs e)
        {
            // Shows the previous symbol linked to the model code
            int counter = Conversions.ToInteger(ToolStripButtonPrvSymbol.Tag);
            string symbolName = Conversions.ToString(LinkdedSymbols.Rows[counter][0]);
            string strLibID = Conversions.ToString(LinkdedSymbols.Rows[counter][1]);
            PopulateSymbols(strLibID, symbolName);
            ToolStripButtonDeleteLinkedSymbol.Tag = counter;
            ToolStripButtonNextSymbol.Tag = counter + 1;
            ToolStripButtonNextSymbol.Enabled = true;
            if (counter - 1 >= 0)
            {
                ToolStripButtonPrvSymbol.Enabled = true;
                ToolStripButtonPrvSymbol.Tag = counter - 1;
            }
            else
            {
                ToolStripButtonPrvSymbol.Tag = 0;
                ToolStripButtonPrvSymbol.Enabled = false;
            }
        }

        /// <summary>
        /// After confirmation, removes the link between the model and the displayed symbol,
        /// identified by name and library ID. It then reloads the links from the database and
        /// returns to the first symbol. A failed delete leaves the panel as it was.
        /// </summary>
        private void ToolStripButtonDeleteLinkedSymbol_Click(object sender, EventArgs e)
        {
            // Delete the link between symbol and the model code in DB
            if (Interaction.MsgBox(resManager.GetString("SymbolLinkWillBeDeletedPermanentlyClickOkToContinue"), Constants.vbOKCancel, this.Text) == Constants.vbOK)
            {
                // Get the symbolname
                int counter = Conversions.ToInteger(ToolStripButtonDeleteLinkedSymbol.Tag);
                string symbolName = Conversions.ToString(LinkdedSymbols.Rows[counter][0]);
                string strLibID = Conversions.ToString(LinkdedSymbols.Rows[counter][1]);
                if (mvarComponentData.DeleteModelCodeSymbolLink(mvarModelCodeID, symbolName, Conversions.ToInteger(strLibID)))
                {
                    // On deleting refresh the pic box 
                    PictureSymbol.Image = null;
                    LinkdedSymbols = mvarComponentData.GetSymbolNamesFromModelCode(mvarComponentData.GetModelCodebyModelCodeID(mvarModelCodeID));
                    ShowFirstSymbol();
                }
            }
        }

        /// <summary>
        /// Opens the symbol picker filtered by the model's component type and links each chosen
        /// drawing to the model. The library's menu data is read to resolve the chosen symbols into
        /// drawing names. The path uses column 1 of the library record as the folder and column 2
        /// as the menu table, the same layout UpdateSymbolProperties uses. The link list is
        /// reloaded after any OK, even when nothing was chosen.
        /// </summary>
        private void oLinkData_Click(object sender, System.EventArgs e)
        {
            // Call the form to link model with symbol
            LibrariesData.IsDisplayOrderChecked = false;
            // MComponent.outility gets a fresh CUtility here, and the menu-data path built below
            // reads its paths.
            MComponent.outility = new CUtility();
            LinkedSymbol.SetResourceManager(resManager);
            // Looks the type up in the database when SelectedComponentTypeID is still 0.
            if (SelectedComponentTypeID == 0)
                SelectedComponentTypeID = mvarComponentData.GetCompTypeIdByModelCodeID(mvarModelCodeID.ToString());
            var SelectSymbol = new LinkedSymbol(this.SelectedComponentTypeID, mvarIsSubSystem);
            if (SelectSymbol.ShowDialog() == DialogResult.OK)
            {
                // the selected symbol name
                Microsoft.VisualBasic.Collection SelectedSymbolCol = SelectSymbol.SelectedSymbols;
                string SelectedLibName = SelectSymbol.SelectedLibrary;
                if (SelectedSymbolCol.Count > 0)
                {
                    // Get library data
                    string strLibID = mvarHyDrawGenData.GetLibraryID(SelectedLibName).ToString();
                    var oSelectedLibraryData = mvarHyDrawGenData.GetLibraryDetail(Conversions.ToInteger(strLibID));
                    if (oSelectedLibraryData.Rows.Count == 0)
                        return;
                    string strMenuTableName = Conversions.ToString(oSelectedLibraryData.Rows[0][1]); // Sub lib
                    string strSubLibraryName = Conversions.ToString(oSelectedLibraryData.Rows[0][2]);
                    string oSourcePath;
                    if (mvarIsSubSystem == true)
                    {
                        oSourcePath = MComponent.outility.SubSystemDataPath + @"\MenuData\" + strSubLibraryName;
                    }
                    else
                    {
                        oSourcePath = @"\" + strMenuTableName + @"\MenuData\" + strSubLibraryName;
                        oSourcePath = MComponent.outility.SymbolLibraryPath + oSourcePath;
                    }
                    var oLibrariesData = new LibrariesData(oSourcePath, string.Empty);

                    // get display order etc.
                    var oDataTable = oLibrariesData.FetchDataTablebyDrawingNames(SelectedSymbolCol);
                    oLibrariesData.Dispose();
                    oLibrariesData = null;
                    foreach (DataRow row in oDataTable.Rows)
                    {
                        string drawingname = Conversions.ToString(row["DrawingName"]);
                        mvarComponentData.LinkComponentToSymbol(drawingname, mvarModelCodeID, Conversions.ToInteger(strLibID));
                    }
                }
                LinkdedSymbols = mvarComponentData.GetSymbolNamesFromModelCode(mvarComponentData.GetModelCodebyModelCodeID(mvarModelCodeID));
                ShowFirstSymbol();
            }
        }

        /// <summary>
        /// Offers to save pending edits and reports whether the caller may move on. It returns true
        /// at once while oIsPopulating is set or when the editor reports no change. Yes saves
        /// through SaveModelData; if that save fails (oLeaveRow true), oIsPopulating is cleared and
        /// false is returned. No discards the edits by clearing the selection. Callers check
        /// oLeaveRow rather than the return value and reset it themselves.
        /// </summary>
        public bool IsSaveChanges()
        {
            if (oIsPopulating == true)
                return true;
            bool DataChanged = EditModelPropertiesctl.IsAnyChange();
            if (DataChanged)
            {
                var oResult = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveChangesof") + " " + this.Text + "?", Constants.vbYesNo, this.Text);

                if (oResult == Constants.vbYes)
                {
                    SaveModelData(null, null);
                    if (oLeaveRow == true)
                    {
                        oIsPopulating = false;
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    oIsPopulating = true;
                    ClearSelection();
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Each row change runs the save check, then clears oIsPopulating.
        /// </summary>
        private void DGVModelProperties_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            IsSaveChanges();
            oIsPopulating = false;
        }

        /// <summary>
        /// Row validation runs after RowLeave. If the save check left oLeaveRow set, cancelling the
        /// validation keeps the current row, and the flag is consumed here.
        /// </summary>
        private void DGVModelProperties_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (oLeaveRow == true)
            {
                e.Cancel = true;
                oLeaveRow = false;
                oIsPopulating = true;
            }
        }

        /// <summary>
        /// Entering a filter control first runs the save check. If saving failed, focus goes back
        /// to the editor, so the unsaved model stays in view. The other filter controls repeat this
        /// pattern.
        /// </summary>
        private void cmbApplication_Enter(object sender, EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                this.EditModelPropertiesctl.Focus();
                return;
            }
        }

        private void cmbCompTypeSearch_Enter(object sender, EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                this.EditModelPropertiesctl.Focus();
                return;
            }
        }

        private void CmbManufacturer_Enter(object sender, EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                this.EditModelPropertiesctl.Focus();
                return;
            }
        }

        private void TxtModelCode_Enter(object sender, EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                this.EditModelPropertiesctl.Focus();
                return;
            }
        }

        /// <summary>
        /// Leaving the form clears the editor and the grid selection.
        /// </summary>
        private void ManageModelData_Leave(object sender, EventArgs e)
        {
            ClearSelection();
        }

        /// <summary>
        /// A failed save on close cancels the closing, so the edits are kept. Answering No to the
        /// prompt lets the form close.
        /// </summary>
        private void ManageModelData_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Resets the filters and tidies the grid. When any of the three combos is past its first
        /// entry, the application is set back to index 0. If that changes the index,
        /// cmbApplication_SelectedIndexChanged refills and relists. If the application was already
        /// at 0, for example with only the manufacturer at index 2, no event fires, so the refill
        /// and listing run here. The manufacturer and type combos are reset only by the refill.
        /// </summary>
        public void RefreshModelData()
        {
            int selectedIndex = cmbApplication.SelectedIndex;
            if ((selectedIndex > 0) | (CmbManufacturer.SelectedIndex > 0) | (cmbCompTypeSearch.SelectedIndex > 0))
            {
                cmbApplication.SelectedIndex = 0;
                mvarApplicationID = mvarHyDrawGenData.GetApplicationID(cmbApplication.Text);
                if ((selectedIndex == cmbApplication.SelectedIndex))
                {
                    PopulateCompTypes();
                    PopulateManufacturers(mvarApplicationID);
                    ListModels();
                }
            }
            if (DGVModelProperties.Rows.Count > 0)
            {
                {
                    var withBlock = DGVModelProperties;
                    withBlock.Sort(withBlock.Columns[1], ListSortDirection.Ascending);
                    // Each pass looks at row 0 after the ascending sort and removes it while its
                    // model code is null or blank, stopping at the first filled one. This drops
                    // empty rows from the top of the sorted grid.
                    for (int i = 0, loopTo = withBlock.Rows.Count - 1; i <= loopTo; i++)
                    {
                        var val = withBlock.Rows[0].Cells[1].Value;
                        if (val is not null && !string.IsNullOrWhiteSpace(val.ToString()))
                        {
                            break;
                        }
                        withBlock.Rows.Remove(withBlock.Rows[0]);
                    }
                    withBlock.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Scrolls to the top and selects the first row, which raises SelectionChanged and loads
        /// that model.
        /// </summary>
        public void SelectDGVRow()
        {
            if (DGVModelProperties.Rows.Count > 0)
            {
                DGVModelProperties.FirstDisplayedScrollingRowIndex = 0;
                DGVModelProperties.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Changing the page size restarts at page 1 and lists the models again from the database.
        /// </summary>
        private void CBRecords_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clear the current page
            pageCounter = 1;
            ListModels();
        }

        /// <summary>
        /// Moves to the next page by refilling the same grid rows. At 500 per page, page 1 covers 0
        /// to 499, and the click sets startIndex to 500 and endIndex to 999. Rows past the end of
        /// tempTable are blanked. When endIndex reaches the last row index, Next is disabled and
        /// the grid is sorted in descending order instead.
        /// </summary>
        private void LinkNxt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pageCounter += 1;
            LblCurrentNum.Text = pageCounter.ToString();
            startIndex = endIndex + 1;
            endIndex += recordLen;
            int I = 0;
            for (int i = startIndex, loopTo = endIndex; i <= loopTo; i++)
            {
                addDataRowsToDGVModelProperties(I, i);
                I += 1;
            }
            DGVModelProperties.Sort(DGVModelProperties.Columns[1], ListSortDirection.Ascending);
            DGVModelProperties.Rows[0].Selected = false;
            DGVModelProperties.ClearSelection();
            LinkPrev.Enabled = true;
            // End if reached
            if (endIndex >= tempTable.Rows.Count - 1)
            {
                LinkNxt.Enabled = false;
                DGVModelProperties.Sort(DGVModelProperties.Columns[1], ListSortDirection.Descending);
            }
            EditModelPropertiesctl.Clear();
            PictureSymbol.Image = null;
        }

        /// <summary>
        /// Moves back one page: endIndex becomes startIndex - 1 and startIndex drops by recordLen,
        /// so a page covering 1000 to 1499 becomes 500 to 999. Previous is disabled once startIndex
        /// is 0, which is page 1. The editor and picture are cleared because the rows shown have
        /// changed.
        /// </summary>
        private void LinkPrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pageCounter -= 1;
            LblCurrentNum.Text = pageCounter.ToString();
            endIndex = startIndex - 1;
            startIndex -= recordLen;
            int i = 0;
            for (int i1 = startIndex, loopTo = endIndex; i1 <= loopTo; i1++)
            {
                addDataRowsToDGVModelProperties(i, i1);
                i += 1;
            }
            DGVModelProperties.Sort(DGVModelProperties.Columns[1], ListSortDirection.Ascending);
            if (DGVModelProperties.Rows.Count > 0)
            {
                DGVModelProperties.Rows[0].Selected = false;
            }
            DGVModelProperties.ClearSelection();
            LinkNxt.Enabled = true;
            // End if reached
            if (startIndex < 1)
            {
                LinkPrev.Enabled = false;
            }
            EditModelPropertiesctl.Clear();
            PictureSymbol.Image = null;
        }

        /// <summary>
        /// Links the CAD file chosen in the dialog to every selected model, passing the loop index
        /// i as the last argument of InsertLinkData. The success message appears after the loop
        /// even when the dialog returned no file.
        /// </summary>
        private void LinkCADFilesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            fLinkCADFile.SetResourceManager(resManager);
            // Link Cad File to a ModelCode
            using var frm = new HyDrawLibraryManager_AddGeometry.fLinkCADFile();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var oCADGeometry = new HyDrawDataManagerForApp.GeometryData();
                var strCADFile = frm.SelectedCADFile;
                for (int i = 0, loopTo = DGVModelProperties.SelectedRows.Count - 1; i <= loopTo; i++)
                {
                    int rowID = DGVModelProperties.SelectedRows[i].Index;
                    string modelcodeID = Conversions.ToString(DGVModelProperties.Rows[rowID].Cells[0].Value);
                    if (strCADFile is not null)
                    {
                        int iFileid = strCADFile.LinkedTableFileID;
                        oCADGeometry.InsertLinkData(strCADFile.FileName, Conversions.ToInteger(modelcodeID), iFileid, i);
                    }
                }
                oCADGeometry.Dispose();
                Interaction.MsgBox(resManager.GetString("CadFilesSuccessfullyLinkedForTheSelectedModels"), Constants.vbApplicationModal, resManager.GetString("LinkCADFiles"));
            }
        }

        /// <summary>
        /// Removes the CAD link from each selected model that has one. noOfSelectedModels counts
        /// the models without a link, and the "no linked CAD file" message appears only when it
        /// equals the selection size. With 3 selected and 1 linked the count is 2, so the success
        /// message is shown.
        /// </summary>
        private void RemoveCADFilesStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Remove link between cadfile and model codes
            var oCADGeometry = new HyDrawDataManagerForApp.GeometryData();
            int noOfSelectedModels = 0;
            for (int i = 0, loopTo = DGVModelProperties.SelectedRows.Count - 1; i <= loopTo; i++)
            {
                int rowID = DGVModelProperties.SelectedRows[i].Index;
                string modelcodeID = Conversions.ToString(DGVModelProperties.Rows[rowID].Cells[0].Value);

                // Check if it is linked 
                var oCadfile = oCADGeometry.GetCADFileIDFromModelID(modelcodeID);
                if (oCadfile.Rows.Count > 0)
                {
                    oCADGeometry.DeleteCADFileIDFromModelID(modelcodeID);
                }
                else
                    noOfSelectedModels += 1;
            }
            oCADGeometry.Dispose();
            if (DGVModelProperties.SelectedRows.Count == noOfSelectedModels)
            {
                Interaction.MsgBox(resManager.GetString("SelectedRowHasNoAnyLinkedCADFile"), Constants.vbApplicationModal, resManager.GetString("RemoveCADFiles"));
            }
            else
            {
                Interaction.MsgBox(resManager.GetString("CadFilesSuccessfullyDeletedForTheSelectedModels"), Constants.vbApplicationModal, resManager.GetString("RemoveCADFiles"));
            }
        }

        /// <summary>
        /// Works like the CAD-file removal, but for document links through ComponentData.
        /// </summary>
        private void RemoveDocsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Remove link between Docs and model codes
            int noOfSelectedModels = 0;
            for (int i = 0, loopTo = DGVModelProperties.SelectedRows.Count - 1; i <= loopTo; i++)
            {
                int rowID = DGVModelProperties.SelectedRows[i].Index;
                string modelcodeID = Conversions.ToString(DGVModelProperties.Rows[rowID].Cells[0].Value);

                // Check if it is linked 
                var oDoc = mvarComponentData.GetDocumentIDFromModelCodeID(modelcodeID);
                if (oDoc.Rows.Count > 0)
                {
                    mvarComponentData.DeleteDocumentIDFromModelCodeID(modelcodeID);
                }
                else
                    noOfSelectedModels += 1;
            }
            if (DGVModelProperties.SelectedRows.Count == noOfSelectedModels)
            {
                Interaction.MsgBox(resManager.GetString("SelectedRowHasNoAnyLinkedDocument"), Constants.vbApplicationModal, resManager.GetString("RemoveDocuments"));
            }
            else
            {
                Interaction.MsgBox(resManager.GetString("DocumentSuccessfullyDeletedForTheSelectedModels"), Constants.vbApplicationModal, resManager.GetString("RemoveDocuments"));
            }
        }

        /// <summary>
        /// Links the chosen document to each selected model. The document ID is looked up by file
        /// name for each row, and the loop index i is passed as the last argument.
        /// </summary>
        private void LinkDocsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Link Document to a ModelCode
            FLinkDocument.SetResourceManager(resManager);
            using var frm = new FLinkDocument();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var SelectedFile = frm.SelectedFileName;
                for (int i = 0, loopTo = DGVModelProperties.SelectedRows.Count - 1; i <= loopTo; i++)
                {
                    int rowID = DGVModelProperties.SelectedRows[i].Index;
                    string modelcodeID = Conversions.ToString(DGVModelProperties.Rows[rowID].Cells[0].Value);
                    if (SelectedFile is not null)
                    {
                        // Doc id
                        int iDocid = mvarComponentData.GetDocumentID(SelectedFile.FileName);
                        int iFileid = SelectedFile.LinkedTableFileID;
                        mvarComponentData.InsertDocsLink(Conversions.ToInteger(modelcodeID), iDocid, iFileid, i);
                    }
                }
                Interaction.MsgBox(resManager.GetString("DocumentSuccessfullyLinkedForTheSelectedModels"), Constants.vbApplicationModal, resManager.GetString("LinkDocuments"));
            }
        }

        /// <summary>
        /// Inserts one accessory link for every pair of selected row and chosen accessory code, so
        /// 2 rows and 3 codes give 6 inserts. Each accessory code is resolved to its ID inside the
        /// inner loop.
        /// </summary>
        private void LinkAccessoriesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            AddModelAccessoryLink.SetResourceManager(resManager);
            string strAccessoryFamily = string.Empty;
            var frm = new AddModelAccessoryLink(this.mvarApplicationID, strAccessoryFamily);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string[] oModelCodes = frm.SelectedModelCode;
                if (oModelCodes.Length != 0)
                {
                    for (int j = 0, loopTo = DGVModelProperties.SelectedRows.Count - 1; j <= loopTo; j++)
                    {
                        int rowID = DGVModelProperties.SelectedRows[j].Index;
                        string modelcodeID = Conversions.ToString(DGVModelProperties.Rows[rowID].Cells[0].Value);
                        for (int i = 0, loopTo1 = oModelCodes.Length - 1; i <= loopTo1; i++)
                        {
                            int iAccessoryID = mvarComponentData.getModelCodeIDbyModelCode(oModelCodes[i]);
                            mvarComponentData.InsertAccessoryLink(Conversions.ToInteger(modelcodeID), iAccessoryID, 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists the models again on every keystroke, like the model code box.
        /// </summary>
        private void TxtModelFamily_TextChanged(object sender, EventArgs e)
        {
            ListModels();
            oIsPopulating = true;
        }

        private void TxtModelFamily_Enter(object sender, EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                this.EditModelPropertiesctl.Focus();
                return;
            }
        }

        private void TxtPartNumber_TextChanged(object sender, EventArgs e)
        {
            ListModels();
            oIsPopulating = true;
        }

        private void TxtPartNumber_Enter(object sender, EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                this.EditModelPropertiesctl.Focus();
                return;
            }
        }

        /// <summary>
        /// Repeats the last chosen export by comparing the button text with each menu item's text.
        /// Text that matches neither item falls through to the XML settings action.
        /// </summary>
        private void SplitBtnExport_ButtonClick(object sender, EventArgs e)
        {
            if ((SplitBtnExport.Text ?? "") == (ExporttoExcel.Text ?? ""))
            {
                ExporttoExcel_Click(sender, e);
            }
            else if ((SplitBtnExport.Text ?? "") == (ExporttoXML1.Text ?? ""))
            {
                ExporttoXML1_Click(sender, e);
            }
            else
            {
                XMLSetting_Click(sender, e);
            }
        }

        /// <summary>
        /// Stores Excel as the last export in the user settings, then runs it with the button
        /// disabled and a wait cursor. Errors show a generic message.
        /// </summary>
        private void ExporttoExcel_Click(object sender, EventArgs e)
        {
            My.MySettings.Default.LastExportExcel = "Excel";
            My.MySettings.Default.Save();
            SplitBtnExport.Text = ExporttoExcel.Text;
            SplitBtnExport.ToolTipText = ExporttoExcel.Text;
            SplitBtnExport.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ExportbyCompType();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileExportingPartsListToExcel"), Constants.vbApplicationModal, this.Text);
            }
            SplitBtnExport.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the XML export table. The property list comes from ExportXMLSettings.xml, and the
        /// selected base fields are moved to the front in a fixed order. Component type IDs are
        /// joined into a comma-separated list, and properties are queried in chunks of at most 15.
        /// Columns get display names, and the first column is dropped before DGV_To_XML writes the
        /// file under the form caption.
        /// </summary>
        public void ExportToXMLNew()
        {
            var componentTypeList = new List<string>();

            try
            {
                var deserializer = new System.Xml.Serialization.XmlSerializer(typeof(SearchCriteria));
                var fs = new FileStream(MComponent.outility.LocalSettingsPath + @"\ExportXMLSettings.xml", FileMode.Open);
                SearchCriteriaSettings = (SearchCriteria)deserializer.Deserialize(fs);
                fs.Close();
                deserializer = null;
                fs = null;
                var propLists = SearchCriteriaSettings.DisplayProperty;
                var propList1 = new List<string>();
                for (int index = 0, loopTo = propLists.Length - 1; index <= loopTo; index++)
                {
                    // Contains is a substring test on the comma-separated text, applied to the
                    // lower-cased internal name.
                    if (("modelcode,description,basemodel,manufacturer".Contains(propLists[index].InternalName.ToLowerInvariant())))
                    {
                        propList1.Add(propLists[index].InternalName);
                    }
                    else
                    {
                        componentTypeList.Add(propLists[index].InternalName);
                    }
                }
                // Re-inserts the selected base fields at the front in the order ModelCode,
                // BaseModel, Description, Manufacturer, advancing position for each one present.
                // For example, settings [Pressure, Manufacturer, ModelCode] give [ModelCode,
                // Manufacturer, Pressure]. These checks are case-sensitive.
                int position = 0;
                if (propList1.Contains("ModelCode"))
                {
                    componentTypeList.Insert(position, "ModelCode");
                    position += 1;
                }

                if (propList1.Contains("BaseModel"))
                {
                    componentTypeList.Insert(position, "BaseModel");
                    position += 1;
                }

                if (propList1.Contains("Description"))
                {
                    componentTypeList.Insert(position, "Description");
                    position += 1;
                }

                if (propList1.Contains("Manufacturer"))
                {
                    componentTypeList.Insert(position, "Manufacturer");
                    position += 1;
                }
            }
            catch
            {
                // Any failure above, such as a missing settings file, replaces the whole list with
                // the four base fields.
                componentTypeList = new List<string>() { "ModelCode", "BaseModel", "Description", "Manufacturer" };
            }

            var oComponentTypes = new DataTable();
            string strCompType = null;
            // The type selection mirrors ExportAllComp, plus a single-type branch used when
            // ExportToXML set IsNotAllcompType. That branch sets strCompType directly and resets
            // the flag.
            if (mvarModelWithSymbol == false)
            {
                oComponentTypes = mvarComponentData.GetAllComponentType(mvarApplicationID, false);
            }
            else if (mvarIsSubSystem == true)
            {
                oComponentTypes = mvarComponentData.GetComponentType(mvarApplicationID, mvarIsSubSystem);
            }
            else if (IsNotAllcompType == true)
            {
                strCompType = mvarComponentData.GetCompTypeIDFromCompType(cmbCompTypeSearch.Text, mvarApplicationID).ToString();
                IsNotAllcompType = false;
            }
            else
            {
                oComponentTypes = mvarComponentData.GetComponentTypesWithSymbol(mvarApplicationID, false);
            }

            // Joins column 0 of each type row with commas, with no trailing comma: IDs 3, 5 and 8
            // give "3,5,8".
            if (strCompType is null)
            {
                for (int i = 0, loopTo = oComponentTypes.Rows.Count - 1; i <= loopTo; i++)
                {
                    if (i != oComponentTypes.Rows.Count - 1)
                    {
                        strCompType = strCompType + oComponentTypes.Rows[i].ItemArray[0].ToString() + @",";
                    }
                    else
                    {
                        strCompType = strCompType + oComponentTypes.Rows[i].ItemArray[0].ToString();
                    }
                }
            }

            string manufacturer = "";
            // The "all manufacturers" entry is passed as the literal "All", whereas the Excel
            // export passes an empty string in the same case.
            if ((CmbManufacturer.Text ?? "") == (resManager.GetString("AllManufacturers") ?? ""))
            {
                manufacturer = @"All";
            }
            else
            {
                manufacturer = Conversions.ToString(CmbManufacturer.SelectedItem);
            }
            var oDataTable = new DataTable();
            // Larger lists are queried in chunks, and the third argument is an end index rather
            // than a count. For example, 32 properties give the calls (0, 15), (15, 30) and (30,
            // 32). Each chunk is keyed on ModelCodeId before it is merged into oDataTable.
            if (componentTypeList.Count <= 15)
            {
                oDataTable = mvarComponentData.GetAllModelPropertiesNew(componentTypeList, 0, componentTypeList.Count, strCompType, manufacturer, TxtModelCode.Text, TxtModelFamily.Text, TxtPartNumber.Text);
            }
            else
            {
                for (int j = 0, loopTo1 = componentTypeList.Count; j <= loopTo1; j += 15)
                {
                    int i = j;
                    int count;
                    if (componentTypeList.Count > j + 15)
                    {
                        count = j + 15;
                    }
                    else
                    {
                        count = componentTypeList.Count;
                    }
                    var oDataTable2 = mvarComponentData.GetAllModelPropertiesNew(componentTypeList, i, count, strCompType, manufacturer, TxtModelCode.Text, TxtModelFamily.Text, TxtPartNumber.Text);
                    oDataTable2.PrimaryKey = new[] { oDataTable2.Columns["ModelCodeId"] };
                    oDataTable.Merge(oDataTable2, false);
                }
            }

            if (oDataTable.Columns.Count > 0)
            {
                // Columns are renamed to display names for the current unit type. A column with no
                // display name keeps its internal name.
                for (int i = 0, loopTo2 = oDataTable.Columns.Count - 1; i <= loopTo2; i++)
                {
                    string oDisplayName = mvarComponentData.GetPropertyDisplayname(oDataTable.Columns[i].ColumnName, mvarHyDrawGenData.GetCurrentDataUnitType());
                    if (!string.IsNullOrEmpty(oDisplayName))
                        oDataTable.Columns[i].ColumnName = oDisplayName;
                }
            }

            var frmXml = new global::FenroVel.ExportToXML.DGV_To_XML();
            // The key is cleared before RemoveAt, because a column that is part of the primary key
            // cannot be removed.
            oDataTable.PrimaryKey = null;
            oDataTable.AcceptChanges();
            oDataTable.Columns.RemoveAt(0);
            frmXml.DGV_XML(oDataTable, this.Text);
        }

        /// <summary>
        /// Chooses the XML export by the type filter. Either "all" entry exports every type, and
        /// the sub-system entry also sets mvarIsSubSystem. Any other entry sets IsNotAllcompType
        /// for a single-type export.
        /// </summary>
        public void ExportToXML()
        {
            string oselCompType = cmbCompTypeSearch.Text;
            if ((cmbCompTypeSearch.Text ?? "") == (resManager.GetString("AllComponentTypes") ?? ""))
            {
                // Export all the data
                ExportToXMLNew();
            }
            else if (cmbCompTypeSearch.Text.Equals(resManager.GetString("AllSubSystemType")))
            {
                mvarIsSubSystem = true;
                ExportToXMLNew();
            }
            else
            {
                IsNotAllcompType = true;
                ExportToXMLNew();
            }
        }

        /// <summary>
        /// Stores XML as the last export, then runs it with the button disabled and a wait cursor.
        /// Errors show a generic XML message.
        /// </summary>
        private void ExporttoXML1_Click(object sender, EventArgs e)
        {
            My.MySettings.Default.LastExportExcel = "XML";
            My.MySettings.Default.Save();
            SplitBtnExport.Text = ExporttoXML1.Text;
            SplitBtnExport.ToolTipText = ExporttoXML1.Text;
            SplitBtnExport.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ExportToXML();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileExportingToXML"), Constants.vbApplicationModal, this.Text);
            }
            SplitBtnExport.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick the properties for the XML export and saves them to
        /// ExportXMLSettings.xml in the local settings folder, the file ExportToXMLNew reads. The
        /// previous selection is preselected in the dialog; when none is held, it is read from the
        /// file, and a read failure just leaves nothing preselected. Column 1 of each checked
        /// DataRowView is stored as the InternalName.
        /// </summary>
        private void XMLSetting_Click(object sender, EventArgs e)
        {
            My.MySettings.Default.LastExportExcel = "Settings";
            My.MySettings.Default.Save();
            SplitBtnExport.Text = XMLSetting.Text;
            SplitBtnExport.ToolTipText = XMLSetting.Text;
            SplitBtnExport.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Selects the properties to export to an XML file
                oPropertyy[] OldSelProps;
                if (SearchCriteria is not null)
                {
                    OldSelProps = SearchCriteriaSettings.DisplayProperty;
                }
                else
                {
                    OldSelProps = null;
                }
                var oUtility = new CUtility();
                string strLocalPath = oUtility.LocalSettingsPath;
                if (OldSelProps == null)
                {
                    try
                    {
                        var deserializer = new System.Xml.Serialization.XmlSerializer(typeof(SearchCriteria));
                        var fs = new FileStream(strLocalPath + @"\ExportXMLSettings.xml", FileMode.Open);
                        SearchCriteriaSettings = (SearchCriteria)deserializer.Deserialize(fs);
                        fs.Close();
                        deserializer = null;
                        fs = null;
                        OldSelProps = SearchCriteriaSettings.DisplayProperty;
                    }
                    catch (Exception ex1)
                    {
                    }
                }
                ShowAllProperties.SetResource(resManager);
                var oComponentData = new ComponentData();
                var oDataTableProperties = oComponentData.GetProperties();
                oComponentData.Dispose();
                oComponentData = null;
                var SelectProperty = new ShowAllProperties(oDataTableProperties, OldSelProps);
                if (SelectProperty.ShowDialog(this) == DialogResult.OK)
                {
                    var oSelProps = SelectProperty.chkListProps.CheckedItems;
                    var oSearchCriteria = new SearchCriteria();
                    foreach (DataRowView propertyy in oSelProps)
                    {
                        var oProperty = new oPropertyy();
                        oProperty.InternalName = propertyy[1].ToString();
                        oSearchCriteria.AddProperty(oProperty);
                    }
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(SearchCriteria));
                    // StreamWriter creates or overwrites the file, so the saved selection replaces
                    // the previous one completely.
                    var tw = new StreamWriter(strLocalPath + @"\ExportXMLSettings.xml");
                    serializer.Serialize(tw, oSearchCriteria);
                    tw.Close();
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileExportingToXML"), Constants.vbApplicationModal, this.Text);
            }
            SplitBtnExport.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        // Extend export to excel with symbol linked names
        private void AddLinkedSymbols(DataTable ExportDataTable, DataTable LinkedSymbols)
        {
            // Adds numbered Symbol columns holding each model's linked symbol names. Rows.Find
            // works through the primary key of ExportDataTable, which must be on the model ID. The
            // counter restarts whenever the model ID changes, so a model's symbols are numbered in
            // sequence only when its rows arrive together. Rows (7, A), (7, B), (9, C) give model
            // 7 Symbol1 = A and Symbol2 = B, and model 9 Symbol1 = C. Links for models not in the
            // export are skipped.
            int symbolCounter = 1;
            int prevModelCodeID = 0;
            foreach (DataRow SymbolDataRow in LinkedSymbols.Rows)
            {
                int ModelCodeID = SymbolDataRow.Field<int>("ModelCodeID");
                var foundRows = ExportDataTable.Rows.Find(ModelCodeID);
                if (foundRows is not null)
                {
                    if (prevModelCodeID != ModelCodeID)
                    {
                        prevModelCodeID = ModelCodeID;
                        symbolCounter = 1;
                    }
                    else
                    {
                        symbolCounter += 1;
                    }
                    string columnTitle = resManager.GetString("Symbol") + symbolCounter.ToString();
                    if (!ExportDataTable.Columns.Contains(columnTitle))
                    {
                        ExportDataTable.Columns.Add(columnTitle, typeof(string));
                    }
                    foundRows[columnTitle] = SymbolDataRow.Field<string>("SymbolName");
                }
            }
        }
        // Linked docs
        private void AddLinkedDocs(DataTable ExportDataTable, DataTable LinkedDocs)
        {
            // Uses the same numbering as AddLinkedSymbols, with Document columns. Each value joins
            // the folder path, folder name and file name with "/" for web folders and "\"
            // otherwise.
            int symbolCounter = 1;
            int prevModelCodeID = 0;
            foreach (DataRow DocRow in LinkedDocs.Rows)
            {
                int ModelCodeID = DocRow.Field<int>("ModelCodeID");
                var foundRows = ExportDataTable.Rows.Find(ModelCodeID);
                if (foundRows is not null)
                {
                    if (prevModelCodeID != ModelCodeID)
                    {
                        prevModelCodeID = ModelCodeID;
                        symbolCounter = 1;
                    }
                    else
                    {
                        symbolCounter += 1;
                    }
                    string columnTitle = resManager.GetString("Document") + symbolCounter.ToString();
                    if (!ExportDataTable.Columns.Contains(columnTitle))
                    {
                        ExportDataTable.Columns.Add(columnTitle, typeof(string));
                    }
                    string sSlash = (Conversions.ToBoolean(DocRow["isWebFolder"]) ? "/" : @"\");
                    foundRows[columnTitle] = DocRow["FolderPath"] + sSlash + DocRow["FolderName"] + sSlash + DocRow["FileName"];
                }
            }
        }
        // Linked CAD files
        private void AddLinkedCADFiles(DataTable ExportDataTable, DataTable LinkedCADFiles)
        {
            // Uses the same numbering for CAD files, with the link table keyed on CompID. Paths
            // are joined as for documents.
            int symbolCounter = 1;
            int prevModelCodeID = 0;
            foreach (DataRow CADDataRow in LinkedCADFiles.Rows)
            {
                int ModelCodeID = CADDataRow.Field<int>("CompID");
                var foundRows = ExportDataTable.Rows.Find(ModelCodeID);
                if (foundRows is not null)
                {
                    if (prevModelCodeID != ModelCodeID)
                    {
                        prevModelCodeID = ModelCodeID;
                        symbolCounter = 1;
                    }
                    else
                    {
                        symbolCounter += 1;
                    }
                    string columnTitle = resManager.GetString("CadFile") + symbolCounter.ToString();
                    if (!ExportDataTable.Columns.Contains(columnTitle))
                    {
                        ExportDataTable.Columns.Add(columnTitle, typeof(string));
                    }
                    string sSlash = (Conversions.ToBoolean(CADDataRow["isWebFolder"]) ? "/" : @"\");
                    foundRows[columnTitle] = CADDataRow["FolderPath"] + sSlash + CADDataRow["FolderName"] + sSlash + CADDataRow["FileName"];
                }
            }
        }
        // Linked accessories
        private void AddLinkedAccessories(DataTable ExportDataTable, DataTable LinkedAccessory)
        {
            // Uses the same numbering for accessories; each value is the accessory's model code.
            int symbolCounter = 1;
            int prevModelCodeID = 0;
            foreach (DataRow AccessoryRow in LinkedAccessory.Rows)
            {
                int ModelCodeID = AccessoryRow.Field<int>("ModelCodeID");
                var foundRows = ExportDataTable.Rows.Find(ModelCodeID);
                if (foundRows is not null)
                {
                    if (prevModelCodeID != ModelCodeID)
                    {
                        prevModelCodeID = ModelCodeID;
                        symbolCounter = 1;
                    }
                    else
                    {
                        symbolCounter += 1;
                    }
                    string columnTitle = resManager.GetString("Accessory") + symbolCounter.ToString();
                    if (!ExportDataTable.Columns.Contains(columnTitle))
                    {
                        ExportDataTable.Columns.Add(columnTitle, typeof(string));
                    }
                    foundRows[columnTitle] = AccessoryRow.Field<string>("ModelCode");
                }
            }
        }
        // Add patameters
        private void ProcessModelDataTableAndAddLinkedData(DataTable ExportDataTable, bool IncludeLinkedSymbols, bool IncludeLinkedDocs, bool IncludeLinkedCADFiles, bool IncludeLinkedAccessories)
        {
            // Resets the default of the component type column to an empty string; the lookup by
            // localized title requires that column to exist. Internal column names are then
            // replaced by display names through a table keyed on InternalName. Names with no match
            // are kept.
            ExportDataTable.Columns[resManager.GetString("ComponentTypes")].DefaultValue = "";
            if (ExportDataTable.Columns.Count > 0)
            {
                var oDBColumns = mvarComponentData.GetPropertiesDisplayNameAndInternalName();
                oDBColumns.PrimaryKey = new DataColumn[] { oDBColumns.Columns["InternalName"] };
                foreach (DataColumn dc in ExportDataTable.Columns)
                {
                    var dr = oDBColumns.Rows.Find(dc.ColumnName);
                    if (dr is not null)
                    {
                        dc.ColumnName = Conversions.ToString(dr["DisplayName"]);
                    }
                }
            }

            // Call AddLinkedSymbols
            if (IncludeLinkedSymbols == true)
            {
                DataTable oLinkedSymbolTable = mvarComponentData.GetLinkedSymbol();
                if (oLinkedSymbolTable is not null && oLinkedSymbolTable.Rows.Count > 0)
                {
                    AddLinkedSymbols(ExportDataTable, oLinkedSymbolTable);
                }
            }
            if (IncludeLinkedDocs == true)
            {
                DataTable oLinkedDocTable = mvarComponentData.GetAllLinkDocs();
                if (oLinkedDocTable is not null && oLinkedDocTable.Rows.Count > 0)
                {
                    AddLinkedDocs(ExportDataTable, oLinkedDocTable);
                }
            }
            // A new GeometryData instance is created for the CAD links, and the field is set to
            // null once they are added.
            if (IncludeLinkedCADFiles == true)
            {
                oGeometry = new HyDrawDataManagerForApp.GeometryData();
                DataTable oLinkedCADTable = oGeometry.GetAllLinkCADFileData();
                if (oLinkedCADTable is not null && oLinkedCADTable.Rows.Count > 0)
                {
                    AddLinkedCADFiles(ExportDataTable, oLinkedCADTable);
                }

                oGeometry = null;
            }
            if (IncludeLinkedAccessories == true)
            {
                DataTable oLinkedAccessoryTable = mvarComponentData.GetAllLinkAccessoryModelCodes();
                if (oLinkedAccessoryTable is not null && oLinkedAccessoryTable.Rows.Count > 0)
                {
                    AddLinkedAccessories(ExportDataTable, oLinkedAccessoryTable);
                }
            }

            // The key is cleared first, because a primary-key column cannot be removed. The
            // ModelCodeID column is then dropped from the export.
            ExportDataTable.PrimaryKey = null;
            ExportDataTable.Columns.Remove("ModelCodeID");
        }

        /// <summary>
        /// Disposes the container that holds the context menu and the other components created with
        /// it, then disposes the form itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: filters on the left, the model grid with its toolbar and pager in the
        /// middle, and the editor with the linked-symbol panel on the right. The grid is read-only
        /// with full-row selection, and ListModels replaces its five initial columns. Save and its
        /// "Save" menu item share tbsSaveData_click, and Save As uses ButSaveAsModelData_Click. The
        /// context menu's New and Delete items share the toolbar handlers. The page-size combo
        /// offers 500, 1000, 2000, 5000 and All.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageModelData));
            SplitContainer1 = new System.Windows.Forms.SplitContainer();
            Panel6 = new System.Windows.Forms.Panel();
            Label9 = new System.Windows.Forms.Label();
            TxtPartNumber = new System.Windows.Forms.TextBox();
            Label7 = new System.Windows.Forms.Label();
            TxtModelFamily = new System.Windows.Forms.TextBox();
            TxtModelCode = new System.Windows.Forms.TextBox();
            LblModelCode = new System.Windows.Forms.Label();
            LblManufacturer = new System.Windows.Forms.Label();
            CmbManufacturer = new System.Windows.Forms.ComboBox();
            LblComponentType = new System.Windows.Forms.Label();
            cmbCompTypeSearch = new System.Windows.Forms.ComboBox();
            Label3 = new System.Windows.Forms.Label();
            cmbApplication = new System.Windows.Forms.ComboBox();
            PanelLibrary = new System.Windows.Forms.Panel();
            LabelLibraryName = new System.Windows.Forms.Label();
            Panel5 = new System.Windows.Forms.Panel();
            SplitContainer2 = new System.Windows.Forms.SplitContainer();
            DGVModelProperties = new System.Windows.Forms.DataGridView();
            ModelCodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModelCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ModelFamily = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Manufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblResultStatus = new System.Windows.Forms.Label();
            Panel1 = new System.Windows.Forms.Panel();
            Label1 = new System.Windows.Forms.Label();
            ToolStrip1 = new System.Windows.Forms.ToolStrip();
            SplitBtnExport = new System.Windows.Forms.ToolStripSplitButton();
            ExporttoExcel = new System.Windows.Forms.ToolStripMenuItem();
            ExporttoXML1 = new System.Windows.Forms.ToolStripMenuItem();
            XMLSetting = new System.Windows.Forms.ToolStripMenuItem();
            ImportModelData = new System.Windows.Forms.ToolStripButton();
            tbsAddNewModel = new System.Windows.Forms.ToolStripButton();
            tsbDeleteModel = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            Panel2 = new System.Windows.Forms.Panel();
            ModelPageView = new System.Windows.Forms.Panel();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            Panel11 = new System.Windows.Forms.Panel();
            Label6 = new System.Windows.Forms.Label();
            CBRecords = new System.Windows.Forms.ComboBox();
            Panel10 = new System.Windows.Forms.Panel();
            Label8 = new System.Windows.Forms.Label();
            LblTotal = new System.Windows.Forms.Label();
            LblCurrentNum = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            LinkPrev = new System.Windows.Forms.LinkLabel();
            LinkNxt = new System.Windows.Forms.LinkLabel();
            SplitContainer3 = new System.Windows.Forms.SplitContainer();
            EditModelPropertiesctl = new EditModelProperties();
            Panel3 = new System.Windows.Forms.Panel();
            Label2 = new System.Windows.Forms.Label();
            ToolStrip2 = new System.Windows.Forms.ToolStrip();
            tbsSaveData = new System.Windows.Forms.ToolStripSplitButton();
            tbsSaveDataDropDown = new System.Windows.Forms.ToolStripMenuItem();
            tbsSaveAsNewModel = new System.Windows.Forms.ToolStripMenuItem();
            Panel4 = new System.Windows.Forms.Panel();
            PanelLinkedSymbols = new System.Windows.Forms.Panel();
            lblNoLinkedSymbols = new System.Windows.Forms.Label();
            PictureSymbol = new System.Windows.Forms.PictureBox();
            Panel8 = new System.Windows.Forms.Panel();
            ToolStripLinkedSymbol = new System.Windows.Forms.ToolStrip();
            ToolStripButtonPrvSymbol = new System.Windows.Forms.ToolStripButton();
            ToolStripButtonNextSymbol = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            oLinkData = new System.Windows.Forms.ToolStripButton();
            ToolStripButtonDeleteLinkedSymbol = new System.Windows.Forms.ToolStripButton();
            Label4 = new System.Windows.Forms.Label();
            Panel9 = new System.Windows.Forms.Panel();
            ContextMenuList = new System.Windows.Forms.ContextMenuStrip(components);
            tsmNewModel = new System.Windows.Forms.ToolStripMenuItem();
            tsmDeleteModel = new System.Windows.Forms.ToolStripMenuItem();
            LinkDocsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            LinkCADFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            LinkAccessoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            RemoveDocsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            RemoveCADFilesStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            Panel6.SuspendLayout();
            PanelLibrary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer2).BeginInit();
            SplitContainer2.Panel1.SuspendLayout();
            SplitContainer2.Panel2.SuspendLayout();
            SplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGVModelProperties).BeginInit();
            Panel1.SuspendLayout();
            ToolStrip1.SuspendLayout();
            ModelPageView.SuspendLayout();
            Panel11.SuspendLayout();
            Panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer3).BeginInit();
            SplitContainer3.Panel1.SuspendLayout();
            SplitContainer3.Panel2.SuspendLayout();
            SplitContainer3.SuspendLayout();
            Panel3.SuspendLayout();
            ToolStrip2.SuspendLayout();
            PanelLinkedSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureSymbol).BeginInit();
            Panel8.SuspendLayout();
            ToolStripLinkedSymbol.SuspendLayout();
            ContextMenuList.SuspendLayout();
            SuspendLayout();
            // 
            // SplitContainer1
            // 
            SplitContainer1.BackColor = SystemColors.Window;
            SplitContainer1.BorderStyle = BorderStyle.FixedSingle;
            SplitContainer1.Dock = DockStyle.Fill;
            SplitContainer1.FixedPanel = FixedPanel.Panel1;
            SplitContainer1.Location = new System.Drawing.Point(0, 0);
            SplitContainer1.Margin = new Padding(4, 3, 4, 3);
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Panel1.Controls.Add(Panel6);
            SplitContainer1.Panel1.Controls.Add(PanelLibrary);
            SplitContainer1.Panel2.Controls.Add(SplitContainer2);
            SplitContainer1.Size = new Size(1175, 749);
            SplitContainer1.SplitterDistance = 230;
            SplitContainer1.SplitterWidth = 8;
            SplitContainer1.TabIndex = 0;
            // 
            // Panel6
            // 
            Panel6.Controls.Add(Label9);
            Panel6.Controls.Add(TxtPartNumber);
            Panel6.Controls.Add(Label7);
            Panel6.Controls.Add(TxtModelFamily);
            Panel6.Controls.Add(TxtModelCode);
            Panel6.Controls.Add(LblModelCode);
            Panel6.Controls.Add(LblManufacturer);
            Panel6.Controls.Add(CmbManufacturer);
            Panel6.Controls.Add(LblComponentType);
            Panel6.Controls.Add(cmbCompTypeSearch);
            Panel6.Controls.Add(Label3);
            Panel6.Controls.Add(cmbApplication);
            Panel6.Dock = DockStyle.Top;
            Panel6.Location = new System.Drawing.Point(0, 35);
            Panel6.Margin = new Padding(4, 3, 4, 3);
            Panel6.Name = "Panel6";
            Panel6.Size = new Size(228, 302);
            Panel6.TabIndex = 5;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(8, 249);
            Label9.Margin = new Padding(4, 0, 4, 0);
            Label9.Name = "Label9";
            Label9.Size = new Size(75, 15);
            Label9.TabIndex = 128;
            Label9.Text = "Part Number";
            // 
            // TxtPartNumber
            // 
            TxtPartNumber.AcceptsReturn = true;
            TxtPartNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtPartNumber.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TxtPartNumber.Location = new System.Drawing.Point(12, 268);
            TxtPartNumber.Margin = new Padding(4, 3, 4, 3);
            TxtPartNumber.Name = "TxtPartNumber";
            TxtPartNumber.Size = new Size(205, 23);
            TxtPartNumber.TabIndex = 128;
            TxtPartNumber.TextChanged += new EventHandler(TxtPartNumber_TextChanged);
            TxtPartNumber.Enter += new EventHandler(TxtPartNumber_Enter);
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new System.Drawing.Point(8, 202);
            Label7.Margin = new Padding(4, 0, 4, 0);
            Label7.Name = "Label7";
            Label7.Size = new Size(79, 15);
            Label7.TabIndex = 128;
            Label7.Text = "Model Family";
            // 
            // TxtModelFamily
            // 
            TxtModelFamily.AcceptsReturn = true;
            TxtModelFamily.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtModelFamily.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TxtModelFamily.Location = new System.Drawing.Point(12, 220);
            TxtModelFamily.Margin = new Padding(4, 3, 4, 3);
            TxtModelFamily.Name = "TxtModelFamily";
            TxtModelFamily.Size = new Size(205, 23);
            TxtModelFamily.TabIndex = 128;
            TxtModelFamily.TextChanged += new EventHandler(TxtModelFamily_TextChanged);
            TxtModelFamily.Enter += new EventHandler(TxtModelFamily_Enter);
            // 
            // TxtModelCode
            // 
            TxtModelCode.AcceptsReturn = true;
            TxtModelCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtModelCode.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TxtModelCode.Location = new System.Drawing.Point(12, 174);
            TxtModelCode.Margin = new Padding(4, 3, 4, 3);
            TxtModelCode.Name = "TxtModelCode";
            TxtModelCode.Size = new Size(205, 23);
            TxtModelCode.TabIndex = 3;
            TxtModelCode.TextChanged += new EventHandler(TxtModelCode_TextChanged);
            TxtModelCode.Enter += new EventHandler(TxtModelCode_Enter);
            // 
            // LblModelCode
            // 
            LblModelCode.AutoSize = true;
            LblModelCode.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            LblModelCode.Location = new System.Drawing.Point(8, 156);
            LblModelCode.Margin = new Padding(4, 0, 4, 0);
            LblModelCode.Name = "LblModelCode";
            LblModelCode.Size = new Size(72, 15);
            LblModelCode.TabIndex = 117;
            LblModelCode.Text = "Model Code";
            // 
            // LblManufacturer
            // 
            LblManufacturer.AutoSize = true;
            LblManufacturer.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            LblManufacturer.Location = new System.Drawing.Point(8, 108);
            LblManufacturer.Margin = new Padding(4, 0, 4, 0);
            LblManufacturer.Name = "LblManufacturer";
            LblManufacturer.Size = new Size(79, 15);
            LblManufacturer.TabIndex = 16;
            LblManufacturer.Text = "Manufacturer";
            // 
            // CmbManufacturer
            // 
            CmbManufacturer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CmbManufacturer.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbManufacturer.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            CmbManufacturer.FormattingEnabled = true;
            CmbManufacturer.Location = new System.Drawing.Point(12, 127);
            CmbManufacturer.Margin = new Padding(4, 3, 4, 3);
            CmbManufacturer.Name = "CmbManufacturer";
            CmbManufacturer.Size = new Size(205, 23);
            CmbManufacturer.TabIndex = 2;
            CmbManufacturer.SelectedIndexChanged += new EventHandler(ComManufacturer_SelectedIndexChanged);
            CmbManufacturer.Enter += new EventHandler(CmbManufacturer_Enter);
            // 
            // LblComponentType
            // 
            LblComponentType.AutoSize = true;
            LblComponentType.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            LblComponentType.Location = new System.Drawing.Point(9, 58);
            LblComponentType.Margin = new Padding(4, 0, 4, 0);
            LblComponentType.Name = "LblComponentType";
            LblComponentType.Size = new Size(97, 15);
            LblComponentType.TabIndex = 14;
            LblComponentType.Text = "Component type";
            // 
            // cmbCompTypeSearch
            // 
            cmbCompTypeSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbCompTypeSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCompTypeSearch.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmbCompTypeSearch.FormattingEnabled = true;
            cmbCompTypeSearch.ItemHeight = 15;
            cmbCompTypeSearch.Location = new System.Drawing.Point(12, 78);
            cmbCompTypeSearch.Margin = new Padding(4, 3, 4, 3);
            cmbCompTypeSearch.Name = "cmbCompTypeSearch";
            cmbCompTypeSearch.Size = new Size(205, 23);
            cmbCompTypeSearch.TabIndex = 1;
            cmbCompTypeSearch.SelectedIndexChanged += new EventHandler(ComCompType_SelectedIndexChanged);
            cmbCompTypeSearch.Enter += new EventHandler(cmbCompTypeSearch_Enter);
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(8, 8);
            Label3.Margin = new Padding(4, 0, 4, 0);
            Label3.Name = "Label3";
            Label3.Size = new Size(68, 15);
            Label3.TabIndex = 13;
            Label3.Text = "Application";
            // 
            // cmbApplication
            // 
            cmbApplication.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbApplication.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbApplication.FormattingEnabled = true;
            cmbApplication.Location = new System.Drawing.Point(12, 28);
            cmbApplication.Margin = new Padding(4, 3, 4, 3);
            cmbApplication.Name = "cmbApplication";
            cmbApplication.Size = new Size(205, 23);
            cmbApplication.TabIndex = 0;
            cmbApplication.SelectedIndexChanged += new EventHandler(cmbApplication_SelectedIndexChanged);
            cmbApplication.Enter += new EventHandler(cmbApplication_Enter);
            // 
            // PanelLibrary
            // 
            PanelLibrary.BackColor = SystemColors.Control;
            PanelLibrary.Controls.Add(LabelLibraryName);
            PanelLibrary.Controls.Add(Panel5);
            PanelLibrary.Dock = DockStyle.Top;
            PanelLibrary.Location = new System.Drawing.Point(0, 0);
            PanelLibrary.Margin = new Padding(4, 3, 4, 3);
            PanelLibrary.Name = "PanelLibrary";
            PanelLibrary.Size = new Size(228, 35);
            PanelLibrary.TabIndex = 4;
            // 
            // LabelLibraryName
            // 
            LabelLibraryName.AutoSize = true;
            LabelLibraryName.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            LabelLibraryName.ForeColor = Color.Blue;
            LabelLibraryName.Location = new System.Drawing.Point(8, 9);
            LabelLibraryName.Margin = new Padding(4, 0, 4, 0);
            LabelLibraryName.Name = "LabelLibraryName";
            LabelLibraryName.Size = new Size(58, 15);
            LabelLibraryName.TabIndex = 0;
            LabelLibraryName.Text = "Search by";
            LabelLibraryName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Panel5
            // 
            Panel5.BorderStyle = BorderStyle.FixedSingle;
            Panel5.Dock = DockStyle.Bottom;
            Panel5.Location = new System.Drawing.Point(0, 34);
            Panel5.Margin = new Padding(4, 3, 4, 3);
            Panel5.Name = "Panel5";
            Panel5.Size = new Size(228, 1);
            Panel5.TabIndex = 2;
            // 
            // SplitContainer2
            // 
            SplitContainer2.BorderStyle = BorderStyle.FixedSingle;
            SplitContainer2.Dock = DockStyle.Fill;
            SplitContainer2.FixedPanel = FixedPanel.Panel2;
            SplitContainer2.Location = new System.Drawing.Point(0, 0);
            SplitContainer2.Margin = new Padding(4, 3, 4, 3);
            SplitContainer2.Name = "SplitContainer2";
            SplitContainer2.Panel1.Controls.Add(DGVModelProperties);
            SplitContainer2.Panel1.Controls.Add(lblResultStatus);
            SplitContainer2.Panel1.Controls.Add(Panel1);
            SplitContainer2.Panel1.Controls.Add(ModelPageView);
            SplitContainer2.Panel2.Controls.Add(SplitContainer3);
            SplitContainer2.Size = new Size(937, 749);
            SplitContainer2.SplitterDistance = 634;
            SplitContainer2.SplitterWidth = 5;
            SplitContainer2.TabIndex = 0;
            // 
            // DGVModelProperties
            // 
            DGVModelProperties.AllowUserToAddRows = false;
            DGVModelProperties.AllowUserToDeleteRows = false;
            DGVModelProperties.AllowUserToResizeRows = false;
            DataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            DGVModelProperties.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            DGVModelProperties.BackgroundColor = SystemColors.Window;
            DGVModelProperties.BorderStyle = BorderStyle.None;
            DGVModelProperties.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = SystemColors.Control;
            DataGridViewCellStyle2.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            DGVModelProperties.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            DGVModelProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVModelProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { ModelCodeID, ModelCode, ModelFamily, Description, Manufacturer });
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = SystemColors.Window;
            DataGridViewCellStyle3.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            DGVModelProperties.DefaultCellStyle = DataGridViewCellStyle3;
            DGVModelProperties.Dock = DockStyle.Fill;
            DGVModelProperties.EditMode = DataGridViewEditMode.EditProgrammatically;
            DGVModelProperties.Location = new System.Drawing.Point(0, 35);
            DGVModelProperties.Margin = new Padding(0);
            DGVModelProperties.Name = "DGVModelProperties";
            DGVModelProperties.ReadOnly = true;
            DataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4.BackColor = SystemColors.Control;
            DataGridViewCellStyle4.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            DGVModelProperties.RowHeadersDefaultCellStyle = DataGridViewCellStyle4;
            DGVModelProperties.RowHeadersVisible = false;
            DGVModelProperties.RowHeadersWidth = 51;
            DGVModelProperties.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DGVModelProperties.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGVModelProperties.ShowCellErrors = false;
            DGVModelProperties.ShowEditingIcon = false;
            DGVModelProperties.ShowRowErrors = false;
            DGVModelProperties.Size = new Size(632, 685);
            DGVModelProperties.TabIndex = 122;
            DGVModelProperties.RowLeave += new DataGridViewCellEventHandler(DGVModelProperties_RowLeave);
            DGVModelProperties.RowValidating += new DataGridViewCellCancelEventHandler(DGVModelProperties_RowValidating);
            DGVModelProperties.SelectionChanged += new EventHandler(DGVComponentDataSearchResults_SelectionChanged);
            DGVModelProperties.MouseUp += new MouseEventHandler(DGVModelProperties_MouseUp);
            // 
            // ModelCodeID
            // 
            ModelCodeID.HeaderText = "Model Code ID";
            ModelCodeID.MinimumWidth = 6;
            ModelCodeID.Name = "ModelCodeID";
            ModelCodeID.ReadOnly = true;
            ModelCodeID.Width = 85;
            // 
            // ModelCode
            // 
            ModelCode.HeaderText = "Model Code";
            ModelCode.MinimumWidth = 100;
            ModelCode.Name = "ModelCode";
            ModelCode.ReadOnly = true;
            ModelCode.Width = 125;
            // 
            // ModelFamily
            // 
            ModelFamily.HeaderText = "Model Family";
            ModelFamily.MinimumWidth = 6;
            ModelFamily.Name = "ModelFamily";
            ModelFamily.ReadOnly = true;
            ModelFamily.Width = 86;
            // 
            // Description
            // 
            Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Description.HeaderText = "Description";
            Description.MinimumWidth = 100;
            Description.Name = "Description";
            Description.ReadOnly = true;
            // 
            // Manufacturer
            // 
            Manufacturer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Manufacturer.HeaderText = "Manufacturer";
            Manufacturer.MinimumWidth = 6;
            Manufacturer.Name = "Manufacturer";
            Manufacturer.ReadOnly = true;
            // 
            // lblResultStatus
            // 
            lblResultStatus.Anchor = AnchorStyles.None;
            lblResultStatus.BackColor = SystemColors.Window;
            lblResultStatus.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblResultStatus.ForeColor = SystemColors.Highlight;
            lblResultStatus.Location = new System.Drawing.Point(164, 322);
            lblResultStatus.Margin = new Padding(4, 0, 4, 0);
            lblResultStatus.Name = "lblResultStatus";
            lblResultStatus.Size = new Size(307, 127);
            lblResultStatus.TabIndex = 123;
            lblResultStatus.Text = "There is no model to display.";
            lblResultStatus.TextAlign = ContentAlignment.MiddleCenter;
            lblResultStatus.Visible = false;
            // 
            // Panel1
            // 
            Panel1.BackColor = SystemColors.Control;
            Panel1.Controls.Add(Label1);
            Panel1.Controls.Add(ToolStrip1);
            Panel1.Controls.Add(Panel2);
            Panel1.Dock = DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Margin = new Padding(4, 3, 4, 3);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(632, 35);
            Panel1.TabIndex = 5;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label1.ForeColor = Color.Blue;
            Label1.Location = new System.Drawing.Point(8, 9);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(97, 15);
            Label1.TabIndex = 0;
            Label1.Text = "Available Models";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ToolStrip1
            // 
            ToolStrip1.Dock = DockStyle.Right;
            ToolStrip1.ImageScalingSize = new Size(20, 20);
            ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { SplitBtnExport, ImportModelData, tbsAddNewModel, tsbDeleteModel, ToolStripSeparator1 });
            ToolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip1.Location = new System.Drawing.Point(385, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.RenderMode = ToolStripRenderMode.System;
            ToolStrip1.Size = new Size(247, 34);
            ToolStrip1.TabIndex = 0;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // SplitBtnExport
            // 
            SplitBtnExport.DropDownButtonWidth = 21;
            SplitBtnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ExporttoExcel, ExporttoXML1, XMLSetting });
            SplitBtnExport.ImageTransparentColor = Color.Magenta;
            SplitBtnExport.Name = "SplitBtnExport";
            SplitBtnExport.Size = new Size(109, 31);
            SplitBtnExport.Text = "Export to Excel";
            SplitBtnExport.ButtonClick += new EventHandler(SplitBtnExport_ButtonClick);
            // 
            // ExporttoExcel
            // 
            ExporttoExcel.Name = "ExporttoExcel";
            ExporttoExcel.Size = new Size(150, 22);
            ExporttoExcel.Text = "Export to Excel";
            ExporttoExcel.Click += new EventHandler(ExporttoExcel_Click);
            // 
            // ExporttoXML1
            // 
            ExporttoXML1.Name = "ExporttoXML1";
            ExporttoXML1.Size = new Size(150, 22);
            ExporttoXML1.Text = "Export to XML";
            ExporttoXML1.Click += new EventHandler(ExporttoXML1_Click);
            // 
            // XMLSetting
            // 
            XMLSetting.Name = "XMLSetting";
            XMLSetting.Size = new Size(150, 22);
            XMLSetting.Text = "XML Settings";
            XMLSetting.Click += new EventHandler(XMLSetting_Click);
            // 
            // ImportModelData
            // 
            ImportModelData.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ImportModelData.Image = (Image)resources.GetObject("ImportModelData.Image");
            ImportModelData.ImageTransparentColor = Color.Magenta;
            ImportModelData.Name = "ImportModelData";
            ImportModelData.Size = new Size(47, 31);
            ImportModelData.Text = "Import";
            ImportModelData.ToolTipText = "Import model data from excel";
            ImportModelData.Click += new EventHandler(ImportModelData_Click);
            // 
            // tbsAddNewModel
            // 
            tbsAddNewModel.Image = (Image)resources.GetObject("tbsAddNewModel.Image");
            tbsAddNewModel.ImageScaling = ToolStripItemImageScaling.None;
            tbsAddNewModel.ImageTransparentColor = Color.Magenta;
            tbsAddNewModel.Name = "tbsAddNewModel";
            tbsAddNewModel.Size = new Size(49, 31);
            tbsAddNewModel.Text = "New";
            tbsAddNewModel.ToolTipText = "Add new model";
            tbsAddNewModel.Click += new EventHandler(tbsAddNewModel_Click);
            // 
            // tsbDeleteModel
            // 
            tsbDeleteModel.AccessibleName = "tsbDeleteModel";
            tsbDeleteModel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbDeleteModel.Enabled = false;
            tsbDeleteModel.Image = (Image)resources.GetObject("tsbDeleteModel.Image");
            tsbDeleteModel.ImageTransparentColor = Color.Magenta;
            tsbDeleteModel.Name = "tsbDeleteModel";
            tsbDeleteModel.Size = new Size(24, 31);
            tsbDeleteModel.Text = "Delete Model";
            tsbDeleteModel.ToolTipText = "Delete selected model";
            tsbDeleteModel.Click += new EventHandler(tbsDeleteModel_Click);
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new Size(6, 34);
            // 
            // Panel2
            // 
            Panel2.BorderStyle = BorderStyle.FixedSingle;
            Panel2.Dock = DockStyle.Bottom;
            Panel2.Location = new System.Drawing.Point(0, 34);
            Panel2.Margin = new Padding(4, 3, 4, 3);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(632, 1);
            Panel2.TabIndex = 2;
            // 
            // ModelPageView
            // 
            ModelPageView.BackColor = SystemColors.Control;
            ModelPageView.Controls.Add(ProgressBar1);
            ModelPageView.Controls.Add(Panel11);
            ModelPageView.Controls.Add(Panel10);
            ModelPageView.Dock = DockStyle.Bottom;
            ModelPageView.Location = new System.Drawing.Point(0, 720);
            ModelPageView.Margin = new Padding(4, 3, 4, 3);
            ModelPageView.Name = "ModelPageView";
            ModelPageView.Size = new Size(632, 27);
            ModelPageView.TabIndex = 127;
            // 
            // ProgressBar1
            // 
            ProgressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ProgressBar1.Location = new System.Drawing.Point(168, 3);
            ProgressBar1.Margin = new Padding(4, 3, 4, 3);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new Size(117, 21);
            ProgressBar1.TabIndex = 128;
            // 
            // Panel11
            // 
            Panel11.Controls.Add(Label6);
            Panel11.Controls.Add(CBRecords);
            Panel11.Dock = DockStyle.Right;
            Panel11.Location = new System.Drawing.Point(446, 0);
            Panel11.Margin = new Padding(4, 3, 4, 3);
            Panel11.Name = "Panel11";
            Panel11.Size = new Size(186, 27);
            Panel11.TabIndex = 127;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.ForeColor = Color.Blue;
            Label6.Location = new System.Drawing.Point(10, 7);
            Label6.Margin = new Padding(4, 0, 4, 0);
            Label6.Name = "Label6";
            Label6.Size = new Size(36, 15);
            Label6.TabIndex = 129;
            Label6.Text = "Show";
            // 
            // CBRecords
            // 
            CBRecords.Anchor = AnchorStyles.None;
            CBRecords.DropDownStyle = ComboBoxStyle.DropDownList;
            CBRecords.FormattingEnabled = true;
            CBRecords.Items.AddRange(new object[] { "500", "1000", "2000 ", "5000", "All" });
            CBRecords.Location = new System.Drawing.Point(84, 2);
            CBRecords.Margin = new Padding(4, 3, 4, 3);
            CBRecords.Name = "CBRecords";
            CBRecords.Size = new Size(89, 23);
            CBRecords.TabIndex = 124;
            CBRecords.SelectedIndexChanged += new EventHandler(CBRecords_SelectedIndexChanged);
            // 
            // Panel10
            // 
            Panel10.Controls.Add(Label8);
            Panel10.Controls.Add(LblTotal);
            Panel10.Controls.Add(LblCurrentNum);
            Panel10.Controls.Add(Label5);
            Panel10.Controls.Add(LinkPrev);
            Panel10.Controls.Add(LinkNxt);
            Panel10.Dock = DockStyle.Left;
            Panel10.Location = new System.Drawing.Point(0, 0);
            Panel10.Margin = new Padding(4, 3, 4, 3);
            Panel10.Name = "Panel10";
            Panel10.Size = new Size(161, 27);
            Panel10.TabIndex = 126;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.ForeColor = Color.Blue;
            Label8.Location = new System.Drawing.Point(90, 8);
            Label8.Margin = new Padding(0);
            Label8.Name = "Label8";
            Label8.Size = new Size(20, 15);
            Label8.TabIndex = 128;
            Label8.Text = "Of";
            // 
            // LblTotal
            // 
            LblTotal.AutoSize = true;
            LblTotal.ForeColor = Color.Blue;
            LblTotal.Location = new System.Drawing.Point(106, 8);
            LblTotal.Margin = new Padding(0);
            LblTotal.Name = "LblTotal";
            LblTotal.Size = new Size(25, 15);
            LblTotal.TabIndex = 133;
            LblTotal.Text = "100";
            LblTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblCurrentNum
            // 
            LblCurrentNum.AutoSize = true;
            LblCurrentNum.ForeColor = Color.Blue;
            LblCurrentNum.Location = new System.Drawing.Point(65, 8);
            LblCurrentNum.Margin = new Padding(0);
            LblCurrentNum.Name = "LblCurrentNum";
            LblCurrentNum.Size = new Size(25, 15);
            LblCurrentNum.TabIndex = 132;
            LblCurrentNum.Text = "100";
            LblCurrentNum.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.ForeColor = Color.Blue;
            Label5.Location = new System.Drawing.Point(34, 7);
            Label5.Margin = new Padding(0);
            Label5.Name = "Label5";
            Label5.Size = new Size(33, 15);
            Label5.TabIndex = 131;
            Label5.Text = "Page";
            // 
            // LinkPrev
            // 
            LinkPrev.AutoSize = true;
            LinkPrev.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            LinkPrev.LinkBehavior = LinkBehavior.NeverUnderline;
            LinkPrev.Location = new System.Drawing.Point(12, 7);
            LinkPrev.Margin = new Padding(0);
            LinkPrev.Name = "LinkPrev";
            LinkPrev.Size = new Size(23, 15);
            LinkPrev.TabIndex = 130;
            LinkPrev.TabStop = true;
            LinkPrev.Text = "<<";
            LinkPrev.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkPrev_LinkClicked);
            // 
            // LinkNxt
            // 
            LinkNxt.AutoSize = true;
            LinkNxt.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            LinkNxt.LinkBehavior = LinkBehavior.NeverUnderline;
            LinkNxt.Location = new System.Drawing.Point(133, 7);
            LinkNxt.Margin = new Padding(0);
            LinkNxt.Name = "LinkNxt";
            LinkNxt.Size = new Size(23, 15);
            LinkNxt.TabIndex = 129;
            LinkNxt.TabStop = true;
            LinkNxt.Text = ">>";
            LinkNxt.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkNxt_LinkClicked);
            // 
            // SplitContainer3
            // 
            SplitContainer3.BorderStyle = BorderStyle.FixedSingle;
            SplitContainer3.Dock = DockStyle.Fill;
            SplitContainer3.FixedPanel = FixedPanel.Panel2;
            SplitContainer3.Location = new System.Drawing.Point(0, 0);
            SplitContainer3.Margin = new Padding(4, 3, 4, 3);
            SplitContainer3.Name = "SplitContainer3";
            SplitContainer3.Orientation = Orientation.Horizontal;
            SplitContainer3.Panel1.Controls.Add(EditModelPropertiesctl);
            SplitContainer3.Panel1.Controls.Add(Panel3);
            SplitContainer3.Panel1.Padding = new Padding(0, 0, 0, 3);
            SplitContainer3.Panel2.Controls.Add(PanelLinkedSymbols);
            SplitContainer3.Size = new Size(298, 749);
            SplitContainer3.SplitterDistance = 501;
            SplitContainer3.SplitterWidth = 5;
            SplitContainer3.TabIndex = 9;
            // 
            // EditModelPropertiesctl
            // 
            EditModelPropertiesctl.AccessibleName = "EditModelPropertiesctl";
            EditModelPropertiesctl.AccessoriesGridVisible = true;
            EditModelPropertiesctl.AutoScroll = true;
            EditModelPropertiesctl.Dock = DockStyle.Fill;
            EditModelPropertiesctl.Location = new System.Drawing.Point(0, 35);
            EditModelPropertiesctl.Margin = new Padding(4, 3, 4, 3);
            EditModelPropertiesctl.Name = "EditModelPropertiesctl";
            EditModelPropertiesctl.Size = new Size(296, 461);
            EditModelPropertiesctl.TabIndex = 3;
            EditModelPropertiesctl.TypeGridVisible = true;
            // 
            // Panel3
            // 
            Panel3.BackColor = SystemColors.Control;
            Panel3.Controls.Add(Label2);
            Panel3.Controls.Add(ToolStrip2);
            Panel3.Controls.Add(Panel4);
            Panel3.Dock = DockStyle.Top;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Margin = new Padding(4, 3, 4, 3);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(296, 35);
            Panel3.TabIndex = 5;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label2.ForeColor = Color.Blue;
            Label2.Location = new System.Drawing.Point(8, 9);
            Label2.Margin = new Padding(4, 0, 4, 0);
            Label2.Name = "Label2";
            Label2.Size = new Size(144, 15);
            Label2.TabIndex = 0;
            Label2.Text = "Selected Model properties";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ToolStrip2
            // 
            ToolStrip2.Dock = DockStyle.Right;
            ToolStrip2.ImageScalingSize = new Size(20, 20);
            ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tbsSaveData });
            ToolStrip2.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip2.Location = new System.Drawing.Point(221, 0);
            ToolStrip2.Name = "ToolStrip2";
            ToolStrip2.RenderMode = ToolStripRenderMode.System;
            ToolStrip2.Size = new Size(75, 34);
            ToolStrip2.TabIndex = 0;
            ToolStrip2.Text = "ToolStrip1";
            // 
            // tbsSaveData
            // 
            tbsSaveData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tbsSaveDataDropDown, tbsSaveAsNewModel });
            tbsSaveData.Image = (Image)resources.GetObject("tbsSaveData.Image");
            tbsSaveData.ImageScaling = ToolStripItemImageScaling.None;
            tbsSaveData.ImageTransparentColor = Color.Magenta;
            tbsSaveData.Name = "tbsSaveData";
            tbsSaveData.Size = new Size(63, 31);
            tbsSaveData.Text = "Save";
            tbsSaveData.ToolTipText = "Save model";
            tbsSaveData.ButtonClick += new EventHandler(tbsSaveData_click);
            // 
            // tbsSaveDataDropDown
            // 
            tbsSaveDataDropDown.Name = "tbsSaveDataDropDown";
            tbsSaveDataDropDown.Size = new Size(114, 22);
            tbsSaveDataDropDown.Text = "Save";
            tbsSaveDataDropDown.Click += new EventHandler(tbsSaveData_click);
            // 
            // tbsSaveAsNewModel
            // 
            tbsSaveAsNewModel.Name = "tbsSaveAsNewModel";
            tbsSaveAsNewModel.Size = new Size(114, 22);
            tbsSaveAsNewModel.Text = "Save As";
            tbsSaveAsNewModel.Click += new EventHandler(ButSaveAsModelData_Click);
            // 
            // Panel4
            // 
            Panel4.BorderStyle = BorderStyle.FixedSingle;
            Panel4.Dock = DockStyle.Bottom;
            Panel4.Location = new System.Drawing.Point(0, 34);
            Panel4.Margin = new Padding(4, 3, 4, 3);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(296, 1);
            Panel4.TabIndex = 2;
            // 
            // PanelLinkedSymbols
            // 
            PanelLinkedSymbols.Controls.Add(lblNoLinkedSymbols);
            PanelLinkedSymbols.Controls.Add(PictureSymbol);
            PanelLinkedSymbols.Controls.Add(Panel8);
            PanelLinkedSymbols.Dock = DockStyle.Fill;
            PanelLinkedSymbols.Location = new System.Drawing.Point(0, 0);
            PanelLinkedSymbols.Margin = new Padding(4, 3, 4, 3);
            PanelLinkedSymbols.Name = "PanelLinkedSymbols";
            PanelLinkedSymbols.Size = new Size(296, 241);
            PanelLinkedSymbols.TabIndex = 7;
            // 
            // lblNoLinkedSymbols
            // 
            lblNoLinkedSymbols.Anchor = AnchorStyles.None;
            lblNoLinkedSymbols.BackColor = SystemColors.Window;
            lblNoLinkedSymbols.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblNoLinkedSymbols.ForeColor = SystemColors.Highlight;
            lblNoLinkedSymbols.Location = new System.Drawing.Point(-10, 70);
            lblNoLinkedSymbols.Margin = new Padding(4, 0, 4, 0);
            lblNoLinkedSymbols.Name = "lblNoLinkedSymbols";
            lblNoLinkedSymbols.Size = new Size(307, 127);
            lblNoLinkedSymbols.TabIndex = 123;
            lblNoLinkedSymbols.Text = "There is no symbol linked to the model.";
            lblNoLinkedSymbols.TextAlign = ContentAlignment.MiddleCenter;
            lblNoLinkedSymbols.Visible = false;
            // 
            // PictureSymbol
            // 
            PictureSymbol.Dock = DockStyle.Fill;
            PictureSymbol.Location = new System.Drawing.Point(0, 35);
            PictureSymbol.Margin = new Padding(4, 3, 4, 3);
            PictureSymbol.Name = "PictureSymbol";
            PictureSymbol.Size = new Size(296, 206);
            PictureSymbol.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureSymbol.TabIndex = 9;
            PictureSymbol.TabStop = false;
            // 
            // Panel8
            // 
            Panel8.BackColor = SystemColors.Control;
            Panel8.Controls.Add(ToolStripLinkedSymbol);
            Panel8.Controls.Add(Label4);
            Panel8.Controls.Add(Panel9);
            Panel8.Dock = DockStyle.Top;
            Panel8.Location = new System.Drawing.Point(0, 0);
            Panel8.Margin = new Padding(4, 3, 4, 3);
            Panel8.Name = "Panel8";
            Panel8.Size = new Size(296, 35);
            Panel8.TabIndex = 8;
            // 
            // ToolStripLinkedSymbol
            // 
            ToolStripLinkedSymbol.Dock = DockStyle.Right;
            ToolStripLinkedSymbol.ImageScalingSize = new Size(20, 20);
            ToolStripLinkedSymbol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripButtonPrvSymbol, ToolStripButtonNextSymbol, ToolStripSeparator2, oLinkData, ToolStripButtonDeleteLinkedSymbol });
            ToolStripLinkedSymbol.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStripLinkedSymbol.Location = new System.Drawing.Point(182, 0);
            ToolStripLinkedSymbol.Name = "ToolStripLinkedSymbol";
            ToolStripLinkedSymbol.RenderMode = ToolStripRenderMode.System;
            ToolStripLinkedSymbol.Size = new Size(114, 34);
            ToolStripLinkedSymbol.TabIndex = 3;
            ToolStripLinkedSymbol.Text = "ToolStrip3";
            // 
            // ToolStripButtonPrvSymbol
            // 
            ToolStripButtonPrvSymbol.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonPrvSymbol.Image = (Image)resources.GetObject("ToolStripButtonPrvSymbol.Image");
            ToolStripButtonPrvSymbol.ImageTransparentColor = Color.Magenta;
            ToolStripButtonPrvSymbol.Name = "ToolStripButtonPrvSymbol";
            ToolStripButtonPrvSymbol.Size = new Size(24, 31);
            ToolStripButtonPrvSymbol.Text = "Previous Symbol";
            ToolStripButtonPrvSymbol.ToolTipText = "Show previous symbol";
            ToolStripButtonPrvSymbol.Click += new EventHandler(ToolStripButtonPrvSymbol_Click);
            // 
            // ToolStripButtonNextSymbol
            // 
            ToolStripButtonNextSymbol.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonNextSymbol.Image = (Image)resources.GetObject("ToolStripButtonNextSymbol.Image");
            ToolStripButtonNextSymbol.ImageTransparentColor = Color.Magenta;
            ToolStripButtonNextSymbol.Name = "ToolStripButtonNextSymbol";
            ToolStripButtonNextSymbol.Size = new Size(24, 31);
            ToolStripButtonNextSymbol.Text = "Next Symbol";
            ToolStripButtonNextSymbol.ToolTipText = "Show next symbol";
            ToolStripButtonNextSymbol.Click += new EventHandler(ToolStripButtonNextSymbol_Click);
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new Size(6, 34);
            // 
            // oLinkData
            // 
            oLinkData.DisplayStyle = ToolStripItemDisplayStyle.Image;
            oLinkData.Image = (Image)resources.GetObject("oLinkData.Image");
            oLinkData.ImageTransparentColor = Color.Magenta;
            oLinkData.Name = "oLinkData";
            oLinkData.Size = new Size(24, 31);
            oLinkData.Text = "ToolStripButton1";
            oLinkData.ToolTipText = "Link symbol";
            oLinkData.Click += new EventHandler(oLinkData_Click);
            // 
            // ToolStripButtonDeleteLinkedSymbol
            // 
            ToolStripButtonDeleteLinkedSymbol.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButtonDeleteLinkedSymbol.Enabled = false;
            ToolStripButtonDeleteLinkedSymbol.Image = (Image)resources.GetObject("ToolStripButtonDeleteLinkedSymbol.Image");
            ToolStripButtonDeleteLinkedSymbol.ImageTransparentColor = Color.Magenta;
            ToolStripButtonDeleteLinkedSymbol.Name = "ToolStripButtonDeleteLinkedSymbol";
            ToolStripButtonDeleteLinkedSymbol.Size = new Size(24, 31);
            ToolStripButtonDeleteLinkedSymbol.Text = "Delete Linked Symbol";
            ToolStripButtonDeleteLinkedSymbol.ToolTipText = "Delete selected symbol link";
            ToolStripButtonDeleteLinkedSymbol.Click += new EventHandler(ToolStripButtonDeleteLinkedSymbol_Click);
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label4.ForeColor = Color.Blue;
            Label4.Location = new System.Drawing.Point(8, 9);
            Label4.Margin = new Padding(4, 0, 4, 0);
            Label4.Name = "Label4";
            Label4.Size = new Size(184, 15);
            Label4.TabIndex = 0;
            Label4.Text = "Symbols linked to selected model";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Panel9
            // 
            Panel9.BorderStyle = BorderStyle.FixedSingle;
            Panel9.Dock = DockStyle.Bottom;
            Panel9.Location = new System.Drawing.Point(0, 34);
            Panel9.Margin = new Padding(4, 3, 4, 3);
            Panel9.Name = "Panel9";
            Panel9.Size = new Size(296, 1);
            Panel9.TabIndex = 2;
            // 
            // ContextMenuList
            // 
            ContextMenuList.ImageScalingSize = new Size(20, 20);
            ContextMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmNewModel, tsmDeleteModel, LinkDocsToolStripMenuItem, LinkCADFilesToolStripMenuItem, LinkAccessoriesToolStripMenuItem, RemoveDocsToolStripMenuItem, RemoveCADFilesStripMenuItem });
            ContextMenuList.Name = "ContextMenuList";
            ContextMenuList.Size = new Size(182, 158);
            // 
            // tsmNewModel
            // 
            tsmNewModel.Name = "tsmNewModel";
            tsmNewModel.Size = new Size(181, 22);
            tsmNewModel.Text = "New Model";
            tsmNewModel.Click += new EventHandler(tbsAddNewModel_Click);
            // 
            // tsmDeleteModel
            // 
            tsmDeleteModel.Name = "tsmDeleteModel";
            tsmDeleteModel.Size = new Size(181, 22);
            tsmDeleteModel.Text = "Delete Model(s)";
            tsmDeleteModel.Click += new EventHandler(tbsDeleteModel_Click);
            // 
            // LinkDocsToolStripMenuItem
            // 
            LinkDocsToolStripMenuItem.Name = "LinkDocsToolStripMenuItem";
            LinkDocsToolStripMenuItem.Size = new Size(181, 22);
            LinkDocsToolStripMenuItem.Text = "Link Documents";
            LinkDocsToolStripMenuItem.Click += new EventHandler(LinkDocsToolStripMenuItem_Click);
            // 
            // LinkCADFilesToolStripMenuItem
            // 
            LinkCADFilesToolStripMenuItem.Name = "LinkCADFilesToolStripMenuItem";
            LinkCADFilesToolStripMenuItem.Size = new Size(181, 22);
            LinkCADFilesToolStripMenuItem.Text = "Link CAD Files";
            LinkCADFilesToolStripMenuItem.Click += new EventHandler(LinkCADFilesToolStripMenuItem_Click);
            // 
            // LinkAccessoriesToolStripMenuItem
            // 
            LinkAccessoriesToolStripMenuItem.Name = "LinkAccessoriesToolStripMenuItem";
            LinkAccessoriesToolStripMenuItem.Size = new Size(181, 22);
            LinkAccessoriesToolStripMenuItem.Text = "Link Accessories";
            LinkAccessoriesToolStripMenuItem.Click += new EventHandler(LinkAccessoriesToolStripMenuItem_Click);
            // 
            // RemoveDocsToolStripMenuItem
            // 
            RemoveDocsToolStripMenuItem.Name = "RemoveDocsToolStripMenuItem";
            RemoveDocsToolStripMenuItem.Size = new Size(181, 22);
            RemoveDocsToolStripMenuItem.Text = "Remove Documents";
            RemoveDocsToolStripMenuItem.Click += new EventHandler(RemoveDocsToolStripMenuItem_Click);
            // 
            // RemoveCADFilesStripMenuItem
            // 
            RemoveCADFilesStripMenuItem.Name = "RemoveCADFilesStripMenuItem";
            RemoveCADFilesStripMenuItem.Size = new Size(181, 22);
            RemoveCADFilesStripMenuItem.Text = "Remove CAD Files";
            RemoveCADFilesStripMenuItem.Click += new EventHandler(RemoveCADFilesStripMenuItem_Click);
            // 
            // DataGridViewTextBoxColumn1
            // 
            DataGridViewTextBoxColumn1.HeaderText = "Model Code ID";
            DataGridViewTextBoxColumn1.MinimumWidth = 6;
            DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            DataGridViewTextBoxColumn1.ReadOnly = true;
            DataGridViewTextBoxColumn1.Width = 103;
            // 
            // DataGridViewTextBoxColumn2
            // 
            DataGridViewTextBoxColumn2.HeaderText = "Model Code";
            DataGridViewTextBoxColumn2.MinimumWidth = 100;
            DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            DataGridViewTextBoxColumn2.ReadOnly = true;
            DataGridViewTextBoxColumn2.Width = 125;
            // 
            // DataGridViewTextBoxColumn3
            // 
            DataGridViewTextBoxColumn3.HeaderText = "Model Family";
            DataGridViewTextBoxColumn3.MinimumWidth = 6;
            DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            DataGridViewTextBoxColumn3.ReadOnly = true;
            DataGridViewTextBoxColumn3.Width = 93;
            // 
            // DataGridViewTextBoxColumn4
            // 
            DataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewTextBoxColumn4.HeaderText = "Description";
            DataGridViewTextBoxColumn4.MinimumWidth = 100;
            DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            DataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn5
            // 
            DataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewTextBoxColumn5.HeaderText = "Manufacturer";
            DataGridViewTextBoxColumn5.MinimumWidth = 6;
            DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
            DataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // ManageModelData
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1175, 749);
            Controls.Add(SplitContainer1);
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ManageModelData";
            ShowInTaskbar = false;
            Text = "Manage Model Data";
            FormClosing += new FormClosingEventHandler(ManageModelData_FormClosing);
            FormClosed += new FormClosedEventHandler(FCompData_FormClosed);
            Load += new EventHandler(FCompData_Load);
            Shown += new EventHandler(ManageModelData_Shown);
            Leave += new EventHandler(ManageModelData_Leave);
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            Panel6.ResumeLayout(false);
            Panel6.PerformLayout();
            PanelLibrary.ResumeLayout(false);
            PanelLibrary.PerformLayout();
            SplitContainer2.Panel1.ResumeLayout(false);
            SplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer2).EndInit();
            SplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGVModelProperties).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ModelPageView.ResumeLayout(false);
            Panel11.ResumeLayout(false);
            Panel11.PerformLayout();
            Panel10.ResumeLayout(false);
            Panel10.PerformLayout();
            SplitContainer3.Panel1.ResumeLayout(false);
            SplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer3).EndInit();
            SplitContainer3.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ToolStrip2.ResumeLayout(false);
            ToolStrip2.PerformLayout();
            PanelLinkedSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureSymbol).EndInit();
            Panel8.ResumeLayout(false);
            Panel8.PerformLayout();
            ToolStripLinkedSymbol.ResumeLayout(false);
            ToolStripLinkedSymbol.PerformLayout();
            ContextMenuList.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
