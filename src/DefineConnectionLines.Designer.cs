using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DefineConnectionLines : global::System.Windows.Forms.Form
    {
        private static VestLocalization.ResManager resManager = new VestLocalization.ResManager();
        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        private HyDrawGenData mvarDataHyDraw;
        private ConnectionLineData oConnectionData;
        private int mvarApplicationID;
        private string mvarApplication;
        private int mvarConnectionTypeId;
        private bool oLeaveSelected;
        private int oSelIndex;
        private int oNSelIndex;
        private bool oSave;
        private bool oIsPopulating = true;
        private double[] LineWeightMetric = new[] { 0.0, 0.05, 0.09, 0.13, 0.15, 0.18, 0.2, 0.25, 0.3, 0.35, 0.4, 0.5, 0.53, 0.6, 0.7, 0.8, 0.9, 1, 1.06, 1.2, 1.4, 1.58, 2, 2.11 };
        private double[] LineWeightImperial = new[] { 0.0, 0.002, 0.004, 0.005, 0.006, 0.007, 0.008, 0.01, 0.012, 0.014, 0.016, 0.02, 0.021, 0.024, 0.028, 0.031, 0.035, 0.039, 0.042, 0.047, 0.055, 0.062, 0.079, 0.083 };
        private global::Microsoft.VisualBasic.Collection oDesignProp;
        private global::Microsoft.VisualBasic.Collection oModelProp;
        private global::Microsoft.VisualBasic.Collection oDisplayProp;
        private const string FileName = @"E:\HyDraw Library Manager 2016\HyDraw DataManger\ColorData.xml";
        public DefineConnectionLines()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            cmbLineType = _cmbLineType;
            cmbApplication = _cmbApplication;
            _cmbLineType.Name = "cmbLineType";
            _cmbApplication.Name = "cmbApplication";
        }

        /// <summary>
        /// Check if any changes made in dialog 
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        private bool IsAnyChange()
        {
            try
            {
                if (oIsPopulating == false)
                {
                    if (TxtName.Tag.ToString() != TxtName.Text || cmbLineType.Tag.ToString() != cmbLineType.Text || cmbApplication.Tag.ToString() != cmbApplication.Text || CmbWeight.Tag.ToString() != CmbWeight.Text)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Save if changed and selected other design tools 
        /// </summary>
        /// <remarks></remarks>
        private void IsSaveChanges()
        {
            bool hasAnyChange = IsAnyChange();
            if (hasAnyChange)
            {
                var intMessage = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, Text);
                if (intMessage == global::Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    SaveConnectionTypes();
                }
            }
        }

        private void SplitContainer2_Panel2_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CmbWeight.Text))
            {
                CmbWeight.Text = "0";
            }

            try
            {
                if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectNotEqual(TxtName.Tag, TxtName.Text, false), Operators.ConditionalCompareObjectNotEqual(cmbLineType.Tag, cmbLineType.Text, false)), Operators.ConditionalCompareObjectNotEqual(cmbApplication.Tag, cmbApplication.Text, false)), Operators.ConditionalCompareObjectNotEqual(CmbWeight.Tag, CmbWeight.Text, false))))
                {
                    oIsPopulating = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts color names to int values for storage 
        /// </summary>
        /// <param name="ColorName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public int ConvertColorNameToValue(string ColorName)
        {
            Color col;
            if (int.TryParse(ColorName, global::System.Globalization.NumberStyles.HexNumber, null, out int val))
                col = Color.FromArgb(val);
            else
                col = Color.FromName(ColorName);
            return col.ToArgb();
        }

        private void DefineConnectionTypes_FormClosing(object sender, FormClosingEventArgs e)
        {
            LSConnectionLine.Focus();
            IsSaveChanges();
            if (oLeaveSelected)
            {
                oLeaveSelected = false;
                oIsPopulating = true;
                LSConnectionLine.SetSelected(oSelIndex, true);
                e.Cancel = true;
                TxtName.Focus();
            }
        }

        private void DefineComponentTypes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mvarDataHyDraw is not null)
            {
                mvarDataHyDraw.Dispose();
                mvarDataHyDraw = null;
            }

            if (oConnectionData is not null)
            {
                oConnectionData.Dispose();
                oConnectionData = null;
            }
        }

        private int GetLineWeight(double value)
        {
            value = Math.Round(value, 3);
            if (mvarDataHyDraw.GetCurrentDataUnitType() != global::HyDrawSystem.Utilities.EnumUnitType.eImperial)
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

        private void VisibleCheckBoxes()
        {
            chkPipe.Visible = true;
            chkTube.Visible = true;
            chkHose.Visible = true;
            chkDrill.Visible = true;
            chkElectrical.Visible = true;
        }

        private void LSConnectionLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (oIsPopulating)
            {
                cmbApplication.Text = string.Empty;
            }
            else
            {
                oSave = true;
                oNSelIndex = LSConnectionLine.SelectedIndex;
            }

            try
            {
                IsSaveChanges();
                if (oLeaveSelected)
                {
                    oLeaveSelected = false;
                    oIsPopulating = true;
                    LSConnectionLine.SetSelected(oSelIndex, true);
                    return;
                }

                if (SplitContainer2.Panel2.Enabled & oSelIndex == LSConnectionLine.SelectedIndex)
                {
                    return;
                }

                oIsPopulating = true;
                TxtName.Text = string.Empty;
                TxtName.Tag = string.Empty;
                cmbApplication.Tag = string.Empty;
                cmbLineType.Tag = string.Empty;
                CmbWeight.Tag = string.Empty;
                if (LSConnectionLine.SelectedItem is null)
                {
                    return;
                }

                if (!SplitContainer2.Panel2.Enabled)
                {
                    ExpandORCollapseBasicProp(null, null);
                }

                SplitContainer2.Panel2.Enabled = true;
                oSelIndex = LSConnectionLine.SelectedIndex;
                mvarConnectionTypeId = Convert.ToInt32(((dynamic)LSConnectionLine.SelectedItem)[0]);
                global::System.Data.DataTable nConnectionID = oConnectionData.GetConnectionTypeData(mvarConnectionTypeId);
                try
                {
                    Color oCol;
                    if (nConnectionID.Rows[0][3].ToString().ToUpper() == "BYLAYER")
                    {
                        oCol = Color.Empty;
                        AcColorComboBox1.ColorIndex = 0;
                        AcColorComboBox1.Color = oCol;
                    }
                    else
                    {
                        oCol = ColorTranslator.FromOle(Convert.ToInt32(nConnectionID.Rows[0][3]));
                        AcColorComboBox1.Addcontrol(oCol);
                        AcColorComboBox1.Color = oCol;
                    }

                    TxtName.Text = nConnectionID.Rows[0]["ConnectionType"].ToString();
                    TxtName.Tag = TxtName.Text;
                    if (Convert.ToInt32(nConnectionID.Rows[0]["LineWeight"]) == 9999)
                    {
                        CmbWeight.Text = CmbWeight.Items[0].ToString();
                        CmbWeight.Tag = "BYLAYER";
                    }
                    else
                    {
                        CmbWeight.Text = nConnectionID.Rows[0]["LineWeight"].ToString();
                        CmbWeight.Tag = nConnectionID.Rows[0]["LineWeight"];
                    }

                    if (nConnectionID.Rows[0]["LinePattern"].ToString().ToUpper() == "BYLAYER")
                    {
                        cmbLineType.Text = cmbLineType.Items[0].ToString();
                        cmbLineType.Tag = "BYLAYER";
                    }
                    else
                    {
                        cmbLineType.Text = nConnectionID.Rows[0]["LinePattern"].ToString();
                        cmbLineType.Tag = cmbLineType.Text;
                    }

                    if (nConnectionID.Rows[0]["Layer"] != DBNull.Value)
                    {
                        cmbLayer.Text = nConnectionID.Rows[0]["Layer"].ToString();
                    }
                    else
                    {
                        cmbLayer.Text = TxtName.Text;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                TxtName.Enabled = Convert.ToBoolean(nConnectionID.Rows[0]["AllowEdit"]);
                tsbDeleteConn.Enabled = Convert.ToBoolean(nConnectionID.Rows[0]["AllowEdit"]);
                if (Convert.ToInt32(nConnectionID.Rows[0]["ApplicationID"]) == 1 || Convert.ToInt32(nConnectionID.Rows[0]["ApplicationID"]) == 2)
                {
                    cmbApplication.Text = resManager.GetString("Hydraulic") + " & " + resManager.GetString("Pneumatic");
                }
                else
                {
                    cmbApplication.Text = resManager.GetString("Electrical");
                }

                cmbApplication.Tag = cmbApplication.Text;
            }
            catch (Exception)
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

            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(TxtName.Tag, string.Empty, false)))
            {
                tbsSave.Enabled = true;
            }
            else
            {
                tbsSave.Enabled = true;
            }
        }

        private FenroVel.ColorPickerCombo.ColorPickerColumn colColorPick = new FenroVel.ColorPickerCombo.ColorPickerColumn();

        private global::System.Data.DataTable SaveGridValuesToDataTable(global::System.Windows.Forms.DataGridView dv, string DataTableName, ref string oColor)
        {
            global::System.Data.DataColumn dc;
            var dt = new global::System.Data.DataTable(DataTableName);
            int nCols = dv.Columns.Count;
            int nRows = dv.Rows.Count;
            global::System.Data.DataRow dr;
            for (int i = 0, loopTo = nCols - 1; i <= loopTo; i++)
            {
                dc = new global::System.Data.DataColumn();
                dc.DataType = global::System.Type.GetType("System.String") ;
                dc.ColumnName = dv.Columns[i].Name;
                dt.Columns.Add(dc);
            }
            
            for (int i = 0, loopTo1 = nRows - 2; i <= loopTo1; i++)
            {
                dr = dt.NewRow();
                for (int j = 0, loopTo2 = nCols - 1; j <= loopTo2; j++)
                {
                    if (dv.Rows[i].Cells[j].GetType() == typeof(FenroVel.ColorPickerCombo.ColorPickerCell))
                    {
                        var cc = (FenroVel.ColorPickerCombo.ColorPickerCell)dv.Rows[i].Cells[j];
                        var mycolor = (Color)dv.Rows[i].Cells[j].Value;
                        dr[j] = mycolor.Name;
                    }
                }

                dt.Rows.Add(dr);
            }
            return dt;
        }

        public void LoadConnectionColor(System.Data.DataTable tempTable)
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
                    DGVConnectionsColor.Rows[i].Cells["Color"].Value = ColorTranslator.FromOle(Conversions.ToInteger(tempTable.Rows[0][3]));
                }

                DGVConnectionsColor.ClearSelection();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
            }
        }

        private void LoadGridValuesFromTable(ref global::System.Windows.Forms.DataGridView dv, global::System.Data.DataTable data)
        {
            string sCC;
            Color mycolor;
            int ary;
            FenroVel.ColorPickerCombo.ColorPickerColumn cc;
            cc = new FenroVel.ColorPickerCombo.ColorPickerColumn();
            cc.Name = "Color";
            DGVConnectionsColor.SuspendLayout();
            dv.Columns.Add(cc);
            dv.Columns[0].AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            foreach (global::System.Data.DataRow dr in data.Rows)
            {
                int j = 0;
                int i = dv.Rows.Add();
                sCC = dr[j].ToString();
                if (int.TryParse(sCC, global::System.Globalization.NumberStyles.HexNumber, null, out ary))
                {
                    mycolor = global::System.Drawing.Color.FromArgb(ary);
                }
                else
                {
                    mycolor = global::System.Drawing.Color.FromName(sCC);
                }

                dv.Rows[i].Cells[j].Value = mycolor;
                j = j + 1;
            }
            dv.ResumeLayout();
        }

        private void AddColorColumn()
        {
            if (!DGVConnectionsColor.Columns.Contains("Color"))
            {
                colColorPick = new FenroVel.ColorPickerCombo.ColorPickerColumn();
                colColorPick.Name = "Color";
                DGVConnectionsColor.SuspendLayout();
                DGVConnectionsColor.Columns.Add(colColorPick);
                DGVConnectionsColor.Columns["Color"].Width = 100;
                DGVConnectionsColor.Columns["Color"].MinimumWidth = 100;
                DGVConnectionsColor.Columns["Color"].AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void DefineComponentTypes_Load(object sender, EventArgs e)
        {
            mvarDataHyDraw = new HyDrawGenData("", null, 0);
            oConnectionData = new ConnectionLineData("", null, 0);
            LoadConnectionLineData();
            LoadConnectionLayer();
            LoadConnectionType();
            LoadConnectionWeight(mvarDataHyDraw.GetCurrentDataUnitType());
            cmbApplication.Items.Add(resManager.GetString("Hydraulic") + " & " + resManager.GetString("Pneumatic"));
            cmbApplication.Items.Add(resManager.GetString("Electrical"));
            cmbApplication.SelectedItem = null;
            ExpandORCollapseBasicProp(null, null);
            SplitContainer2.Panel2.Enabled = false;
            SplitContainerDesignProp.Visible = false;
            SplitContainer2.SplitterWidth = 7;
            {
                var withBlock = resManager;
                string formText = this.Text;
                withBlock.UpdateFromResourceFile(Controls, ref formText);
                this.Text = formText;
                var toolTipControl = ToolTip1;
                withBlock.UpdateToolTipFromResourseFile(Controls, ref toolTipControl);
                ToolTip1 = toolTipControl;
            }

            lblLineWeight.Text = lblLineWeight.Text + " (" + mvarDataHyDraw.GetDefaultUnitByCatInternalName("Length", mvarDataHyDraw.GetCurrentDataUnitType()) + ")";
        }

        private void PopulateCheckBoxes(string ConnectionLine)
        {
            if (!string.IsNullOrEmpty(ConnectionLine))
            {
                string ConnectionLineInternalName;
                ConnectionLineInternalName = oConnectionData.GetConnectionInternalName(ConnectionLine);
                int ConnectionLineTypeID = oConnectionData.GetConnectionTypeID(ConnectionLineInternalName);
                global::System.Data.DataTable linkedLineTypes;
                linkedLineTypes = oConnectionData.GetLineTypesIDFromLinkedConnectionLineWithLineType(ConnectionLineTypeID);
                foreach (global::System.Data.DataRow dr in linkedLineTypes.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr[0], 1, false)))
                    {
                        chkPipe.Checked = true;
                    }

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr[0], 2, false)))
                    {
                        chkTube.Checked = true;
                    }

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr[0], 3, false)))
                    {
                        chkHose.Checked = true;
                    }

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr[0], 4, false)))
                    {
                        chkDrill.Checked = true;
                    }

                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr[0], 5, false)))
                    {
                        chkElectrical.Checked = true;
                    }
                }
            }
        }

        private void LoadColor(string oColorName)
        {
            string sCC;
            Color mycolor;
            int ary;
            FenroVel.ColorPickerCombo.ColorPickerColumn cc;
            cc = new FenroVel.ColorPickerCombo.ColorPickerColumn();
            cc.Name = "Color";
            sCC = oColorName;
            if (int.TryParse(sCC, global::System.Globalization.NumberStyles.HexNumber, null, out ary))
            {
                mycolor = global::System.Drawing.Color.FromArgb(ary);
            }
            else
            {
                mycolor = global::System.Drawing.Color.FromName(sCC);
            }
        }

        private void LoadConnectionLineData()
        {
            var dt = oConnectionData.GetConnectionTypes();
            LoadConnectionColor(dt);
            LSConnectionLine.DataSource = dt;
            LSConnectionLine.DisplayMember = "ConnectionType";
            LSConnectionLine.ValueMember = "ConnectionTypeID";
            if (!oSave)
            {
                LSConnectionLine.SelectedItem = null;
            }
        }

        private void LoadConnectionLayer()
        {
            cmbLayer.Items.Clear();
            cmbLayer.Items.Add("ByLayer");
            global::System.Data.DataTable layers;
            layers = oConnectionData.GetConnectionLayers();
            for (int i = 0, loopTo = layers.Rows.Count - 1; i <= loopTo; i++)
            {
                if (layers.Rows[i][0].ToString().ToUpper() != "BYLAYER")
                {
                    cmbLayer.Items.Add(layers.Rows[i][0]);
                }
            }
        }

        private void LoadConnectionWeight(global::HyDrawSystem.Utilities.EnumUnitType oUnitType)
        {
            CmbWeight.Items.Clear();
            CmbWeight.Items.Add("ByLayer");
            if (oUnitType == global::HyDrawSystem.Utilities.EnumUnitType.eImperial)
            {
                for (int i = 0, loopTo = LineWeightImperial.Length - 1; i <= loopTo; i++)
                    CmbWeight.Items.Add(LineWeightImperial[i]);
            }
            else
            {
                for (int i = 0, loopTo1 = LineWeightMetric.Length - 1; i <= loopTo1; i++)
                    CmbWeight.Items.Add(LineWeightMetric[i]);
            }
        }

        private void LoadConnectionType()
        {
            cmbLineType.Items.Clear();
            cmbLineType.Items.Add("ByLayer");
            global::System.Data.DataTable layers;
            layers = oConnectionData.GetConnectionPattern();
            for (int i = 0, loopTo = layers.Rows.Count - 1; i <= loopTo; i++)
            {
                if (layers.Rows[i][0].ToString().ToUpper() != "BYLAYER")
                {
                    cmbLineType.Items.Add(layers.Rows[i][0]);
                }
            }
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void RemoveItemFromList(ref global::System.Windows.Forms.ListBox.ObjectCollection ListBosxItems, string ItemVal)
        {
            var myCultureInfo = new global::System.Globalization.CultureInfo("en-US");
            int i;
            int loopTo = ListBosxItems.Count - 1;
            for (i = 0; i <= loopTo; i++)
            {
                if ((ListBosxItems[i].ToString().ToUpper(myCultureInfo) ?? "") == (ItemVal.ToUpper(myCultureInfo) ?? ""))
                {
                    ListBosxItems.RemoveAt(i);
                    return;
                }
            }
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
                Interaction.MsgBox(resManager.GetString("NameCannotBeBlankEnterName"), global::Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, Text);
                oLeaveSelected = true;
                return;
            }

            if (string.IsNullOrEmpty(CmbWeight.Text.Trim()))
            {
                Interaction.MsgBox(resManager.GetString("EnterANumericValueGreaterThanZeroForLineWeight"), global::Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, Text);
                oLeaveSelected = true;
                return;
            }

            if (string.IsNullOrEmpty(cmbLayer.Text.Trim()))
            {
                Interaction.MsgBox(resManager.GetString("LayerCannotBeBlankEnterLayer"), global::Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, Text);
                oLeaveSelected = true;
                return;
            }

            if (string.IsNullOrEmpty(cmbLineType.Text.Trim()))
            {
                Interaction.MsgBox(resManager.GetString("LineTypeCannotBeBlankEnterLineType"), global::Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, Text);
                oLeaveSelected = true;
                return;
            }

            string oTemp = TxtName.Text.Trim();
            if (string.IsNullOrEmpty(oTemp))
                return;
            if ((TxtName.Tag.ToString().Trim() ?? "") != (TxtName.Text.Trim() ?? "") && oConnectionData.isConnectionTypeExists(TxtName.Text))
            {
                Interaction.MsgBox(resManager.GetString("ConnectionLine") + " " + TxtName.Text + " " + resManager.GetString("AlreadyExistEnterADifferentName"), global::Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, Text);
                oLeaveSelected = true;
                return;
            }

            int appID = 0;
            if ((cmbApplication.Text.ToUpper() ?? "") == (resManager.GetString("Hydraulic").ToUpper() + " & " + resManager.GetString("Pneumatic").ToUpper() ?? ""))
            {
                appID = 1;
            }
            else if ((cmbApplication.Text.ToUpper() ?? "") == (resManager.GetString("Electrical").ToUpper() ?? ""))
            {
                appID = 3;
            }

            string cInternalName = oConnectionData.GetConnectionInternalName(Conversions.ToString(TxtName.Tag));
            string oConColor = null;
            try
            {
                var thecolor = AcColorComboBox1.Color;
                oConColor = ColorTranslator.ToOle(thecolor).ToString();
            }
            catch (Exception)
            {
            }

            if (oConColor == "0")
            {
                oConColor = "BYLAYER";
            }

            double weight;
            if (CmbWeight.Text.ToUpper() == "BYLAYER")
            {
                weight = 9999;
            }
            else
            {
                weight = Conversions.ToDouble(CmbWeight.Text);
            }

            oConnectionData.UpdateConnectionLine(cInternalName, oTemp, oConColor, cmbLineType.Text, weight, cmbLayer.Text, appID);
            int iIndex = -1;
            iIndex = cmbLineType.FindStringExact(cmbLineType.Text);
            if (iIndex == -1)
            {
                cmbLineType.Items.Add(cmbLineType.Text);
            }

            int tempVar = -1;
            tempVar = cmbLayer.FindStringExact(cmbLayer.Text);
            if (tempVar == -1)
            {
                cmbLayer.Items.Add(cmbLayer.Text);
            }

            oIsPopulating = true;
            LoadConnectionLineData();

            ClearSelection();
            if (oSave)
            {
                LSConnectionLine.SetSelected(oNSelIndex, true);
            }

            oSave = false;
            oLeaveSelected = false;
        }

        private void LinkConnectionLineWithLineType(string ConnectionTypeDisplayName)
        {
            string ConnectionLineInternalName;
            ConnectionLineInternalName = oConnectionData.GetConnectionInternalName(ConnectionTypeDisplayName);
            int ConnectionLineTypeID = oConnectionData.GetConnectionTypeID(ConnectionLineInternalName);
            oConnectionData.DeleteFromLinkedConnectionLineWithLineType(ConnectionLineTypeID);
            if (chkPipe.Checked)
            {
                int LineTypeID = oConnectionData.GetLineTypeID(chkPipe.Text);
                oConnectionData.InsertIntoLinkedConnectionLineWithLineType(ConnectionLineTypeID, LineTypeID);
            }

            if (chkTube.Checked)
            {
                int LineTypeID = oConnectionData.GetLineTypeID(chkTube.Text);
                oConnectionData.InsertIntoLinkedConnectionLineWithLineType(ConnectionLineTypeID, LineTypeID);
            }

            if (chkHose.Checked)
            {
                int LineTypeID = oConnectionData.GetLineTypeID(chkHose.Text);
                oConnectionData.InsertIntoLinkedConnectionLineWithLineType(ConnectionLineTypeID, LineTypeID);
            }

            if (chkDrill.Checked)
            {
                int LineTypeID = oConnectionData.GetLineTypeID(chkDrill.Text);
                oConnectionData.InsertIntoLinkedConnectionLineWithLineType(ConnectionLineTypeID, LineTypeID);
            }

            if (chkElectrical.Checked)
            {
                int LineTypeID = oConnectionData.GetLineTypeID(chkElectrical.Text);
                oConnectionData.InsertIntoLinkedConnectionLineWithLineType(ConnectionLineTypeID, LineTypeID);
            }
        }

        private void ClearSelection()
        {
            TxtName.Text = string.Empty;
            SplitContainer2.Panel2.Enabled = false;
            ExpandORCollapseBasicProp(null, null);
        }

        private void tsbNewConn_Click(object sender, EventArgs e)
        {
            TxtName.Text = string.Empty;
            TxtName.Tag = string.Empty;
            cmbApplication.Tag = string.Empty;
            cmbLineType.Tag = string.Empty;
            CmbWeight.Tag = string.Empty;
            mvarConnectionTypeId = oConnectionData.InsertConnectionType();
            cmbLayer.Text = Conversions.ToString(cmbLayer.Items[0]);
            CmbWeight.Text = Conversions.ToString(CmbWeight.Items[0]);
            if (!SplitContainer2.Panel2.Enabled)
            {
                ExpandORCollapseBasicProp(null, null);
            }

            SplitContainer2.Panel2.Enabled = true;
            global::System.Data.DataTable dt = new global::System.Data.DataTable();
            dt = oConnectionData.GetConnectionTypes();
            LSConnectionLine.DataSource = dt;
            LSConnectionLine.DisplayMember = "ConnectionType";
            LSConnectionLine.ValueMember = "ConnectionTypeID";
            LSConnectionLine.SetSelected(LSConnectionLine.Items.Count - 1, true);
        }

        private void tsbDeleteConn_Click(object sender, EventArgs e)
        {
            if (LSConnectionLine.SelectedItem is null || ((dynamic)LSConnectionLine.SelectedItem)[0] == null)
            {
                return;
            }

            string oMemTemp = string.Empty;
            int i = Conversions.ToInteger(((dynamic)LSConnectionLine.SelectedItem)[0]);

            oMemTemp = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(resManager.GetString("AreYouSureYouWantToDeleteConnection") + " ", ((dynamic)LSConnectionLine.SelectedItem)[1]), "?"));
            var intMessage = Interaction.MsgBox(oMemTemp, global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, Text);
            if (intMessage == global::Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                oConnectionData.DeleteConnectionPropertyLink(i);
                oConnectionData.DeleteConnectionDesignPropertylink(i);
                oConnectionData.DeleteDisplayPropertyConnectionTypelink(i);
                oConnectionData.DeleteConnectionType(i);
                LoadConnectionLineData();
            }

            if (LSConnectionLine.Items.Count > 0)
                LSConnectionLine.SetSelected(LSConnectionLine.Items.Count - 1, true);
        }

        private static int GetRGB(ref int RGBVal, ref short Num)
        {

            // Num: 1-red,2-green,3-blue
            if (Num > 0 & Num < 4 & RGBVal > -1 & RGBVal < 16777216)
            {
                return (int)(RGBVal / (long)Math.Round(Math.Pow(256d, Num - 1)) & 255L);
            }
            else
            {
                int RGBVal2;
                RGBVal2 = RGBVal - 16777216;
                return GetRGB(ref RGBVal2, ref Num);
            }
        }

        private void ExpandORCollapseBasicProp(object sender, EventArgs e)
        {
            if (!SplitContainerBasicProp.Panel2Collapsed)
            {
                SplitContainerBasicProp.Panel2Collapsed = true;
                ExColButtonBasicProp.Image = ImageList1.Images[0];
                SplitContainerBasicProp.Height = 20;
            }
            else
            {
                SplitContainerBasicProp.Panel2Collapsed = false;
                ExColButtonBasicProp.Image = ImageList1.Images[1];
                SplitContainerBasicProp.Height = 170;
            }
        }

        private void lbSelectedDesignProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ExpandORCollapseDesignProp(object sender, EventArgs e)
        {
        }

        private void AddNewDesignProp_Click(object sender, EventArgs e)
        {
        }

        private void butDeleteDesignProp_Click(object sender, EventArgs e)
        {
        }

        private void butDesignPropMoveUp_Click(object sender, EventArgs e)
        {
        }

        private void butDesignPropMoveDown_Click(object sender, EventArgs e)
        {
        }

        private void ExColButtonDesignProps_Click(object sender, EventArgs e)
        {
            if (!SplitContainerDesignProp.Panel2Collapsed)
            {
                SplitContainerDesignProp.Panel2Collapsed = true;
                ExColButtonDesignProps.Image = ImageList1.Images[0];
                SplitContainerDesignProp.Height = 20;
            }
            else
            {
                SplitContainerDesignProp.Panel2Collapsed = false;
                ExColButtonDesignProps.Image = ImageList1.Images[1];
                SplitContainerDesignProp.Height = 170;
            }
        }

        private void PanelGeneralProp_Paint(object sender, global::System.Windows.Forms.PaintEventArgs e)
        {
        }
    }
}
