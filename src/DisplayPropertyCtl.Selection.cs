using System;
using System.Windows.Forms;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    public partial class DisplayPropertyCtl : global::System.Windows.Forms.UserControl
    {
        // Methods
        private void butSelProp3_Click(object sender, EventArgs e)
        {
            // Lets the user pick the property for the third slot. The choice sets the slot text,
            // the property ID and the unit check box. Cancelling the dialog leaves the slot as it
            // was.
            SelectPropertyToDisplay.SetResourceManager(resManager);
            SelectPropertyToDisplay selectPropertyToDisplay = new SelectPropertyToDisplay(true, this.mvarItemType, Conversions.ToBoolean(this.butSelProp1.Tag));
            if (selectPropertyToDisplay.ShowDialog() == (DialogResult.OK))
            {
                // The `?? ""` makes a null selection compare as empty text. Choosing the localized
                // "None" entry clears the slot instead of setting a property.
                if ((selectPropertyToDisplay.SelcectedProperty ?? "") != (resManager.GetString("None") ?? ""))
                {
                    this.txtProp3.Text = selectPropertyToDisplay.SelcectedProperty;
                    // The button Tag holds the selection's design-property flag. It decides which
                    // family of lookups (property or design property) is used next, and
                    // ShowDisplayProperty sets it the same way.
                    this.butSelProp3.Tag = selectPropertyToDisplay.isDesignProperty;
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(this.butSelProp3.Tag, false, false)))
                    {
                        // The ID is found from the display text just chosen. txtProp3.Tag keeps
                        // that ID for the slot.
                        int propID = Conversions.ToInteger(((dynamic)mvarDataObject).GetPropertyID(this.txtProp3.Text));
                        string unitType = Conversions.ToString(((dynamic)mvarDataObject).GetPropertyUnits(((dynamic)mvarDataObject).GetPropertyInternalName(propID), CurntUnitType));
                        this.txtProp3.Tag = propID;
                        // The unit box is enabled and checked only when the property has a unit in
                        // the current unit type. Its Tag keeps the unit text that
                        // GenerateExampleString appends.
                        if (!string.IsNullOrEmpty(unitType))
                        {
                            this.ChkProp3UnitDisplay.Enabled = true;
                            this.ChkProp3UnitDisplay.Checked = true;
                            this.ChkProp3UnitDisplay.Tag = unitType;
                        }
                        else
                        {
                            // An empty Tag makes GenerateExampleString leave out the unit for this
                            // slot.
                            this.ChkProp3UnitDisplay.Checked = false;
                            this.ChkProp3UnitDisplay.Tag = string.Empty;
                        }
                    }
                    else
                    {
                        int propID = Conversions.ToInteger(((dynamic)mvarDataObject).GetDesignPropertyID(this.txtProp3.Text));
                        string unitType = Conversions.ToString(((dynamic)mvarDataObject).GetDesignPropertyUnits(((dynamic)mvarDataObject).GetDesignPropertyInternalName(propID), CurntUnitType));
                        this.txtProp3.Tag = propID;
                        if (!string.IsNullOrEmpty(unitType))
                        {
                            this.ChkProp3UnitDisplay.Enabled = true;
                            this.ChkProp3UnitDisplay.Checked = true;
                            this.ChkProp3UnitDisplay.Tag = unitType;
                        }
                        else
                        {
                            this.ChkProp3UnitDisplay.Checked = false;
                            this.ChkProp3UnitDisplay.Tag = string.Empty;
                        }
                    }
                }
                else
                {
                    // "None" empties the slot. The box is also disabled, so it cannot be ticked
                    // without a unit.
                    this.txtProp3.Text = string.Empty;
                    this.ChkProp3UnitDisplay.Checked = false;
                    this.ChkProp3UnitDisplay.Enabled = false;
                    this.ChkProp3UnitDisplay.Tag = string.Empty;
                }
            }
            selectPropertyToDisplay = null;
        }

        /// <summary>
        /// Puts every slot into its empty state: no text, empty tags, prefix and suffix boxes
        /// disabled, unit boxes unchecked and disabled.
        /// </summary>
        public void ClearSelection()
        {
            this.TxtDisplayName.Text = string.Empty;
            this.TxtDisplayName.Tag = string.Empty;
            this.txtProp1.Text = string.Empty;
            this.txtProp1.Tag = string.Empty;
            this.txtProp1Prefix.Text = string.Empty;
            this.txtProp1Suffix.Text = string.Empty;
            this.txtProp1Prefix.Enabled = false;
            this.txtProp1Suffix.Enabled = false;
            this.ChkProp1UnitDisplay.Checked = false;
            this.ChkProp1UnitDisplay.Enabled = false;
            this.ChkProp1UnitDisplay.Tag = string.Empty;
            this.txtProp2.Text = string.Empty;
            this.txtProp2.Tag = string.Empty;
            this.txtProp2Prefix.Text = string.Empty;
            this.txtProp2Suffix.Text = string.Empty;
            this.txtProp2Prefix.Enabled = false;
            this.txtProp2Suffix.Enabled = false;
            this.ChkProp2UnitDisplay.Checked = false;
            this.ChkProp2UnitDisplay.Enabled = false;
            this.ChkProp2UnitDisplay.Tag = string.Empty;
            this.txtProp3.Text = string.Empty;
            this.txtProp3.Tag = string.Empty;
            this.txtProp3Prefix.Text = string.Empty;
            this.txtProp3Suffix.Text = string.Empty;
            this.txtProp3Prefix.Enabled = false;
            this.txtProp3Suffix.Enabled = false;
            this.ChkProp3UnitDisplay.Checked = false;
            this.ChkProp3UnitDisplay.Enabled = false;
            this.ChkProp3UnitDisplay.Tag = string.Empty;
        }

        /// <summary>
        /// Builds a preview of the formatted label from the three slots, in order. Empty slots are
        /// skipped, and filled slots are joined with no separator. For one slot with prefix "P=",
        /// unit "bar" and suffix ";", the result is "P=....... bar;".
        /// </summary>
        private void GenerateExampleString()
        {
            string example = string.Empty;
            if (!string.IsNullOrEmpty(this.txtProp1.Text))
            {
                example = ".......";
                // The unit is added only when the box is checked and its Tag holds unit text. The
                // VB object operators are used because Tag is typed object.
                if (Conversions.ToBoolean(Operators.AndObject(this.ChkProp1UnitDisplay.Checked, Operators.ConditionalCompareObjectNotEqual(this.ChkProp1UnitDisplay.Tag, string.Empty, false))))
                    example = Conversions.ToString(Operators.ConcatenateObject(example + " ", this.ChkProp1UnitDisplay.Tag));
                // Prefix and suffix are trimmed, so an entry of spaces only adds nothing.
                if (!string.IsNullOrEmpty(this.txtProp1Prefix.Text.Trim()))
                    example = this.txtProp1Prefix.Text.Trim() + example;
                if (!string.IsNullOrEmpty(this.txtProp1Suffix.Text.Trim()))
                    example += this.txtProp1Suffix.Text.Trim();
            }
            // strExample is reused for the second and third slots. Each slot resets it to the
            // placeholder, so text from one slot cannot carry into the next.
            string strExample = string.Empty;
            if (!string.IsNullOrEmpty(this.txtProp2.Text))
            {
                strExample = ".......";
                if (Conversions.ToBoolean(Operators.AndObject(this.ChkProp2UnitDisplay.Checked, Operators.ConditionalCompareObjectNotEqual(this.ChkProp2UnitDisplay.Tag, string.Empty, false))))
                    strExample = Conversions.ToString(Operators.ConcatenateObject(strExample + " ", this.ChkProp2UnitDisplay.Tag));
                if (!string.IsNullOrEmpty(this.txtProp2Prefix.Text.Trim()))
                    strExample = this.txtProp2Prefix.Text.Trim() + strExample;
                if (!string.IsNullOrEmpty(this.txtProp2Suffix.Text.Trim()))
                    strExample += this.txtProp2Suffix.Text.Trim();
                example += strExample;
            }
            if (!string.IsNullOrEmpty(this.txtProp3.Text))
            {
                strExample = ".......";
                if (Conversions.ToBoolean(Operators.AndObject(this.ChkProp3UnitDisplay.Checked, Operators.ConditionalCompareObjectNotEqual(this.ChkProp3UnitDisplay.Tag, string.Empty, false))))
                    strExample = Conversions.ToString(Operators.ConcatenateObject(strExample + " ", this.ChkProp3UnitDisplay.Tag));
                if (!string.IsNullOrEmpty(this.txtProp3Prefix.Text.Trim()))
                    strExample = this.txtProp3Prefix.Text.Trim() + strExample;
                if (!string.IsNullOrEmpty(this.txtProp3Suffix.Text.Trim()))
                    strExample += this.txtProp3Suffix.Text.Trim();
                example += strExample;
            }
        }

    }
}
