/*
 * Provides a dialog for adding, renaming and deleting document categories, where each change goes
 * straight to a ComponentData instance created on Load and disposed on FormClosed. The sorted list
 * box mirrors the stored descriptions, and the text box holds the name to add or the new name for
 * a rename. After any successful change, OK is relabelled and Cancel disabled, because there is
 * nothing left to cancel. SetButtonState enables Save and Delete only while a list item is
 * selected.
 */
#pragma warning disable CS8981

#pragma warning disable
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace FenroVel;

internal partial class fEditDocumentCategory : Form
{
    private ComponentData? dataComponentData;

    /// <summary>
    /// Shared by every instance and set through SetResourceManager. Load skips localization while
    /// it is null, but the click handlers call it without a check.
    /// </summary>
    private static VestLocalization.ResManager resManager;
    public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    public fEditDocumentCategory()
    {
        InitializeComponent();
    }

    private void CmdAdd_Click(object eventSender, EventArgs eventArgs)
    {
        // The blank check trims, but the duplicate check and the stored value use the untrimmed
        // text, so "  Tax" passes as a new name.
        if (string.IsNullOrEmpty(TxtCategoryName.Text.Trim()))
        {
            Interaction.MsgBox(resManager.GetString("EnterCategoryName"), MsgBoxStyle.ApplicationModal, Text);
        }
        else if (dataComponentData.IsDocDescriptionExists(TxtCategoryName.Text))
        {
            Interaction.MsgBox(resManager.GetString("CategoryAlreadyExist"), MsgBoxStyle.ApplicationModal, Text);
        }
        else
        {
            if (dataComponentData.AddDocsDescription(TxtCategoryName.Text))
            {
                lsCategories.Items.Add(TxtCategoryName.Text);

                butOK.Text = resManager.GetString("Close");
                butCancel.Enabled = false;
            }
        }

        SetButtonState();
    }

    private void CmdCancel_Click(object eventSender, EventArgs eventArgs)
    {
        Close();
    }

    private void CmdDelete_Click(object eventSender, EventArgs eventArgs)
    {
        // lsCategories.Text is the selected item's text, so deletion always targets the current
        // selection.
        if (dataComponentData.IsDocsDescriptionUsed(lsCategories.Text))
        {
            Interaction.MsgBox(resManager.GetString("CategoryLinkedToAModelCannotBeDeleted"), MsgBoxStyle.ApplicationModal, Text);
        }
        else if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheCategory"), MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes)
        {
            if (dataComponentData.DeleteDocsDescription(lsCategories.Text))
            {
                lsCategories.Items.Remove(lsCategories.Text);
                butOK.Text = resManager.GetString("Close");
                butCancel.Enabled = false;
            }
        }

        SetButtonState();
    }

    private void fEditDocumentCategory_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (dataComponentData != null)
        {
            dataComponentData.Dispose();
            dataComponentData = null;
        }
    }

    private void FGroups_Load(object eventSender, EventArgs eventArgs)
    {
        dataComponentData = new ComponentData("", null, 0);

        // Text is a property and cannot be passed by ref, so the localized title comes back
        // through a local copy.
        var argReference = Text;
        if (resManager != null)
        {
            resManager.UpdateFromResourceFile(Controls, ref argReference);
        }

        Text = argReference;

        if (resManager != null)
        {
            resManager.UpdateToolTipFromResourseFile(Controls, ref ToolTip1);
        }

        PopulateCategoryList();
    }

    private void PopulateCategoryList()
    {
        var objDataTable = dataComponentData.GetDocumentDescriptions();
        for (var loop = 0; loop <= objDataTable.Rows.Count - 1; loop++)
        {
            // Rows come from the "Description" column; the list's Sorted setting places each one,
            // so query order does not matter.
            lsCategories.Items.Add(objDataTable.Rows[loop]["Description"]);
        }
    }

    private void TxtAdd_TextChanged(object sender, EventArgs e)
    {
        // Whitespace-only input still enables Add, and CmdAdd_Click rejects it.
        if (string.IsNullOrEmpty(TxtCategoryName.Text))
        {
            ButAddCategory.Enabled = false;
        }
        else
        {
            ButAddCategory.Enabled = true;
        }
    }

    private void lsCategories_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Setting the text fires TxtAdd_TextChanged, which enables Add, so Add is disabled
        // afterwards, leaving Save for a selected item.
        TxtCategoryName.Text = lsCategories.Text;
        SetButtonState();
        ButAddCategory.Enabled = false;
    }

    private void SetButtonState()
    {
        if (lsCategories.SelectedItems.Count == 0)
        {
            ButModifyCategory.Enabled = false;
            ButDelCategory.Enabled = false;
        }
        else
        {
            ButModifyCategory.Enabled = true;
            ButDelCategory.Enabled = true;
        }
    }

    private void ButModifyCategory_Click(object sender, EventArgs e)
    {
        if (dataComponentData.UpdateDocsDescription(lsCategories.Text, TxtCategoryName.Text))
        {
            // The new name is inserted before the entry matching the current selection text is
            // removed.
            lsCategories.Items.Add(TxtCategoryName.Text);
            lsCategories.Items.Remove(lsCategories.Text);
            butOK.Text = resManager.GetString("Close");
            butCancel.Enabled = false;
        }
        else
        {
            // Any false result from the update is reported as a duplicate name.
            Interaction.MsgBox(resManager.GetString("CategoryAlreadyExist"), MsgBoxStyle.ApplicationModal, Text);
        }
    }
}
