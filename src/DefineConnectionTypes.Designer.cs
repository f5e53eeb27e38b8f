using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FenroVel.ColorPickerCombo;
using HyDrawLibraryManager_Utility;
using HyDrawSystem.Utilities;
using VestLocalization;

namespace FenroVel
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class DefineConnectionTypes : System.Windows.Forms.Form
    {
        public DefineConnectionTypes()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            cmbApplication = _cmbApplication;
            _cmbApplication.Name = "cmbApplication";
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        private bool oIsPopulating = true;
        private HyDrawGenData mvarDataHyDraw;
        static ResManager resManager = new ResManager();
        private ConnectionLineData oConnectionData;
        private int mvarApplicationID;
        private string mvarApplication;
        private int mvarLineTypeId;
        private bool oLeaveSelected;
        private int oSelIndex;
        private int oNSelIndex;
        private bool oSave;
        private Microsoft.VisualBasic.Collection oDesignProp;
        private Microsoft.VisualBasic.Collection oModelProp;
        private Microsoft.VisualBasic.Collection oDisplayProp;


        #region "Line Weight Properties"


        private double[] LineWeightMetric = new double[] { 0.0, 0.05, 0.09, 0.13, 0.15, 0.18, 0.20, 0.25, 0.30, 0.35, 0.40, 0.50, 0.53, 0.60, 0.70, 0.80, 0.90, 1.00, 1.06, 1.20, 1.40, 1.58, 2.00, 2.11 };
        private double[] LineWeightImperial = new double[] { 0.0, 0.002, 0.004, 0.005, 0.006, 0.007, 0.008, 0.010, 0.012, 0.014, 0.016, 0.020, 0.021, 0.024, 0.028, 0.031, 0.035, 0.039, 0.042, 0.047, 0.055, 0.062, 0.0, 79.0, 0.0, 83.0 };

        #endregion

        private DataTable SaveGridValuesToDataTable(DataGridView dv, string DataTableName, ref string oColor)
        {
            DataColumn newcol;
            DataTable dt = new DataTable(DataTableName);

            int columnCount = dv.Columns.Count;
            int rowCount = dv.Rows.Count;

            // Add the Columns to DataTable derived from the data grid
            for (int i = 0, loopTo = columnCount - 1; i <= loopTo; i++)
            {
                newcol = new DataColumn();
                newcol.DataType = Type.GetType("System.String");
                newcol.ColumnName = dv.Columns[i].Name;
                dt.Columns.Add(newcol);
            }

            DataRow dr;
            for (int i = 0, loopTo1 = rowCount - 2; i <= loopTo1; i++)
            {
                dr = dt.NewRow();

                for (int j = 0, loopTo2 = columnCount - 1; j <= loopTo2; j++)
                {
                    if (ReferenceEquals(dv.Rows[i].Cells[j].GetType(), typeof(FenroVel.ColorPickerCombo.ColorPickerCell)))
                    {
                        ColorPickerCell dCell = (ColorPickerCell)dv.Rows[i].Cells[j];
                        Color selItem = (Color)dv.Rows[i].Cells[j].Value;
                        dr[j] = selItem.Name;
                    }
                }

                dt.Rows.Add(dr);
            }

            return dt;
        }

        private void LoadGridValuesFromTable(ref DataGridView dv, DataTable data)
        {
            string colorName;
            Color colour;
            int rgb;
            int j;
            ColorPickerColumn colColorPick = new ColorPickerColumn();
            colColorPick.Name = "Color";

            // Add the Combobox columns to the DataGridView
            dv.Columns.Add(colColorPick);

            // Set the AutoSize Mode so the columns fill the DataGridView
            dv.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            foreach (DataRow row in data.Rows)
            {
                j = 0;
                int i = dv.Rows.Add();
                colorName = row[j].ToString();
                if (int.TryParse(colorName, System.Globalization.NumberStyles.HexNumber, null, out rgb))
                {
                    colour = Color.FromArgb(rgb);
                }
                else
                {
                    colour = Color.FromName(colorName);
                }

                dv.Rows[i].Cells[j].Value = colour;
                j = j + 1;
            }

            dv.ResumeLayout();
        }

        public int ConvertColorNameToValue(string ColorName)
        {
            Color colour;
            int rgb;

            if (int.TryParse(ColorName, System.Globalization.NumberStyles.HexNumber, null, out rgb))
            {
                colour = Color.FromArgb(rgb);
            }
            else
            {
                colour = Color.FromName(ColorName);
            }

            return colour.ToArgb();
        }


        private void DefineComponentTypes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (oConnectionData is not null)
            {
                oConnectionData.Dispose();
                oConnectionData = null;
            }
        }



        private int GetLineWeight(double value)
        {
            value = Math.Round(value, 3);
            if (mvarDataHyDraw.GetCurrentDataUnitType() == EnumUnitType.Metric)
            {
                for (int i = 1, loopTo = LineWeightMetric.Length - 1; i <= loopTo; i++)
                {
                    if (value.Equals(LineWeightMetric[i]))
                    {
                        return i;
                    }
                }

                return 0;
            }
            else
            {
                for (int i = 1, loopTo1 = LineWeightImperial.Length - 1; i <= loopTo1; i++)
                {
                    if (value.Equals(LineWeightImperial[i]))
                    {
                        return i;
                    }
                }

                return 0;
            }
        }

        private void LSCompType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (oIsPopulating)
            {
                cmbApplication.Text = string.Empty;
            }
            else
            {
                oSave = true;
                oNSelIndex = LSConnectionType.SelectedIndex;
            }

            try
            {
                IsSaveChanges();
                if (oLeaveSelected)
                {
                    oLeaveSelected = false;
                    oIsPopulating = true;
                    LSConnectionType.SetSelected(oSelIndex, true);
                    return;
                }

                if (SplitContainer2.Panel2.Enabled & oSelIndex == LSConnectionType.SelectedIndex)
                {
                    return;
                }

                oIsPopulating = true;
                TxtName.Text = string.Empty;
                TxtName.Tag = string.Empty;
                cmbApplication.Tag = string.Empty;

                oDesignProp = new Microsoft.VisualBasic.Collection();
                oModelProp = new Microsoft.VisualBasic.Collection();
                oDisplayProp = new Microsoft.VisualBasic.Collection();

                if (LSConnectionType.SelectedItem is null)
                    return;

                if (!SplitContainer2.Panel2.Enabled)
                {
                    ExpandORCollapse(null, null);
                    ExpandORCollapseBasicProp(null, null);
                    ExpandORCollapseDesignProp(null, null);
                    ExpandORCollapseDisplayProp(null, null);
                }

                SplitContainer2.Panel2.Enabled = true;
                oSelIndex = LSConnectionType.SelectedIndex;

                mvarLineTypeId = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(((dynamic)LSConnectionType.SelectedItem)[0]);
                try
                {
                    TxtName.Text = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(((dynamic)LSConnectionType.SelectedItem)[1]);
                    TxtName.Tag = TxtName.Text;
                }
                catch (Exception ex)
                {

                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, null);
                }

                TxtName.Enabled = false;

                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(((dynamic)LSConnectionType.SelectedItem)[1], resManager.GetString("Wire"), false)))
                {
                    cmbApplication.Items.Clear();
                    cmbApplication.Items.Add(resManager.GetString("Hydraulic") + " & " + resManager.GetString("Pneumatic"));
                    cmbApplication.Text = resManager.GetString("Hydraulic") + " & " + resManager.GetString("Pneumatic");
                    cmbApplication.Tag = cmbApplication.Text;
                }
                else
                {
                    cmbApplication.Items.Clear();
                    cmbApplication.Items.Add(resManager.GetString("Electrical"));
                    cmbApplication.Text = resManager.GetString("Electrical");
                    cmbApplication.Tag = cmbApplication.Text;
                }
                DataTable tbl;
                tbl = oConnectionData.GetConnectionTypeModelPropertiesTable(mvarLineTypeId);
                lbModelPorperties.Items.Clear();
                if (tbl is not null)
                {
                    for (int i = 0, loopTo = tbl.Rows.Count - 1; i <= loopTo; i++)
                    {
                        if (!lbModelPorperties.Items.Contains(tbl.Rows[i][0]))
                        {
                            lbModelPorperties.Items.Add(tbl.Rows[i][0]);
                        }
                    }
                }

                tbl = oConnectionData.GetConnectionTypeDesignPropertiesTable(mvarLineTypeId);
                lbDesignProperties.Items.Clear();
                if (tbl is not null)
                {
                    for (int i = 0, loopTo1 = tbl.Rows.Count - 1; i <= loopTo1; i++)
                    {
                        if (!lbDesignProperties.Items.Contains(tbl.Rows[i][0]))
                        {
                            lbDesignProperties.Items.Add(tbl.Rows[i][0]);
                        }
                    }
                }

                tbl = oConnectionData.GetConnectionTypeDisplayPropertiesTable(mvarLineTypeId);
                lbDisplayProperties.Items.Clear();
                if (tbl is not null)
                {
                    for (int i = 0, loopTo2 = tbl.Rows.Count - 1; i <= loopTo2; i++)
                    {
                        if (!lbDisplayProperties.Items.Contains(tbl.Rows[i][0]))
                        {
                            lbDisplayProperties.Items.Add(tbl.Rows[i]["DisplayName"]);
                        }
                    }
                }

                for (int i = 0, loopTo3 = lbDesignProperties.Items.Count - 1; i <= loopTo3; i++)
                    oDesignProp.Add(lbDesignProperties.Items[i], Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDesignProperties.Items[i]), null, null);
                for (int i = 0, loopTo4 = lbModelPorperties.Items.Count - 1; i <= loopTo4; i++)
                    oModelProp.Add(lbModelPorperties.Items[i], Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbModelPorperties.Items[i]), null, null);
                butDeleteDisplayProp.Enabled = false;
                for (int i = 0, loopTo5 = lbDisplayProperties.Items.Count - 1; i <= loopTo5; i++)
                    oDisplayProp.Add(lbDisplayProperties.Items[i], Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDisplayProperties.Items[i]), null, null);
            }
            catch (Exception exp)
            {
            }
        }

        private void TxtEditText_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtName.Text))
            {
                tbsSave.Enabled = true;
            }
            else
            {
                tbsSave.Enabled = false;
            }

            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(TxtName.Tag, string.Empty, false))
            {
                tbsSave.Enabled = true;
            }
            else
            {
                tbsSave.Enabled = true;
            }
        }

        private void LSSelProp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbModelPorperties.SelectedIndex == 0)
            {
                butModelPropMoveUp.Enabled = false;
            }
            else
            {
                butModelPropMoveUp.Enabled = true;
            }

            if (lbModelPorperties.SelectedIndex == lbModelPorperties.Items.Count - 1)
            {
                butModelPropMoveDown.Enabled = false;
            }
            else
            {
                butModelPropMoveDown.Enabled = true;
            }

            butDeleteModelProp.Enabled = true;

            if (oConnectionData.GetPropertyInternalName(lbModelPorperties.Text).ToUpper() == "CONNECTIONTYPE")
            {
                butDeleteModelProp.Enabled = false;
                butModelPropMoveUp.Enabled = false;
                butModelPropMoveDown.Enabled = false;
            }
        }

        private void butDesignPropMoveDown_Click(object sender, EventArgs e)
        {
            int i = lbDesignProperties.SelectedIndex;
            if (i >= 0)
            {
                string Item1 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDesignProperties.SelectedItem);
                string Item2 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDesignProperties.Items[i + 1]);
                lbDesignProperties.Items[i] = Item2;
                lbDesignProperties.Items[i + 1] = Item1;
                lbDesignProperties.SelectedIndex = i + 1;
            }

            oIsPopulating = false;
        }

        private void butDesignPropMoveUp_Click(object sender, EventArgs e)
        {
            int i = lbDesignProperties.SelectedIndex;
            if (i >= 0)
            {
                string Item1 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDesignProperties.SelectedItem);
                string Item2 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDesignProperties.Items[i - 1]);
                lbDesignProperties.Items[i] = Item2;
                lbDesignProperties.Items[i - 1] = Item1;
                lbDesignProperties.SelectedIndex = i - 1;
            }

            oIsPopulating = false;
        }

        private void lbSelectedDesignProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbDesignProperties.SelectedIndex == 0)
            {
                butDesignPropMoveUp.Enabled = false;
            }
            else
            {
                butDesignPropMoveUp.Enabled = true;
            }

            if (lbDesignProperties.SelectedIndex == lbDesignProperties.Items.Count - 1)
            {
                butDesignPropMoveDown.Enabled = false;
            }
            else
            {
                butDesignPropMoveDown.Enabled = true;
            }

            butDeleteDesignProp.Enabled = true;
        }

        private void AddColorColumn()
        {
            if (!DGVConnectionsColor.Columns.Contains("Color"))
            {
                colColorPick = new ColorPickerColumn();

                colColorPick.Name = "Color";

                DGVConnectionsColor.SuspendLayout();

                // Add the Combobox columns to the DataGridView
                DGVConnectionsColor.Columns.Add(colColorPick);

                // Set the AutoSize Mode so the columns fill the DataGridView
                DGVConnectionsColor.Columns["Color"].Width = 100;
                DGVConnectionsColor.Columns["Color"].MinimumWidth = 100;
                DGVConnectionsColor.Columns["Color"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private ColorPickerColumn colColorPick = new ColorPickerColumn();

        public void LoadConnectionColor(DataTable tempTable)
        {
            try
            {
                DGVConnectionsColor.Columns.Clear();
                DGVConnectionsColor.Rows.Clear();
                AddColorColumn();

                int i = DGVConnectionsColor.Rows.Add();
                if (tempTable.Rows[0][3].ToString().ToUpper() == "BYLAYER")
                {
                    DGVConnectionsColor.Rows[i].Cells["Color"].Value = tempTable.Rows[0][3];
                }
                else
                {
                    DGVConnectionsColor.Rows[i].Cells["Color"].Value = ColorTranslator.FromOle(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(tempTable.Rows[0][3]));
                }

                DGVConnectionsColor.ClearSelection();
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, null);
            }
        }

        private void DefineComponentTypes_Load(object sender, EventArgs e)
        {
            mvarDataHyDraw = new HyDrawGenData(string.Empty);
            oConnectionData = new ConnectionLineData("", null, 0);
            LoadConnectionLineData();
            cmbApplication.SelectedItem = null;
            ExpandORCollapse(null, null);
            ExpandORCollapseDesignProp(null, null);
            ExpandORCollapseBasicProp(null, null);
            ExpandORCollapseDisplayProp(null, null);
            SplitContainer2.Panel2.Enabled = false;
            SplitContainer2.SplitterWidth = 7;  // 3 + 4 (added to increase top splitter width)

            string oCaption = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref oCaption);
            this.Text = oCaption;
            var resTip = ToolTip1;
            resManager.UpdateToolTipFromResourseFile(this.Controls, ref resTip);
            ToolTip1 = resTip;
        }

        private void LoadColor(string oColorName)
        {
            Color colour;
            int rgb;

            ColorPickerColumn colColorPick = new ColorPickerColumn();
            colColorPick.Name = "Color";

            string colorName = oColorName;
            if (int.TryParse(colorName, System.Globalization.NumberStyles.HexNumber, null, out rgb))
            {
                colour = Color.FromArgb(rgb);
            }
            else
            {
                colour = Color.FromName(colorName);
            }
        }

        private void LoadConnectionLineData()
        {
            DataTable tbl = oConnectionData.GetLineTypes();
            LSConnectionType.DataSource = tbl;
            LSConnectionType.DisplayMember = "LineType";
            LSConnectionType.ValueMember = "LineTypeID";
            if (!oSave)
                LSConnectionType.SelectedItem = null;
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ExpandORCollapse(object sender, EventArgs e)
        {
            if (SplContainerModelProp.Panel2Collapsed)
            {
                SplContainerModelProp.Panel2Collapsed = false;
                ExColButtonModelProps.Image = ImageList1.Images[1];
                SplContainerModelProp.Dock = DockStyle.Fill;
                Panel2ModelProps.Enabled = true;
            }
            else
            {
                SplContainerModelProp.Panel2Collapsed = true;
                ExColButtonModelProps.Image = ImageList1.Images[0];
                SplContainerModelProp.Dock = DockStyle.Top;
                SplContainerModelProp.Height = 20;
                Panel2ModelProps.Enabled = false;
            }
        }

        private void ExpandORCollapseBasicProp(object sender, EventArgs e)
        {
            if (SplitContainerBasicProp.Panel2Collapsed)
            {
                SplitContainerBasicProp.Panel2Collapsed = false;
                ExColButtonBasicProp.Image = ImageList1.Images[1];
                SplitContainerBasicProp.Height = 100;
                BasicPropPanal.Height = (int)CUtility.ChangeDimValueAccordingToDPI(110, this);
            }
            else
            {
                SplitContainerBasicProp.Panel2Collapsed = true;
                ExColButtonBasicProp.Image = ImageList1.Images[0];
                SplitContainerBasicProp.Height = 25;
                BasicPropPanal.Height = 25;
            }
        }

        private void ExpandORCollapseDesignProp(object sender, EventArgs e)
        {
            if (SplitContainerDesignProp.Panel2Collapsed)
            {
                SplitContainerDesignProp.Panel2Collapsed = false;
                ExColButtonDesignProps.Image = ImageList1.Images[1];
                SplitContainerDesignProp.Height = 170;
                Panel1DesignProp.Enabled = true;
            }
            else
            {
                SplitContainerDesignProp.Panel2Collapsed = true;
                ExColButtonDesignProps.Image = ImageList1.Images[0];
                SplitContainerDesignProp.Height = 20;
                Panel1DesignProp.Enabled = false;
            }
        }

        private void butModelPropMoveDown_Click(object sender, EventArgs e)
        {
            int i = lbModelPorperties.SelectedIndex;
            if (i >= 0)
            {
                string Item1 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbModelPorperties.SelectedItem);
                string Item2 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbModelPorperties.Items[i + 1]);
                lbModelPorperties.Items[i] = Item2;
                lbModelPorperties.Items[i + 1] = Item1;
                lbModelPorperties.SelectedIndex = i + 1;
            }

            oIsPopulating = false;
        }

        private void AddNewModelProp_Click(object sender, EventArgs e)
        {
            SelectConnectionModelProperty.SetResourceManager(resManager);
            SelectConnectionModelProperty frmCSP = new SelectConnectionModelProperty(lbModelPorperties.Items);
            if (frmCSP.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0, loopTo = frmCSP.CheckedListBoxProperties.Items.Count - 1; i <= loopTo; i++)
                {
                    if (MComponent.isItemPresntInList(lbModelPorperties.Items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(frmCSP.CheckedListBoxProperties.Items[i])))
                    {
                        if (frmCSP.CheckedListBoxProperties.GetItemChecked(i) == false)
                        {
                            ListBox.ObjectCollection items = lbModelPorperties.Items;
                            RemoveItemFromList(ref items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(frmCSP.CheckedListBoxProperties.Items[i]));
                        }
                    }
                    else if (frmCSP.CheckedListBoxProperties.GetItemChecked(i) == true)
                    {
                        lbModelPorperties.Items.Add(frmCSP.CheckedListBoxProperties.Items[i]);
                    }
                }
            }

            oIsPopulating = false;
        }

        public void RemoveItemFromList(ref ListBox.ObjectCollection ListBosxItems, string ItemVal)
        {
            for (int i = 0, loopTo = ListBosxItems.Count - 1; i <= loopTo; i++)
            {
                if (ListBosxItems[i].ToString().ToUpper(new System.Globalization.CultureInfo("en-US")) == ItemVal.ToUpper(new System.Globalization.CultureInfo("en-US")))
                {
                    // ignore matching case
                    ListBosxItems.RemoveAt(i);
                    break;
                }
            }
        }

        private void AddNewDesignProp_Click(object sender, EventArgs e)
        {
            SelectConnectionDesignProperty.SetResourceManager(resManager);
            SelectConnectionDesignProperty frmCSP = new SelectConnectionDesignProperty(lbDesignProperties.Items, cmbApplication.Text);
            if (frmCSP.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0, loopTo = frmCSP.CheckedListBoxProperties.Items.Count - 1; i <= loopTo; i++)
                {
                    if (MComponent.isItemPresntInList(lbDesignProperties.Items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(frmCSP.CheckedListBoxProperties.Items[i])))
                    {
                        if (frmCSP.CheckedListBoxProperties.GetItemChecked(i) == false)
                        {
                            ListBox.ObjectCollection items = lbDesignProperties.Items;
                            RemoveItemFromList(ref items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(frmCSP.CheckedListBoxProperties.Items[i]));
                        }
                    }
                    else if (frmCSP.CheckedListBoxProperties.GetItemChecked(i) == true)
                    {
                        lbDesignProperties.Items.Add(frmCSP.CheckedListBoxProperties.Items[i]);
                    }
                }
            }

            oIsPopulating = false;
        }

        private void butModelPropMoveUp_Click(object sender, EventArgs e)
        {
            int i = lbModelPorperties.SelectedIndex;
            if (i >= 0)
            {
                string Item1 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbModelPorperties.SelectedItem);
                string Item2 = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbModelPorperties.Items[i - 1]);
                lbModelPorperties.Items[i] = Item2;
                lbModelPorperties.Items[i - 1] = Item1;
                lbModelPorperties.SelectedIndex = i - 1;
            }

            oIsPopulating = false;
        }

        private void tbsSave_Click(object sender, EventArgs e)
        {
            oSave = false;
            SaveConnectionTypes();
            oIsPopulating = true;
        }

        private void SaveConnectionTypes()
        {
            if (string.IsNullOrEmpty(TxtName.Text.Trim()))
            {
                Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("NameCannotBeBlankEnterName"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
                oLeaveSelected = true;
                return;
            }
            if (TxtName.Tag.ToString().Trim() != TxtName.Text.Trim())
            {
                if (oConnectionData.isConnectionTypeExists(TxtName.Text))
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("Connector") + " " + TxtName.Text + " " + resManager.GetString("AlreadyExistEnterADifferentName"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
                    oLeaveSelected = true;
                    return;
                }
            }

            DeleteRemovedModelPropertyLink();
            SaveConnectionModelProperties();
            DeleteRemovedDesignPropertyLink();
            SaveConnectionTypeDesignProperties();
            DeleteRemovedDisplayPropertyLink();
            SaveConnectionDisplayProperties();
            string selText = TxtName.Text;
            oIsPopulating = true;
            LoadConnectionLineData();
            ClearSelection();
            if (oSave)
                LSConnectionType.SetSelected(oNSelIndex, true);
            oSave = false;

            oLeaveSelected = false;
        }

        private static int GetRGB(ref int RGBVal, ref short Num)
        {
            switch (Num)
            {
                case var @case when @case > 0 & @case < 4 & RGBVal > -1 & RGBVal < 16777216:
                    {
                        return (int)Math.Round((double)unchecked(RGBVal / (long)Math.Round(Math.Pow(256.0, Num - 1)) & 255L));
                    }

                default:
                    {
                        int tmpRet = RGBVal - 16777216;
                        return GetRGB(ref tmpRet, ref Num);
                    }
            }
        }

        private void ClearSelection()
        {
            TxtName.Text = string.Empty;
            lbModelPorperties.Items.Clear();
            lbDesignProperties.Items.Clear();
            SplitContainer2.Panel2.Enabled = false;
            ExpandORCollapse(null, null);
            ExpandORCollapseBasicProp(null, null);
            ExpandORCollapseDesignProp(null, null);
            ExpandORCollapseDisplayProp(null, null);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {

            if (lbModelPorperties.SelectedItem is not null)
            {
                lbModelPorperties.Items.RemoveAt(lbModelPorperties.SelectedIndex);
            }

            oIsPopulating = false;
        }

        private void butDeleteDesignProp_Click(object sender, EventArgs e)
        {

            if (lbDesignProperties.SelectedItem is not null)
            {
                lbDesignProperties.Items.RemoveAt(lbDesignProperties.SelectedIndex);
            }

            oIsPopulating = false;
        }

        private void SaveConnectionModelProperties()
        {
            for (int i = 0, loopTo = lbModelPorperties.Items.Count - 1; i <= loopTo; i++)
            {
                int propID = oConnectionData.GetPropertyID(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbModelPorperties.Items[i]));
                if (oConnectionData.IsModelPropertyLinkedToLineType(mvarLineTypeId, propID))
                {
                    oConnectionData.UpdateModelPropertySortKey(mvarLineTypeId, propID, i + 1);
                }
                else
                {
                    oConnectionData.LinkModelPropertyToLineType(mvarLineTypeId, propID, i + 1);
                }
            }
        }

        private void DeleteRemovedModelPropertyLink()
        {
            DataTable tbl;
            tbl = oConnectionData.GetConnectionTypeModelPropertiesTable(mvarLineTypeId);
            for (int i = 0, loopTo = tbl.Rows.Count - 1; i <= loopTo; i++)
            {
                int propID = oConnectionData.GetPropertyID(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[i][0]));
                if (!MComponent.isItemPresntInList(lbModelPorperties.Items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[i][0])))
                {
                    if (oConnectionData.GetLineTypeIDByInternalName("Hose") == mvarLineTypeId)
                    {
                        oConnectionData.DeleteConnectionModelPropertylinkHose(mvarLineTypeId, propID);
                    }
                    else
                    {
                        oConnectionData.DeleteConnectionModelPropertylink(mvarLineTypeId, propID);
                    }
                }
            }
        }

        private void SaveConnectionTypeDesignProperties()
        {
            for (int i = 0, loopTo = lbDesignProperties.Items.Count - 1; i <= loopTo; i++)
            {
                int propID = oConnectionData.GetDesignPropertyID(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDesignProperties.Items[i]));
                if (oConnectionData.IsDesignPropertyLinkedToLineType(mvarLineTypeId, propID))
                {
                    oConnectionData.UpdateDesignPropertySortKey(mvarLineTypeId, propID, i + 1);
                }
                else
                {
                    oConnectionData.LinkDesignPropertyToLineType(mvarLineTypeId, propID, i + 1);
                }
            }
        }

        private void DeleteRemovedDesignPropertyLink()
        {
            DataTable tbl;
            tbl = oConnectionData.GetConnectionTypeDesignPropertiesTable(mvarLineTypeId);
            for (int i = 0, loopTo = tbl.Rows.Count - 1; i <= loopTo; i++)
            {
                int propID = oConnectionData.GetDesignPropertyID(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[i][0]));
                if (!MComponent.isItemPresntInList(lbDesignProperties.Items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[i][0])))
                {
                    oConnectionData.DeleteConnectionTypeDesignPropertylink(mvarLineTypeId, propID);
                }
            }
        }

        private void DeleteRemovedDisplayPropertyLink()
        {
            DataTable tbl;
            tbl = oConnectionData.GetConnectionTypeDisplayPropertiesTable(mvarLineTypeId);
            for (int i = 0, loopTo = tbl.Rows.Count - 1; i <= loopTo; i++)
            {
                int propID = oConnectionData.GetDisplayPropertyID(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[i][0]));
                if (!MComponent.isItemPresntInList(lbDisplayProperties.Items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[i]["DisplayName"])))
                {
                    oConnectionData.DeleteConnectionDisplayPropertylink(mvarLineTypeId, propID);
                }
            }
        }

        private void SaveConnectionDisplayProperties()
        {
            for (int i = 0, loopTo = lbDisplayProperties.Items.Count - 1; i <= loopTo; i++)
            {
                int propID = oConnectionData.GetDisplayPropertyID(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDisplayProperties.Items[i]));
                if (!oConnectionData.IsDisplayPropertyLinkedToLineType(mvarLineTypeId, propID))
                {
                    oConnectionData.LinkDisplayPropertyToLineType(mvarLineTypeId, propID, true);
                }
            }
        }

        private void ExpandORCollapseDisplayProp(object sender, EventArgs e)
        {
            if (SplitContainerDisplay.Panel2Collapsed)
            {
                SplitContainerDisplay.Panel2Collapsed = false;
                butExColDisplayProp.Image = ImageList1.Images[1];
                SplitContainerDisplay.Height = 96;
                Panel1DisplayProp.Enabled = true;
            }
            else
            {
                SplitContainerDisplay.Panel2Collapsed = true;
                butExColDisplayProp.Image = ImageList1.Images[0];
                SplitContainerDisplay.Height = 20;
                Panel1DisplayProp.Enabled = false;
            }
        }

        private void butDeleteDisplayProp_Click(object sender, EventArgs e)
        {

            if (lbDisplayProperties is not null)
            {
                if (lbDisplayProperties.SelectedIndex != -1)
                    lbDisplayProperties.Items.RemoveAt(lbDisplayProperties.SelectedIndex);
            }

            oIsPopulating = false;
        }

        private void lblDisplayProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbDisplayProperties.SelectedIndex >= 0)
            {
                butDeleteDisplayProp.Enabled = true;
            }
            else
            {
                butDeleteDisplayProp.Enabled = false;
            }
        }

        private void butAddNewDisplayProp_Click(object sender, EventArgs e)
        {
            SelectConnectionDisplayProperty.SetResourceManager(resManager);
            SelectConnectionDisplayProperty frmCSP = new SelectConnectionDisplayProperty(lbDisplayProperties.Items, cmbApplication.Text);
            if (frmCSP.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0, loopTo = frmCSP.CheckedListBoxProperties.Items.Count - 1; i <= loopTo; i++)
                {
                    if (MComponent.isItemPresntInList(lbDisplayProperties.Items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(frmCSP.CheckedListBoxProperties.Items[i])))
                    {
                        if (frmCSP.CheckedListBoxProperties.GetItemChecked(i) == false)
                        {
                            ListBox.ObjectCollection items = lbDisplayProperties.Items;
                            RemoveItemFromList(ref items, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(frmCSP.CheckedListBoxProperties.Items[i]));
                        }
                    }
                    else if (frmCSP.CheckedListBoxProperties.GetItemChecked(i) == true)
                    {
                        lbDisplayProperties.Items.Add(frmCSP.CheckedListBoxProperties.Items[i]);
                    }
                }
            }

            oIsPopulating = false;
        }

        private void IsSaveChanges()
        {
            bool anyChange = IsAnyChange();
            if (anyChange)
            {
                var result = Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), Microsoft.VisualBasic.MsgBoxStyle.YesNo ,this.Text);
                if (result == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    SaveConnectionTypes();
                }
            }
        }

        private void SplitContainer2_Panel2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(TxtName.Tag, TxtName.Text, false) | Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(cmbApplication.Tag, cmbApplication.Text, false))
                {
                    oIsPopulating = false;
                }
            }
            catch (Exception exp)
            {
            }
        }

        private bool IsAnyChange()
        {
            try
            {
                if (!oIsPopulating)
                {
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(TxtName.Tag, TxtName.Text, false) | Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(cmbApplication.Tag, cmbApplication.Text, false))
                    {
                        return true;
                    }

                    if (oDesignProp.Count != lbDesignProperties.Items.Count | oModelProp.Count != lbModelPorperties.Items.Count | oDisplayProp.Count != lbDisplayProperties.Items.Count)
                    {
                        return true;
                    }

                    if (lbDesignProperties.Items.Count > 0)
                    {
                        for (int i = 0, loopTo = lbDesignProperties.Items.Count - 1; i <= loopTo; i++)
                        {
                            if (!oDesignProp.Contains(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDesignProperties.Items[i])))
                            {
                                return true;
                            }
                            else if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(oDesignProp[i + 1], lbDesignProperties.Items[i], false))
                            {
                                return true;
                            }
                        }
                    }

                    if (lbModelPorperties.Items.Count > 0)
                    {
                        for (int i = 0, loopTo1 = lbModelPorperties.Items.Count - 1; i <= loopTo1; i++)
                        {
                            if (!oModelProp.Contains(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbModelPorperties.Items[i])))
                            {
                                return true;
                            }
                            else if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(oModelProp[i + 1], lbModelPorperties.Items[i], false))
                            {
                                return true;
                            }
                        }
                    }

                    if (lbDisplayProperties.Items.Count > 0)
                    {
                        for (int i = 0, loopTo2 = lbDisplayProperties.Items.Count - 1; i <= loopTo2; i++)
                        {
                            if (!oDisplayProp.Contains(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(lbDisplayProperties.Items[i])))
                            {
                                return true;
                            }
                            else if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(oDisplayProp[i + 1], lbDisplayProperties.Items[i], false))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
            }

            return false;
        }

        private void DefineConnectionTypes_FormClosing(object sender, FormClosingEventArgs e)
        {
            LSConnectionType.Focus();
            IsSaveChanges();
            if (oLeaveSelected)
            {
                oLeaveSelected = false;
                oIsPopulating = true;
                LSConnectionType.SetSelected(oSelIndex, true);
                e.Cancel = true;
                TxtName.Focus();
            }
        }

        private void tsbDeleteConn_Click(object sender, EventArgs e)
        {
            if ((object)((dynamic)LSConnectionType.SelectedItem)[0] == null)
                return;

            string sTemp = string.Empty;

            int mvarLineTypeId = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(((dynamic)LSConnectionType.SelectedItem)[0]);

            string sMsg = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(resManager.GetString("AreYouSureYouWantToDeleteConnection") + " ", ((dynamic)LSConnectionType.SelectedItem)[1]), "?"));
            Microsoft.VisualBasic.MsgBoxResult result = Microsoft.VisualBasic.Interaction.MsgBox(sMsg, Microsoft.VisualBasic.MsgBoxStyle.YesNo ,this.Text);
            if (result == Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                oConnectionData.DeleteConnectionPropertyLink(mvarLineTypeId);
                oConnectionData.DeleteConnectionDesignPropertylink(mvarLineTypeId);
                oConnectionData.DeleteDisplayPropertyConnectionTypelink(mvarLineTypeId);
                oConnectionData.DeleteConnectionType(mvarLineTypeId);

                LoadConnectionLineData();
            }
            if (LSConnectionType.Items.Count > 0)
                LSConnectionType.SetSelected(LSConnectionType.Items.Count - 1, true);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DefineConnectionTypes));
            this.SplContainerModelProp = new SplitContainer();
            this.Panel2ModelProps = new Panel();
            this.butModelPropMoveDown = new Button();
            this.butModelPropMoveUp = new Button();
            this.butDeleteModelProp = new Button();
            this.AddNewModelProp = new Button();
            this.lblCatagory = new Label();
            this.Panel1ModelProps = new Panel();
            this.ExColButtonModelProps = new Button();
            this.ImageList1 = new ImageList(this.components);
            this.lbModelPorperties = new ListBox();
            this.SplitContainerDesignProp = new SplitContainer();
            this.Panel1DesignProp = new Panel();
            this.butDesignPropMoveDown = new Button();
            this.butDesignPropMoveUp = new Button();
            this.butDeleteDesignProp = new Button();
            this.AddNewDesignProp = new Button();
            this.Label2 = new Label();
            this.Panel2DesignProp = new Panel();
            this.ExColButtonDesignProps = new Button();
            this.lbDesignProperties = new ListBox();
            this.SplitContainerBasicProp = new SplitContainer();
            this.Panel1BasicProp = new Panel();
            this.Label4 = new Label();
            this.ExColButtonBasicProp = new Button();
            this._cmbApplication = new ComboBox();
            this.Label10 = new Label();
            this.Label3 = new Label();
            this.TxtName = new TextBox();
            this.SplitContainerDisplay = new SplitContainer();
            this.Panel1DisplayProp = new Panel();
            this.butDeleteDisplayProp = new Button();
            this.butAddNewDisplayProp = new Button();
            this.Label9 = new Label();
            this.Panel2DisplayProp = new Panel();
            this.butExColDisplayProp = new Button();
            this.lbDisplayProperties = new ListBox();
            this.SplitContainer2 = new SplitContainer();
            this.LSConnectionType = new ListBox();
            this.Panel1 = new Panel();
            this.Label6 = new Label();
            this.Panel2 = new Panel();
            this.Panel4 = new Panel();
            this.BasicPropPanal = new Panel();
            this.Panel3 = new Panel();
            this.Panel6 = new Panel();
            this.Label7 = new Label();
            this.ToolStrip2 = new ToolStrip();
            this.tbsSave = new ToolStripButton();
            this.Panel7 = new Panel();
            this.SplitContainer1 = new SplitContainer();
            this.ToolTip1 = new ToolTip(this.components);
            this.DGVConnectionsColor = new DataGridView();
            this.ColorDialog1 = new ColorDialog();
            ((System.ComponentModel.ISupportInitialize)this.SplContainerModelProp).BeginInit();
            this.SplContainerModelProp.Panel1.SuspendLayout();
            this.SplContainerModelProp.Panel2.SuspendLayout();
            this.SplContainerModelProp.SuspendLayout();
            this.Panel2ModelProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerDesignProp).BeginInit();
            this.SplitContainerDesignProp.Panel1.SuspendLayout();
            this.SplitContainerDesignProp.Panel2.SuspendLayout();
            this.SplitContainerDesignProp.SuspendLayout();
            this.Panel1DesignProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerBasicProp).BeginInit();
            this.SplitContainerBasicProp.Panel1.SuspendLayout();
            this.SplitContainerBasicProp.Panel2.SuspendLayout();
            this.SplitContainerBasicProp.SuspendLayout();
            this.Panel1BasicProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerDisplay).BeginInit();
            this.SplitContainerDisplay.Panel1.SuspendLayout();
            this.SplitContainerDisplay.Panel2.SuspendLayout();
            this.SplitContainerDisplay.SuspendLayout();
            this.Panel1DisplayProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer2).BeginInit();
            this.SplitContainer2.Panel1.SuspendLayout();
            this.SplitContainer2.Panel2.SuspendLayout();
            this.SplitContainer2.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.BasicPropPanal.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DGVConnectionsColor).BeginInit();
            this.SuspendLayout();
            // 
            // SplContainerModelProp
            // 
            resources.ApplyResources(this.SplContainerModelProp, "SplContainerModelProp");
            this.SplContainerModelProp.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplContainerModelProp.FixedPanel = FixedPanel.Panel1;
            this.SplContainerModelProp.Name = "SplContainerModelProp";
            // 
            // SplContainerModelProp.Panel1
            // 
            resources.ApplyResources(this.SplContainerModelProp.Panel1, "SplContainerModelProp.Panel1");
            this.SplContainerModelProp.Panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplContainerModelProp.Panel1.Controls.Add(this.Panel2ModelProps);
            this.SplContainerModelProp.Panel1.Controls.Add(this.Panel1ModelProps);
            this.SplContainerModelProp.Panel1.Controls.Add(this.ExColButtonModelProps);
            this.ToolTip1.SetToolTip(this.SplContainerModelProp.Panel1, resources.GetString("SplContainerModelProp.Panel1.ToolTip"));
            // 
            // SplContainerModelProp.Panel2
            // 
            resources.ApplyResources(this.SplContainerModelProp.Panel2, "SplContainerModelProp.Panel2");
            this.SplContainerModelProp.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.SplContainerModelProp.Panel2.Controls.Add(this.lbModelPorperties);
            this.ToolTip1.SetToolTip(this.SplContainerModelProp.Panel2, resources.GetString("SplContainerModelProp.Panel2.ToolTip"));
            this.SplContainerModelProp.Tag = "227";
            this.ToolTip1.SetToolTip(this.SplContainerModelProp, resources.GetString("SplContainerModelProp.ToolTip"));
            // 
            // Panel2ModelProps
            // 
            resources.ApplyResources(this.Panel2ModelProps, "Panel2ModelProps");
            this.Panel2ModelProps.Controls.Add(this.butModelPropMoveDown);
            this.Panel2ModelProps.Controls.Add(this.butModelPropMoveUp);
            this.Panel2ModelProps.Controls.Add(this.butDeleteModelProp);
            this.Panel2ModelProps.Controls.Add(this.AddNewModelProp);
            this.Panel2ModelProps.Controls.Add(this.lblCatagory);
            this.Panel2ModelProps.Name = "Panel2ModelProps";
            this.ToolTip1.SetToolTip(this.Panel2ModelProps, resources.GetString("Panel2ModelProps.ToolTip"));
            this.Panel2ModelProps.DoubleClick += new EventHandler(this.ExpandORCollapse);
            // 
            // butModelPropMoveDown
            // 
            resources.ApplyResources(this.butModelPropMoveDown, "butModelPropMoveDown");
            this.butModelPropMoveDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butModelPropMoveDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butModelPropMoveDown.Name = "butModelPropMoveDown";
            this.ToolTip1.SetToolTip(this.butModelPropMoveDown, resources.GetString("butModelPropMoveDown.ToolTip"));
            this.butModelPropMoveDown.UseVisualStyleBackColor = true;
            this.butModelPropMoveDown.Click += new EventHandler(this.butModelPropMoveDown_Click);
            // 
            // butModelPropMoveUp
            // 
            resources.ApplyResources(this.butModelPropMoveUp, "butModelPropMoveUp");
            this.butModelPropMoveUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butModelPropMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butModelPropMoveUp.Name = "butModelPropMoveUp";
            this.ToolTip1.SetToolTip(this.butModelPropMoveUp, resources.GetString("butModelPropMoveUp.ToolTip"));
            this.butModelPropMoveUp.UseVisualStyleBackColor = true;
            this.butModelPropMoveUp.Click += new EventHandler(this.butModelPropMoveUp_Click);
            // 
            // butDeleteModelProp
            // 
            resources.ApplyResources(this.butDeleteModelProp, "butDeleteModelProp");
            this.butDeleteModelProp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butDeleteModelProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butDeleteModelProp.Name = "butDeleteModelProp";
            this.ToolTip1.SetToolTip(this.butDeleteModelProp, resources.GetString("butDeleteModelProp.ToolTip"));
            this.butDeleteModelProp.UseVisualStyleBackColor = true;
            this.butDeleteModelProp.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // AddNewModelProp
            // 
            resources.ApplyResources(this.AddNewModelProp, "AddNewModelProp");
            this.AddNewModelProp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.AddNewModelProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.AddNewModelProp.Name = "AddNewModelProp";
            this.ToolTip1.SetToolTip(this.AddNewModelProp, resources.GetString("AddNewModelProp.ToolTip"));
            this.AddNewModelProp.UseVisualStyleBackColor = true;
            this.AddNewModelProp.Click += new EventHandler(this.AddNewModelProp_Click);
            // 
            // lblCatagory
            // 
            resources.ApplyResources(this.lblCatagory, "lblCatagory");
            this.lblCatagory.Name = "lblCatagory";
            this.ToolTip1.SetToolTip(this.lblCatagory, resources.GetString("lblCatagory.ToolTip"));
            // 
            // Panel1ModelProps
            // 
            resources.ApplyResources(this.Panel1ModelProps, "Panel1ModelProps");
            this.Panel1ModelProps.Name = "Panel1ModelProps";
            this.ToolTip1.SetToolTip(this.Panel1ModelProps, resources.GetString("Panel1ModelProps.ToolTip"));
            this.Panel1ModelProps.DoubleClick += new EventHandler(this.ExpandORCollapse);
            // 
            // ExColButtonModelProps
            // 
            resources.ApplyResources(this.ExColButtonModelProps, "ExColButtonModelProps");
            this.ExColButtonModelProps.FlatAppearance.BorderSize = 0;
            this.ExColButtonModelProps.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ExColButtonModelProps.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ExColButtonModelProps.ImageList = this.ImageList1;
            this.ExColButtonModelProps.Name = "ExColButtonModelProps";
            this.ToolTip1.SetToolTip(this.ExColButtonModelProps, resources.GetString("ExColButtonModelProps.ToolTip"));
            this.ExColButtonModelProps.UseVisualStyleBackColor = true;
            this.ExColButtonModelProps.Click += new EventHandler(this.ExpandORCollapse);
            // 
            // ImageList1
            // 
            this.ImageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.ImageList1.Images.AddRange(new Image[] { My.Resources.Resources.Expand, My.Resources.Resources.collapse_16 });
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "ExpandN.ico");
            this.ImageList1.Images.SetKeyName(1, "ColapseN.ico");
            // 
            // lbModelPorperties
            // 
            resources.ApplyResources(this.lbModelPorperties, "lbModelPorperties");
            this.lbModelPorperties.FormattingEnabled = true;
            this.lbModelPorperties.Name = "lbModelPorperties";
            this.ToolTip1.SetToolTip(this.lbModelPorperties, resources.GetString("lbModelPorperties.ToolTip"));
            this.lbModelPorperties.SelectedIndexChanged += new EventHandler(this.LSSelProp_SelectedIndexChanged);
            // 
            // SplitContainerDesignProp
            // 
            resources.ApplyResources(this.SplitContainerDesignProp, "SplitContainerDesignProp");
            this.SplitContainerDesignProp.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplitContainerDesignProp.FixedPanel = FixedPanel.Panel1;
            this.SplitContainerDesignProp.Name = "SplitContainerDesignProp";
            // 
            // SplitContainerDesignProp.Panel1
            // 
            resources.ApplyResources(this.SplitContainerDesignProp.Panel1, "SplitContainerDesignProp.Panel1");
            this.SplitContainerDesignProp.Panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplitContainerDesignProp.Panel1.Controls.Add(this.Panel1DesignProp);
            this.SplitContainerDesignProp.Panel1.Controls.Add(this.Panel2DesignProp);
            this.SplitContainerDesignProp.Panel1.Controls.Add(this.ExColButtonDesignProps);
            this.ToolTip1.SetToolTip(this.SplitContainerDesignProp.Panel1, resources.GetString("SplitContainerDesignProp.Panel1.ToolTip"));
            // 
            // SplitContainerDesignProp.Panel2
            // 
            resources.ApplyResources(this.SplitContainerDesignProp.Panel2, "SplitContainerDesignProp.Panel2");
            this.SplitContainerDesignProp.Panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.lbDesignProperties);
            this.ToolTip1.SetToolTip(this.SplitContainerDesignProp.Panel2, resources.GetString("SplitContainerDesignProp.Panel2.ToolTip"));
            this.ToolTip1.SetToolTip(this.SplitContainerDesignProp, resources.GetString("SplitContainerDesignProp.ToolTip"));
            // 
            // Panel1DesignProp
            // 
            resources.ApplyResources(this.Panel1DesignProp, "Panel1DesignProp");
            this.Panel1DesignProp.Controls.Add(this.butDesignPropMoveDown);
            this.Panel1DesignProp.Controls.Add(this.butDesignPropMoveUp);
            this.Panel1DesignProp.Controls.Add(this.butDeleteDesignProp);
            this.Panel1DesignProp.Controls.Add(this.AddNewDesignProp);
            this.Panel1DesignProp.Controls.Add(this.Label2);
            this.Panel1DesignProp.Name = "Panel1DesignProp";
            this.ToolTip1.SetToolTip(this.Panel1DesignProp, resources.GetString("Panel1DesignProp.ToolTip"));
            this.Panel1DesignProp.DoubleClick += new EventHandler(this.ExpandORCollapseDesignProp);
            // 
            // butDesignPropMoveDown
            // 
            resources.ApplyResources(this.butDesignPropMoveDown, "butDesignPropMoveDown");
            this.butDesignPropMoveDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butDesignPropMoveDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butDesignPropMoveDown.Name = "butDesignPropMoveDown";
            this.ToolTip1.SetToolTip(this.butDesignPropMoveDown, resources.GetString("butDesignPropMoveDown.ToolTip"));
            this.butDesignPropMoveDown.UseVisualStyleBackColor = true;
            this.butDesignPropMoveDown.Click += new EventHandler(this.butDesignPropMoveDown_Click);
            // 
            // butDesignPropMoveUp
            // 
            resources.ApplyResources(this.butDesignPropMoveUp, "butDesignPropMoveUp");
            this.butDesignPropMoveUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butDesignPropMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butDesignPropMoveUp.Name = "butDesignPropMoveUp";
            this.ToolTip1.SetToolTip(this.butDesignPropMoveUp, resources.GetString("butDesignPropMoveUp.ToolTip"));
            this.butDesignPropMoveUp.UseVisualStyleBackColor = true;
            this.butDesignPropMoveUp.Click += new EventHandler(this.butDesignPropMoveUp_Click);
            // 
            // butDeleteDesignProp
            // 
            resources.ApplyResources(this.butDeleteDesignProp, "butDeleteDesignProp");
            this.butDeleteDesignProp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butDeleteDesignProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butDeleteDesignProp.Name = "butDeleteDesignProp";
            this.ToolTip1.SetToolTip(this.butDeleteDesignProp, resources.GetString("butDeleteDesignProp.ToolTip"));
            this.butDeleteDesignProp.UseVisualStyleBackColor = true;
            this.butDeleteDesignProp.Click += new EventHandler(this.butDeleteDesignProp_Click);
            // 
            // AddNewDesignProp
            // 
            resources.ApplyResources(this.AddNewDesignProp, "AddNewDesignProp");
            this.AddNewDesignProp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.AddNewDesignProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.AddNewDesignProp.Name = "AddNewDesignProp";
            this.ToolTip1.SetToolTip(this.AddNewDesignProp, resources.GetString("AddNewDesignProp.ToolTip"));
            this.AddNewDesignProp.UseVisualStyleBackColor = true;
            this.AddNewDesignProp.Click += new EventHandler(this.AddNewDesignProp_Click);
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            this.ToolTip1.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip"));
            // 
            // Panel2DesignProp
            // 
            resources.ApplyResources(this.Panel2DesignProp, "Panel2DesignProp");
            this.Panel2DesignProp.Name = "Panel2DesignProp";
            this.ToolTip1.SetToolTip(this.Panel2DesignProp, resources.GetString("Panel2DesignProp.ToolTip"));
            this.Panel2DesignProp.DoubleClick += new EventHandler(this.ExpandORCollapseDesignProp);
            // 
            // ExColButtonDesignProps
            // 
            resources.ApplyResources(this.ExColButtonDesignProps, "ExColButtonDesignProps");
            this.ExColButtonDesignProps.FlatAppearance.BorderSize = 0;
            this.ExColButtonDesignProps.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ExColButtonDesignProps.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ExColButtonDesignProps.ImageList = this.ImageList1;
            this.ExColButtonDesignProps.Name = "ExColButtonDesignProps";
            this.ToolTip1.SetToolTip(this.ExColButtonDesignProps, resources.GetString("ExColButtonDesignProps.ToolTip"));
            this.ExColButtonDesignProps.UseVisualStyleBackColor = true;
            this.ExColButtonDesignProps.Click += new EventHandler(this.ExpandORCollapseDesignProp);
            // 
            // lbDesignProperties
            // 
            resources.ApplyResources(this.lbDesignProperties, "lbDesignProperties");
            this.lbDesignProperties.FormattingEnabled = true;
            this.lbDesignProperties.Name = "lbDesignProperties";
            this.ToolTip1.SetToolTip(this.lbDesignProperties, resources.GetString("lbDesignProperties.ToolTip"));
            this.lbDesignProperties.SelectedIndexChanged += new EventHandler(this.lbSelectedDesignProperties_SelectedIndexChanged);
            // 
            // SplitContainerBasicProp
            // 
            resources.ApplyResources(this.SplitContainerBasicProp, "SplitContainerBasicProp");
            this.SplitContainerBasicProp.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplitContainerBasicProp.FixedPanel = FixedPanel.Panel1;
            this.SplitContainerBasicProp.Name = "SplitContainerBasicProp";
            // 
            // SplitContainerBasicProp.Panel1
            // 
            resources.ApplyResources(this.SplitContainerBasicProp.Panel1, "SplitContainerBasicProp.Panel1");
            this.SplitContainerBasicProp.Panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplitContainerBasicProp.Panel1.Controls.Add(this.Panel1BasicProp);
            this.SplitContainerBasicProp.Panel1.Controls.Add(this.ExColButtonBasicProp);
            this.ToolTip1.SetToolTip(this.SplitContainerBasicProp.Panel1, resources.GetString("SplitContainerBasicProp.Panel1.ToolTip"));
            // 
            // SplitContainerBasicProp.Panel2
            // 
            resources.ApplyResources(this.SplitContainerBasicProp.Panel2, "SplitContainerBasicProp.Panel2");
            this.SplitContainerBasicProp.Panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SplitContainerBasicProp.Panel2.Controls.Add(this._cmbApplication);
            this.SplitContainerBasicProp.Panel2.Controls.Add(this.Label10);
            this.SplitContainerBasicProp.Panel2.Controls.Add(this.Label3);
            this.SplitContainerBasicProp.Panel2.Controls.Add(this.TxtName);
            this.ToolTip1.SetToolTip(this.SplitContainerBasicProp.Panel2, resources.GetString("SplitContainerBasicProp.Panel2.ToolTip"));
            this.SplitContainerBasicProp.Tag = "";
            this.ToolTip1.SetToolTip(this.SplitContainerBasicProp, resources.GetString("SplitContainerBasicProp.ToolTip"));
            // 
            // Panel1BasicProp
            // 
            resources.ApplyResources(this.Panel1BasicProp, "Panel1BasicProp");
            this.Panel1BasicProp.Controls.Add(this.Label4);
            this.Panel1BasicProp.Name = "Panel1BasicProp";
            this.ToolTip1.SetToolTip(this.Panel1BasicProp, resources.GetString("Panel1BasicProp.ToolTip"));
            this.Panel1BasicProp.DoubleClick += new EventHandler(this.ExpandORCollapseBasicProp);
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            this.ToolTip1.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip"));
            // 
            // ExColButtonBasicProp
            // 
            resources.ApplyResources(this.ExColButtonBasicProp, "ExColButtonBasicProp");
            this.ExColButtonBasicProp.FlatAppearance.BorderSize = 0;
            this.ExColButtonBasicProp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ExColButtonBasicProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ExColButtonBasicProp.ImageList = this.ImageList1;
            this.ExColButtonBasicProp.Name = "ExColButtonBasicProp";
            this.ToolTip1.SetToolTip(this.ExColButtonBasicProp, resources.GetString("ExColButtonBasicProp.ToolTip"));
            this.ExColButtonBasicProp.UseVisualStyleBackColor = true;
            this.ExColButtonBasicProp.Click += new EventHandler(this.ExpandORCollapseBasicProp);
            // 
            // _cmbApplication
            // 
            resources.ApplyResources(this._cmbApplication, "_cmbApplication");
            this._cmbApplication.BackColor = System.Drawing.SystemColors.Window;
            this._cmbApplication.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cmbApplication.ForeColor = System.Drawing.SystemColors.WindowText;
            this._cmbApplication.Name = "_cmbApplication";
            this.ToolTip1.SetToolTip(this._cmbApplication, resources.GetString("_cmbApplication.ToolTip"));
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            this.ToolTip1.SetToolTip(this.Label10, resources.GetString("Label10.ToolTip"));
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            this.ToolTip1.SetToolTip(this.Label3, resources.GetString("Label3.ToolTip"));
            // 
            // TxtName
            // 
            resources.ApplyResources(this.TxtName, "TxtName");
            this.TxtName.Name = "TxtName";
            this.ToolTip1.SetToolTip(this.TxtName, resources.GetString("TxtName.ToolTip"));
            this.TxtName.TextChanged += new EventHandler(this.TxtEditText_TextChanged);
            // 
            // SplitContainerDisplay
            // 
            resources.ApplyResources(this.SplitContainerDisplay, "SplitContainerDisplay");
            this.SplitContainerDisplay.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplitContainerDisplay.FixedPanel = FixedPanel.Panel1;
            this.SplitContainerDisplay.Name = "SplitContainerDisplay";
            // 
            // SplitContainerDisplay.Panel1
            // 
            resources.ApplyResources(this.SplitContainerDisplay.Panel1, "SplitContainerDisplay.Panel1");
            this.SplitContainerDisplay.Panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.SplitContainerDisplay.Panel1.Controls.Add(this.Panel1DisplayProp);
            this.SplitContainerDisplay.Panel1.Controls.Add(this.Panel2DisplayProp);
            this.SplitContainerDisplay.Panel1.Controls.Add(this.butExColDisplayProp);
            this.ToolTip1.SetToolTip(this.SplitContainerDisplay.Panel1, resources.GetString("SplitContainerDisplay.Panel1.ToolTip"));
            // 
            // SplitContainerDisplay.Panel2
            // 
            resources.ApplyResources(this.SplitContainerDisplay.Panel2, "SplitContainerDisplay.Panel2");
            this.SplitContainerDisplay.Panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SplitContainerDisplay.Panel2.Controls.Add(this.lbDisplayProperties);
            this.ToolTip1.SetToolTip(this.SplitContainerDisplay.Panel2, resources.GetString("SplitContainerDisplay.Panel2.ToolTip"));
            this.ToolTip1.SetToolTip(this.SplitContainerDisplay, resources.GetString("SplitContainerDisplay.ToolTip"));
            // 
            // Panel1DisplayProp
            // 
            resources.ApplyResources(this.Panel1DisplayProp, "Panel1DisplayProp");
            this.Panel1DisplayProp.Controls.Add(this.butDeleteDisplayProp);
            this.Panel1DisplayProp.Controls.Add(this.butAddNewDisplayProp);
            this.Panel1DisplayProp.Controls.Add(this.Label9);
            this.Panel1DisplayProp.Name = "Panel1DisplayProp";
            this.ToolTip1.SetToolTip(this.Panel1DisplayProp, resources.GetString("Panel1DisplayProp.ToolTip"));
            this.Panel1DisplayProp.DoubleClick += new EventHandler(this.ExpandORCollapseDisplayProp);
            // 
            // butDeleteDisplayProp
            // 
            resources.ApplyResources(this.butDeleteDisplayProp, "butDeleteDisplayProp");
            this.butDeleteDisplayProp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butDeleteDisplayProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butDeleteDisplayProp.Name = "butDeleteDisplayProp";
            this.ToolTip1.SetToolTip(this.butDeleteDisplayProp, resources.GetString("butDeleteDisplayProp.ToolTip"));
            this.butDeleteDisplayProp.UseVisualStyleBackColor = true;
            this.butDeleteDisplayProp.Click += new EventHandler(this.butDeleteDisplayProp_Click);
            // 
            // butAddNewDisplayProp
            // 
            resources.ApplyResources(this.butAddNewDisplayProp, "butAddNewDisplayProp");
            this.butAddNewDisplayProp.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.butAddNewDisplayProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.butAddNewDisplayProp.Name = "butAddNewDisplayProp";
            this.ToolTip1.SetToolTip(this.butAddNewDisplayProp, resources.GetString("butAddNewDisplayProp.ToolTip"));
            this.butAddNewDisplayProp.UseVisualStyleBackColor = true;
            this.butAddNewDisplayProp.Click += new EventHandler(this.butAddNewDisplayProp_Click);
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            this.ToolTip1.SetToolTip(this.Label9, resources.GetString("Label9.ToolTip"));
            // 
            // Panel2DisplayProp
            // 
            resources.ApplyResources(this.Panel2DisplayProp, "Panel2DisplayProp");
            this.Panel2DisplayProp.Name = "Panel2DisplayProp";
            this.ToolTip1.SetToolTip(this.Panel2DisplayProp, resources.GetString("Panel2DisplayProp.ToolTip"));
            this.Panel2DisplayProp.DoubleClick += new EventHandler(this.ExpandORCollapseDisplayProp);
            // 
            // butExColDisplayProp
            // 
            resources.ApplyResources(this.butExColDisplayProp, "butExColDisplayProp");
            this.butExColDisplayProp.FlatAppearance.BorderSize = 0;
            this.butExColDisplayProp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.butExColDisplayProp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.butExColDisplayProp.ImageList = this.ImageList1;
            this.butExColDisplayProp.Name = "butExColDisplayProp";
            this.ToolTip1.SetToolTip(this.butExColDisplayProp, resources.GetString("butExColDisplayProp.ToolTip"));
            this.butExColDisplayProp.UseVisualStyleBackColor = true;
            this.butExColDisplayProp.Click += new EventHandler(this.ExpandORCollapseDisplayProp);
            // 
            // lbDisplayProperties
            // 
            resources.ApplyResources(this.lbDisplayProperties, "lbDisplayProperties");
            this.lbDisplayProperties.FormattingEnabled = true;
            this.lbDisplayProperties.Name = "lbDisplayProperties";
            this.ToolTip1.SetToolTip(this.lbDisplayProperties, resources.GetString("lbDisplayProperties.ToolTip"));
            this.lbDisplayProperties.SelectedIndexChanged += new EventHandler(this.lblDisplayProperties_SelectedIndexChanged);
            // 
            // SplitContainer2
            // 
            resources.ApplyResources(this.SplitContainer2, "SplitContainer2");
            this.SplitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.SplitContainer2.FixedPanel = FixedPanel.Panel2;
            this.SplitContainer2.Name = "SplitContainer2";
            // 
            // SplitContainer2.Panel1
            // 
            resources.ApplyResources(this.SplitContainer2.Panel1, "SplitContainer2.Panel1");
            this.SplitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.SplitContainer2.Panel1.Controls.Add(this.LSConnectionType);
            this.SplitContainer2.Panel1.Controls.Add(this.Panel1);
            this.ToolTip1.SetToolTip(this.SplitContainer2.Panel1, resources.GetString("SplitContainer2.Panel1.ToolTip"));
            // 
            // SplitContainer2.Panel2
            // 
            resources.ApplyResources(this.SplitContainer2.Panel2, "SplitContainer2.Panel2");
            this.SplitContainer2.Panel2.Controls.Add(this.SplContainerModelProp);
            this.SplitContainer2.Panel2.Controls.Add(this.Panel4);
            this.SplitContainer2.Panel2.Controls.Add(this.SplitContainerDesignProp);
            this.SplitContainer2.Panel2.Controls.Add(this.BasicPropPanal);
            this.SplitContainer2.Panel2.Controls.Add(this.Panel3);
            this.SplitContainer2.Panel2.Controls.Add(this.SplitContainerDisplay);
            this.SplitContainer2.Panel2.Controls.Add(this.Panel6);
            this.ToolTip1.SetToolTip(this.SplitContainer2.Panel2, resources.GetString("SplitContainer2.Panel2.ToolTip"));
            this.ToolTip1.SetToolTip(this.SplitContainer2, resources.GetString("SplitContainer2.ToolTip"));
            // 
            // LSConnectionType
            // 
            resources.ApplyResources(this.LSConnectionType, "LSConnectionType");
            this.LSConnectionType.FormattingEnabled = true;
            this.LSConnectionType.Name = "LSConnectionType";
            this.ToolTip1.SetToolTip(this.LSConnectionType, resources.GetString("LSConnectionType.ToolTip"));
            this.LSConnectionType.SelectedIndexChanged += new EventHandler(this.LSCompType_SelectedIndexChanged);
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Name = "Panel1";
            this.ToolTip1.SetToolTip(this.Panel1, resources.GetString("Panel1.ToolTip"));
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.ForeColor = System.Drawing.Color.Blue;
            this.Label6.Name = "Label6";
            this.ToolTip1.SetToolTip(this.Label6, resources.GetString("Label6.ToolTip"));
            // 
            // Panel2
            // 
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.BorderStyle = BorderStyle.FixedSingle;
            this.Panel2.Name = "Panel2";
            this.ToolTip1.SetToolTip(this.Panel2, resources.GetString("Panel2.ToolTip"));
            this.Panel2.Leave += new EventHandler(this.SplitContainer2_Panel2_Leave);
            // 
            // Panel4
            // 
            resources.ApplyResources(this.Panel4, "Panel4");
            this.Panel4.Name = "Panel4";
            this.ToolTip1.SetToolTip(this.Panel4, resources.GetString("Panel4.ToolTip"));
            // 
            // BasicPropPanal
            // 
            resources.ApplyResources(this.BasicPropPanal, "BasicPropPanal");
            this.BasicPropPanal.Controls.Add(this.SplitContainerBasicProp);
            this.BasicPropPanal.Name = "BasicPropPanal";
            this.ToolTip1.SetToolTip(this.BasicPropPanal, resources.GetString("BasicPropPanal.ToolTip"));
            // 
            // Panel3
            // 
            resources.ApplyResources(this.Panel3, "Panel3");
            this.Panel3.Name = "Panel3";
            this.ToolTip1.SetToolTip(this.Panel3, resources.GetString("Panel3.ToolTip"));
            // 
            // Panel6
            // 
            resources.ApplyResources(this.Panel6, "Panel6");
            this.Panel6.BackColor = System.Drawing.SystemColors.Control;
            this.Panel6.Controls.Add(this.Label7);
            this.Panel6.Controls.Add(this.ToolStrip2);
            this.Panel6.Controls.Add(this.Panel7);
            this.Panel6.Name = "Panel6";
            this.ToolTip1.SetToolTip(this.Panel6, resources.GetString("Panel6.ToolTip"));
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.ForeColor = System.Drawing.Color.Blue;
            this.Label7.Name = "Label7";
            this.ToolTip1.SetToolTip(this.Label7, resources.GetString("Label7.ToolTip"));
            // 
            // ToolStrip2
            // 
            resources.ApplyResources(this.ToolStrip2, "ToolStrip2");
            this.ToolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStrip2.Items.AddRange(new ToolStripItem[] { this.tbsSave });
            this.ToolStrip2.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.RenderMode = ToolStripRenderMode.System;
            this.ToolTip1.SetToolTip(this.ToolStrip2, resources.GetString("ToolStrip2.ToolTip"));
            // 
            // tbsSave
            // 
            resources.ApplyResources(this.tbsSave, "tbsSave");
            this.tbsSave.Name = "tbsSave";
            this.tbsSave.Click += new EventHandler(this.tbsSave_Click);
            // 
            // Panel7
            // 
            resources.ApplyResources(this.Panel7, "Panel7");
            this.Panel7.BorderStyle = BorderStyle.FixedSingle;
            this.Panel7.Name = "Panel7";
            this.ToolTip1.SetToolTip(this.Panel7, resources.GetString("Panel7.ToolTip"));
            // 
            // SplitContainer1
            // 
            resources.ApplyResources(this.SplitContainer1, "SplitContainer1");
            this.SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            resources.ApplyResources(this.SplitContainer1.Panel1, "SplitContainer1.Panel1");
            this.ToolTip1.SetToolTip(this.SplitContainer1.Panel1, resources.GetString("SplitContainer1.Panel1.ToolTip"));
            this.SplitContainer1.Panel1Collapsed = true;
            // 
            // SplitContainer1.Panel2
            // 
            resources.ApplyResources(this.SplitContainer1.Panel2, "SplitContainer1.Panel2");
            this.SplitContainer1.Panel2.Controls.Add(this.SplitContainer2);
            this.ToolTip1.SetToolTip(this.SplitContainer1.Panel2, resources.GetString("SplitContainer1.Panel2.ToolTip"));
            this.ToolTip1.SetToolTip(this.SplitContainer1, resources.GetString("SplitContainer1.ToolTip"));
            // 
            // DGVConnectionsColor
            // 
            resources.ApplyResources(this.DGVConnectionsColor, "DGVConnectionsColor");
            this.DGVConnectionsColor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVConnectionsColor.Name = "DGVConnectionsColor";
            this.ToolTip1.SetToolTip(this.DGVConnectionsColor, resources.GetString("DGVConnectionsColor.ToolTip"));
            // 
            // DefineConnectionTypes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.DGVConnectionsColor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefineConnectionTypes";
            this.ShowInTaskbar = false;
            this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new FormClosingEventHandler(this.DefineConnectionTypes_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.DefineComponentTypes_FormClosed);
            this.Load += new EventHandler(this.DefineComponentTypes_Load);
            this.SplContainerModelProp.Panel1.ResumeLayout(false);
            this.SplContainerModelProp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplContainerModelProp).EndInit();
            this.SplContainerModelProp.ResumeLayout(false);
            this.Panel2ModelProps.ResumeLayout(false);
            this.Panel2ModelProps.PerformLayout();
            this.SplitContainerDesignProp.Panel1.ResumeLayout(false);
            this.SplitContainerDesignProp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerDesignProp).EndInit();
            this.SplitContainerDesignProp.ResumeLayout(false);
            this.Panel1DesignProp.ResumeLayout(false);
            this.Panel1DesignProp.PerformLayout();
            this.SplitContainerBasicProp.Panel1.ResumeLayout(false);
            this.SplitContainerBasicProp.Panel2.ResumeLayout(false);
            this.SplitContainerBasicProp.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerBasicProp).EndInit();
            this.SplitContainerBasicProp.ResumeLayout(false);
            this.Panel1BasicProp.ResumeLayout(false);
            this.Panel1BasicProp.PerformLayout();
            this.SplitContainerDisplay.Panel1.ResumeLayout(false);
            this.SplitContainerDisplay.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainerDisplay).EndInit();
            this.SplitContainerDisplay.ResumeLayout(false);
            this.Panel1DisplayProp.ResumeLayout(false);
            this.Panel1DisplayProp.PerformLayout();
            this.SplitContainer2.Panel1.ResumeLayout(false);
            this.SplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer2).EndInit();
            this.SplitContainer2.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.BasicPropPanal.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.DGVConnectionsColor).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        internal ListBox LSConnectionType;
        internal Label Label3;
        internal TextBox TxtName;
        internal ListBox lbModelPorperties;
        internal ListBox lbDesignProperties;
        internal SplitContainer SplContainerModelProp;
        internal Panel Panel2ModelProps;
        internal Button butDeleteModelProp;
        internal Button AddNewModelProp;
        internal Label lblCatagory;
        internal Panel Panel1ModelProps;
        internal Button ExColButtonModelProps;
        internal ImageList ImageList1;
        internal Button butModelPropMoveUp;
        internal Button butModelPropMoveDown;
        internal SplitContainer SplitContainerDesignProp;
        internal Panel Panel1DesignProp;
        internal Button butDesignPropMoveDown;
        internal Button butDesignPropMoveUp;
        internal Button butDeleteDesignProp;
        internal Button AddNewDesignProp;
        internal Label Label2;
        internal Panel Panel2DesignProp;
        internal Button ExColButtonDesignProps;
        internal SplitContainer SplitContainerBasicProp;
        internal Panel Panel1BasicProp;
        internal Label Label4;
        internal Button ExColButtonBasicProp;
        internal ToolTip ToolTip1;
        internal SplitContainer SplitContainer2;
        internal Panel Panel1;
        internal Label Label6;
        internal Panel Panel2;
        internal Panel Panel6;
        internal Label Label7;
        internal ToolStrip ToolStrip2;
        internal Panel Panel7;
        internal Panel Panel4;
        internal Panel Panel3;
        internal ToolStripButton tbsSave;
        private ComboBox _cmbApplication;

        public virtual ComboBox cmbApplication
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cmbApplication;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cmbApplication = value;
            }
        }

        internal ColorDialog ColorDialog1;
        internal Label Label10;
        internal SplitContainer SplitContainerDisplay;
        internal Panel Panel1DisplayProp;
        internal Button butDeleteDisplayProp;
        internal Button butAddNewDisplayProp;
        internal Label Label9;
        internal Panel Panel2DisplayProp;
        internal Button butExColDisplayProp;
        internal ListBox lbDisplayProperties;
        internal SplitContainer SplitContainer1;
        internal DataGridView DGVConnectionsColor;

        private Panel BasicPropPanal;
    }
}
