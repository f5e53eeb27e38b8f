/*
 * Adds, renames and deletes the values of one sub-system property list, shown in a sorted list box
 * that mirrors the database. The constructor builds and wires the controls and reads its caption
 * from the static ResManager. The SubSystemsData object exists only from Load, when PopulateList
 * fills the box, until FormClosed disposes it. Each change goes to the database first, and the box
 * is updated only when that call returns true. SetButtonState keeps the buttons in step with the
 * selection and the typed text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VestLocalization;

namespace FenroVel;

/// <summary>
/// Edits one master list of the sub-systems, "Manufacturer" or "Category" (the table and column of that
/// name in the sub-system database): adds, renames and deletes its values. A value used by a sub-system
/// is not deleted. Opened by FManagesubsystems, which reloads its filter list after it closes.
/// </summary>
public class fEditSubsystemPropMasterList : Form
{
    /// <summary>
    /// Shared by every instance and null until SetResourceManager runs, so that call must come
    /// before the first form is built, because the constructor dereferences it.
    /// </summary>
    private static ResManager resManager;
    private readonly string mvarPropertyName;
    private SubSystemsData mvarSubsystemData;
    internal ListBox lsbValues = new ListBox { Location = new Point(10, 10), Size = new Size(200, 225), Sorted = true };
    internal Label lblName = new Label { Location = new Point(220, 10), AutoSize = true, Text = "Name" };
    internal TextBox txtValue = new TextBox { Location = new Point(220, 30), Size = new Size(190, 23) };
    internal Button butAddNew = new Button { Location = new Point(320, 60), Size = new Size(90, 25), Text = "Add New", Enabled = false };
    internal Button butModify = new Button { Location = new Point(220, 60), Size = new Size(90, 25), Text = "Save", Enabled = false };
    internal Button butDelete = new Button { Location = new Point(10, 242), Size = new Size(75, 25), Text = "Delete", Enabled = false };
    internal Button butClose = new Button { Location = new Point(335, 242), Size = new Size(75, 25), Text = "Close", DialogResult = DialogResult.OK };

    public static void SetResourceManager(ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    public fEditSubsystemPropMasterList(string propertyName)
    {
        mvarPropertyName = propertyName;
        ClientSize = new Size(420, 276);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        // Enter and Escape both close the dialog with OK, so pressing Enter in the text box closes
        // it rather than adding or saving.
        AcceptButton = CancelButton = butClose;
        Controls.AddRange(new Control[] { lsbValues, lblName, txtValue, butAddNew, butModify, butDelete, butClose });
        // Picking an item copies it into the text box, so Add New and Save stay disabled until the
        // typed text differs from the selection.
        lsbValues.SelectedIndexChanged += (sender, e) => { txtValue.Text = lsbValues.Text; SetButtonState(); };
        txtValue.TextChanged += (sender, e) => SetButtonState();
        butAddNew.Click += butAddNew_Click;
        butModify.Click += butModify_Click;
        butDelete.Click += butDelete_Click;
        Load += (sender, e) => { mvarSubsystemData = new SubSystemsData(); PopulateList(); };
        // Load created this object, and the ?. skips disposal when Load never ran.
        FormClosed += (sender, e) => { mvarSubsystemData?.Dispose(); mvarSubsystemData = null; };
        // The property name doubles as a resource key; if GetString finds no text for it, the raw
        // name is shown, as in "Edit Category".
        string caption = "Edit " + (resManager.GetString(propertyName) ?? propertyName);
        resManager.UpdateFromResourceFile(Controls, ref caption);
        Text = caption;
    }

    private void PopulateList()
    {
        lsbValues.Items.Clear();
        var values = mvarSubsystemData.GetModelPropertyValues(mvarPropertyName);
        if (values != null)
            for (int i = 0; i < values.Rows.Count; i++)
                lsbValues.Items.Add(values.Rows[i][0].ToString());
    }

    private void SetButtonState()
    {
        bool named = txtValue.Text.Trim().Length > 0;
        // The untrimmed text is compared with the selection, so with "ACME" selected, typing "ACME
        // " enables both buttons; the click then trims the text back to "ACME", and IsNewValue
        // checks that against the database.
        butAddNew.Enabled = named && txtValue.Text != lsbValues.Text;
        butModify.Enabled = named && lsbValues.SelectedItem != null && txtValue.Text != lsbValues.Text;
        butDelete.Enabled = lsbValues.SelectedItem != null;
    }

    /// <summary>False, with a message, when the typed value is empty or already in the list.</summary>
    private bool IsNewValue(string value)
    {
        // Callers pass trimmed text, so an entry made only of blanks counts as empty here.
        if (value.Length == 0)
            Interaction.MsgBox(resManager.GetString("Enter") + " " + (resManager.GetString(mvarPropertyName) ?? mvarPropertyName).ToLower() + ".", MsgBoxStyle.ApplicationModal, Text);
        else if (mvarSubsystemData.IsMasterPropertyValueExists(mvarPropertyName, mvarPropertyName, value))
            Interaction.MsgBox(value + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, Text);
        else
            return true;
        return false;
    }

    private void butAddNew_Click(object sender, EventArgs e)
    {
        string value = txtValue.Text.Trim();
        if (IsNewValue(value) && mvarSubsystemData.InsertMasterPropertyValue(mvarPropertyName, value))
        {
            // Clearing the selection first means that no item is selected after the add and the
            // text box ends up empty.
            lsbValues.SelectedItem = null;
            lsbValues.Items.Add(value);
            txtValue.Text = string.Empty;
        }
    }

    private void butModify_Click(object sender, EventArgs e)
    {
        string oldValue = lsbValues.Text, value = txtValue.Text.Trim();
        if (IsNewValue(value) && mvarSubsystemData.UpdateMasterPropertyValue(mvarPropertyName, oldValue, value))
        {
            lsbValues.Items.Remove(oldValue);
            // Items.Add returns the position the sorted list gave the new text; selecting it fires
            // SelectedIndexChanged, which copies the text back into the box and disables Save.
            lsbValues.SelectedIndex = lsbValues.Items.Add(value);
        }
    }

    private void butDelete_Click(object sender, EventArgs e)
    {
        string value = lsbValues.Text;
        // A value still used by a sub-system is refused before any confirmation, and the database
        // delete runs only after the user answers Yes.
        if (mvarSubsystemData.IsMasterPropValueUsed(mvarPropertyName, value))
            Interaction.MsgBox(resManager.GetString("ItemLinkedToAModelCannotBeDeleted"), MsgBoxStyle.ApplicationModal, Text);
        else if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheSelectedItem"), MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes && mvarSubsystemData.DeletePropertyValueFromMaster(mvarPropertyName, value))
        {
            lsbValues.Items.Remove(value);
            txtValue.Text = string.Empty;
        }
    }
}
