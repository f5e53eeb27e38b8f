/*
 * Saves the display format being edited in this control through mvarDataObject. It checks the
 * inputs, then either updates an existing format or creates a new one. TxtDisplayName.Tag carries
 * the format ID, and every property-info row is keyed on it. Properties sit in numbered slots 1 to
 * 3; slot 1 is required and slots 2 and 3 are optional. On the first failed check it shows a modal
 * message and returns false, otherwise it returns true.
 */
using System;
using System.Windows.Forms;
using HyDrawControls;
using HyDrawSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel;

public partial class DisplayPropertyCtl : UserControl
{
    /// <summary>
    /// Returns false before any write when the name or first property is empty, or when the name
    /// clashes with another format; slot writes are not undone if a later call fails.
    /// </summary>
    public bool SaveProperty()
    {
        if (string.IsNullOrEmpty(TxtDisplayName.Text))
        {
            Interaction.MsgBox(resManager.GetString("EnterDisplayFormatName"), MsgBoxStyle.ApplicationModal, ParentForm.Text);
            return false;
        }
        if (string.IsNullOrEmpty(txtProp1.Text))
        {
            Interaction.MsgBox(resManager.GetString("SelectAPropertyToDisplay"), MsgBoxStyle.ApplicationModal, ParentForm.Text);
            return false;
        }
        // A Tag above zero means the format already has a stored ID, so this branch edits it;
        // otherwise a new format is created.
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TxtDisplayName.Tag, 0, TextCompare: false)))
        {
            int tmpValue = Conversions.ToInteger(mvarDataObject.GetDisplayPropertyID(TxtDisplayName.Text.Trim()));
            // A clash means the name maps to a different positive ID. Example: editing ID 5 and
            // renaming to a name stored as ID 7 is rejected, while a lookup of 5 or of 0 or less
            // lets the save continue.
            if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectNotEqual(tmpValue, TxtDisplayName.Tag, TextCompare: false), tmpValue > 0)))
            {
                Interaction.MsgBox(resManager.GetString("DisplayFormat") + " " + TxtDisplayName.Text.Trim() + " " + resManager.GetString("AlreadyExist") + "\r\n" + resManager.GetString("EnterADifferentName"), MsgBoxStyle.ApplicationModal, ParentForm.Text);
                return false;
            }
            mvarDataObject.UpdateDisplayProperty(TxtDisplayName.Text, (int)TxtDisplayName.Tag);
            // Slot 1 always has a stored row here, so it is updated in place.
            mvarDataObject.UpdateDisplayPropertyInfo(Convert.ToInt32(TxtDisplayName.Tag), Convert.ToInt32(txtProp1.Tag), Convert.ToBoolean(butSelProp1.Tag), txtProp1Prefix.Text, txtProp1Suffix.Text, ChkProp1UnitDisplay.Checked, 1);
            // Slots 2 and 3 are reconciled: an existing row is updated if its box is filled and
            // deleted if it is empty, and a missing row is added only when the box is filled.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarDataObject.DisplayPropertyInfoExist((int)TxtDisplayName.Tag, 2), true, TextCompare: false)))
            {
                if (!string.IsNullOrEmpty(txtProp2.Text))
                {
                    mvarDataObject.UpdateDisplayPropertyInfo((int)TxtDisplayName.Tag, (int)txtProp2.Tag, (bool)butSelProp2.Tag, txtProp2Prefix.Text, txtProp2Suffix.Text, ChkProp2UnitDisplay.Checked, 2);
                }
                else
                {
                    mvarDataObject.DeleteDisplayPropertyInfo((int)TxtDisplayName.Tag, 2);
                }
            }
            else if (!string.IsNullOrEmpty(txtProp2.Text))
            {
                mvarDataObject.AddDisplayPropertyInfo((int)TxtDisplayName.Tag, (int)txtProp2.Tag, (bool)butSelProp2.Tag, txtProp2Prefix.Text, txtProp2Suffix.Text, ChkProp2UnitDisplay.Checked, 2);
            }
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarDataObject.DisplayPropertyInfoExist((int)TxtDisplayName.Tag, 3), true, TextCompare: false)))
            {
                if (!string.IsNullOrEmpty(txtProp3.Text))
                {
                    mvarDataObject.UpdateDisplayPropertyInfo((int)TxtDisplayName.Tag, (int)txtProp3.Tag, (bool)butSelProp3.Tag, txtProp3Prefix.Text, txtProp3Suffix.Text, ChkProp3UnitDisplay.Checked, 3);
                }
                else
                {
                    mvarDataObject.DeleteDisplayPropertyInfo((int)TxtDisplayName.Tag, 3);
                }
            }
            else if (!string.IsNullOrEmpty(txtProp3.Text))
            {
                mvarDataObject.AddDisplayPropertyInfo((int)TxtDisplayName.Tag, (int)txtProp3.Tag, (bool)butSelProp3.Tag, txtProp3Prefix.Text, txtProp3Suffix.Text, ChkProp3UnitDisplay.Checked, 3);
            }
        }
        else
        {
            // For a new format, any positive ID already stored for the trimmed name means the name
            // is taken.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(mvarDataObject.GetDisplayPropertyID(TxtDisplayName.Text.Trim()), 0, TextCompare: false)))
            {
                Interaction.MsgBox(resManager.GetString("DisplayFormat") + " " + TxtDisplayName.Text.Trim() + " " + resManager.GetString("AlreadyExist") + "\r\n" + resManager.GetString("EnterADifferentName"), MsgBoxStyle.ApplicationModal, ParentForm.Text);
                return false;
            }
            // The second argument is the name with all spaces removed.
            mvarDataObject.AddDisplayProperty(TxtDisplayName.Text, TxtDisplayName.Text.Replace(" ", string.Empty));
            // The new ID is read back by name and kept in Tag, so the info rows below are keyed on
            // it and the next save takes the edit branch.
            TxtDisplayName.Tag = mvarDataObject.GetDisplayPropertyID(TxtDisplayName.Text);
            mvarDataObject.AddDisplayPropertyInfo((int)TxtDisplayName.Tag, (int)txtProp1.Tag, (bool)butSelProp1.Tag, txtProp1Prefix.Text, txtProp1Suffix.Text, ChkProp1UnitDisplay.Checked, 1);
            // Empty optional slots get no row.
            if (!string.IsNullOrEmpty(txtProp2.Text))
            {
                mvarDataObject.AddDisplayPropertyInfo((int)TxtDisplayName.Tag, (int)txtProp2.Tag, (bool)butSelProp2.Tag, txtProp2Prefix.Text, txtProp2Suffix.Text, ChkProp2UnitDisplay.Checked, 2);
            }
            if (!string.IsNullOrEmpty(txtProp3.Text))
            {
                mvarDataObject.AddDisplayPropertyInfo((int)TxtDisplayName.Tag, (int)txtProp3.Tag, (bool)butSelProp3.Tag, txtProp3Prefix.Text, txtProp3Suffix.Text, ChkProp3UnitDisplay.Checked, 3);
            }
        }
        return true;
    }
}
