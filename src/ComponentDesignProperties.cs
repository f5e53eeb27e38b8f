/*
 * A Windows Forms editor lists design properties in a read-only grid and edits the selected one
 * through the controls in the right-hand panel. On load it creates the two data objects and fills
 * the grid from ComponentData for the current unit type. It then fills the data-type,
 * unit-category and linked-property lists. Selecting a row copies its cells into the editors.
 * Leaving a row, adding a row or closing the form runs IsSaveChanges, which compares the editors
 * with the row and offers to save. Two shared flags steer this: oIsPopulating silences that check
 * while code fills the controls, and oLeaveRow, set when a rename to an existing name is refused,
 * keeps the user on the current row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using FenroVel.My;
using HyDrawSystem.Utilities;
namespace FenroVel
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ComponentDesignProperties : Form
    {
        /// <summary>
        /// Created in FCompData_Load and disposed and nulled in FCompData_FormClosed. Every read
        /// and write of design properties goes through it.
        /// </summary>
        private ComponentData mvarDataComponent;
        /// <summary>
        /// Created in FCompData_Load and created again each time PopulateUnitCategories runs. It
        /// supplies property types, unit categories, the current unit type and default units.
        /// </summary>
        private HyDrawGenData mvarDataHyDraw;
        /// <summary>
        /// Set by the constructor. When true, the OK/Close panel is shown and the assign button is
        /// hidden.
        /// </summary>
        private bool mvarShowAsDialog;
        /// <summary>
        /// Read once at load. It is passed as an integer string to GetDesignPropertyNew and as-is
        /// to GetDefaultUnit.
        /// </summary>
        private EnumUnitType CurntUnitType;
        /// <summary>
        /// Static, so it is shared by every instance. The constructor calls it unconditionally, so
        /// SetResourceManager must run before any instance is created.
        /// </summary>
        private static VestLocalization.ResManager resManager;

        /// <summary>
        /// While true, IsSaveChanges does nothing. It is set after a save, after a declined save,
        /// on close and at the start of every selection load. It is cleared at the end of a
        /// successful selection load and on RowLeave.
        /// </summary>
        private bool oIsPopulating = false;
        /// <summary>
        /// Set only by SaveCompDesignProp when a rename hits an existing name. Row validation,
        /// adding and closing read it to stay on the current row, then reset it.
        /// </summary>
        private bool oLeaveRow = false;
        /// <summary>
        /// Changes the assign button's text and is passed on to AssignPropertyToComponentType.
        /// </summary>
        private bool mvarIsSubSystem;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button butClose;
        internal System.Windows.Forms.DataGridView DGVDesignProps;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtDesignPropName;
        internal System.Windows.Forms.ComboBox CmbDesignPropDataType;
        internal System.Windows.Forms.Label lblDesignUnitCategory;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label lblDesignUnit;
        internal System.Windows.Forms.Label lblSearchOperator;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblSearchLimit;
        internal System.Windows.Forms.TextBox txtSearchLimit;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.ComboBox cmbSearchOperator;
        internal System.Windows.Forms.ComboBox cmbDesignPropLinkedModelProp;
        internal System.Windows.Forms.CheckBox chkDesignPropDisplay;
        internal System.Windows.Forms.SplitContainer SplitContainerDesignProp;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton tbsAddNewDesign;
        internal System.Windows.Forms.ToolStripButton tbsDeleteProp;
        internal System.Windows.Forms.Panel Panel6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        internal System.Windows.Forms.ToolStripButton tbsSaveDesignProp;
        internal System.Windows.Forms.Panel Panel7;
        internal System.Windows.Forms.Panel PanelClose;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Button butEditUnitCategory;
        internal System.Windows.Forms.TextBox txtPropUnit;
        internal System.Windows.Forms.ComboBox cmbDesignUnitCategory;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuList;
        internal System.Windows.Forms.ToolStripMenuItem tsmNewProperty;
        internal System.Windows.Forms.ToolStripMenuItem tsmDeleteProperty;
        internal System.Windows.Forms.Button butOK;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.Button ButAssignToCompType;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewCheckBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn LinkedModelProp;
        internal System.Windows.Forms.DataGridViewTextBoxColumn SearchOperator;
        internal System.Windows.Forms.DataGridViewTextBoxColumn SearchLimit;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn6;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn7;

        /// <summary>
        /// Must be called before the constructor, which uses resManager to localize the form.
        /// </summary>
        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }
        /// <summary>
        /// Releases both data objects. With oIsPopulating set, IsSaveChanges returns at once if a
        /// grid event fires after this point.
        /// </summary>
        private void FCompData_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mvarDataComponent != null)
            {
                mvarDataComponent.Dispose();
                mvarDataComponent = null;
            }
            if (mvarDataHyDraw != null)
            {
                mvarDataHyDraw.Dispose();
                mvarDataHyDraw = null;
            }
            oIsPopulating = true;
        }

        /// <summary>
        /// The data objects must exist and CurntUnitType must be read before
        /// PopulateDesignProperties, which uses both.
        /// </summary>
        private void FCompData_Load(object sender, EventArgs e)
        {
            mvarDataHyDraw = new HyDrawGenData();
            mvarDataComponent = new ComponentData();
            CurntUnitType = mvarDataHyDraw.GetCurrentDataUnitType();
            PanelClose.Visible = mvarShowAsDialog;
            ButAssignToCompType.Visible = !mvarShowAsDialog;
            if (mvarIsSubSystem)
            {
                ButAssignToCompType.Text = resManager.GetString("AssignToSubSystemType");
            }
            // Any failure while filling the grid is reported through the Visual Basic Err
            // description in a message box, and loading continues.
            try
            {
                PopulateDesignProperties();
            }
            catch
            {
                Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Description, Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, null);
            }
            // The saved position is used only when both coordinates are non-negative and it is not
            // (0,0). For example, (-5,100) is ignored, and (0,0) counts as never saved.
            bool chk = ((MySettingsProperty.Settings.CompDesnPropLocn.X < 0) | (MySettingsProperty.Settings.CompDesnPropLocn.Y < 0));
            if (chk == false)
            {
                if (MySettingsProperty.Settings.CompDesnPropLocn != new System.Drawing.Point(0, 0))
                {
                    this.Location = MySettingsProperty.Settings.CompDesnPropLocn;
                }
            }
        }
        /// <summary>
        /// Binds the type table so that the list shows DisplayName while SelectedValue yields
        /// PropertyType. SaveCompDesignProp stores that PropertyType value.
        /// </summary>
        private void PopulatePropertyDataTypes()
        {
            CmbDesignPropDataType.Items.Clear();
            System.Data.DataTable oTable = mvarDataHyDraw.GetPropertiesType();       
            CmbDesignPropDataType.DataSource = oTable;
            CmbDesignPropDataType.DisplayMember = "DisplayName";
            CmbDesignPropDataType.ValueMember = "PropertyType";
           
        }
        /// <summary>
        /// Disposes and recreates mvarDataHyDraw before reading the categories. Index 0 is always
        /// the localized "Unitless" entry, followed by each UnitCategory in table order. The
        /// data-type handler falls back to index 0 when a row has no category.
        /// </summary>
        private void PopulateUnitCategories()
        {
            if (mvarDataHyDraw != null)
            {
                mvarDataHyDraw.Dispose();
                mvarDataHyDraw = null;
            }
            mvarDataHyDraw = new HyDrawGenData();           
            cmbDesignUnitCategory.Items.Clear();
            System.Data.DataTable oTable = mvarDataHyDraw.GetUnitCategories();
            cmbDesignUnitCategory.Items.Add(resManager.GetString("Unitless"));
            for (int i = 0; i <= oTable.Rows.Count - 1; i++)
            {
                cmbDesignUnitCategory.Items.Add(oTable.Rows[i]["UnitCategory"]);
            }           
        }
        /// <summary>
        /// Rebuilds the grid with eight columns: 0 name, 1 type display name, 2 unit category, 3
        /// unit, 4 display flag, 5 linked model property, 6 search operator, 7 search limit. Each
        /// row's Tag holds the PropertyID as a string. UpdateSelectedDesignPropItem and
        /// IsSaveChanges rely on this same column order.
        /// </summary>
        private void PopulateDesignProperties()
        {
            DGVDesignProps.Rows.Clear();
            System.Data.DataTable oTableP = mvarDataComponent.GetDesignPropertyNew(((int)CurntUnitType).ToString());
            // Sizing to displayed cells applies only while rows are added. It is switched back to
            // None once filling ends.
            DGVDesignProps.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            string[] SRow = new string[3];            
            int lRwn = 0;
            System.Globalization.CultureInfo oC = new System.Globalization.CultureInfo("en-US");
            try
            {
                for (int i = 0; i <= oTableP.Rows.Count - 1; i++)
                {
                    lRwn = DGVDesignProps.Rows.Add();
                    DGVDesignProps.Rows[lRwn].Cells[0].Value = oTableP.Rows[i]["DisplayName"].ToString();
                    DGVDesignProps.Rows[lRwn].Tag = oTableP.Rows[i]["PropertyID"].ToString();
                    DGVDesignProps.Rows[lRwn].Cells[1].Value = oTableP.Rows[i]["PropertyDisplayName"];

                    string UnitCat = "";
                    if ((oTableP.Rows[i]["UnitCategory"] is System.DBNull) == false)
                    {
                        UnitCat = oTableP.Rows[i]["UnitCategory"].ToString();
                    }
                    // A Number property with no category shows the localized "Unitless". For
                    // example, type "number" with a DBNull category gives Unitless, because both
                    // sides are uppercased with en-US before comparing. This compares against the
                    // literal "Number", not a resource string.
                    if ((DGVDesignProps.Rows[lRwn].Cells[1].Value.ToString().ToUpper(oC) ?? "") == ("Number".ToUpper(oC) ?? "") & string.IsNullOrEmpty(UnitCat.ToUpper(oC)))
                    {
                        UnitCat = resManager.GetString("Unitless");
                    }
                    DGVDesignProps.Rows[lRwn].Cells[2].Value = UnitCat;

                    DGVDesignProps.Rows[lRwn].Cells[3].Value = "";
                    if ((oTableP.Rows[i]["Unit"] is System.DBNull) == false)
                    {
                        DGVDesignProps.Rows[lRwn].Cells[3].Value = oTableP.Rows[i]["Unit"];
                    }

                    bool DisplProp = false;
                    DisplProp = Conversions.ToBoolean(oTableP.Rows[i]["DisplayProperty"]);
                    DGVDesignProps.Rows[lRwn].Cells[4].Value = DisplProp;
                    System.Diagnostics.Debug.Print(oTableP.Rows[i]["AllowEdit"].ToString());
                    // The AllowEdit value is kept as a string in the display cell's Tag.
                    // DGVDesignProps_SelectionChanged reads it to decide whether delete is
                    // enabled.
                    DGVDesignProps.Rows[lRwn].Cells[4].Tag = oTableP.Rows[i]["AllowEdit"].ToString();
                    // The link columns 5–7 are filled only when a ModelPropertyID is present.
                    // Otherwise they stay empty, which later maps to the "None" entry.
                    if (string.IsNullOrEmpty(oTableP.Rows[i]["ModelPropertyID"].ToString()) == false)
                    {
                        int ModelPropID = Convert.ToInt32(oTableP.Rows[i]["ModelPropertyID"]);
                        DGVDesignProps.Rows[lRwn].Cells[5].Value = mvarDataComponent.GetPropertyDisplayname(ModelPropID);
                        DGVDesignProps.Rows[lRwn].Cells[6].Value = oTableP.Rows[i]["SearchOperator"].ToString();
                        // A zero limit is left blank. For example, "0" leaves cell 7 empty, while
                        // "2.5" is shown as-is.
                        if (Conversions.ToDouble(oTableP.Rows[i]["SearchLimit"].ToString()) != 0)
                        {
                            DGVDesignProps.Rows[lRwn].Cells[7].Value = oTableP.Rows[i]["SearchLimit"].ToString();
                        }
                    }
                }
                // Clearing the grid's automatic selection raises SelectionChanged with no rows
                // selected, which disables the editing panel until the user picks a row.
                if (DGVDesignProps.SelectedRows.Count > 0)
                {
                    DGVDesignProps.Rows[DGVDesignProps.SelectedRows[0].Index].Selected = false;
                }
                DGVDesignProps.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // The editor lists are filled after the grid. This also means a failure while
                // building rows skips them.
                PopulatePropertyDataTypes();
                PopulateUnitCategories();
                populateModelProps();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// The designer marks this list as Sorted, so the display names are added in sorted order.
        /// Sorting is then switched off so that "None" can be inserted and stay at index 0. The
        /// other handlers treat index 0 as "no linked property".
        /// </summary>
        private void populateModelProps()
        {
            cmbDesignPropLinkedModelProp.Items.Clear();
            System.Data.DataTable oTable = mvarDataComponent.GetPropertyDisplayNames();
            for (int i = 0; i <= oTable.Rows.Count - 1; i++)
            {
                cmbDesignPropLinkedModelProp.Items.Add(oTable.Rows[i]["DisplayName"]);
            }
            cmbDesignPropLinkedModelProp.Sorted = false;
            cmbDesignPropLinkedModelProp.Items.Insert(0, resManager.GetString("None"));
        }
        /// <summary>
        /// Clears the editors after a successful save. It enables the fields but disables Panel2
        /// and delete, so nothing can be edited until another row is selected. The search operator
        /// is reset to its first item.
        /// </summary>
        private void EnableDesignPropCtrlsForNew()
        {
            txtDesignPropName.Enabled = true;
            txtDesignPropName.Text = string.Empty;
            txtPropUnit.Text = string.Empty;
            cmbDesignUnitCategory.Enabled = true;
            cmbDesignUnitCategory.SelectedItem = null;
            CmbDesignPropDataType.SelectedItem = null;
            CmbDesignPropDataType.Enabled = true;
            cmbDesignPropLinkedModelProp.Enabled = true;
            cmbDesignPropLinkedModelProp.SelectedItem = null;
            txtSearchLimit.Text = string.Empty;
            cmbSearchOperator.SelectedIndex = 0;
            tbsDeleteProp.Enabled = false;
            SplitContainerDesignProp.Panel2.Enabled = false;
        }

        private void DGVDesignProps_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Copies the selected row into the editors. oIsPopulating is set while loading so the
        /// change handlers do not treat this load as a user edit, then cleared so later edits are checked.
        /// </summary>
        private void DGVDesignProps_SelectionChanged(object sender, EventArgs e)
        {
            oIsPopulating = true;
            if (DGVDesignProps.SelectedRows.Count == 0)
            {
                SplitContainerDesignProp.Panel2.Enabled = false;
                return;
            }
            try
            {
                // Every value below is copied from the selected row in the grid's column order.
                cmbDesignUnitCategory.SelectedItem = null;
                txtDesignPropName.Text = Conversions.ToString(DGVDesignProps.SelectedRows[0].Cells[0].Value);
                // The Tag keeps the name as loaded. SaveCompDesignProp uses it to find the
                // internal name and to detect a rename, and tbsDelete_Click uses it to delete.
                txtDesignPropName.Tag = txtDesignPropName.Text;
                // Setting the type text raises CmbDesignPropDataType_SelectedIndexChanged, which
                // enables or clears the unit controls.
                CmbDesignPropDataType.Text = Conversions.ToString(DGVDesignProps.SelectedRows[0].Cells[1].Value);
                cmbDesignUnitCategory.Text = Conversions.ToString(DGVDesignProps.SelectedRows[0].Cells[2].Value);
                // The data-type handler restores this category when the type is Number.
                cmbDesignUnitCategory.Tag = DGVDesignProps.SelectedRows[0].Cells[2].Value;
                txtPropUnit.Text = Conversions.ToString(DGVDesignProps.SelectedRows[0].Cells[3].Value);
                chkDesignPropDisplay.Checked = Conversions.ToBoolean(DGVDesignProps.SelectedRows[0].Cells[4].Value);
                cmbSearchOperator.Text = Conversions.ToString(DGVDesignProps.SelectedRows[0].Cells[6].Value);
                txtSearchLimit.Text = Conversions.ToString(DGVDesignProps.SelectedRows[0].Cells[7].Value);
                // An empty link cell selects index 0, the "None" entry.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DGVDesignProps.SelectedRows[0].Cells[5].Value, string.Empty, false)))
                {
                    cmbDesignPropLinkedModelProp.SelectedIndex = 0;
                }
                else
                {
                    cmbDesignPropLinkedModelProp.Text = Conversions.ToString(DGVDesignProps.SelectedRows[0].Cells[5].Value);
                }
                
                tbsSaveDesignProp.Enabled = true;
                SplitContainerDesignProp.Panel2.Enabled = true;
                // Delete is enabled only when the AllowEdit tag compares equal to true.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DGVDesignProps.CurrentRow.Cells[4].Tag, true, false)))
                {
                    tbsDeleteProp.Enabled = true;
                }
                else
                {
                    tbsDeleteProp.Enabled = false;
                }
                // The row's property ID is handed to the assign button for
                // ButAssignToCompType_Click.
                ButAssignToCompType.Tag = DGVDesignProps.SelectedRows[0].Tag;
                oIsPopulating = false;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Decides whether unit controls apply. A Number type enables them and restores the row's
        /// saved category, or falls back to "Unitless" at index 0. Any other type disables them and
        /// clears both the category and the unit. It then reruns the link handler, because which
        /// search controls are enabled depends on the type.
        /// </summary>
        private void CmbDesignPropDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbDesignPropDataType.SelectedItem == null)
            {
                return;
            }
            else
            {
                // Looks for the literal "Number" in any column of the bound row. A match gives an
                // index of 0 or more; no match gives -1.
                int DataTypeInd = Array.IndexOf(((System.Data.DataRowView)(CmbDesignPropDataType.SelectedItem)).Row.ItemArray, "Number");
                if ((!(DataTypeInd == -1)))
                {
                    // A null or empty Tag gives "", so the first branch runs only when the row had
                    // a category.
                    if ((((string)cmbDesignUnitCategory.Tag) ?? "") != (string.Empty))
                    {
                        cmbDesignUnitCategory.SelectedItem = cmbDesignUnitCategory.Tag;
                    }
                    else
                    {
                        cmbDesignUnitCategory.SelectedIndex = 0;
                    }
                    cmbDesignUnitCategory.Enabled = true;
                    lblDesignUnitCategory.Enabled = true;
                    lblDesignUnit.Enabled = true;                    
                    butEditUnitCategory.Enabled = true;
                }
                else
                {
                    butEditUnitCategory.Enabled = false;
                    cmbDesignUnitCategory.Enabled = false;
                    lblDesignUnit.Enabled = false;                   
                    cmbDesignUnitCategory.SelectedItem = null;
                    lblDesignUnitCategory.Enabled = false;
                    txtPropUnit.Text = string.Empty;
                }
            }
            // Called with null arguments only to refresh the search controls.
            cmbDesignPropLinkedModelProp_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Fills the unit box with the default unit for the chosen category under the current unit
        /// type. Setting SelectedItem to null leaves the text empty, and that case returns without
        /// touching the unit.
        /// </summary>
        private void cmbDesignPropUnitCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(cmbDesignUnitCategory.Text) == true)
            {
                return;
            }
            int UnitCatID = 0;
            UnitCatID = mvarDataHyDraw.GetUnitCategoryID(cmbDesignUnitCategory.Text);
            txtPropUnit.Text = mvarDataHyDraw.GetDefaultUnit(UnitCatID, CurntUnitType); ;
        }
        /// <summary>
        /// Search operator and limit apply only when a linked property is chosen (index above 0)
        /// and the type is Number or Currency. In every other case they are disabled and cleared,
        /// so a later save passes a limit of 0.
        /// </summary>
        private void cmbDesignPropLinkedModelProp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDesignPropLinkedModelProp.SelectedIndex > 0)
            {
                // The type text is uppercased with en-US. The localized resource strings are
                // uppercased with the current culture.
                if ((CmbDesignPropDataType.Text.ToUpper(new System.Globalization.CultureInfo("en-US")) ?? "") == (resManager.GetString("Number").ToUpper() ?? "") | (CmbDesignPropDataType.Text.ToUpper(new System.Globalization.CultureInfo("en-US")) ?? "") == (resManager.GetString("Currency").ToUpper() ?? ""))
                {
                    lblSearchLimit.Enabled = true;
                    lblSearchOperator.Enabled = true;
                    txtSearchLimit.Enabled = true;
                    cmbSearchOperator.Enabled = true;
                }
                else
                {
                    lblSearchLimit.Enabled = false;
                    lblSearchOperator.Enabled = false;
                    txtSearchLimit.Enabled = false;
                    cmbSearchOperator.Enabled = false;
                    cmbSearchOperator.SelectedItem = null;
                    txtSearchLimit.Text = string.Empty;
                }
            }
            else
            {
                lblSearchLimit.Enabled = false;
                lblSearchOperator.Enabled = false;
                txtSearchLimit.Enabled = false;
                cmbSearchOperator.Enabled = false;
                cmbSearchOperator.SelectedItem = null;
                txtSearchLimit.Text = string.Empty;
            }
        }

        /// <summary>
        /// Writes the editors back into the row in the same column order that
        /// PopulateDesignProperties uses. Index 0 of the link list is stored as an empty string to
        /// match the load. The row Tag is replaced by the tag argument, which SaveCompDesignProp
        /// passes as an int ID.
        /// </summary>
        private void UpdateSelectedDesignPropItem(int SelIndex, object tag = null)
        {
            DGVDesignProps.Rows[SelIndex].Cells[0].Value = txtDesignPropName.Text;
            DGVDesignProps.Rows[SelIndex].Cells[1].Value = CmbDesignPropDataType.Text;
            DGVDesignProps.Rows[SelIndex].Cells[2].Value = cmbDesignUnitCategory.Text;
            DGVDesignProps.Rows[SelIndex].Cells[3].Value = txtPropUnit.Text;
            DGVDesignProps.Rows[SelIndex].Cells[4].Value = chkDesignPropDisplay.Checked;
            if (cmbDesignPropLinkedModelProp.SelectedIndex > 0)
            {
                DGVDesignProps.Rows[SelIndex].Cells[5].Value = cmbDesignPropLinkedModelProp.Text;
            }
            else
            {
                DGVDesignProps.Rows[SelIndex].Cells[5].Value = string.Empty;
            }
            DGVDesignProps.Rows[SelIndex].Cells[6].Value = cmbSearchOperator.Text;
            DGVDesignProps.Rows[SelIndex].Cells[7].Value = txtSearchLimit.Text;
            DGVDesignProps.Rows[SelIndex].Tag = tag;
        }
        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Localizes the form text, control texts and tooltips through the static resManager before
        /// the form is shown.
        /// </summary>
        public ComponentDesignProperties(bool ShowAsDialog = false, bool IsSubSystem = false)
        {
            InitializeComponent();
            this.mvarShowAsDialog = ShowAsDialog;
            this.mvarIsSubSystem = IsSubSystem;
            String FormText = this.Text;
            // The form text is passed by reference so the resource manager can replace it.
            resManager.UpdateFromResourceFile(this.Controls, ref FormText);
            this.Text = FormText;
            ToolTip oToolTip = this.ToolTip1;
            resManager.UpdateToolTipFromResourseFile(this.Controls, ref oToolTip);
            this.ToolTip1 = oToolTip;
            ToolTip1.SetToolTip(this.butEditUnitCategory, resManager.GetString("EditUnitCategory"));
        }

        /// <summary>
        /// First offers to save pending edits. If that save was refused for a duplicate name, the
        /// add is abandoned and both flags are cleared. Otherwise it inserts a property whose name
        /// starts from the localized "Text" and gets the unique name back. It then adds a row for
        /// it, selects it and loads the editors.
        /// </summary>
        private void tbsAddNew_Click(object sender, EventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                return;
            }
            string UniqueAttribName = mvarDataComponent.InsertDesignProperty(resManager.GetString("Text"));
            int lRwn = DGVDesignProps.Rows.Add();
            DGVDesignProps.Rows[lRwn].Tag = mvarDataComponent.GetDesignPropertyID(UniqueAttribName);
            DGVDesignProps.Rows[lRwn].Cells[0].Value = UniqueAttribName;
            DGVDesignProps.Rows[lRwn].Cells[1].Value = resManager.GetString("Text");
            // New rows are marked editable, so delete is enabled for them.
            DGVDesignProps.Rows[lRwn].Cells[4].Tag = true;
            DGVDesignProps.Rows[lRwn].Selected = true;
            DGVDesignProps.CurrentCell = DGVDesignProps.Rows[lRwn].Cells[0];
            // Called directly so the editors reflect the new row right away.
            DGVDesignProps_SelectionChanged(null, null);
        }

        /// <summary>
        /// Deletes by the name in the Tag, the one loaded from the grid, not the edited text. When
        /// the property is used by component types, the confirmation text says so. The row is
        /// removed only after the delete reports success.
        /// </summary>
        private void tbsDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDesignPropName.Text) == true)
            {
                return;
            }
            string myerr = string.Empty;
            string mymsg = (resManager.GetString("AreYouSureYouWantToDeleteProperty") + " ") + txtDesignPropName.Tag + "?";
            int intSelectedProp = mvarDataComponent.GetDesignPropertyID(txtDesignPropName.Tag.ToString());
            if ((mvarDataComponent.IsDesignPropertyUsed(intSelectedProp) == true))
            {
                mymsg = (txtDesignPropName.Tag + " " + resManager.GetString("PropertyIsLinkedToOneOrMoreComponentTypes")) + System.Environment.NewLine + resManager.GetString("AreYouSureYouWantToDeleteTheProperty");
            }
            if (Microsoft.VisualBasic.Interaction.MsgBox(mymsg, Microsoft.VisualBasic.MsgBoxStyle.YesNo, this.Text) == Microsoft.VisualBasic.MsgBoxResult.Yes)
            { 
                if (mvarDataComponent.DeleteDesignProperty(txtDesignPropName.Tag.ToString(), ref myerr) == false)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(myerr, Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
                    return;
                }
				DGVDesignProps.Rows.RemoveAt(DGVDesignProps.SelectedRows[0].Index);
			}
        }

        private void tbsSaveDesignProp_Click(object sender, EventArgs e)
        {
            SaveCompDesignProp();
        }



        /// <summary>
        /// Checks, in order: the name is not empty; a renamed property does not take an existing
        /// name; and, when the limit box is enabled, the limit is numeric. The internal name is
        /// looked up by the original name in the Tag. On success the row is rewritten with the new
        /// ID, deselected and the editors cleared. Early returns skip the flag resets at the end.
        /// </summary>
        private void SaveCompDesignProp()
        {
            if (string.IsNullOrEmpty(txtDesignPropName.Text) == true)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("EnterPropertyName"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
                return;
            }
            // The limit stays 0 when the box is disabled or empty, which the load treats as "no
            // limit".
            double mySearchLimit = 0;
            string myerr = string.Empty;
            string myPropDtype = Conversions.ToString(CmbDesignPropDataType.SelectedValue);
            string myPropUnitCat = cmbDesignUnitCategory.Text;
            string cPropInternalName = mvarDataComponent.GetDesignPropertyInternalName((string)txtDesignPropName.Tag);
            // The check applies only to a rename. For example, Tag "Width" with text "Width" skips
            // it, while text "Height" fails if "Height" already exists. oLeaveRow stays true on
            // that path so RowValidating can hold the row.
            if (((txtDesignPropName.Text ?? "") != ((string)txtDesignPropName.Tag ?? "")) && mvarDataComponent.isDesignPropertyDisplayNameExists((txtDesignPropName.Text)) == true)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("PropertyNameIsAlreadyExistEnterADifferentName"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
                oLeaveRow = true;
                return;
            }
            if (txtSearchLimit.Enabled == true)
            {
                if (CheckOperator(ref mySearchLimit) == false)
                {
                    return;
                }
            }
            if ((mvarDataComponent.UpdateDesignPropertyAttributes(cPropInternalName, txtDesignPropName.Text, chkDesignPropDisplay.Checked, myPropDtype, myPropUnitCat, cmbDesignPropLinkedModelProp.Text, cmbSearchOperator.Text, mySearchLimit, ref myerr) == true))
            {

                int intPropID = mvarDataComponent.GetDesignPropertyID(txtDesignPropName.Text);
                UpdateSelectedDesignPropItem(DGVDesignProps.SelectedRows[0].Index, intPropID);
                // Deselecting raises SelectionChanged with no rows selected, which disables the
                // editing panel.
                DGVDesignProps.Rows[DGVDesignProps.SelectedRows[0].Index].Selected = false;
                EnableDesignPropCtrlsForNew();
            }
            else
            {
                Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileUpdatingTheProperty"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
            }
            // Keeps IsSaveChanges from comparing the cleared editors with a row on the next row
            // change.
            oIsPopulating = true;
            oLeaveRow = false;
        }
        /// <summary>
        /// Opens the unit definition dialog. On OK it reloads the categories, which recreates
        /// mvarDataHyDraw, and tries to reselect the category that was showing before.
        /// </summary>
        private void butEditUnitCategory_Click(object sender, EventArgs e)
        {
            FDefineUnit.SetResourceManager(resManager);
            FDefineUnit oFrm = new FDefineUnit();
            if (oFrm.ShowDialog() == DialogResult.OK)
            {
                string CurUnit = cmbDesignUnitCategory.Text;
                PopulateUnitCategories();
                try
                {
                    cmbDesignUnitCategory.Text = CurUnit;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Opens the assignment dialog for the property ID held in the button's Tag and passes
        /// along the subsystem flag.
        /// </summary>
        private void ButAssignToCompType_Click(object sender, EventArgs e)
        {
            AssignPropertyToComponentType.SetResourceManager(resManager);
            var oFrm = new AssignPropertyToComponentType(true, Conversions.ToInteger(ButAssignToCompType.Tag), this.mvarIsSubSystem);
            oFrm.ShowDialog();
            oFrm = null;
        }

        /// <summary>
        /// After any save prompt, clears oIsPopulating so later edits on the new row are checked.
        /// </summary>
        private void DGVDesignProps_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            IsSaveChanges();
            oIsPopulating = false;
        }

        /// <summary>
        /// RowLeave is raised before RowValidating. So a duplicate-name refusal inside RowLeave's
        /// prompt is seen here, and the move to another row is cancelled.
        /// </summary>
        private void DGVDesignProps_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (oLeaveRow == true)
            {
                e.Cancel = true;
                oLeaveRow = false;
                // Keeps IsSaveChanges quiet until the next RowLeave clears the flag.
                oIsPopulating = true;
                butEditUnitCategory.Focus();
            }
        }

        /// <summary>
        /// Compares all eight row cells with the editors using Visual Basic object comparison. Any
        /// difference raises a Yes/No prompt. Yes saves through SaveCompDesignProp. No sets
        /// oIsPopulating, so the unsaved edits raise no further prompt until the flag is cleared.
        /// The link column is compared as empty text when index 0 is selected, matching
        /// UpdateSelectedDesignPropItem.
        /// </summary>
        private void IsSaveChanges()
        {
            if (oIsPopulating == false)
            {
                if (DGVDesignProps.SelectedRows.Count < 1)
                {
                    return;
                }
                {
                    // For example, a row named "Width" with the editor showing "Width2" triggers
                    // the prompt, as does any change to the search limit text.
                    if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[0].Value, txtDesignPropName.Text, false), Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[1].Value, CmbDesignPropDataType.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[2].Value, cmbDesignUnitCategory.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[3].Value, txtPropUnit.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[4].Value, chkDesignPropDisplay.Checked, false)), Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[5].Value, cmbDesignPropLinkedModelProp.SelectedIndex > 0 ? cmbDesignPropLinkedModelProp.Text : string.Empty, false)), Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[6].Value, cmbSearchOperator.Text, false)), Operators.ConditionalCompareObjectNotEqual(DGVDesignProps.SelectedRows[0].Cells[7].Value, txtSearchLimit.Text, false))))
                    {
                        Microsoft.VisualBasic.MsgBoxResult mymsg = Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), Microsoft.VisualBasic.MsgBoxStyle.YesNo, this.Text);
                        if ((mymsg == Microsoft.VisualBasic.MsgBoxResult.Yes))
                        {
                            SaveCompDesignProp();
                            return;
                        }
                        oIsPopulating = true;
                    }
                }

            }
        }

        /// <summary>
        /// Offers to save before closing and cancels the close if a duplicate-name refusal
        /// occurred. The window position is saved to settings even when the close is cancelled.
        /// </summary>
        private void ComponentDesignProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsSaveChanges();
            if (oLeaveRow == true)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                e.Cancel = true;
            }
            MySettingsProperty.Settings.CompDesnPropLocn = this.Location;
            MySettingsProperty.Settings.Save();
        }
        /// <summary>
        /// Parses the limit text with Visual Basic conversion into srchLimit. Empty text leaves the
        /// caller's value unchanged. For example, "12.5" gives 12.5 and true. Text that cannot be
        /// converted, such as "abc", shows a message, clears the box, focuses it and returns false.
        /// </summary>
        private bool CheckOperator(ref double srchLimit)
        {
            try
            {
                if (string.IsNullOrEmpty(txtSearchLimit.Text) == false)
                {
                    srchLimit = Conversions.ToDouble(txtSearchLimit.Text);
                }
            }
            catch (InvalidCastException E)
            {
                // " (%)" is stripped from the localized field label before it goes into the
                // message.
                Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("PleaseEnterANumericValueFor") + " " + resManager.GetString("SearchTolerance").Replace(" (%)", "") + ".", Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, this.Text);
                txtSearchLimit.Text = string.Empty;
                txtSearchLimit.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer component container, which holds the context menu and tooltip,
        /// before base disposal.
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
        /// Builds the layout from resources. It makes the grid read-only with single full-row
        /// selection, so edits happen only through the panel. It wires the grid's RowLeave,
        /// RowValidating and SelectionChanged events and the form's Load, FormClosing and
        /// FormClosed events. Both OK and Close route to butClose_Click.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentDesignProperties));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SplitContainerDesignProp = new System.Windows.Forms.SplitContainer();
            this.DGVDesignProps = new System.Windows.Forms.DataGridView();
            this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LinkedModelProp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SearchLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label6 = new System.Windows.Forms.Label();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbsAddNewDesign = new System.Windows.Forms.ToolStripButton();
            this.tbsDeleteProp = new System.Windows.Forms.ToolStripButton();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.ButAssignToCompType = new System.Windows.Forms.Button();
            this.txtPropUnit = new System.Windows.Forms.TextBox();
            this.butEditUnitCategory = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.Label7 = new System.Windows.Forms.Label();
            this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tbsSaveDesignProp = new System.Windows.Forms.ToolStripButton();
            this.Panel7 = new System.Windows.Forms.Panel();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbSearchOperator = new System.Windows.Forms.ComboBox();
            this.lblDesignUnit = new System.Windows.Forms.Label();
            this.txtDesignPropName = new System.Windows.Forms.TextBox();
            this.lblSearchOperator = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.cmbDesignPropLinkedModelProp = new System.Windows.Forms.ComboBox();
            this.lblDesignUnitCategory = new System.Windows.Forms.Label();
            this.CmbDesignPropDataType = new System.Windows.Forms.ComboBox();
            this.txtSearchLimit = new System.Windows.Forms.TextBox();
            this.lblSearchLimit = new System.Windows.Forms.Label();
            this.chkDesignPropDisplay = new System.Windows.Forms.CheckBox();
            this.cmbDesignUnitCategory = new System.Windows.Forms.ComboBox();
            this.butClose = new System.Windows.Forms.Button();
            this.PanelClose = new System.Windows.Forms.Panel();
            this.butOK = new System.Windows.Forms.Button();
            this.ContextMenuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmNewProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerDesignProp)).BeginInit();
            this.SplitContainerDesignProp.Panel1.SuspendLayout();
            this.SplitContainerDesignProp.Panel2.SuspendLayout();
            this.SplitContainerDesignProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDesignProps)).BeginInit();
            this.Panel1.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.ToolStrip2.SuspendLayout();
            this.PanelClose.SuspendLayout();
            this.ContextMenuList.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainerDesignProp
            // 
            this.SplitContainerDesignProp.BackColor = System.Drawing.SystemColors.Window;
            this.SplitContainerDesignProp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.SplitContainerDesignProp, "SplitContainerDesignProp");
            this.SplitContainerDesignProp.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainerDesignProp.Name = "SplitContainerDesignProp";
            // 
            // SplitContainerDesignProp.Panel1
            // 
            this.SplitContainerDesignProp.Panel1.Controls.Add(this.DGVDesignProps);
            this.SplitContainerDesignProp.Panel1.Controls.Add(this.Panel1);
            resources.ApplyResources(this.SplitContainerDesignProp.Panel1, "SplitContainerDesignProp.Panel1");
            // 
            // SplitContainerDesignProp.Panel2
            // 
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.ButAssignToCompType);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.txtPropUnit);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.butEditUnitCategory);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.Label1);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.Panel6);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.Label2);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.cmbSearchOperator);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.lblDesignUnit);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.txtDesignPropName);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.lblSearchOperator);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.Label18);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.Label17);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.cmbDesignPropLinkedModelProp);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.lblDesignUnitCategory);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.CmbDesignPropDataType);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.txtSearchLimit);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.lblSearchLimit);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.chkDesignPropDisplay);
            this.SplitContainerDesignProp.Panel2.Controls.Add(this.cmbDesignUnitCategory);
            resources.ApplyResources(this.SplitContainerDesignProp.Panel2, "SplitContainerDesignProp.Panel2");
            // 
            // DGVDesignProps
            // 
            this.DGVDesignProps.AllowUserToAddRows = false;
            this.DGVDesignProps.AllowUserToDeleteRows = false;
            this.DGVDesignProps.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGVDesignProps.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVDesignProps.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVDesignProps.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DGVDesignProps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGVDesignProps.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVDesignProps.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVDesignProps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVDesignProps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumn1,
            this.DataGridViewTextBoxColumn2,
            this.DataGridViewTextBoxColumn3,
            this.DataGridViewTextBoxColumn4,
            this.DataGridViewCheckBoxColumn1,
            this.LinkedModelProp,
            this.SearchOperator,
            this.SearchLimit});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVDesignProps.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.DGVDesignProps, "DGVDesignProps");
            this.DGVDesignProps.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DGVDesignProps.MultiSelect = false;
            this.DGVDesignProps.Name = "DGVDesignProps";
            this.DGVDesignProps.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVDesignProps.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVDesignProps.RowHeadersVisible = false;
            this.DGVDesignProps.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVDesignProps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVDesignProps.ShowCellErrors = false;
            this.DGVDesignProps.ShowEditingIcon = false;
            this.DGVDesignProps.ShowRowErrors = false;
            this.DGVDesignProps.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVDesignProps_RowLeave);
            this.DGVDesignProps.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVDesignProps_RowValidating);
            this.DGVDesignProps.SelectionChanged += new System.EventHandler(this.DGVDesignProps_SelectionChanged);
            this.DGVDesignProps.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGVDesignProps_MouseUp);
            // 
            // DataGridViewTextBoxColumn1
            // 
            this.DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DataGridViewTextBoxColumn1, "DataGridViewTextBoxColumn1");
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn2
            // 
            this.DataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DataGridViewTextBoxColumn2, "DataGridViewTextBoxColumn2");
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            this.DataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn3
            // 
            this.DataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DataGridViewTextBoxColumn3, "DataGridViewTextBoxColumn3");
            this.DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            this.DataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn4
            // 
            this.DataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DataGridViewTextBoxColumn4, "DataGridViewTextBoxColumn4");
            this.DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            this.DataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // DataGridViewCheckBoxColumn1
            // 
            this.DataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.DataGridViewCheckBoxColumn1, "DataGridViewCheckBoxColumn1");
            this.DataGridViewCheckBoxColumn1.Name = "DataGridViewCheckBoxColumn1";
            this.DataGridViewCheckBoxColumn1.ReadOnly = true;
            this.DataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // LinkedModelProp
            // 
            this.LinkedModelProp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.LinkedModelProp, "LinkedModelProp");
            this.LinkedModelProp.Name = "LinkedModelProp";
            this.LinkedModelProp.ReadOnly = true;
            // 
            // SearchOperator
            // 
            this.SearchOperator.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.SearchOperator, "SearchOperator");
            this.SearchOperator.Name = "SearchOperator";
            this.SearchOperator.ReadOnly = true;
            // 
            // SearchLimit
            // 
            this.SearchLimit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.SearchLimit, "SearchLimit");
            this.SearchLimit.Name = "SearchLimit";
            this.SearchLimit.ReadOnly = true;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.ToolStrip1);
            this.Panel1.Controls.Add(this.Panel2);
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.Name = "Panel1";
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.ForeColor = System.Drawing.Color.Blue;
            this.Label6.Name = "Label6";
            // 
            // ToolStrip1
            // 
            resources.ApplyResources(this.ToolStrip1, "ToolStrip1");
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbsAddNewDesign,
            this.tbsDeleteProp});
            this.ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbsAddNewDesign
            // 
            resources.ApplyResources(this.tbsAddNewDesign, "tbsAddNewDesign");
            this.tbsAddNewDesign.Name = "tbsAddNewDesign";
            this.tbsAddNewDesign.Click += new System.EventHandler(this.tbsAddNew_Click);
            // 
            // tbsDeleteProp
            // 
            resources.ApplyResources(this.tbsDeleteProp, "tbsDeleteProp");
            this.tbsDeleteProp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbsDeleteProp.Name = "tbsDeleteProp";
            this.tbsDeleteProp.Click += new System.EventHandler(this.tbsDelete_Click);
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.Name = "Panel2";
            // 
            // ButAssignToCompType
            // 
            resources.ApplyResources(this.ButAssignToCompType, "ButAssignToCompType");
            this.ButAssignToCompType.Name = "ButAssignToCompType";
            this.ButAssignToCompType.UseVisualStyleBackColor = true;
            this.ButAssignToCompType.Click += new System.EventHandler(this.ButAssignToCompType_Click);
            // 
            // txtPropUnit
            // 
            resources.ApplyResources(this.txtPropUnit, "txtPropUnit");
            this.txtPropUnit.Name = "txtPropUnit";
            // 
            // butEditUnitCategory
            // 
            resources.ApplyResources(this.butEditUnitCategory, "butEditUnitCategory");
            this.butEditUnitCategory.Name = "butEditUnitCategory";
            this.ToolTip1.SetToolTip(this.butEditUnitCategory, resources.GetString("butEditUnitCategory.ToolTip"));
            this.butEditUnitCategory.UseVisualStyleBackColor = true;
            this.butEditUnitCategory.Click += new System.EventHandler(this.butEditUnitCategory_Click);
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Panel6
            // 
            this.Panel6.BackColor = System.Drawing.SystemColors.Control;
            this.Panel6.Controls.Add(this.Label7);
            this.Panel6.Controls.Add(this.ToolStrip2);
            this.Panel6.Controls.Add(this.Panel7);
            resources.ApplyResources(this.Panel6, "Panel6");
            this.Panel6.Name = "Panel6";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.ForeColor = System.Drawing.Color.Blue;
            this.Label7.Name = "Label7";
            // 
            // ToolStrip2
            // 
            resources.ApplyResources(this.ToolStrip2, "ToolStrip2");
            this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbsSaveDesignProp});
            this.ToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbsSaveDesignProp
            // 
            resources.ApplyResources(this.tbsSaveDesignProp, "tbsSaveDesignProp");
            this.tbsSaveDesignProp.Name = "tbsSaveDesignProp";
            this.tbsSaveDesignProp.Click += new System.EventHandler(this.tbsSaveDesignProp_Click);
            // 
            // Panel7
            // 
            this.Panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Panel7, "Panel7");
            this.Panel7.Name = "Panel7";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // cmbSearchOperator
            // 
            resources.ApplyResources(this.cmbSearchOperator, "cmbSearchOperator");
            this.cmbSearchOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchOperator.FormattingEnabled = true;
            this.cmbSearchOperator.Items.AddRange(new object[] {
            resources.GetString("cmbSearchOperator.Items"),
            resources.GetString("cmbSearchOperator.Items1"),
            resources.GetString("cmbSearchOperator.Items2")});
            this.cmbSearchOperator.Name = "cmbSearchOperator";
            // 
            // lblDesignUnit
            // 
            resources.ApplyResources(this.lblDesignUnit, "lblDesignUnit");
            this.lblDesignUnit.Name = "lblDesignUnit";
            // 
            // txtDesignPropName
            // 
            resources.ApplyResources(this.txtDesignPropName, "txtDesignPropName");
            this.txtDesignPropName.Name = "txtDesignPropName";
            // 
            // lblSearchOperator
            // 
            resources.ApplyResources(this.lblSearchOperator, "lblSearchOperator");
            this.lblSearchOperator.Name = "lblSearchOperator";
            // 
            // Label18
            // 
            resources.ApplyResources(this.Label18, "Label18");
            this.Label18.Name = "Label18";
            // 
            // Label17
            // 
            resources.ApplyResources(this.Label17, "Label17");
            this.Label17.Name = "Label17";
            // 
            // cmbDesignPropLinkedModelProp
            // 
            resources.ApplyResources(this.cmbDesignPropLinkedModelProp, "cmbDesignPropLinkedModelProp");
            this.cmbDesignPropLinkedModelProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDesignPropLinkedModelProp.FormattingEnabled = true;
            this.cmbDesignPropLinkedModelProp.Name = "cmbDesignPropLinkedModelProp";
            this.cmbDesignPropLinkedModelProp.Sorted = true;
            this.cmbDesignPropLinkedModelProp.SelectedIndexChanged += new System.EventHandler(this.cmbDesignPropLinkedModelProp_SelectedIndexChanged);
            // 
            // lblDesignUnitCategory
            // 
            resources.ApplyResources(this.lblDesignUnitCategory, "lblDesignUnitCategory");
            this.lblDesignUnitCategory.Name = "lblDesignUnitCategory";
            // 
            // CmbDesignPropDataType
            // 
            resources.ApplyResources(this.CmbDesignPropDataType, "CmbDesignPropDataType");
            this.CmbDesignPropDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDesignPropDataType.FormattingEnabled = true;
            this.CmbDesignPropDataType.Name = "CmbDesignPropDataType";
            this.CmbDesignPropDataType.SelectedIndexChanged += new System.EventHandler(this.CmbDesignPropDataType_SelectedIndexChanged);
            // 
            // txtSearchLimit
            // 
            resources.ApplyResources(this.txtSearchLimit, "txtSearchLimit");
            this.txtSearchLimit.Name = "txtSearchLimit";
            // 
            // lblSearchLimit
            // 
            resources.ApplyResources(this.lblSearchLimit, "lblSearchLimit");
            this.lblSearchLimit.Name = "lblSearchLimit";
            // 
            // chkDesignPropDisplay
            // 
            resources.ApplyResources(this.chkDesignPropDisplay, "chkDesignPropDisplay");
            this.chkDesignPropDisplay.Name = "chkDesignPropDisplay";
            this.chkDesignPropDisplay.UseVisualStyleBackColor = true;
            // 
            // cmbDesignUnitCategory
            // 
            resources.ApplyResources(this.cmbDesignUnitCategory, "cmbDesignUnitCategory");
            this.cmbDesignUnitCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDesignUnitCategory.FormattingEnabled = true;
            this.cmbDesignUnitCategory.Name = "cmbDesignUnitCategory";
            this.cmbDesignUnitCategory.SelectedIndexChanged += new System.EventHandler(this.cmbDesignPropUnitCategory_SelectedIndexChanged);
            // 
            // butClose
            // 
            resources.ApplyResources(this.butClose, "butClose");
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Name = "butClose";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // PanelClose
            // 
            this.PanelClose.Controls.Add(this.butOK);
            this.PanelClose.Controls.Add(this.butClose);
            resources.ApplyResources(this.PanelClose, "PanelClose");
            this.PanelClose.Name = "PanelClose";
            // 
            // butOK
            // 
            resources.ApplyResources(this.butOK, "butOK");
            this.butOK.Name = "butOK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butClose_Click);
            // 
            // ContextMenuList
            // 
            this.ContextMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNewProperty,
            this.tsmDeleteProperty});
            this.ContextMenuList.Name = "ContextMenuList";
            resources.ApplyResources(this.ContextMenuList, "ContextMenuList");
            // 
            // tsmNewProperty
            // 
            this.tsmNewProperty.Name = "tsmNewProperty";
            resources.ApplyResources(this.tsmNewProperty, "tsmNewProperty");
            // 
            // tsmDeleteProperty
            // 
            this.tsmDeleteProperty.Name = "tsmDeleteProperty";
            resources.ApplyResources(this.tsmDeleteProperty, "tsmDeleteProperty");
            // 
            // DataGridViewTextBoxColumn5
            // 
            this.DataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.DataGridViewTextBoxColumn5, "DataGridViewTextBoxColumn5");
            this.DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
            this.DataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn6
            // 
            this.DataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.DataGridViewTextBoxColumn6, "DataGridViewTextBoxColumn6");
            this.DataGridViewTextBoxColumn6.Name = "DataGridViewTextBoxColumn6";
            this.DataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn7
            // 
            this.DataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            resources.ApplyResources(this.DataGridViewTextBoxColumn7, "DataGridViewTextBoxColumn7");
            this.DataGridViewTextBoxColumn7.Name = "DataGridViewTextBoxColumn7";
            this.DataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // ComponentDesignProperties
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.butClose;
            this.Controls.Add(this.SplitContainerDesignProp);
            this.Controls.Add(this.PanelClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComponentDesignProperties";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComponentDesignProperties_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FCompData_FormClosed);
            this.Load += new System.EventHandler(this.FCompData_Load);
            this.SplitContainerDesignProp.Panel1.ResumeLayout(false);
            this.SplitContainerDesignProp.Panel2.ResumeLayout(false);
            this.SplitContainerDesignProp.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerDesignProp)).EndInit();
            this.SplitContainerDesignProp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVDesignProps)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.PanelClose.ResumeLayout(false);
            this.ContextMenuList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
