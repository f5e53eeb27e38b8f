using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FenroVel
{
    [DesignerGenerated]
    public class fSubsystemProperties : Form
    {
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void fPortModelProperties_FormClosed(object sender, FormClosedEventArgs e) //Handles MyBase.FormClosed
        {
            if (mvarSubsystemdata is not null)
            {
                mvarSubsystemdata.Dispose();
                mvarSubsystemdata = null;
            }

            if (mvarHydData is not null)
            {
                mvarHydData.Dispose();
                mvarHydData = null;
            }
        }

        private void fPortModelProperties_Load(object sender, EventArgs e) //Handles MyBase.Load
        {
            mvarSubsystemdata = new SubSystemsData("", "");
            mvarHydData = new HyDrawGenData("", null);
            CurntUnitType = mvarHydData.GetCurrentDataUnitType();
            PopulatePropDataType();
            PopulateUnitCategories();
            populateProperties();
        }

        private void PopulatePropDataType()
        {
            cmbPropDataType.Items.Clear();
            var objPropTypes = mvarHydData.GetPropertiesType();
            cmbPropDataType.DataSource = objPropTypes;
            cmbPropDataType.DisplayMember = "DisplayName";
            cmbPropDataType.ValueMember = "PropertyType";
        }

        private void PopulateUnitCategories()
        {
            cmbUnitCategory.Items.Clear();
            var dt = mvarHydData.GetUnitCategories();
            cmbUnitCategory.Items.Add(resManager.GetString("Unitless"));
            var loopTo = dt.Rows.Count - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                if (!cmbUnitCategory.Items.Contains(dt.Rows[i]["UnitCategory"].ToString()))
                {
                    cmbUnitCategory.Items.Add(dt.Rows[i]["UnitCategory"]);
                }
            }
        }

        private void populateProperties()
        {
            var udtbl = mvarSubsystemdata.GetProperties();
            populateDataGridViewWithProperty(DGVProperties, udtbl);
            SplitContainerProp.Panel2.Enabled = false;
            tsbDelete.Enabled = false;
            tsbMoveDown.Enabled = false;
            tsbMoveUp.Enabled = false;
        }

        private void tsbSave_Click(object sender, EventArgs e) //Handles tsbSave.Click
        {
            SaveSubSystemProps();
        }

        private void SaveSubSystemProps()
        {
            if (string.IsNullOrEmpty(TxtPorpName.Text))
            {
                _ = Interaction.MsgBox(resManager.GetString("EnterPropertyName"), MsgBoxStyle.ApplicationModal, Text);
                return;
            }

            var SubSystemName = string.Empty;
            int PropType = 0;
            int Unittype = 0;
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cmbPropDataType.SelectedValue, string.Empty, TextCompare: false)))
            {
                PropType = mvarHydData.GetPropDataTypeID(Conversions.ToString(cmbPropDataType.SelectedValue));
            }

            if (cmbUnitCategory.SelectedIndex > 0)
            {
                Unittype = mvarHydData.GetUnitCategoryID(cmbUnitCategory.Text);
            }
            // Check for the Property already exist or not.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(TxtPorpName.Text, TxtPorpName.Tag, TextCompare: false)) && mvarSubsystemdata.IsPropertyExist(TxtPorpName.Text))
            {
                _ = Interaction.MsgBox(resManager.GetString("PropertyNameIsAlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, Text);
                oLeaveRow = true;
                return;
            }
            // Update the Database
            var PropName = Conversions.ToString(mvarSubsystemdata.GetInternalName((string)TxtPorpName.Tag));
            if (mvarSubsystemdata.UpdateProperty(PropName, TxtPorpName.Text, PropType, Unittype, chkHydraulic.Checked, chkPneumatic.Checked, chkElectrical.Checked))
            {
                // Update the selected Item in the Modelproperties Grid
                UpdateSelectedModelPropItem(DGVProperties.SelectedRows[0].Index);
                DGVProperties.Rows[DGVProperties.SelectedRows[0].Index].Selected = false;
                EnableModelPropCtrlsForNew();
            }
            else
            {
                _ = Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileUpdatingTheProperty"), MsgBoxStyle.ApplicationModal, Text);
            }

            oIsPopulating = true;
            oLeaveRow = false;
        }

        private void DGVProperties_SelectionChanged(object sender, EventArgs e) //Handles DGVProperties.SelectionChanged
        {
            int i;
            oIsPopulating = true;
            if (DGVProperties.SelectedRows.Count > 0)
            {
                i = DGVProperties.SelectedRows[0].Index;
                if (i >= 0)
                {
                    TxtPorpName.Text = Conversions.ToString(DGVProperties.Rows[i].Cells[0].Value);
                    TxtPorpName.Tag = TxtPorpName.Text;
                    cmbPropDataType.Text = Conversions.ToString(DGVProperties.Rows[i].Cells[1].Value);
                    cmbPropDataType_SelectedIndexChanged(null, null);
                    cmbUnitCategory.Text = Conversions.ToString(DGVProperties.Rows[i].Cells[2].Value);
                    cmbUnitCategory.Tag = DGVProperties.Rows[i].Cells[2].Value;
                    chkHydraulic.Checked = Conversions.ToBoolean(DGVProperties.Rows[i].Cells[4].Value);
                    chkPneumatic.Checked = Conversions.ToBoolean(DGVProperties.Rows[i].Cells[5].Value);
                    chkElectrical.Checked = Conversions.ToBoolean(DGVProperties.Rows[i].Cells[6].Value);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DGVProperties.Rows[i].Cells[0].Tag, true, TextCompare: false)))  // Mandatory Item
                    {
                        chkHydraulic.Enabled = false;
                        chkPneumatic.Enabled = false;
                        chkElectrical.Enabled = false;
                        cmbPropDataType.Enabled = false;
                    }
                    else
                    {
                        chkHydraulic.Enabled = true;
                        chkPneumatic.Enabled = true;
                        chkElectrical.Enabled = true;
                        cmbPropDataType.Enabled = true;
                    }

                    SplitContainerProp.Panel2.Enabled = true;
                }
            }
            oIsPopulating = false;
        }

        private void populateDataGridViewWithProperty(DataGridView dataGridView, DataTable propertyTable)
        {
            dataGridView.Rows.Clear();
            var provider = new System.Globalization.CultureInfo("en-US");
            try
            {
                var loopTo = propertyTable.Rows.Count - 1;
                for (int i = 0; i <= loopTo; i++)
                {
                    var items = new string[3];
                    int index = 0;
                    index = dataGridView.Rows.Add();
                    dataGridView.Rows[index].Cells[0].Value = propertyTable.Rows[i]["DisplayName"].ToString();
                    dataGridView.Rows[index].Tag = propertyTable.Rows[i]["PropertyID"].ToString();
                    dataGridView.Rows[index].Cells[0].Tag = propertyTable.Rows[i]["MandatoryItem"].ToString();
                    dataGridView.Rows[index].Cells[1].Value = mvarHydData.GetPropertyTypeDisplayNameByID(Conversions.ToInteger(propertyTable.Rows[i]["PropertyDataType"]));
                    var unitCat = mvarHydData.GetUnitCategory(Conversions.ToInteger(propertyTable.Rows[i]["UnitCategory"]));
                    if (DGVProperties.Rows[index].Cells[1].Value.ToString().ToUpper(provider) == "Number".ToUpper(provider) && string.IsNullOrEmpty(unitCat.ToUpper(provider)))
                    {
                        unitCat = resManager.GetString("Unitless");
                    }

                    dataGridView.Rows[index].Cells[2].Value = unitCat;
                    dataGridView.Rows[index].Cells[3].Value = mvarHydData.GetDefaultUnit(unitCat, CurntUnitType);
                    dataGridView.Rows[index].Cells[3].Tag = propertyTable.Rows[i]["AllowEdit"].ToString();
                    dataGridView.Rows[index].Cells[4].Value = Conversions.ToBoolean(propertyTable.Rows[i]["UsedWithHydraulic"]);
                    dataGridView.Rows[index].Cells[5].Value = Conversions.ToBoolean(propertyTable.Rows[i]["UsedWithPneumatic"]);
                    dataGridView.Rows[index].Cells[6].Value = Conversions.ToBoolean(propertyTable.Rows[i]["UsedWithElectrical"]);
                }
                dataGridView.Rows[dataGridView.SelectedRows[0].Index].Selected = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void cmbPropDataType_SelectedIndexChanged(object sender, EventArgs e) //Handles cmbPropDataType.SelectedIndexChanged
        {
            if (cmbPropDataType.Text.ToUpper(new System.Globalization.CultureInfo("en-US")) == resManager.GetString("Number"))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cmbUnitCategory.Tag, string.Empty, TextCompare: false)))
                {
                    cmbUnitCategory.SelectedItem = cmbUnitCategory.Tag;
                }
                else
                {
                    cmbUnitCategory.SelectedIndex = 0;
                }
                cmbUnitCategory.Enabled = true;
                LblPropUnit.Enabled = true;
                LblPropCategory.Enabled = true;
                butEditUnitCategory.Enabled = true;
            }
            else
            {
                txtPropUnit.Text = string.Empty;
                cmbUnitCategory.SelectedItem = null;
                cmbUnitCategory.Enabled = false;
                LblPropUnit.Enabled = false;
                LblPropCategory.Enabled = false;
                butEditUnitCategory.Enabled = false;
            }
        }

        private void cmbUnitCategory_SelectedIndexChanged(object sender, EventArgs e) //Handles cmbUnitCategory.SelectedIndexChanged
        {
            if (string.IsNullOrEmpty(cmbUnitCategory.Text))
            {
                return;
            }
            var unitCat = mvarHydData.GetUnitCategoryID(cmbUnitCategory.Text);
            txtPropUnit.Text = mvarHydData.GetDefaultUnit(unitCat, CurntUnitType);
        }

        private void butEditUnitCategory_Click(object sender, EventArgs e) //Handles butEditUnitCategory.Click
        {
            FDefineUnit.SetResourceManager(resManager);
            var fDefineUnits = new FDefineUnit();
            if (fDefineUnits.ShowDialog() == DialogResult.OK)
            {
                var showCat = cmbUnitCategory.Text;
                PopulateUnitCategories();
                try
                {
                    cmbUnitCategory.Text = showCat;
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void IsSaveChanges()
        {
            if (!string.IsNullOrEmpty(TxtPorpName.Text))
            {
                if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[0].Value, TxtPorpName.Text, TextCompare: false), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[1].Value, cmbPropDataType.Text, TextCompare: false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[2].Value, cmbUnitCategory.Text, TextCompare: false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[3].Value, txtPropUnit.Text, TextCompare: false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[4].Value, chkHydraulic.Checked, TextCompare: false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[5].Value, chkPneumatic.Checked, TextCompare: false)), Operators.ConditionalCompareObjectNotEqual(DGVProperties.SelectedRows[0].Cells[6].Value, chkElectrical.Checked, TextCompare: false))))
                {
                    var answer = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), MsgBoxStyle.YesNo, Text);
                    if (answer == MsgBoxResult.Yes)
                    {
                        SaveSubSystemProps();
                    }
                }
            }
        }

        private void UpdateSelectedModelPropItem(int SelIndex)
        {
            DGVProperties.Rows[SelIndex].Cells[0].Value = TxtPorpName.Text;
            DGVProperties.Rows[SelIndex].Cells[1].Value = cmbPropDataType.Text;
            DGVProperties.Rows[SelIndex].Cells[2].Value = cmbUnitCategory.Text;
            DGVProperties.Rows[SelIndex].Cells[3].Value = txtPropUnit.Text;
            DGVProperties.Rows[SelIndex].Cells[4].Value = chkHydraulic.Checked;
            DGVProperties.Rows[SelIndex].Cells[5].Value = chkPneumatic.Checked;
            DGVProperties.Rows[SelIndex].Cells[6].Value = chkElectrical.Checked;
        }

        private void EnableModelPropCtrlsForNew()
        {
            TxtPorpName.Enabled = true;
            TxtPorpName.Text = string.Empty;
            TxtPorpName.Tag = TxtPorpName.Text;
            SplitContainerProp.Panel2.Enabled = false;
            cmbUnitCategory.Enabled = true;
            cmbUnitCategory.SelectedItem = null;
            cmbPropDataType.Enabled = true;
            cmbPropDataType.SelectedItem = null;
            tsbDelete.Enabled = false;
        }

        private void DGVProperties_RowLeave(object sender, DataGridViewCellEventArgs e) //Handles DGVProperties.RowLeave
        {
            IsSaveChanges();
            oIsPopulating = false;
        }

        private void DGVProperties_RowValidating(object sender, DataGridViewCellCancelEventArgs e) //Handles DGVProperties.RowValidating
        {
            if (oLeaveRow)
            {
                e.Cancel = true;
                oLeaveRow = false;
                oIsPopulating = true;
                butEditUnitCategory.Focus();
            }
        }

        private void fSubsystemProperties_FormClosing(object sender, FormClosingEventArgs e) //Handles MyBase.FormClosing
        {
            IsSaveChanges();
            if (oLeaveRow)
            {
                e.Cancel = true;
                oLeaveRow = false;
                oIsPopulating = false;
                butEditUnitCategory.Focus();
            }
        }

        private SubSystemsData mvarSubsystemdata;
        private HyDrawGenData mvarHydData;
        private HyDrawSystem.Utilities.EnumUnitType CurntUnitType;
        private bool oIsPopulating = false;
        private bool oLeaveRow = false;

        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        private static VestLocalization.ResManager resManager;

        public fSubsystemProperties()
        {
            InitializeComponent();

            // Support localization
            string oHeaderText = Text;
            resManager.UpdateFromResourceFile(Controls, ref oHeaderText);
            Text = oHeaderText;

            // Update ToolTip Texts for Controls
            var oTooltip = ToolTip1;
            resManager.UpdateToolTipFromResourseFile(Controls, ref oTooltip);
            ToolTip1 = oTooltip;
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var DataGridViewCellStyle1 = new DataGridViewCellStyle();
            var DataGridViewCellStyle2 = new DataGridViewCellStyle();
            var DataGridViewCellStyle3 = new DataGridViewCellStyle();
            var DataGridViewCellStyle4 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(fSubsystemProperties));
            SplitContainerProp = new SplitContainer();
            DGVProperties = new DataGridView();
            PorpertyName = new DataGridViewTextBoxColumn();
            DataType = new DataGridViewTextBoxColumn();
            Category = new DataGridViewTextBoxColumn();
            Unit = new DataGridViewTextBoxColumn();
            Hydraulic = new DataGridViewCheckBoxColumn();
            Pneumatic = new DataGridViewCheckBoxColumn();
            Electrical = new DataGridViewCheckBoxColumn();
            Panel3 = new Panel();
            Label3 = new Label();
            ToolStrip3 = new ToolStrip();
            tsbNewProp = new ToolStripButton();
            tsbDelete = new ToolStripButton();
            tsbMoveUp = new ToolStripButton();
            tsbMoveDown = new ToolStripButton();
            Panel4 = new Panel();
            grpbApplication = new GroupBox();
            chkElectrical = new CheckBox();
            chkPneumatic = new CheckBox();
            chkHydraulic = new CheckBox();
            butEditUnitCategory = new Button();
            butEditUnitCategory.Click += new EventHandler(butEditUnitCategory_Click);
            Panel5 = new Panel();
            Label5 = new Label();
            ToolStrip4 = new ToolStrip();
            tsbSave = new ToolStripButton();
            tsbSave.Click += new EventHandler(tsbSave_Click);
            ToolStripButton1 = new ToolStripButton();
            Panel8 = new Panel();
            Label4 = new Label();
            Label16 = new Label();
            LblPropUnit = new Label();
            cmbUnitCategory = new ComboBox();
            cmbUnitCategory.SelectedIndexChanged += new EventHandler(cmbUnitCategory_SelectedIndexChanged);
            TxtPorpName = new TextBox();
            LblPropCategory = new Label();
            txtPropUnit = new TextBox();
            cmbPropDataType = new ComboBox();
            cmbPropDataType.SelectedIndexChanged += new EventHandler(cmbPropDataType_SelectedIndexChanged);
            ToolTip1 = new ToolTip(components);
            DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)SplitContainerProp).BeginInit();
            SplitContainerProp.Panel1.SuspendLayout();
            SplitContainerProp.Panel2.SuspendLayout();
            SplitContainerProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGVProperties).BeginInit();
            Panel3.SuspendLayout();
            ToolStrip3.SuspendLayout();
            grpbApplication.SuspendLayout();
            Panel5.SuspendLayout();
            ToolStrip4.SuspendLayout();
            SuspendLayout();
            // 'SplitContainerProp
            // 
            SplitContainerProp.BackColor = SystemColors.Window;
            SplitContainerProp.BorderStyle = BorderStyle.FixedSingle;
            SplitContainerProp.Dock = DockStyle.Fill;
            SplitContainerProp.FixedPanel = FixedPanel.Panel2;
            SplitContainerProp.Location = new Point(0, 0);
            SplitContainerProp.Name = "SplitContainerProp";
            // 
            // 'SplitContainerProp.Panel1
            // 
            SplitContainerProp.Panel1.Controls.Add(DGVProperties);
            SplitContainerProp.Panel1.Controls.Add(Panel3);
            SplitContainerProp.Panel1.RightToLeft = RightToLeft.No;
            // 
            // 'SplitContainerProp.Panel2
            // 
            SplitContainerProp.Panel2.Controls.Add(grpbApplication);
            SplitContainerProp.Panel2.Controls.Add(butEditUnitCategory);
            SplitContainerProp.Panel2.Controls.Add(Panel5);
            SplitContainerProp.Panel2.Controls.Add(Label4);
            SplitContainerProp.Panel2.Controls.Add(Label16);
            SplitContainerProp.Panel2.Controls.Add(LblPropUnit);
            SplitContainerProp.Panel2.Controls.Add(cmbUnitCategory);
            SplitContainerProp.Panel2.Controls.Add(TxtPorpName);
            SplitContainerProp.Panel2.Controls.Add(LblPropCategory);
            SplitContainerProp.Panel2.Controls.Add(txtPropUnit);
            SplitContainerProp.Panel2.Controls.Add(cmbPropDataType);
            SplitContainerProp.Panel2.RightToLeft = RightToLeft.No;
            SplitContainerProp.Size = new Size(799, 391);
            SplitContainerProp.SplitterDistance = 534;
            SplitContainerProp.SplitterWidth = 7;
            SplitContainerProp.TabIndex = 118;
            // 'DGVProperties
            // 
            DGVProperties.AllowUserToAddRows = false;
            DGVProperties.AllowUserToDeleteRows = false;
            DGVProperties.AllowUserToResizeRows = false;
            // 'DataGridViewCellStyle1
            // 
            DataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            DGVProperties.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            DGVProperties.BackgroundColor = SystemColors.Window;
            DGVProperties.BorderStyle = BorderStyle.None;
            DGVProperties.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // 'DataGridViewCellStyle2
            // 
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = SystemColors.Control;
            DataGridViewCellStyle2.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            DGVProperties.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            DGVProperties.ColumnHeadersHeight = 25;
            DGVProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGVProperties.Columns.AddRange(new DataGridViewColumn[] { PorpertyName, DataType, Category, Unit, Hydraulic, Pneumatic, Electrical });
            // 'DataGridViewCellStyle3
            // 
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = SystemColors.Window;
            DataGridViewCellStyle3.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            DGVProperties.DefaultCellStyle = DataGridViewCellStyle3;
            DGVProperties.Dock = DockStyle.Fill;
            DGVProperties.EditMode = DataGridViewEditMode.EditProgrammatically;
            DGVProperties.Location = new Point(0, 30);
            DGVProperties.MultiSelect = false;
            DGVProperties.Name = "DGVProperties";
            DGVProperties.ReadOnly = true;
            // 'DataGridViewCellStyle4
            // 
            DataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4.BackColor = SystemColors.Control;
            DataGridViewCellStyle4.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            DGVProperties.RowHeadersDefaultCellStyle = DataGridViewCellStyle4;
            DGVProperties.RowHeadersVisible = false;
            DGVProperties.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DGVProperties.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGVProperties.ShowCellErrors = false;
            DGVProperties.ShowEditingIcon = false;
            DGVProperties.ShowRowErrors = false;
            DGVProperties.Size = new Size(532, 359);
            DGVProperties.TabIndex = 115;
            DGVProperties.RowLeave += new DataGridViewCellEventHandler(DGVProperties_RowLeave);
            DGVProperties.RowValidating += new DataGridViewCellCancelEventHandler(DGVProperties_RowValidating);
            DGVProperties.SelectionChanged += new EventHandler(DGVProperties_SelectionChanged);
            // 
            // 'PorpertyName
            // 
            PorpertyName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            PorpertyName.HeaderText = "Name";
            PorpertyName.MinimumWidth = 100;
            PorpertyName.Name = "PorpertyName";
            PorpertyName.ReadOnly = true;
            PorpertyName.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // 'DataType
            // 
            DataType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataType.HeaderText = "Data Type";
            DataType.Name = "DataType";
            DataType.ReadOnly = true;
            DataType.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataType.Width = 64;
            // 
            // 'Category
            // 
            Category.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            Category.HeaderText = "Unit Category";
            Category.Name = "Category";
            Category.ReadOnly = true;
            Category.SortMode = DataGridViewColumnSortMode.NotSortable;
            Category.Width = 86;
            // 
            // 'Unit
            // 
            Unit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            Unit.HeaderText = "Unit";
            Unit.Name = "Unit";
            Unit.ReadOnly = true;
            Unit.SortMode = DataGridViewColumnSortMode.NotSortable;
            Unit.Width = 35;
            // 
            // 'Hydraulic
            // 
            Hydraulic.HeaderText = "Hydraulic";
            Hydraulic.Name = "Hydraulic";
            Hydraulic.ReadOnly = true;
            Hydraulic.Resizable = DataGridViewTriState.True;
            Hydraulic.SortMode = DataGridViewColumnSortMode.Automatic;
            Hydraulic.Width = 80;
            // 
            // 'Pneumatic
            // 
            Pneumatic.HeaderText = "Pneumatic";
            Pneumatic.Name = "Pneumatic";
            Pneumatic.ReadOnly = true;
            Pneumatic.Resizable = DataGridViewTriState.True;
            Pneumatic.SortMode = DataGridViewColumnSortMode.Automatic;
            Pneumatic.Width = 80;
            // 
            // 'Electrical
            // 
            Electrical.HeaderText = "Electrical";
            Electrical.Name = "Electrical";
            Electrical.ReadOnly = true;
            Electrical.Resizable = DataGridViewTriState.True;
            Electrical.SortMode = DataGridViewColumnSortMode.Automatic;
            Electrical.Width = 80;
            // 
            // 'Panel3
            // 
            Panel3.BackColor = SystemColors.Control;
            Panel3.Controls.Add(Label3);
            Panel3.Controls.Add(ToolStrip3);
            Panel3.Controls.Add(Panel4);
            Panel3.Dock = DockStyle.Top;
            Panel3.Location = new Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(532, 30);
            Panel3.TabIndex = 8;
            // 
            // 'Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label3.ForeColor = Color.Blue;
            Label3.Location = new Point(7, 8);
            Label3.Name = "Label3";
            Label3.Size = new Size(97, 15);
            Label3.TabIndex = 0;
            Label3.Text = "Model Properties";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // 'ToolStrip3
            // 
            ToolStrip3.Dock = DockStyle.Right;
            ToolStrip3.Items.AddRange(new ToolStripItem[] { tsbNewProp, tsbDelete, tsbMoveUp, tsbMoveDown });
            ToolStrip3.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip3.Location = new Point(286, 0);
            ToolStrip3.Name = "ToolStrip3";
            ToolStrip3.RenderMode = ToolStripRenderMode.System;
            ToolStrip3.Size = new Size(205, 26);
            ToolStrip3.TabIndex = 0;
            ToolStrip3.Text = "ToolStrip3";
            ToolStrip3.Visible = false;
            // 
            // 'tsbNewProp
            // 
            tsbNewProp.Image = (Image)resources.GetObject("tsbNewProp.Image");
            tsbNewProp.ImageTransparentColor = Color.Magenta;
            tsbNewProp.Name = "tsbNewProp";
            tsbNewProp.Size = new Size(99, 23);
            tsbNewProp.Text = "New Property";
            tsbNewProp.ToolTipText = "New Property";
            // 
            // 'tsbDelete
            // 
            tsbDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbDelete.Enabled = false;
            tsbDelete.Image = (Image)resources.GetObject("tsbDelete.Image");
            tsbDelete.ImageTransparentColor = Color.Magenta;
            tsbDelete.Name = "tsbDelete";
            tsbDelete.Size = new Size(23, 23);
            tsbDelete.Text = "DeleteProperty";
            // 
            // 'tsbMoveUp
            // 
            tsbMoveUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbMoveUp.Image = (Image)resources.GetObject("tsbMoveUp.Image");
            tsbMoveUp.ImageScaling = ToolStripItemImageScaling.None;
            tsbMoveUp.ImageTransparentColor = Color.Magenta;
            tsbMoveUp.Name = "tsbMoveUp";
            tsbMoveUp.Size = new Size(23, 23);
            tsbMoveUp.Text = "Move Up";
            // 
            // 'tsbMoveDown
            // 
            tsbMoveDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbMoveDown.Image = (Image)resources.GetObject("tsbMoveDown.Image");
            tsbMoveDown.ImageScaling = ToolStripItemImageScaling.None;
            tsbMoveDown.ImageTransparentColor = Color.Magenta;
            tsbMoveDown.Name = "tsbMoveDown";
            tsbMoveDown.Size = new Size(23, 23);
            tsbMoveDown.Text = "Move Down";
            // 
            // 'Panel4
            // 
            Panel4.BorderStyle = BorderStyle.FixedSingle;
            Panel4.Dock = DockStyle.Bottom;
            Panel4.Location = new Point(0, 29);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(532, 1);
            Panel4.TabIndex = 2;
            // 
            // 'grpbApplication
            // 
            grpbApplication.Controls.Add(chkElectrical);
            grpbApplication.Controls.Add(chkPneumatic);
            grpbApplication.Controls.Add(chkHydraulic);
            grpbApplication.Location = new Point(10, 220);
            grpbApplication.Name = "grpbApplication";
            grpbApplication.Size = new Size(249, 90);
            grpbApplication.TabIndex = 100;
            grpbApplication.TabStop = false;
            grpbApplication.Text = "Used with";
            // 
            // 'chkElectrical
            // 
            chkElectrical.AutoSize = true;
            chkElectrical.Location = new Point(9, 64);
            chkElectrical.Name = "chkElectrical";
            chkElectrical.Size = new Size(145, 19);
            chkElectrical.TabIndex = 0;
            chkElectrical.Text = "Electrical  sub-systems";
            chkElectrical.UseVisualStyleBackColor = true;
            // 
            // 'chkPneumatic
            // 
            chkPneumatic.AutoSize = true;
            chkPneumatic.Location = new Point(9, 41);
            chkPneumatic.Name = "chkPneumatic";
            chkPneumatic.Size = new Size(155, 19);
            chkPneumatic.TabIndex = 0;
            chkPneumatic.Text = "Pneumatic  sub-systems";
            chkPneumatic.UseVisualStyleBackColor = true;
            // 
            // 'chkHydraulic
            // 
            chkHydraulic.AutoSize = true;
            chkHydraulic.Location = new Point(9, 18);
            chkHydraulic.Name = "chkHydraulic";
            chkHydraulic.Size = new Size(146, 19);
            chkHydraulic.TabIndex = 0;
            chkHydraulic.Text = "Hydraulic sub-systems";
            chkHydraulic.UseVisualStyleBackColor = true;
            // 
            // 'butEditUnitCategory
            // 
            butEditUnitCategory.Location = new Point(209, 146);
            butEditUnitCategory.Name = "butEditUnitCategory";
            butEditUnitCategory.Size = new Size(29, 23);
            butEditUnitCategory.TabIndex = 3;
            butEditUnitCategory.Text = "...";
            ToolTip1.SetToolTip(butEditUnitCategory, "Edit unit category");
            butEditUnitCategory.UseVisualStyleBackColor = true;
            // 
            // 'Panel5
            // 
            Panel5.BackColor = SystemColors.Control;
            Panel5.Controls.Add(Label5);
            Panel5.Controls.Add(ToolStrip4);
            Panel5.Controls.Add(Panel8);
            Panel5.Dock = DockStyle.Top;
            Panel5.Location = new Point(0, 0);
            Panel5.Name = "Panel5";
            Panel5.Size = new Size(256, 30);
            Panel5.TabIndex = 8;
            // 
            // 'Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label5.ForeColor = Color.Blue;
            Label5.Location = new Point(7, 8);
            Label5.Name = "Label5";
            Label5.Size = new Size(153, 15);
            Label5.TabIndex = 0;
            Label5.Text = "Selected property definition";
            Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // 'ToolStrip4
            // 
            ToolStrip4.Dock = DockStyle.Right;
            ToolStrip4.Items.AddRange(new ToolStripItem[] { tsbSave, ToolStripButton1 });
            ToolStrip4.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip4.Location = new Point(170, 0);
            ToolStrip4.Name = "ToolStrip4";
            ToolStrip4.RenderMode = ToolStripRenderMode.System;
            ToolStrip4.Size = new Size(86, 29);
            ToolStrip4.TabIndex = 0;
            ToolStrip4.Text = "ToolStrip1";
            // 
            // 'tsbSave
            // 
            tsbSave.Image = (Image)resources.GetObject("tsbSave.Image");
            tsbSave.ImageTransparentColor = Color.Magenta;
            tsbSave.Name = "tsbSave";
            tsbSave.Size = new Size(51, 26);
            tsbSave.Text = "Save";
            tsbSave.ToolTipText = "Save property";
            // 
            // 'ToolStripButton1
            // 
            ToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripButton1.Image = (Image)resources.GetObject("ToolStripButton1.Image");
            ToolStripButton1.ImageTransparentColor = Color.Magenta;
            ToolStripButton1.Name = "ToolStripButton1";
            ToolStripButton1.Size = new Size(23, 26);
            ToolStripButton1.Text = "ToolStripButton1";
            // 
            // 'Panel8
            // 
            Panel8.BorderStyle = BorderStyle.FixedSingle;
            Panel8.Dock = DockStyle.Bottom;
            Panel8.Location = new Point(0, 29);
            Panel8.Name = "Panel8";
            Panel8.Size = new Size(256, 1);
            Panel8.TabIndex = 2;
            // 
            // 'Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(7, 38);
            Label4.Name = "Label4";
            Label4.Size = new Size(39, 15);
            Label4.TabIndex = 98;
            Label4.Text = "Name";
            // 
            // 'Label16
            // 
            Label16.AutoSize = true;
            Label16.Location = new Point(7, 82);
            Label16.Name = "Label16";
            Label16.Size = new Size(57, 15);
            Label16.TabIndex = 96;
            Label16.Text = "Data type";
            // 
            // 'LblPropUnit
            // 
            LblPropUnit.AutoSize = true;
            LblPropUnit.Enabled = false;
            LblPropUnit.Location = new Point(7, 176);
            LblPropUnit.Name = "LblPropUnit";
            LblPropUnit.Size = new Size(29, 15);
            LblPropUnit.TabIndex = 97;
            LblPropUnit.Text = "Unit";
            // 
            // 'cmbUnitCategory
            // 
            cmbUnitCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUnitCategory.FormattingEnabled = true;
            cmbUnitCategory.Location = new Point(10, 147);
            cmbUnitCategory.Name = "cmbUnitCategory";
            cmbUnitCategory.Size = new Size(193, 23);
            cmbUnitCategory.TabIndex = 2;
            // 'TxtPorpName
            // 
            TxtPorpName.Location = new Point(10, 54);
            TxtPorpName.MaxLength = 100;
            TxtPorpName.Name = "TxtPorpName";
            TxtPorpName.Size = new Size(228, 23);
            TxtPorpName.TabIndex = 0;
            // 
            // 'LblPropCategory
            // 
            LblPropCategory.AutoSize = true;
            LblPropCategory.Enabled = false;
            LblPropCategory.Location = new Point(7, 129);
            LblPropCategory.Name = "LblPropCategory";
            LblPropCategory.Size = new Size(78, 15);
            LblPropCategory.TabIndex = 99;
            LblPropCategory.Text = "Unit category";
            // 
            // 'txtPropUnit
            // 
            txtPropUnit.Enabled = false;
            txtPropUnit.Location = new Point(10, 192);
            txtPropUnit.Name = "txtPropUnit";
            txtPropUnit.Size = new Size(137, 23);
            txtPropUnit.TabIndex = 4;
            // 
            // 'cmbPropDataType
            // 
            cmbPropDataType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPropDataType.FormattingEnabled = true;
            cmbPropDataType.Location = new Point(10, 100);
            cmbPropDataType.Name = "cmbPropDataType";
            cmbPropDataType.Size = new Size(193, 23);
            cmbPropDataType.TabIndex = 1;
            // 'DataGridViewTextBoxColumn1
            // 
            DataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewTextBoxColumn1.HeaderText = "Name";
            DataGridViewTextBoxColumn1.MinimumWidth = 100;
            DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            DataGridViewTextBoxColumn1.ReadOnly = true;
            DataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // 'DataGridViewTextBoxColumn2
            // 
            DataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewTextBoxColumn2.HeaderText = "Data Type";
            DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            DataGridViewTextBoxColumn2.ReadOnly = true;
            DataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 'DataGridViewTextBoxColumn3
            // 
            DataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewTextBoxColumn3.HeaderText = "Unit Category";
            DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            DataGridViewTextBoxColumn3.ReadOnly = true;
            DataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 'DataGridViewTextBoxColumn4
            // 
            DataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            DataGridViewTextBoxColumn4.HeaderText = "Unit";
            DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            DataGridViewTextBoxColumn4.ReadOnly = true;
            DataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 'fSubsystemProperties
            // 
            AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(799, 391);
            Controls.Add(SplitContainerProp);
            Name = "fSubsystemProperties";
            ShowInTaskbar = false;
            Text = "Manage Sub-system Properties";
            FormClosing += new FormClosingEventHandler(fSubsystemProperties_FormClosing);
            FormClosed += new FormClosedEventHandler(fPortModelProperties_FormClosed);
            Load += new EventHandler(fPortModelProperties_Load);
            SplitContainerProp.Panel1.ResumeLayout(false);
            SplitContainerProp.Panel2.ResumeLayout(false);
            SplitContainerProp.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerProp).EndInit();
            SplitContainerProp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGVProperties).EndInit();
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ToolStrip3.ResumeLayout(false);
            ToolStrip3.PerformLayout();
            grpbApplication.ResumeLayout(false);
            grpbApplication.PerformLayout();
            Panel5.ResumeLayout(false);
            Panel5.PerformLayout();
            ToolStrip4.ResumeLayout(false);
            ToolStrip4.PerformLayout();
            ResumeLayout(false);
        }

        private IContainer components;
        internal SplitContainer SplitContainerProp;
        internal Panel Panel3;
        internal Label Label3;
        internal ToolStrip ToolStrip3;
        internal ToolStripButton tsbNewProp;
        internal ToolStripButton tsbDelete;
        internal Panel Panel4;
        internal Button butEditUnitCategory;
        internal Panel Panel5;
        internal Label Label5;
        internal ToolStrip ToolStrip4;
        internal ToolStripButton tsbSave;
        internal Panel Panel8;
        internal Label Label4;
        internal Label Label16;
        internal Label LblPropUnit;
        internal ComboBox cmbUnitCategory;
        internal TextBox TxtPorpName;
        internal Label LblPropCategory;
        internal TextBox txtPropUnit;
        internal ComboBox cmbPropDataType;
        internal DataGridView DGVProperties;
        internal ToolStripButton tsbMoveUp;
        internal ToolStripButton tsbMoveDown;
        internal ToolTip ToolTip1;
        internal GroupBox grpbApplication;
        internal CheckBox chkElectrical;
        internal CheckBox chkPneumatic;
        internal CheckBox chkHydraulic;

        internal DataGridViewTextBoxColumn PorpertyName;

        internal DataGridViewTextBoxColumn DataType;

        internal DataGridViewTextBoxColumn Category;

        internal DataGridViewTextBoxColumn Unit;

        internal DataGridViewCheckBoxColumn Hydraulic;

        internal DataGridViewCheckBoxColumn Pneumatic;

        internal DataGridViewCheckBoxColumn Electrical;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal ToolStripButton ToolStripButton1;
    }
}
