/*
 * Handles the second property's select button. It opens a property-picker dialog and, on OK,
 * either stores the chosen property's name, ID and unit in txtProp2 and ChkProp2UnitDisplay, or
 * clears them when "None" is picked. butSelProp2.Tag records whether the last pick was a design
 * property and is passed back into the next dialog.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

using HyDrawSystem;

namespace FenroVel
{
    public partial class DisplayPropertyCtl : UserControl
    {
        private void butSelProp2_Click(object sender, EventArgs e)
        {
            // The picker is limited to geometry while txtProp3 is empty; any text there widens the
            // choice.
            bool SelectOnlyGeometry = true;
            if (!string.IsNullOrEmpty(txtProp3.Text))
                SelectOnlyGeometry = false;

            SelectPropertyToDisplay.SetResourceManager(resManager);
            var argselect = new SelectPropertyToDisplay(SelectOnlyGeometry, mvarItemType, Conversions.ToBoolean(butSelProp2.Tag));
            // Any result other than OK, such as Cancel, leaves every control as it was.
            switch (argselect.ShowDialog())
            {
                case var @case when @case == DialogResult.OK:
                    {
                        if (argselect.SelcectedProperty != "None")
                        {
                            txtProp2.Text = argselect.SelcectedProperty;
                            butSelProp2.Tag = argselect.isDesignProperty;
                            int result;
                            string setunit;
                            // The design flag stored just above picks the lookup family. Both
                            // families map the display name to an ID, then the ID to an internal
                            // name, whose units are fetched in the current unit type.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(butSelProp2.Tag, false, false)))
                            {
                                {
                                    dynamic withBlock = mvarDataObject;
                                    result = Conversions.ToInteger(withBlock.GetPropertyID(txtProp2.Text));
                                    setunit = Conversions.ToString(withBlock.GetPropertyUnits(withBlock.GetPropertyInternalName(result), CurntUnitType));
                                }
                                ;
                            }
                            else
                            {
                                {
                                    dynamic withBlock1 = mvarDataObject;
                                    result = Conversions.ToInteger(withBlock1.GetDesignPropertyID(txtProp2.Text));
                                    setunit = Conversions.ToString(withBlock1.GetDesignPropertyUnits(withBlock1.GetDesignPropertyInternalName(result), CurntUnitType));
                                }
                                ;
                            }

                            // The numeric ID is kept beside the displayed name.
                            txtProp2.Tag = result;

                            // A unit enables and checks the unit box and keeps the unit string in
                            // its Tag. No unit unchecks the box but leaves Enabled as it was.
                            if (!string.IsNullOrEmpty(setunit))
                            {
                                ChkProp2UnitDisplay.Enabled = true;
                                ChkProp2UnitDisplay.Checked = true;
                                ChkProp2UnitDisplay.Tag = setunit;
                            }
                            else
                            {
                                ChkProp2UnitDisplay.Checked = false;
                                ChkProp2UnitDisplay.Tag = string.Empty;
                            }
                        }
                        else
                        {
                            // "None" empties the slot and disables the unit box.
                            ChkProp2UnitDisplay.Checked = false;
                            ChkProp2UnitDisplay.Enabled = false;
                            txtProp2.Text = string.Empty;
                            ChkProp2UnitDisplay.Tag = string.Empty;
                        }

                        break;
                    }
            }

            argselect = null;
        }
    }
}
