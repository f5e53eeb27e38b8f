namespace FenroVel
{
    // AssignPropertyToComponentType
    // This form is for Model and Design Properties, so it accepts a "bool isDesignProperty"
    // to distinguish between the two. When isDesignProperty == true:
    //   - Uses GetComponentDesignProperties, DeleteDesignPropertyCompTypelink, etc.
    // When isDesignProperty == false, the Model Property methods are used.

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class AssignPropertyToComponentType : System.Windows.Forms.Form
    {
        ComponentData mvarCompData;
        string mvarItemSelected;
        bool mvarAccessoryCompType;
        HyDrawGenData mvarDataHyDraw;
        private bool mvarIsDesignProperty;
        Microsoft.VisualBasic.Collection mvarCompTypeIDNameColl;
        Microsoft.VisualBasic.Collection mvarPropIDNameColl;
        private int mvarToLinkPropID;
        private static VestLocalization.ResManager resManager;
        private bool mvarIsSubSystem;
        private bool mvarIsHasSymbol;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Button butSelectAll;
        internal System.Windows.Forms.Button butOK;
        internal System.Windows.Forms.Button butCancel;
        internal System.Windows.Forms.CheckedListBox chkListComponentType;
        internal System.Windows.Forms.ComboBox cmbApplication;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.RadioButton rbBelowSelProp;
        internal System.Windows.Forms.RadioButton rbAsLastProp;
        internal System.Windows.Forms.ListBox lbProperties;
        internal System.Windows.Forms.GroupBox GroupBox3;

        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        private void ManageCavities_FormClosed(System.Object sender, System.EventArgs e)
        {
            if (mvarCompData is object)
            {
                mvarCompData.Dispose();
                mvarCompData = null;
            }

            if (mvarDataHyDraw is object)
            {
                mvarDataHyDraw.Dispose();
                mvarDataHyDraw = null;
            }
        }

        private void SelectCavity_Load(System.Object sender, System.EventArgs e)
        {
            mvarCompData = new ComponentData();
            mvarDataHyDraw = new HyDrawGenData();

            // add applications to combo box
            var oTable = mvarDataHyDraw.GetApplications();
            if (oTable is object && oTable.Rows.Count > 0)
            {
                for (int i = 0, loopTo = oTable.Rows.Count - 1; i <= loopTo; i++)
                    cmbApplication.Items.Add(oTable.Rows[i][0]);
                cmbApplication.SelectedIndex = 0;
            }
        }

        private void populateComponentTypes()
        {
            if (mvarCompData is object)
            {
                mvarCompData.Dispose();
                mvarCompData = null;
            }

            mvarCompData = new ComponentData();

            chkListComponentType.Items.Clear();
            mvarCompTypeIDNameColl = new Microsoft.VisualBasic.Collection();

            var dt = mvarCompData.GetComponentTypesNotLinkedToModelPropertyWithSubSystem(mvarApplicationID, mvarToLinkPropID, mvarIsSubSystem);
            if (!mvarIsDesignProperty)
                dt = mvarCompData.GetComponentTypesNotLinkedToModelPropertyWithSubsystemHasSymbol(mvarApplicationID, mvarToLinkPropID, mvarIsSubSystem, mvarIsHasSymbol);
            else
                dt = mvarCompData.GetComponentTypesNotLinkedToDesignPropertyWithSubSystem(mvarApplicationID, mvarToLinkPropID, mvarIsSubSystem);

            foreach (System.Data.DataRow row in dt.Rows)
            {
                chkListComponentType.Items.Add(row["ComponentType"]);
                mvarCompTypeIDNameColl.Add(row["ComponentTypeID"], Microsoft.VisualBasic.CompilerServices.Conversions.ToString(row["ComponentType"]), null, null);
            }

            if (!mvarIsDesignProperty)
                dt = mvarCompData.GetComponentTypesLinkedToModelPropertyWithSubsystemHasSymbol(mvarApplicationID, mvarToLinkPropID, mvarIsSubSystem, mvarIsHasSymbol);
            else
                dt = mvarCompData.GetComponentTypesLinkedToDesignPropertyWithSubSystem(mvarApplicationID, mvarToLinkPropID, mvarIsSubSystem);

            ProcessCheckChange = false;
            foreach (System.Data.DataRow row in dt.Rows)
            {
                chkListComponentType.Items.Add(row["ComponentType"], true);
                mvarCompTypeIDNameColl.Add(row["ComponentTypeID"], Microsoft.VisualBasic.CompilerServices.Conversions.ToString(row["ComponentType"]), null, null);
            }

            if (chkListComponentType.Items.Count > 0)
            {
                butSelectAll.Enabled = true;
                ProcessCheckChange = true;
                chkListComponentType.Sorted = true;
                int[] compTypeIDs;
                if (chkListComponentType.CheckedItems.Count > 0)
                {
                    compTypeIDs = new int[chkListComponentType.CheckedItems.Count];
                    for (int i = 0, loopTo = chkListComponentType.CheckedItems.Count - 1; i <= loopTo; i++)
                        compTypeIDs[i] = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarCompTypeIDNameColl[chkListComponentType.CheckedItems[i]]);
                    PupolateCommonProps(compTypeIDs);
                    rbBelowSelProp.Enabled = false;
                }
            }
            else
            {
                butSelectAll.Enabled = false;
            }
        }

        private void butSelectAll_Click(System.Object sender, System.EventArgs e)
        {
            ProcessCheckChange = false;
            if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(butSelectAll.Tag, 0, false)))
            {
                butSelectAll.Tag = 1;
                for (int i = 0, loopTo = chkListComponentType.Items.Count - 1; i <= loopTo; i++)
                    chkListComponentType.SetItemChecked(i, true);
                butSelectAll.Text = resManager.GetString("None");
                ProcessCheckChange = true;
                chkListComponentType_ItemCheck(null, new System.Windows.Forms.ItemCheckEventArgs(0, System.Windows.Forms.CheckState.Checked, System.Windows.Forms.CheckState.Unchecked));
            }
            else
            {
                for (int i = 0, loopTo1 = chkListComponentType.Items.Count - 1; i <= loopTo1; i++)
                    chkListComponentType.SetItemChecked(i, false);
                butSelectAll.Tag = 0;
                butSelectAll.Text = resManager.GetString("SelectAll");
                lbProperties.Items.Clear();
                ProcessCheckChange = true;
                rbBelowSelProp.Enabled = false;
            }
        }

        private void butOK_Click(System.Object sender, System.EventArgs e)
        {
            int selectedPrpID = 0;
            if (rbBelowSelProp.Checked && lbProperties.SelectedItem is object && mvarPropIDNameColl.Contains(lbProperties.SelectedItem.ToString()))
                selectedPrpID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarPropIDNameColl[lbProperties.SelectedItem.ToString()]);

            for (int i = 0, loopTo = chkListComponentType.Items.Count - 1; i <= loopTo; i++)
            {
                var itemName = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(chkListComponentType.Items[i]);
                int compTypeID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarCompTypeIDNameColl[itemName]);
                bool compTypeIsSelected = chkListComponentType.GetItemChecked(i);

                if (!mvarIsDesignProperty)
                {
                    bool compTypePropRelationExists = mvarCompData.IsPropertyLinkedToComponentType(itemName, mvarToLinkPropID, mvarApplicationID);
                    if (compTypePropRelationExists && !compTypeIsSelected)
                        mvarCompData.DeleteModelPropertyCompTypelink(compTypeID, mvarToLinkPropID);
                    else if (compTypeIsSelected && !compTypePropRelationExists)
                        mvarCompData.InsertModelPropertyLinktoComponentType(compTypeID, mvarToLinkPropID, selectedPrpID);
                }
                else
                {
                    bool compTypePropRelationExists = mvarCompData.IsDesignPropertyLinkedToComponentType(itemName, mvarToLinkPropID, mvarApplicationID);
                    if (compTypePropRelationExists && !compTypeIsSelected)
                        mvarCompData.DeleteDesignPropertyCompTypelink(compTypeID, mvarToLinkPropID);
                    else if (compTypeIsSelected && !compTypePropRelationExists)
                        mvarCompData.InsertDesignPropertyLinktoComponentType(compTypeID, mvarToLinkPropID, selectedPrpID);
                }
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private int mvarApplicationID = 1;
        private bool ProcessCheckChange = true;

        private void cmbApplication_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            mvarApplicationID = mvarDataHyDraw.GetApplicationID(cmbApplication.Text);
            populateComponentTypes();
        }

        private void chkListComponentType_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (!ProcessCheckChange)
                return;
            bool processItemDeselection = false;
            if (chkListComponentType.CheckedItems.Count > 1)
                processItemDeselection = true;
            else if (e.NewValue == System.Windows.Forms.CheckState.Checked)
                processItemDeselection = true;
            if (processItemDeselection)
            {
                int[] compTypeIDs;
                if (chkListComponentType.CheckedItems.Count > 0)
                {
                    if (e.NewValue == System.Windows.Forms.CheckState.Checked)
                        compTypeIDs = new int[chkListComponentType.CheckedItems.Count + 1];
                    else
                        compTypeIDs = new int[chkListComponentType.CheckedItems.Count - 2 + 1];
                }
                else
                {
                    compTypeIDs = new int[1];
                }

                int j = 0;
                for (int i = 0, loopTo = chkListComponentType.CheckedItems.Count - 1; i <= loopTo; i++)
                {
                    if (e.NewValue == System.Windows.Forms.CheckState.Checked)
                    {
                        compTypeIDs[j] = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarCompTypeIDNameColl[chkListComponentType.CheckedItems[i]]);
                        j += 1;
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(chkListComponentType.Items[e.Index], chkListComponentType.CheckedItems[i], false)))
                    {
                        compTypeIDs[j] = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarCompTypeIDNameColl[chkListComponentType.CheckedItems[i]]);
                        j += 1;
                    }
                }
                if (e.NewValue == System.Windows.Forms.CheckState.Checked)
                    compTypeIDs[chkListComponentType.CheckedItems.Count] = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mvarCompTypeIDNameColl[chkListComponentType.Items[e.Index]]);
                PupolateCommonProps(compTypeIDs);
                rbBelowSelProp.Enabled = false;
            }
            else
            {
                lbProperties.Items.Clear();
                rbBelowSelProp.Enabled = false;
            }
        }

        private void PupolateCommonProps(int[] CompTypeIds)
        {
            System.Data.DataTable dt;

            if (!mvarIsDesignProperty)
                dt = mvarCompData.GetComponentModelProperties(CompTypeIds);
            else
                dt = mvarCompData.GetComponentDesignProperties(CompTypeIds);

            lbProperties.Items.Clear();
            mvarPropIDNameColl = new Microsoft.VisualBasic.Collection();
            foreach (System.Data.DataRow row in dt.Rows)
            {
                lbProperties.Items.Add(row["DisplayName"]);
                mvarPropIDNameColl.Add(row["PropertyId"], Microsoft.VisualBasic.CompilerServices.Conversions.ToString(row["DisplayName"]), null, null);
            }
        }

        private void lbProperties_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lbProperties.SelectedIndex >= 0)
                rbBelowSelProp.Enabled = true;
            else
                rbBelowSelProp.Enabled = false;
        }

        public AssignPropertyToComponentType(bool isDesignProperty, int ToLinkPropID, bool IsSubSystem, bool isAccessory = true)
        {
            InitializeComponent();
            mvarIsDesignProperty = isDesignProperty;
            mvarToLinkPropID = ToLinkPropID;
            mvarIsSubSystem = IsSubSystem;
            mvarIsHasSymbol = isAccessory;

            string stringToTranslate = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref stringToTranslate);
            this.Text = stringToTranslate;

            // Adapt form hints when assigning to sub-systems
            if (mvarIsSubSystem)
            {
                this.Text = resManager.GetString("AssignPropertyToSubSystemType");
                GroupBox1.Text = resManager.GetString("SubSystemTypes");
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignPropertyToComponentType));
            GroupBox1 = new System.Windows.Forms.GroupBox();
            chkListComponentType = new System.Windows.Forms.CheckedListBox();
            butSelectAll = new System.Windows.Forms.Button();
            butOK = new System.Windows.Forms.Button();
            butCancel = new System.Windows.Forms.Button();
            cmbApplication = new System.Windows.Forms.ComboBox();
            Label1 = new System.Windows.Forms.Label();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            lbProperties = new System.Windows.Forms.ListBox();
            rbBelowSelProp = new System.Windows.Forms.RadioButton();
            rbAsLastProp = new System.Windows.Forms.RadioButton();
            GroupBox3 = new System.Windows.Forms.GroupBox();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(chkListComponentType);
            GroupBox1.Controls.Add(butSelectAll);
            GroupBox1.Location = new System.Drawing.Point(10, 39);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(431, 437);
            GroupBox1.TabIndex = 2;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Component types";
            // 
            // chkListComponentType
            // 
            chkListComponentType.CheckOnClick = true;
            chkListComponentType.FormattingEnabled = true;
            chkListComponentType.Location = new System.Drawing.Point(8, 19);
            chkListComponentType.Name = "chkListComponentType";
            chkListComponentType.Size = new System.Drawing.Size(415, 364);
            chkListComponentType.TabIndex = 2;
            chkListComponentType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(chkListComponentType_ItemCheck);
            // 
            // butSelectAll
            // 
            butSelectAll.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butSelectAll.Location = new System.Drawing.Point(7, 404);
            butSelectAll.Name = "butSelectAll";
            butSelectAll.Size = new System.Drawing.Size(75, 25);
            butSelectAll.TabIndex = 1;
            butSelectAll.Tag = "0";
            butSelectAll.Text = "Select All";
            butSelectAll.UseVisualStyleBackColor = true;
            butSelectAll.Click += new System.EventHandler(butSelectAll_Click);
            // 
            // butOK
            // 
            butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butOK.Location = new System.Drawing.Point(534, 488);
            butOK.Name = "butOK";
            butOK.Size = new System.Drawing.Size(75, 25);
            butOK.TabIndex = 1;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            butOK.Click += new System.EventHandler(butOK_Click);
            // 
            // butCancel
            // 
            butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            butCancel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butCancel.Location = new System.Drawing.Point(614, 488);
            butCancel.Name = "butCancel";
            butCancel.Size = new System.Drawing.Size(75, 25);
            butCancel.TabIndex = 0;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            // 
            // cmbApplication
            // 
            cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbApplication.FormattingEnabled = true;
            cmbApplication.Location = new System.Drawing.Point(93, 10);
            cmbApplication.Name = "cmbApplication";
            cmbApplication.Size = new System.Drawing.Size(348, 23);
            cmbApplication.TabIndex = 3;
            cmbApplication.SelectedIndexChanged += new System.EventHandler(cmbApplication_SelectedIndexChanged);
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(8, 14);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(68, 15);
            Label1.TabIndex = 4;
            Label1.Text = "Application";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(lbProperties);
            GroupBox2.Location = new System.Drawing.Point(448, 8);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(240, 396);
            GroupBox2.TabIndex = 5;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Common properties";
            // 
            // lbProperties
            // 
            lbProperties.FormattingEnabled = true;
            lbProperties.ItemHeight = 15;
            lbProperties.Location = new System.Drawing.Point(9, 19);
            lbProperties.Name = "lbProperties";
            lbProperties.Size = new System.Drawing.Size(223, 364);
            lbProperties.TabIndex = 0;
            lbProperties.SelectedIndexChanged += new System.EventHandler(lbProperties_SelectedIndexChanged);
            // 
            // rbBelowSelProp
            // 
            rbBelowSelProp.AutoSize = true;
            rbBelowSelProp.Enabled = false;
            rbBelowSelProp.Location = new System.Drawing.Point(9, 37);
            rbBelowSelProp.Name = "rbBelowSelProp";
            rbBelowSelProp.Size = new System.Drawing.Size(151, 19);
            rbBelowSelProp.TabIndex = 1;
            rbBelowSelProp.Text = "Below selected property";
            rbBelowSelProp.UseVisualStyleBackColor = true;
            // 
            // rbAsLastProp
            // 
            rbAsLastProp.AutoSize = true;
            rbAsLastProp.Checked = true;
            rbAsLastProp.Location = new System.Drawing.Point(9, 17);
            rbAsLastProp.Name = "rbAsLastProp";
            rbAsLastProp.Size = new System.Drawing.Size(107, 19);
            rbAsLastProp.TabIndex = 1;
            rbAsLastProp.TabStop = true;
            rbAsLastProp.Text = "As last property";
            rbAsLastProp.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(rbAsLastProp);
            GroupBox3.Controls.Add(rbBelowSelProp);
            GroupBox3.Location = new System.Drawing.Point(448, 411);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new System.Drawing.Size(240, 65);
            GroupBox3.TabIndex = 6;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Insert";
            // 
            // AssignPropertyToComponentType
            // 
            AcceptButton = butOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = butCancel;
            ClientSize = new System.Drawing.Size(698, 522);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(cmbApplication);
            Controls.Add(Label1);
            Controls.Add(butOK);
            Controls.Add(butCancel);
            Controls.Add(GroupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "AssignPropertyToComponentType";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Assign Property to Component Type";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(ManageCavities_FormClosed);
            Load += new System.EventHandler(SelectCavity_Load);
            GroupBox1.ResumeLayout(false);
            GroupBox2.ResumeLayout(false);
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
