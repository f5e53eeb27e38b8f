namespace FenroVel
{
    public partial class DisplayPropertyCtl : System.Windows.Forms.UserControl
    {
        private void txtProp1_TextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtProp1.Text))
            {
                lblP1prefix.Enabled = false;
                lblP1suffix.Enabled = false;
                txtProp1Prefix.Enabled = false;
                txtProp1Suffix.Enabled = false;
                txtProp1Prefix.Text = string.Empty;
                txtProp1Suffix.Text = string.Empty;
                butSelProp2.Enabled = false;
            }
            else
            {
                butSelProp2.Enabled = true;
                lblP1prefix.Enabled = true;
                lblP1suffix.Enabled = true;
                txtProp1Prefix.Enabled = true;
                txtProp1Suffix.Enabled = true;
            }

            GenerateExampleString();
        }

        private void txtProp2_TextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtProp2.Text))
            {
                lblP2prefix.Enabled = false;
                lblP2suffix.Enabled = false;
                txtProp2Prefix.Enabled = false;
                txtProp2Suffix.Enabled = false;
                txtProp2Prefix.Text = string.Empty;
                txtProp2Suffix.Text = string.Empty;
                butSelProp3.Enabled = false;
            }
            else
            {
                butSelProp3.Enabled = true;
                lblP2prefix.Enabled = true;
                lblP2suffix.Enabled = true;
                txtProp2Prefix.Enabled = true;
                txtProp2Suffix.Enabled = true;
            }

            GenerateExampleString();
        }

        private void txtProp3_TextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtProp3.Text))
            {
                lblP3prefix.Enabled = false;
                lblP3suffix.Enabled = false;
                txtProp3Prefix.Enabled = false;
                txtProp3Suffix.Enabled = false;
                txtProp3Prefix.Text = string.Empty;
                txtProp3Suffix.Text = string.Empty;
            }
            else
            {
                lblP3prefix.Enabled = true;
                lblP3suffix.Enabled = true;
                txtProp3Prefix.Enabled = true;
                txtProp3Suffix.Enabled = true;
            }

            GenerateExampleString();
        }

        private void butSelProp1_Click(object sender, System.EventArgs e)
        {
            FenroVel.SelectPropertyToDisplay.SetResourceManager(this.resManager);
            FenroVel.SelectPropertyToDisplay frmSelect = new FenroVel.SelectPropertyToDisplay(false, mvarItemType, Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(butSelProp1.Tag));
            if (frmSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txtProp1.Text = frmSelect.SelcectedProperty;
                butSelProp1.Tag = frmSelect.isDesignProperty;
                if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(butSelProp1.Tag, false, false))
                {
                    int iDBID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(((dynamic)mvarDataObject).GetPropertyID(txtProp1.Text));
                    string sUnit = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(((dynamic)mvarDataObject).GetPropertyUnits(((dynamic)mvarDataObject).GetPropertyInternalName(iDBID), CurntUnitType));
                    txtProp1.Tag = iDBID;
                    if (!string.IsNullOrEmpty(sUnit))
                    {
                        this.ChkProp1UnitDisplay.Enabled = true;
                        this.ChkProp1UnitDisplay.Checked = true;
                        this.ChkProp1UnitDisplay.Tag = sUnit;
                    }
                    else
                    {
                        this.ChkProp1UnitDisplay.Checked = false;
                        this.ChkProp1UnitDisplay.Tag = string.Empty;
                    }
                }
                else
                {
                    int iDBID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(((dynamic)mvarDataObject).GetDesignPropertyID(txtProp1.Text));
                    string sUnit = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(((dynamic)mvarDataObject).GetDesignPropertyUnits(((dynamic)mvarDataObject).GetDesignPropertyInternalName(iDBID), CurntUnitType));
                    txtProp1.Tag = iDBID;
                    if (!string.IsNullOrEmpty(sUnit))
                    {
                        this.ChkProp1UnitDisplay.Enabled = true;
                        this.ChkProp1UnitDisplay.Checked = true;
                        this.ChkProp1UnitDisplay.Tag = sUnit;
                    }
                    else
                    {
                        this.ChkProp1UnitDisplay.Checked = false;
                        this.ChkProp1UnitDisplay.Tag = string.Empty;
                    }
                }
            }

            frmSelect = null;
        }
    }
}
