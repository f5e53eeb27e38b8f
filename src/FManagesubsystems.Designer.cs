using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel;

[DesignerGenerated]
public class FManagesubsystems : Form
{
    private SubSystemsData mvarsubsystemData;
    private int mvarSelectedItemID;
    private HyDrawSystem.Properties mvarSubsystemTypeProp;

    private HyDrawSystem.Properties _mvarSelectedSubsystemProps;

    private HyDrawSystem.Properties mvarSelectedSubsystemProps
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _mvarSelectedSubsystemProps;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_mvarSelectedSubsystemProps != null)
            {
                _mvarSelectedSubsystemProps.PropertyEditValueFromMasterListInvoked -= mvarSelectedSubsystemProps_PropertyEditValueFromMasterListInvoked;
            }

            _mvarSelectedSubsystemProps = value;
            if (_mvarSelectedSubsystemProps != null)
            {
                _mvarSelectedSubsystemProps.PropertyEditValueFromMasterListInvoked += mvarSelectedSubsystemProps_PropertyEditValueFromMasterListInvoked;
            }
        }
    }

    private HyDrawSystem.Utilities.EnumUnitType mvarUnitType;
    private int mvarApplicationID;
    private bool oLeaveRow;
    private static VestLocalization.ResManager resManager;

    private bool RefreshDridOnChange = true;

    private bool oIsPopulating = true;
    public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    private void FManageDocs_FormClosed(object sender, EventArgs e)
    {
        if (mvarsubsystemData != null)
        {
            mvarsubsystemData.Dispose();
            mvarsubsystemData = null;
        }
    }
    private void FManageDocs_Load(object sender, EventArgs e)
    {
        mvarsubsystemData = new SubSystemsData();
        mvarUnitType = mvarsubsystemData.GetCurrentDataUnitType();
        RefreshDridOnChange = false;
        HyDrawGenData oHyDrawGen = new HyDrawGenData();
        DataTable oDataTable = oHyDrawGen.GetApplications();
        for (int i = 0, loopTo = oDataTable.Rows.Count - 1; i <= loopTo; i++)
            cmbApplication.Items.Add(oDataTable.Rows[i][0]);
        cmbApplication.SelectedIndex = 0;
        mvarApplicationID = oHyDrawGen.GetApplicationID(cmbApplication.Text);
        oHyDrawGen.Dispose();
        oHyDrawGen = null;
        PopulateCategories();
        PopulateManufacturer();
        RefreshDridOnChange = true;
        populateSubSystems();
        ClearSelectedItemProps();
        string tmpText;
        tmpText = Text;
        resManager.UpdateFromResourceFile(Controls, ref tmpText);
        Text = tmpText;
        var tmpToolTip = ToolTip1;
        resManager.UpdateToolTipFromResourseFile(Controls, ref tmpToolTip);
        ToolTip1 = tmpToolTip;
    }

    private void PopulateCategories()
    {
        string currentCat = cmbCategory.Text;
        int currednIndex = 0;
        cmbCategory.Items.Clear();
        DataTable categoryTable = mvarsubsystemData.GetCategory();
        cmbCategory.Items.Add(resManager.GetString("AllCategories"));
        int loopTo = categoryTable.Rows.Count - 1;
        for (int i = 0; i <= loopTo; i++)
        {
            cmbCategory.Items.Add(categoryTable.Rows[i][0]);
            if ((categoryTable.Rows[i][0].ToString() ?? "") == (currentCat ?? ""))
            {
                currednIndex = i + 1;
            }
        }

        cmbCategory.SelectedIndex = currednIndex;
    }

    private void PopulateManufacturer()
    {
        string currentCat = cmbManufacturer.Text;
        int currednIndex = 0;
        cmbManufacturer.Items.Clear();
        DataTable categoryTable = mvarsubsystemData.GetManufacturers();
        cmbManufacturer.Items.Add(resManager.GetString("AllManufacturers"));
        int loopTo = categoryTable.Rows.Count - 1;
        for (int i = 0; i <= loopTo; i++)
        {
            cmbManufacturer.Items.Add(categoryTable.Rows[i][1]);
            if ((categoryTable.Rows[i][1].ToString() ?? "") == (currentCat ?? ""))
            {
                currednIndex = i + 1;
            }
        }

        cmbManufacturer.SelectedIndex = currednIndex;
    }

    private void populateSubSystems()
    {
        if (!RefreshDridOnChange)
        {
            return;
        }

        ClearSelectedItemProps();
        DGVSearchResults.Rows.Clear();
        // populate columns
        DataTable SubSystemsDetails;
        // get details in the category






        string strCategory = string.Empty;
        string manufacturer = string.Empty;
        if (cmbCategory.SelectedIndex > 0)
        {
            strCategory = cmbCategory.Text;
        }

        if (cmbManufacturer.SelectedIndex > 0)
        {
            manufacturer = cmbManufacturer.Text;
        }

        SubSystemsDetails = mvarsubsystemData.GetSubSystems(strCategory, manufacturer, txtModelCode.Text, mvarApplicationID, mvarUnitType);
        DGVSearchResults.Columns.Clear();
        // check if there is anything to show
        if (SubSystemsDetails is not null && SubSystemsDetails.Rows.Count > 0)
        {
            DGVSearchResults.Columns.Clear();
            // create columns
            if (SubSystemsDetails.Columns.Count > 0)
            {
                int loopTo = SubSystemsDetails.Columns.Count - 1;
                for (int i = 0; i <= loopTo; i++)
                {
                    string displayName = mvarsubsystemData.GetPropertyDisplayName(SubSystemsDetails.Columns[i].Caption, mvarUnitType);
                    if (string.IsNullOrEmpty(displayName))
                    {
                        if (SubSystemsDetails.Columns[i].ColumnName == "Category")
                        {
                            displayName = resManager.GetString(SubSystemsDetails.Columns[i].ColumnName);
                        }
                        else
                        {
                            displayName = SubSystemsDetails.Columns[i].ColumnName;
                        }
                    }

                    if (DGVSearchResults.Columns.Count < i + 1)
                    {
                        DGVSearchResults.Columns.Add(SubSystemsDetails.Columns[i].ColumnName, displayName);
                        if (mvarsubsystemData.IsSubSysPropertyExist(SubSystemsDetails.Columns[i].ColumnName) & !mvarsubsystemData.IsMandatoryProperty(SubSystemsDetails.Columns[i].Caption) && !mvarsubsystemData.IsPropertyUsed(SubSystemsDetails.Columns[i].Caption, mvarApplicationID))
                        {
                            DGVSearchResults.Columns[SubSystemsDetails.Columns[i].ColumnName].Visible = false;
                            // hide unused properties.
                        }
                    }
                }
                // ID is hidden
                DGVSearchResults.Columns[0].Visible = false;
                DGVSearchResults.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            // create rows
            if (SubSystemsDetails.Rows.Count > 0)
            {
                int loopTo1 = SubSystemsDetails.Rows.Count - 1;
                for (int i = 0; i <= loopTo1; i++)
                {
                    DGVSearchResults.Rows.Add();
                    for (int j = 0, loopTo2 = SubSystemsDetails.Columns.Count - 1; j <= loopTo2; j++)
                        DGVSearchResults.Rows[i].Cells[j].Value = SubSystemsDetails.Rows[i][j].ToString();
                    if (i % 2 > 0)
                    {
                        DGVSearchResults.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                    }
                }

                DGVSearchResults.Sort(DGVSearchResults.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                DGVSearchResults.Rows[0].Selected = false;
                lblResultStatus.Visible = false;
            }
            else
            {
                lblResultStatus.Visible = true;
            }

            SubSystemsDetails = null;
        }
        else
        {
            lblResultStatus.Visible = true;
        }
    }



    private void ButCancel_Click(object sender, EventArgs e)
    {
        Close();
    }




    private void ClearSelectedItemProps()
    {
        SplitContainer2.Panel2.Enabled = false;
        tbsDelete.Enabled = false;
        if (DGVSearchResults.SelectedRows.Count > 0)
        {
            DGVSearchResults.SelectedRows[0].Selected = false;
        }

        PropGridModelProperties.SelectedObject = null;
        PropGridType.SelectedObject = null;
        imgSubsystem.Image = null;
    }

    private void DGVSearchResults_SelectionChanged(object sender, EventArgs e)
    {
        oIsPopulating = true;
        if (DGVSearchResults.SelectedRows.Count > 0)
        {
            mvarSelectedItemID = Conversions.ToInteger(DGVSearchResults.SelectedRows[0].Cells[0].Value);
            string strModelCode = Conversions.ToString(DGVSearchResults.SelectedRows[0].Cells["ModelCode"].Value);
            if (strModelCode is not null)
            {
                HyDrawSystem.Properties tmpProp = mvarSubsystemTypeProp;
                mvarSelectedSubsystemProps = mvarsubsystemData.GetSubSystemProperties(strModelCode, mvarUnitType, ref tmpProp);
                mvarSubsystemTypeProp = tmpProp;
                mvarSubsystemTypeProp.PropertyEditValueFromMasterListInvoked += mvarSubsystemTypeProp_PropertyEditValueFromMasterListInvoked;
                PropGridModelProperties.SelectedObject = mvarSelectedSubsystemProps;
                PropGridType.SelectedObject = mvarSubsystemTypeProp;
                // Preview
                string strDrawingName = mvarsubsystemData.GetDrawingName(mvarSelectedItemID);
                HyDrawLibraryManager_Utility.CUtility cUtility = new HyDrawLibraryManager_Utility.CUtility();


                string strCompleteFilePath = cUtility.SubSystemDataPath + "\\Symbols\\GIF\\" + strDrawingName + ".gif";
                DisplyImage(strCompleteFilePath);
                SplitContainer2.Panel2.Enabled = true;
                tbsDelete.Enabled = true;
                DGVSearchResults.Focus();
            }
        }
        else
        {
            SplitContainer2.Panel2.Enabled = false;
            tbsDelete.Enabled = false;
            PropGridModelProperties.SelectedObject = null;
            PropGridType.SelectedObject = null;
        }
    }





    private void DGVSearchResults_Sorted(object sender, EventArgs e)
    // color
    {
        DataGridView grid = (DataGridView)sender;
        for (int i = 0, loopTo = grid.Rows.Count - 1; i <= loopTo; i++)
        {
            if (i % 2 > 0)
            {
                grid.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
            }
            else
            {
                grid.Rows[i].DefaultCellStyle.BackColor = SystemColors.Window;
            }
        }
    }

    private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        populateSubSystems();
        oIsPopulating = true;
    }

    private void txtModelCode_TextChanged(object sender, EventArgs e)
    {
        populateSubSystems();
        oIsPopulating = true;
    }



    private void tbsAddNew_Click(object sender, EventArgs e)
    {
        // For validating last row
        DGVSearchResults.Focus();
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            return;
        }

        AddNewSubSystem.SetResourceManager(resManager);
        AddNewSubSystem oManager = new AddNewSubSystem(cmbApplication.Text);
        if (oManager.ShowDialog() == DialogResult.OK)
        {
            if (mvarsubsystemData != null)
            {
                mvarsubsystemData.Dispose();
                mvarsubsystemData = null;
            }

            mvarsubsystemData = new SubSystemsData();
            populateSubSystems();
        }
    }

    private void tbsDeleteModel_Click(object sender, EventArgs e)
    {
        try
        {
            if (DGVSearchResults.SelectedRows.Count > 0)
            {
                int rowIndex = DGVSearchResults.SelectedRows[0].Index;
                int drawingID = Conversions.ToInteger(DGVSearchResults.Rows[rowIndex].Cells[0].Value);
                if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheSelectedSubSystem"), MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes)
                {
                    mvarsubsystemData.DeleteSubSystem(drawingID);
                    DGVSearchResults.Rows.Remove(DGVSearchResults.SelectedRows[0]);
                    DGVSearchResults.SelectedRows[0].Selected = false;
                    imgSubsystem.Image = null;
                }
            }
        }
        catch (Exception exm)
        {
        }
    }
    private void tbsSaveData_Click(object sender, EventArgs e)
    {
        string strRequiredParameter = string.Empty;
        if (!mvarsubsystemData.ValidateForRequiredData(mvarSelectedSubsystemProps, ref strRequiredParameter))
        {
            Interaction.MsgBox(resManager.GetString("Enter") + " " + strRequiredParameter + ".", MsgBoxStyle.ApplicationModal, Text);
            oLeaveRow = true;
            return;
        }

        if (mvarsubsystemData != null)
        {
            mvarsubsystemData.Dispose();
            mvarsubsystemData = null;
        }

        mvarsubsystemData = new SubSystemsData();
        string uniqueIdentifier = mvarSubsystemTypeProp.Item("Category").Value;
        mvarsubsystemData.UpdatesubSystem((HyDrawSystem.Properties)PropGridModelProperties.SelectedObject, mvarSelectedItemID, uniqueIdentifier, mvarUnitType);
        oIsPopulating = true;
        populateSubSystems();
        oLeaveRow = false;
    }
    private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
    {
        HyDrawGenData oHyDrawGen = new HyDrawGenData();
        mvarApplicationID = oHyDrawGen.GetApplicationID(cmbApplication.Text);
        populateSubSystems();
        oIsPopulating = true;
    }

    private void mvarSubsystemTypeProp_PropertyEditValueFromMasterListInvoked(object sender, HyDrawSystem.PropertyValueChangedEventArgs e)
    {
        if (e.PropertyChanged.InternalName == "Category")
        {
            SelectSubSystemPropFromMaster.SetResourceManager(resManager);
            SelectSubSystemPropFromMaster selectSubSystemPropFromMaster = new(e.PropertyChanged.InternalName);
            if (selectSubSystemPropFromMaster.ShowDialog() == DialogResult.OK)
            {
                e.PropertyChanged.Value = selectSubSystemPropFromMaster.SelectedItem;
            }

            RefreshDridOnChange = false;
            PopulateCategories();
            RefreshDridOnChange = true;
        }
    }

    private void mvarSelectedSubsystemProps_PropertyEditValueFromMasterListInvoked(object sender, HyDrawSystem.PropertyValueChangedEventArgs e)
    {
        SelectSubSystemPropFromMaster.SetResourceManager(resManager);
        SelectSubSystemPropFromMaster selectSubSystemPropFromMaster = new(e.PropertyChanged.InternalName);
        if (selectSubSystemPropFromMaster.ShowDialog() == DialogResult.OK)
        {
            string oldValue = e.PropertyChanged.Value;
            try
            {
                {
                    oldValue = selectSubSystemPropFromMaster.SelectedItem;
                }
            }
            catch (Exception ex)
            {
            }

            e.PropertyChanged.Value = oldValue;
        }
    }
    private void tsbEditManufacturer_Click(object sender, EventArgs e)
    {
        // For  validating last row
        DGVSearchResults.Focus();
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            return;
        }

        try
        {
            fEditSubsystemPropMasterList.SetResourceManager(resManager);
            fEditSubsystemPropMasterList oManager = new fEditSubsystemPropMasterList("Manufacturer");
            oManager.ShowDialog();
        }
        catch (Exception ex)
        {
        }

        // handled delete in manufacturer
        if (mvarsubsystemData != null)
        {
            mvarsubsystemData.Dispose();
            mvarsubsystemData = null;
        }

        mvarsubsystemData = new SubSystemsData();
        PopulateManufacturer();
    }

    private void tsmEditCategory_Click(object sender, EventArgs e)
    {
        // For  validating last row
        DGVSearchResults.Focus();
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            return;
        }

        fEditSubsystemPropMasterList.SetResourceManager(resManager);
        fEditSubsystemPropMasterList oManager = new fEditSubsystemPropMasterList("Category");
        oManager.ShowDialog();
        if (mvarsubsystemData != null)
        {
            mvarsubsystemData.Dispose();
            mvarsubsystemData = null;
        }

        mvarsubsystemData = new SubSystemsData();
        PopulateCategories();
    }

    private void cmbManufacturer_SelectedIndexChanged(object sender, EventArgs e)
    {
        populateSubSystems();
        oIsPopulating = true;
    }

    private void DisplyImage(string fileName)
    {
        // Display image assigned to subsystem, irrespective of prop selected or not
        if (!string.IsNullOrEmpty(fileName))
        {
            fileName = fileName.Replace('\\', Path.DirectorySeparatorChar); // the image library opens the file itself, past MONO_IOMAP
            FileInfo fl = new FileInfo(fileName);
            if (File.Exists(fileName))
            {
                imgSubsystem.Load(fileName);
                lblPreview.Visible = false;
            }
            else
            {
                imgSubsystem.Image = null;
                lblPreview.Visible = true;
            }
        }
    }

    private void PropGridType_Load(object sender, EventArgs e)
    {
        PropGridType.CaptionFontBold = false;
    }

    private void PropGridModelProperties_Load(object sender, EventArgs e)
    {
        PropGridModelProperties.CaptionFontBold = false;
    }

    private void ExColButtonPreview_Click(object sender, EventArgs e)
    {
        if (!SplitContainerPreview.Panel2Collapsed)
        {
            CollapsePreviewPane();
        }
        else
        {
            ExpandPreviewPane();
        }
    }
    private void CollapsePreviewPane()
    {
        SplitContainerPreview.Panel2Collapsed = true;
        ExColButtonPreview.Image = ImageList3.Images[0];
        SplitContainerPreview.Height = 20;
    }

    private void ExpandPreviewPane()
    {
        SplitContainerPreview.Panel2Collapsed = false;
        ExColButtonPreview.Image = ImageList3.Images[1];
        SplitContainerPreview.Height = 250;
    }

    public FManagesubsystems()
    {
        InitializeComponent();
        string tmpText;
        tmpText = Text;
        resManager.UpdateFromResourceFile(Controls, ref tmpText);
        Text = tmpText;
        var tmpToolTip = ToolTip1;
        resManager.UpdateToolTipFromResourseFile(Controls, ref tmpToolTip);
        ToolTip1 = tmpToolTip;
        tbsDelete.ToolTipText = resManager.GetString("DeleteSubSystemType");
        CommonDialogSave = _CommonDialogSave;
        imgSubsystem = _imgSubsystem;
        _imgSubsystem.Name = "imgSubsystem";
    }




    // This function checks everything on the page is saved
    private bool IsAnyChange()
    {
        HyDrawSystem.Properties oModelProp = new HyDrawSystem.Properties();
        HyDrawSystem.Properties oTypeProp = new HyDrawSystem.Properties();
        oModelProp = (HyDrawSystem.Properties)PropGridModelProperties.SelectedObject;
        oTypeProp = (HyDrawSystem.Properties)PropGridType.SelectedObject;
        if (oTypeProp is not null)
        {
            // check if Type prop is initlaized
            if (string.IsNullOrEmpty(oTypeProp.Item("Category").InitalValue))
            {
                // No need to save Type properties
                int loopTo = oModelProp.Count - 1;
                for (int i = 0; i <= loopTo; i++)
                {
                    if (string.IsNullOrEmpty(oModelProp.Item(i).InitalValue) && !string.IsNullOrEmpty(oModelProp.Item(i).Value))
                    {
                        return true;
                    }
                }
            }
            else
            {
                int loopTo1 = oTypeProp.Count - 1;
                for (int i = 0; i <= loopTo1; i++)
                {
                    if ((oTypeProp.Item(i).InitalValue ?? "") != (oTypeProp.Item(i).Value ?? ""))
                    {
                        return true;
                    }
                }
            }
        }

        if (oModelProp is not null)
        {
            int loopTo2 = oModelProp.Count - 1;
            for (int i = 0; i <= loopTo2; i++)
            {
                if ((oModelProp.Item(i).InitalValue ?? "") != (oModelProp.Item(i).Value ?? ""))
                {
                    return true;
                }
            }
        }

        return false;
    }

    public bool IsSaveChanges()
    {
        if (!oIsPopulating)
        {
            bool oIsAnyChange = IsAnyChange();
            if (oIsAnyChange)
            {
                MsgBoxResult oRet = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveChangesof") + " " + Text + "?", MsgBoxStyle.YesNo, Text);
                if (oRet == MsgBoxResult.Yes)
                {
                    tbsSaveData_Click(null, null);
                    if (oLeaveRow)
                    {
                        oIsPopulating = false;
                        return false;
                    }

                    return true;
                }
                else
                {
                    oIsPopulating = true;
                    ClearSelectedItemProps();
                    return true;
                }
            }
        }

        return true;
    }

    private void DGVSearchResults_RowLeave(object sender, DataGridViewCellEventArgs e)
    {
        IsSaveChanges();
        oIsPopulating = false;
    }

    private void DGVSearchResults_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
        if (oLeaveRow)
        {
            e.Cancel = true;
            oLeaveRow = false;
            oIsPopulating = false;
            imgSubsystem.Focus();
        }
    }

    private void cmbApplication_Enter(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            imgSubsystem.Focus();
            return;
        }
    }

    private void cmbCategory_Enter(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            imgSubsystem.Focus();
            return;
        }
    }

    private void cmbManufacturer_Enter(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            imgSubsystem.Focus();
            return;
        }
    }

    private void txtModelCode_Enter(object sender, EventArgs e)
    {
        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            imgSubsystem.Focus();
            return;
        }
    }

    private void FManagesubsystems_Leave(object sender, EventArgs e)
    {
        DGVSearchResults.ClearSelection();
        imgSubsystem.Image = null;
    }

    private void FManagesubsystems_FormClosing(object sender, FormClosingEventArgs e)
    {
        // For  validating last row
        DGVSearchResults.Focus();

        IsSaveChanges();
        if (oLeaveRow)
        {
            oLeaveRow = false;
            oIsPopulating = false;
            e.Cancel = true;
            BringToFront();
            Visible = true;
        }
    }
    public void RefreshSubSystem()
    {
        // reinitialize the page
        cmbApplication.SelectedIndex = 0;
        HyDrawGenData oHyDrawGen = new();
        mvarApplicationID = oHyDrawGen.GetApplicationID(cmbApplication.Text);
        oHyDrawGen.Dispose();
        oHyDrawGen = null;
        PopulateCategories();
        PopulateManufacturer();
        cmbCategory.SelectedIndex = 0;
    }

    private System.ComponentModel.IContainer components;
    internal FolderBrowserDialog FolderBrowserDialog1;
    internal ToolTip ToolTip1;
    internal ImageList ImageList1;
    internal ImageList ImageList2;
    internal ComboBox cmbCategory;
    internal Label Label5;
    internal Label Label6;
    internal TextBox txtModelCode;
    internal DataGridView DGVSearchResults;
    private SaveFileDialog _CommonDialogSave;
    internal Label lblResultStatus;
    internal SplitContainer SplitContainer1;
    internal Panel PanelLibrary;
    internal Label LabelLibraryName;
    internal Panel Panel5;
    internal SplitContainer SplitContainer2;
    internal Panel Panel1;
    internal Label Label2;
    internal ToolStrip ToolStrip1;
    internal ToolStripButton tbsAddNew;
    internal ToolStripButton tbsDelete;
    internal Panel Panel2;
    internal Panel Panel6;
    internal Panel Panel3;
    internal Label Label3;
    internal ToolStrip ToolStrip2;
    internal Panel Panel4;
    internal ToolStripButton tbsSave;
    internal ToolStripSeparator ToolStripSeparator1;
    internal Label LblManufacturer;
    internal ComboBox cmbManufacturer;
    internal Label Label8;
    internal ComboBox cmbApplication;
    internal HyDrawSystem.Editproperties PropGridModelProperties;
    internal Panel PanelTypeGridSpace;
    internal HyDrawSystem.Editproperties PropGridType;
    internal ToolStripSplitButton tsbEditManufacturer;
    internal ToolStripMenuItem tsmEditManufacturer;
    internal ToolStripMenuItem tsmEditCategory;
    internal Panel Panel7;
    internal Panel Panel1BasicProp;
    internal Label lblPreview;
    private PictureBox _imgSubsystem;
    internal SplitContainer SplitContainerPreview;
    internal Panel Panel10;
    internal Label Label1;
    internal Button ExColButtonPreview;
    internal ImageList ImageList3;
    internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
    internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
    internal DataGridViewTextBoxColumn ModelCode;
    internal DataGridViewTextBoxColumn Description;

    public virtual SaveFileDialog CommonDialogSave
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _CommonDialogSave;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _CommonDialogSave = value;
    }

    public virtual PictureBox imgSubsystem
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _imgSubsystem;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _imgSubsystem = value;
    }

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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FManagesubsystems));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        ImageList1 = new ImageList(components);
        ImageList2 = new ImageList(components);
        FolderBrowserDialog1 = new FolderBrowserDialog();
        ToolTip1 = new ToolTip(components);
        cmbCategory = new ComboBox();
        Label5 = new Label();
        Label6 = new Label();
        txtModelCode = new TextBox();
        DGVSearchResults = new DataGridView();
        ModelCode = new DataGridViewTextBoxColumn();
        Description = new DataGridViewTextBoxColumn();
        _CommonDialogSave = new SaveFileDialog();
        lblResultStatus = new Label();
        SplitContainer1 = new SplitContainer();
        LblManufacturer = new Label();
        cmbManufacturer = new ComboBox();
        Label8 = new Label();
        cmbApplication = new ComboBox();
        PanelLibrary = new Panel();
        LabelLibraryName = new Label();
        Panel5 = new Panel();
        SplitContainer2 = new SplitContainer();
        Panel6 = new Panel();
        Panel1 = new Panel();
        Label2 = new Label();
        ToolStrip1 = new ToolStrip();
        tbsAddNew = new ToolStripButton();
        tbsDelete = new ToolStripButton();
        ToolStripSeparator1 = new ToolStripSeparator();
        tsbEditManufacturer = new ToolStripSplitButton();
        tsmEditManufacturer = new ToolStripMenuItem();
        tsmEditCategory = new ToolStripMenuItem();
        Panel2 = new Panel();
        Panel1BasicProp = new Panel();
        SplitContainerPreview = new SplitContainer();
        Panel10 = new Panel();
        Label1 = new Label();
        ExColButtonPreview = new Button();
        ImageList3 = new ImageList(components);
        _imgSubsystem = new PictureBox();
        lblPreview = new Label();
        Panel7 = new Panel();
        PropGridModelProperties = new HyDrawSystem.Editproperties();
        PanelTypeGridSpace = new Panel();
        PropGridType = new HyDrawSystem.Editproperties();
        Panel3 = new Panel();
        Label3 = new Label();
        ToolStrip2 = new ToolStrip();
        tbsSave = new ToolStripButton();
        Panel4 = new Panel();
        DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
        DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)DGVSearchResults).BeginInit();
        ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
        SplitContainer1.Panel1.SuspendLayout();
        SplitContainer1.Panel2.SuspendLayout();
        SplitContainer1.SuspendLayout();
        PanelLibrary.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)SplitContainer2).BeginInit();
        SplitContainer2.Panel1.SuspendLayout();
        SplitContainer2.Panel2.SuspendLayout();
        SplitContainer2.SuspendLayout();
        Panel6.SuspendLayout();
        Panel1.SuspendLayout();
        ToolStrip1.SuspendLayout();
        Panel1BasicProp.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)SplitContainerPreview).BeginInit();
        SplitContainerPreview.Panel1.SuspendLayout();
        SplitContainerPreview.Panel2.SuspendLayout();
        SplitContainerPreview.SuspendLayout();
        Panel10.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)_imgSubsystem).BeginInit();
        Panel3.SuspendLayout();
        ToolStrip2.SuspendLayout();
        SuspendLayout();
        //
        // ImageList1
        //
        ImageList1.ColorDepth = ColorDepth.Depth8Bit;
        ImageList1.ImageSize = new Size(1, 18);
        ImageList1.TransparentColor = Color.Transparent;
        //
        // ImageList2
        //
        ImageList2.ColorDepth = ColorDepth.Depth8Bit;
        ImageList2.ImageStream = (ImageListStreamer)resources.GetObject("ImageList2.ImageStream");
        ImageList2.TransparentColor = Color.Transparent;
        ImageList2.Images.SetKeyName(0, "Folder.gif");
        ImageList2.Images.SetKeyName(1, "FolderSelected.GIF");
        //
        // FolderBrowserDialog1
        //
        FolderBrowserDialog1.ShowNewFolderButton = false;
        //
        // cmbCategory
        //
        cmbCategory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbCategory.FormattingEnabled = true;
        cmbCategory.Location = new Point(12, 120);
        cmbCategory.Margin = new Padding(4, 3, 4, 3);
        cmbCategory.Name = "cmbCategory";
        cmbCategory.Size = new Size(207, 23);
        cmbCategory.TabIndex = 1;
        cmbCategory.SelectedIndexChanged += cmbCategory_SelectedIndexChanged;
        cmbCategory.Enter += cmbCategory_Enter;
        //
        // Label5
        //
        Label5.AutoSize = true;
        Label5.Location = new Point(9, 99);
        Label5.Margin = new Padding(4, 0, 4, 0);
        Label5.Name = "Label5";
        Label5.Size = new Size(55, 15);
        Label5.TabIndex = 4;
        Label5.Text = "Category";
        //
        // Label6
        //
        Label6.AutoSize = true;
        Label6.Location = new Point(8, 205);
        Label6.Margin = new Padding(4, 0, 4, 0);
        Label6.Name = "Label6";
        Label6.Size = new Size(72, 15);
        Label6.TabIndex = 4;
        Label6.Text = "Model Code";
        //
        // txtModelCode
        //
        txtModelCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtModelCode.Location = new Point(12, 224);
        txtModelCode.Margin = new Padding(4, 3, 4, 3);
        txtModelCode.Name = "txtModelCode";
        txtModelCode.Size = new Size(207, 23);
        txtModelCode.TabIndex = 3;
        txtModelCode.TextChanged += txtModelCode_TextChanged;
        txtModelCode.Enter += txtModelCode_Enter;
        //
        // DGVSearchResults
        //
        DGVSearchResults.AllowUserToAddRows = false;
        DGVSearchResults.AllowUserToDeleteRows = false;
        DGVSearchResults.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
        DGVSearchResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        DGVSearchResults.BackgroundColor = SystemColors.Window;
        DGVSearchResults.BorderStyle = BorderStyle.None;
        DGVSearchResults.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.Control;
        dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        DGVSearchResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        DGVSearchResults.ColumnHeadersHeight = 25;
        DGVSearchResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        DGVSearchResults.Columns.AddRange(new DataGridViewColumn[] { ModelCode, Description });
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Window;
        dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
        DGVSearchResults.DefaultCellStyle = dataGridViewCellStyle3;
        DGVSearchResults.Dock = DockStyle.Fill;
        DGVSearchResults.EditMode = DataGridViewEditMode.EditProgrammatically;
        DGVSearchResults.Location = new Point(0, 0);
        DGVSearchResults.Margin = new Padding(4, 3, 4, 3);
        DGVSearchResults.MultiSelect = false;
        DGVSearchResults.Name = "DGVSearchResults";
        DGVSearchResults.ReadOnly = true;
        DGVSearchResults.RowHeadersVisible = false;
        DGVSearchResults.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        DGVSearchResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        DGVSearchResults.ShowCellErrors = false;
        DGVSearchResults.ShowEditingIcon = false;
        DGVSearchResults.ShowRowErrors = false;
        DGVSearchResults.Size = new Size(471, 608);
        DGVSearchResults.TabIndex = 118;
        DGVSearchResults.RowLeave += DGVSearchResults_RowLeave;
        DGVSearchResults.RowValidating += DGVSearchResults_RowValidating;
        DGVSearchResults.SelectionChanged += DGVSearchResults_SelectionChanged;
        DGVSearchResults.Sorted += DGVSearchResults_Sorted;
        //
        // ModelCode
        //
        ModelCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        ModelCode.HeaderText = "Model Code";
        ModelCode.MinimumWidth = 150;
        ModelCode.Name = "ModelCode";
        ModelCode.ReadOnly = true;
        ModelCode.Width = 150;
        //
        // Description
        //
        Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        Description.HeaderText = "Category";
        Description.MinimumWidth = 150;
        Description.Name = "Description";
        Description.ReadOnly = true;
        Description.Width = 150;
        //
        // lblResultStatus
        //
        lblResultStatus.Anchor = AnchorStyles.None;
        lblResultStatus.BackColor = SystemColors.Window;
        lblResultStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblResultStatus.ForeColor = SystemColors.Highlight;
        lblResultStatus.Location = new Point(60, 233);
        lblResultStatus.Margin = new Padding(4, 0, 4, 0);
        lblResultStatus.Name = "lblResultStatus";
        lblResultStatus.Size = new Size(307, 127);
        lblResultStatus.TabIndex = 123;
        lblResultStatus.Text = "There is no sub-system to display.";
        lblResultStatus.TextAlign = ContentAlignment.MiddleCenter;
        lblResultStatus.Visible = false;
        //
        // SplitContainer1
        //
        SplitContainer1.BorderStyle = BorderStyle.FixedSingle;
        SplitContainer1.Dock = DockStyle.Fill;
        SplitContainer1.FixedPanel = FixedPanel.Panel1;
        SplitContainer1.Location = new Point(0, 0);
        SplitContainer1.Margin = new Padding(4, 3, 4, 3);
        SplitContainer1.Name = "SplitContainer1";
        //
        // SplitContainer1.Panel1
        //
        SplitContainer1.Panel1.BackColor = SystemColors.Window;
        SplitContainer1.Panel1.Controls.Add(LblManufacturer);
        SplitContainer1.Panel1.Controls.Add(cmbManufacturer);
        SplitContainer1.Panel1.Controls.Add(Label8);
        SplitContainer1.Panel1.Controls.Add(cmbApplication);
        SplitContainer1.Panel1.Controls.Add(txtModelCode);
        SplitContainer1.Panel1.Controls.Add(PanelLibrary);
        SplitContainer1.Panel1.Controls.Add(Label6);
        SplitContainer1.Panel1.Controls.Add(Label5);
        SplitContainer1.Panel1.Controls.Add(cmbCategory);
        //
        // SplitContainer1.Panel2
        //
        SplitContainer1.Panel2.Controls.Add(SplitContainer2);
        SplitContainer1.Size = new Size(1068, 645);
        SplitContainer1.SplitterDistance = 233;
        SplitContainer1.SplitterWidth = 8;
        SplitContainer1.TabIndex = 123;
        //
        // LblManufacturer
        //
        LblManufacturer.AutoSize = true;
        LblManufacturer.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        LblManufacturer.Location = new Point(8, 153);
        LblManufacturer.Margin = new Padding(4, 0, 4, 0);
        LblManufacturer.Name = "LblManufacturer";
        LblManufacturer.Size = new Size(70, 13);
        LblManufacturer.TabIndex = 20;
        LblManufacturer.Text = "Manufacturer";
        //
        // cmbManufacturer
        //
        cmbManufacturer.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbManufacturer.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbManufacturer.FormattingEnabled = true;
        cmbManufacturer.Location = new Point(12, 172);
        cmbManufacturer.Margin = new Padding(4, 3, 4, 3);
        cmbManufacturer.Name = "cmbManufacturer";
        cmbManufacturer.Size = new Size(207, 21);
        cmbManufacturer.TabIndex = 2;
        cmbManufacturer.SelectedIndexChanged += cmbManufacturer_SelectedIndexChanged;
        cmbManufacturer.Enter += cmbManufacturer_Enter;
        //
        // Label8
        //
        Label8.AutoSize = true;
        Label8.Location = new Point(8, 45);
        Label8.Margin = new Padding(4, 0, 4, 0);
        Label8.Name = "Label8";
        Label8.Size = new Size(68, 15);
        Label8.TabIndex = 19;
        Label8.Text = "Application";
        //
        // cmbApplication
        //
        cmbApplication.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbApplication.FormattingEnabled = true;
        cmbApplication.Location = new Point(12, 66);
        cmbApplication.Margin = new Padding(4, 3, 4, 3);
        cmbApplication.Name = "cmbApplication";
        cmbApplication.Size = new Size(207, 23);
        cmbApplication.TabIndex = 0;
        cmbApplication.SelectedIndexChanged += cmbApplication_SelectedIndexChanged;
        cmbApplication.Enter += cmbApplication_Enter;
        //
        // PanelLibrary
        //
        PanelLibrary.BackColor = SystemColors.Control;
        PanelLibrary.Controls.Add(LabelLibraryName);
        PanelLibrary.Controls.Add(Panel5);
        PanelLibrary.Dock = DockStyle.Top;
        PanelLibrary.Location = new Point(0, 0);
        PanelLibrary.Margin = new Padding(4, 3, 4, 3);
        PanelLibrary.Name = "PanelLibrary";
        PanelLibrary.Size = new Size(231, 35);
        PanelLibrary.TabIndex = 5;
        //
        // LabelLibraryName
        //
        LabelLibraryName.AutoSize = true;
        LabelLibraryName.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        LabelLibraryName.ForeColor = Color.Blue;
        LabelLibraryName.Location = new Point(8, 9);
        LabelLibraryName.Margin = new Padding(4, 0, 4, 0);
        LabelLibraryName.Name = "LabelLibraryName";
        LabelLibraryName.Size = new Size(55, 13);
        LabelLibraryName.TabIndex = 0;
        LabelLibraryName.Text = "Search by";
        LabelLibraryName.TextAlign = ContentAlignment.MiddleLeft;
        //
        // Panel5
        //
        Panel5.BorderStyle = BorderStyle.FixedSingle;
        Panel5.Dock = DockStyle.Bottom;
        Panel5.Location = new Point(0, 34);
        Panel5.Margin = new Padding(4, 3, 4, 3);
        Panel5.Name = "Panel5";
        Panel5.Size = new Size(231, 1);
        Panel5.TabIndex = 2;
        //
        // SplitContainer2
        //
        SplitContainer2.BorderStyle = BorderStyle.FixedSingle;
        SplitContainer2.Dock = DockStyle.Fill;
        SplitContainer2.FixedPanel = FixedPanel.Panel2;
        SplitContainer2.Location = new Point(0, 0);
        SplitContainer2.Margin = new Padding(4, 3, 4, 3);
        SplitContainer2.Name = "SplitContainer2";
        //
        // SplitContainer2.Panel1
        //
        SplitContainer2.Panel1.Controls.Add(Panel6);
        SplitContainer2.Panel1.Controls.Add(Panel1);
        //
        // SplitContainer2.Panel2
        //
        SplitContainer2.Panel2.BackColor = SystemColors.Window;
        SplitContainer2.Panel2.Controls.Add(Panel1BasicProp);
        SplitContainer2.Panel2.Controls.Add(Panel7);
        SplitContainer2.Panel2.Controls.Add(PropGridModelProperties);
        SplitContainer2.Panel2.Controls.Add(PanelTypeGridSpace);
        SplitContainer2.Panel2.Controls.Add(PropGridType);
        SplitContainer2.Panel2.Controls.Add(Panel3);
        SplitContainer2.Size = new Size(827, 645);
        SplitContainer2.SplitterDistance = 473;
        SplitContainer2.SplitterWidth = 5;
        SplitContainer2.TabIndex = 7;
        //
        // Panel6
        //
        Panel6.Controls.Add(lblResultStatus);
        Panel6.Controls.Add(DGVSearchResults);
        Panel6.Dock = DockStyle.Fill;
        Panel6.Location = new Point(0, 35);
        Panel6.Margin = new Padding(4, 3, 4, 3);
        Panel6.Name = "Panel6";
        Panel6.Size = new Size(471, 608);
        Panel6.TabIndex = 8;
        //
        // Panel1
        //
        Panel1.BackColor = SystemColors.Control;
        Panel1.Controls.Add(Label2);
        Panel1.Controls.Add(ToolStrip1);
        Panel1.Controls.Add(Panel2);
        Panel1.Dock = DockStyle.Top;
        Panel1.Location = new Point(0, 0);
        Panel1.Margin = new Padding(4, 3, 4, 3);
        Panel1.Name = "Panel1";
        Panel1.Size = new Size(471, 35);
        Panel1.TabIndex = 7;
        //
        // Label2
        //
        Label2.AutoSize = true;
        Label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label2.ForeColor = Color.Blue;
        Label2.Location = new Point(8, 9);
        Label2.Margin = new Padding(4, 0, 4, 0);
        Label2.Name = "Label2";
        Label2.Size = new Size(110, 13);
        Label2.TabIndex = 0;
        Label2.Text = "Available sub-systems";
        Label2.TextAlign = ContentAlignment.MiddleLeft;
        //
        // ToolStrip1
        //
        ToolStrip1.Dock = DockStyle.Right;
        ToolStrip1.Items.AddRange(new ToolStripItem[] { tbsAddNew, tbsDelete, ToolStripSeparator1, tsbEditManufacturer });
        ToolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
        ToolStrip1.Location = new Point(296, 0);
        ToolStrip1.Name = "ToolStrip1";
        ToolStrip1.RenderMode = ToolStripRenderMode.System;
        ToolStrip1.Size = new Size(175, 34);
        ToolStrip1.TabIndex = 0;
        ToolStrip1.Text = "ToolStrip1";
        //
        // tbsAddNew
        //
        tbsAddNew.Image = (Image)resources.GetObject("tbsAddNew.Image");
        tbsAddNew.ImageTransparentColor = Color.Magenta;
        tbsAddNew.Name = "tbsAddNew";
        tbsAddNew.Size = new Size(51, 31);
        tbsAddNew.Text = "New";
        tbsAddNew.ToolTipText = "Add new sub-system";
        tbsAddNew.Click += tbsAddNew_Click;
        //
        // tbsDelete
        //
        tbsDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
        tbsDelete.Enabled = false;
        tbsDelete.Image = (Image)resources.GetObject("tbsDelete.Image");
        tbsDelete.ImageTransparentColor = Color.Magenta;
        tbsDelete.Name = "tbsDelete";
        tbsDelete.Size = new Size(23, 31);
        tbsDelete.Text = "Delete sub-system";
        tbsDelete.ToolTipText = "Delete selected sub-system";
        tbsDelete.Click += tbsDeleteModel_Click;
        //
        // ToolStripSeparator1
        //
        ToolStripSeparator1.Name = "ToolStripSeparator1";
        ToolStripSeparator1.Size = new Size(6, 34);
        //
        // tsbEditManufacturer
        //
        tsbEditManufacturer.DropDownItems.AddRange(new ToolStripItem[] { tsmEditManufacturer, tsmEditCategory });
        tsbEditManufacturer.Image = (Image)resources.GetObject("tsbEditManufacturer.Image");
        tsbEditManufacturer.ImageTransparentColor = Color.Magenta;
        tsbEditManufacturer.Name = "tsbEditManufacturer";
        tsbEditManufacturer.Size = new Size(134, 31);
        tsbEditManufacturer.Text = "Edit Manufacturer";
        tsbEditManufacturer.ToolTipText = "Edit manufacturer list";
        tsbEditManufacturer.ButtonClick += tsbEditManufacturer_Click;
        //
        // tsmEditManufacturer
        //
        tsmEditManufacturer.Name = "tsmEditManufacturer";
        tsmEditManufacturer.Size = new Size(169, 22);
        tsmEditManufacturer.Text = "Edit Manufacturer";
        tsmEditManufacturer.Click += tsbEditManufacturer_Click;
        //
        // tsmEditCategory
        //
        tsmEditCategory.Name = "tsmEditCategory";
        tsmEditCategory.Size = new Size(169, 22);
        tsmEditCategory.Text = "Edit Category";
        tsmEditCategory.Click += tsmEditCategory_Click;
        //
        // Panel2
        //
        Panel2.BorderStyle = BorderStyle.FixedSingle;
        Panel2.Dock = DockStyle.Bottom;
        Panel2.Location = new Point(0, 34);
        Panel2.Margin = new Padding(4, 3, 4, 3);
        Panel2.Name = "Panel2";
        Panel2.Size = new Size(471, 1);
        Panel2.TabIndex = 2;
        //
        // Panel1BasicProp
        //
        Panel1BasicProp.Controls.Add(SplitContainerPreview);
        Panel1BasicProp.Dock = DockStyle.Fill;
        Panel1BasicProp.Location = new Point(0, 225);
        Panel1BasicProp.Margin = new Padding(4, 3, 4, 3);
        Panel1BasicProp.Name = "Panel1BasicProp";
        Panel1BasicProp.Size = new Size(347, 418);
        Panel1BasicProp.TabIndex = 18;
        //
        // SplitContainerPreview
        //
        SplitContainerPreview.BackColor = SystemColors.InactiveBorder;
        SplitContainerPreview.Dock = DockStyle.Top;
        SplitContainerPreview.FixedPanel = FixedPanel.Panel1;
        SplitContainerPreview.IsSplitterFixed = true;
        SplitContainerPreview.Location = new Point(0, 0);
        SplitContainerPreview.Margin = new Padding(0);
        SplitContainerPreview.Name = "SplitContainerPreview";
        SplitContainerPreview.Orientation = Orientation.Horizontal;
        //
        // SplitContainerPreview.Panel1
        //
        SplitContainerPreview.Panel1.BackColor = SystemColors.InactiveBorder;
        SplitContainerPreview.Panel1.Controls.Add(Panel10);
        SplitContainerPreview.Panel1.Controls.Add(ExColButtonPreview);
        SplitContainerPreview.Panel1MinSize = 20;
        //
        // SplitContainerPreview.Panel2
        //
        SplitContainerPreview.Panel2.BackColor = SystemColors.Window;
        SplitContainerPreview.Panel2.Controls.Add(_imgSubsystem);
        SplitContainerPreview.Panel2.Controls.Add(lblPreview);
        SplitContainerPreview.Panel2.Padding = new Padding(9, 9, 9, 9);
        SplitContainerPreview.Panel2MinSize = 0;
        SplitContainerPreview.Size = new Size(347, 225);
        SplitContainerPreview.SplitterDistance = 29;
        SplitContainerPreview.SplitterWidth = 1;
        SplitContainerPreview.TabIndex = 20;
        SplitContainerPreview.Tag = "";
        //
        // Panel10
        //
        Panel10.Controls.Add(Label1);
        Panel10.Dock = DockStyle.Fill;
        Panel10.Location = new Point(0, 0);
        Panel10.Margin = new Padding(4, 3, 4, 3);
        Panel10.Name = "Panel10";
        Panel10.Size = new Size(325, 29);
        Panel10.TabIndex = 17;
        //
        // Label1
        //
        Label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Label1.AutoSize = true;
        Label1.Location = new Point(6, 3);
        Label1.Margin = new Padding(4, 0, 4, 0);
        Label1.Name = "Label1";
        Label1.Size = new Size(48, 15);
        Label1.TabIndex = 19;
        Label1.Text = "Preview";
        //
        // ExColButtonPreview
        //
        ExColButtonPreview.Dock = DockStyle.Right;
        ExColButtonPreview.FlatAppearance.BorderSize = 0;
        ExColButtonPreview.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
        ExColButtonPreview.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
        ExColButtonPreview.FlatStyle = FlatStyle.Flat;
        ExColButtonPreview.ImageIndex = 1;
        ExColButtonPreview.ImageList = ImageList3;
        ExColButtonPreview.Location = new Point(325, 0);
        ExColButtonPreview.Margin = new Padding(4, 3, 4, 3);
        ExColButtonPreview.Name = "ExColButtonPreview";
        ExColButtonPreview.Size = new Size(22, 29);
        ExColButtonPreview.TabIndex = 14;
        ExColButtonPreview.UseVisualStyleBackColor = true;
        ExColButtonPreview.Click += ExColButtonPreview_Click;
        //
        // ImageList3
        //
        ImageList3.ColorDepth = ColorDepth.Depth32Bit;
        ImageList3.ImageStream = (ImageListStreamer)resources.GetObject("ImageList3.ImageStream");
        ImageList3.TransparentColor = Color.Transparent;
        ImageList3.Images.SetKeyName(0, "Expand1.bmp");
        ImageList3.Images.SetKeyName(1, "Collapse1.bmp");
        //
        // _imgSubsystem
        //
        _imgSubsystem.Dock = DockStyle.Fill;
        _imgSubsystem.Location = new Point(9, 9);
        _imgSubsystem.Margin = new Padding(0);
        _imgSubsystem.Name = "_imgSubsystem";
        _imgSubsystem.Size = new Size(329, 177);
        _imgSubsystem.SizeMode = PictureBoxSizeMode.Zoom;
        _imgSubsystem.TabIndex = 146;
        _imgSubsystem.TabStop = false;
        //
        // lblPreview
        //
        lblPreview.Anchor = AnchorStyles.None;
        lblPreview.BackColor = Color.Transparent;
        lblPreview.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblPreview.ForeColor = SystemColors.Highlight;
        lblPreview.Location = new Point(18, 78);
        lblPreview.Margin = new Padding(4, 0, 4, 0);
        lblPreview.Name = "lblPreview";
        lblPreview.Size = new Size(307, 48);
        lblPreview.TabIndex = 145;
        lblPreview.Text = "sub-system image is missing";
        lblPreview.TextAlign = ContentAlignment.MiddleCenter;
        lblPreview.Visible = false;
        //
        // Panel7
        //
        Panel7.BackColor = SystemColors.Control;
        Panel7.Dock = DockStyle.Top;
        Panel7.Location = new Point(0, 213);
        Panel7.Margin = new Padding(4, 3, 4, 3);
        Panel7.Name = "Panel7";
        Panel7.Size = new Size(347, 12);
        Panel7.TabIndex = 17;
        //
        // PropGridModelProperties
        //
        PropGridModelProperties.AccessibleName = "Editproperties";
        PropGridModelProperties.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        PropGridModelProperties.BackColor = SystemColors.Control;
        PropGridModelProperties.BtnSortDownEnabled = false;
        PropGridModelProperties.BtnSortDownVisible = false;
        PropGridModelProperties.BtnSortUpEnabled = false;
        PropGridModelProperties.BtnSortUpVisible = false;
        PropGridModelProperties.Caption = "Model Properties";
        PropGridModelProperties.CaptionFontBold = true;
        PropGridModelProperties.DeleteButtonEnabled = true;
        PropGridModelProperties.DeleteButtonVisible = false;
        PropGridModelProperties.Dock = DockStyle.Top;
        PropGridModelProperties.ExpandCollapseButtonVisible = true;
        PropGridModelProperties.FetchButtonEnabled = true;
        PropGridModelProperties.FetchButtonVisible = false;
        PropGridModelProperties.IncludeinPartListVisible = false;
        PropGridModelProperties.InitialColumnWidth = 100;
        PropGridModelProperties.Location = new Point(0, 130);
        PropGridModelProperties.Margin = new Padding(4, 3, 4, 3);
        PropGridModelProperties.Name = "PropGridModelProperties";
        PropGridModelProperties.NewButtonVisible = false;
        PropGridModelProperties.NoteButtonVisible = false;
        PropGridModelProperties.PropertyVisible = false;
        PropGridModelProperties.SaveButtonVisible = false;
        PropGridModelProperties.SelectedObject = null;
        PropGridModelProperties.Size = new Size(347, 83);
        PropGridModelProperties.TabIndex = 14;
        PropGridModelProperties.Load += PropGridModelProperties_Load;
        //
        // PanelTypeGridSpace
        //
        PanelTypeGridSpace.BackColor = SystemColors.Control;
        PanelTypeGridSpace.Dock = DockStyle.Top;
        PanelTypeGridSpace.Location = new Point(0, 118);
        PanelTypeGridSpace.Margin = new Padding(4, 3, 4, 3);
        PanelTypeGridSpace.Name = "PanelTypeGridSpace";
        PanelTypeGridSpace.Size = new Size(347, 12);
        PanelTypeGridSpace.TabIndex = 15;
        //
        // PropGridType
        //
        PropGridType.AccessibleName = "Editproperties";
        PropGridType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        PropGridType.BackColor = SystemColors.Control;
        PropGridType.BtnSortDownEnabled = false;
        PropGridType.BtnSortDownVisible = false;
        PropGridType.BtnSortUpEnabled = false;
        PropGridType.BtnSortUpVisible = false;
        PropGridType.Caption = "Type";
        PropGridType.CaptionFontBold = true;
        PropGridType.DeleteButtonEnabled = true;
        PropGridType.DeleteButtonVisible = false;
        PropGridType.Dock = DockStyle.Top;
        PropGridType.ExpandCollapseButtonVisible = true;
        PropGridType.FetchButtonEnabled = true;
        PropGridType.FetchButtonVisible = false;
        PropGridType.IncludeinPartListVisible = false;
        PropGridType.InitialColumnWidth = 100;
        PropGridType.Location = new Point(0, 35);
        PropGridType.Margin = new Padding(4, 3, 4, 3);
        PropGridType.Name = "PropGridType";
        PropGridType.NewButtonVisible = false;
        PropGridType.NoteButtonVisible = false;
        PropGridType.PropertyVisible = false;
        PropGridType.SaveButtonVisible = false;
        PropGridType.SelectedObject = null;
        PropGridType.Size = new Size(347, 83);
        PropGridType.TabIndex = 16;
        PropGridType.Load += PropGridType_Load;
        //
        // Panel3
        //
        Panel3.BackColor = SystemColors.Control;
        Panel3.Controls.Add(Label3);
        Panel3.Controls.Add(ToolStrip2);
        Panel3.Controls.Add(Panel4);
        Panel3.Dock = DockStyle.Top;
        Panel3.Location = new Point(0, 0);
        Panel3.Margin = new Padding(4, 3, 4, 3);
        Panel3.Name = "Panel3";
        Panel3.Size = new Size(347, 35);
        Panel3.TabIndex = 6;
        //
        // Label3
        //
        Label3.AutoSize = true;
        Label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Label3.ForeColor = Color.Blue;
        Label3.Location = new Point(8, 9);
        Label3.Margin = new Padding(4, 0, 4, 0);
        Label3.Name = "Label3";
        Label3.Size = new Size(153, 13);
        Label3.TabIndex = 0;
        Label3.Text = "Selected sub-system properties";
        Label3.TextAlign = ContentAlignment.MiddleLeft;
        //
        // ToolStrip2
        //
        ToolStrip2.Dock = DockStyle.Right;
        ToolStrip2.Items.AddRange(new ToolStripItem[] { tbsSave });
        ToolStrip2.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
        ToolStrip2.Location = new Point(284, 0);
        ToolStrip2.Name = "ToolStrip2";
        ToolStrip2.RenderMode = ToolStripRenderMode.System;
        ToolStrip2.Size = new Size(63, 34);
        ToolStrip2.TabIndex = 0;
        ToolStrip2.Text = "ToolStrip1";
        //
        // tbsSave
        //
        tbsSave.Image = (Image)resources.GetObject("tbsSave.Image");
        tbsSave.ImageTransparentColor = Color.Magenta;
        tbsSave.Name = "tbsSave";
        tbsSave.Size = new Size(51, 31);
        tbsSave.Text = "Save";
        tbsSave.ToolTipText = "Save sub-system";
        tbsSave.Click += tbsSaveData_Click;
        //
        // Panel4
        //
        Panel4.BorderStyle = BorderStyle.FixedSingle;
        Panel4.Dock = DockStyle.Bottom;
        Panel4.Location = new Point(0, 34);
        Panel4.Margin = new Padding(4, 3, 4, 3);
        Panel4.Name = "Panel4";
        Panel4.Size = new Size(347, 1);
        Panel4.TabIndex = 2;
        //
        // DataGridViewTextBoxColumn1
        //
        DataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        DataGridViewTextBoxColumn1.HeaderText = "Model Code";
        DataGridViewTextBoxColumn1.MinimumWidth = 150;
        DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
        DataGridViewTextBoxColumn1.ReadOnly = true;
        //
        // DataGridViewTextBoxColumn2
        //
        DataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        DataGridViewTextBoxColumn2.HeaderText = "Category";
        DataGridViewTextBoxColumn2.MinimumWidth = 150;
        DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
        DataGridViewTextBoxColumn2.ReadOnly = true;
        //
        // FManagesubsystems
        //
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1068, 645);
        Controls.Add(SplitContainer1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Margin = new Padding(4, 3, 4, 3);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FManagesubsystems";
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Manage Sub-Systems";
        FormClosing += FManagesubsystems_FormClosing;
        FormClosed += FManageDocs_FormClosed;
        Load += FManageDocs_Load;
        Leave += FManagesubsystems_Leave;
        ((System.ComponentModel.ISupportInitialize)DGVSearchResults).EndInit();
        SplitContainer1.Panel1.ResumeLayout(false);
        SplitContainer1.Panel1.PerformLayout();
        SplitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
        SplitContainer1.ResumeLayout(false);
        PanelLibrary.ResumeLayout(false);
        PanelLibrary.PerformLayout();
        SplitContainer2.Panel1.ResumeLayout(false);
        SplitContainer2.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainer2).EndInit();
        SplitContainer2.ResumeLayout(false);
        Panel6.ResumeLayout(false);
        Panel1.ResumeLayout(false);
        Panel1.PerformLayout();
        ToolStrip1.ResumeLayout(false);
        ToolStrip1.PerformLayout();
        Panel1BasicProp.ResumeLayout(false);
        SplitContainerPreview.Panel1.ResumeLayout(false);
        SplitContainerPreview.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)SplitContainerPreview).EndInit();
        SplitContainerPreview.ResumeLayout(false);
        Panel10.ResumeLayout(false);
        Panel10.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)_imgSubsystem).EndInit();
        Panel3.ResumeLayout(false);
        Panel3.PerformLayout();
        ToolStrip2.ResumeLayout(false);
        ToolStrip2.PerformLayout();
        ResumeLayout(false);
    }
}
