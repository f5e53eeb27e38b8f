/*
 * Lists the document root folders held by the data component and lets the user replace the
 * selected folder with another path or switch it between web and LAN kinds. Selecting an entry
 * fills the text box and sets the check box caption from the folder's kind, and that caption plus
 * the check state decide whether browsing is allowed. Save checks the path by target kind,
 * optionally changes the type, then saveDoc writes the path change and swaps the list entry. The
 * static resource manager must be set through SetResourceManager before the constructor runs,
 * because the constructor already uses it.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
namespace FenroVel
{
    [DesignerGenerated()]
    internal partial class fEditFolder : Form
    {
        /// <summary>
        /// Created on Load and again on every Save click. FormClosed disposes it.
        /// </summary>
        private ComponentData dataComponent;
        /// <summary>
        /// Fixed culture used for every ToUpper comparison, so case folding does not depend on the
        /// user's regional settings.
        /// </summary>
        private CultureInfo CultInfo = new CultureInfo("en-US");
        /// <summary>
        /// Shared by all instances. The constructor, Load and every handler dereference it.
        /// </summary>
        private static ResManager resManager;

        /// <summary>
        /// Call this before the first fEditFolder is constructed.
        /// </summary>
        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        private void FFolderMgmt_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {

                // The argument values are passed through unchanged and the shown code does not
                // interpret them.
                dataComponent = new ComponentData("", null, 0);
                // Runs before the read below, so the list shows the folders as they are after this
                // call.
                dataComponent.CleanRootFolders();
                var dtDocTable = dataComponent.GetDocumentRootFolders();
                if (dtDocTable != null && dtDocTable.Rows.Count > 0)
                {
                    int i;
                    // Inclusive upper bound: with 3 rows, i takes 0, 1 and 2. The list is Sorted,
                    // so entries appear alphabetically whatever the row order.
                    var loopTo = dtDocTable.Rows.Count - 1;
                    for (i = 0; i <= loopTo; i++)
                        lsFolders.Items.Add(dtDocTable.Rows[i]["FolderPath"]);
                }
                else
                {
                    // With no folders there is nothing to edit, so every edit control is disabled
                    // and the caption is reset to the web wording.
                    txtFolderName.Text = string.Empty;
                    txtFolderName.Enabled = false;
                    ChkBoxChngType.Text = resManager.GetString("ChangeToWebFolder");
                    ChkBoxChngType.Checked = false;
                    ChkBoxChngType.Enabled = false;
                    btnBrowse.Enabled = false;
                    btnUpdate.Enabled = false;
                    CmdOK.Enabled = false;
                }

                // Set Form Language
                {
                    // The title is copied out and written back because UpdateFromResourceFile
                    // takes it by ref.
                    var withBlock = resManager;
                    string strFormText = Text;
                    withBlock.UpdateFromResourceFile(Controls, ref strFormText);
                    Text = strFormText;
                    withBlock.UpdateToolTipFromResourseFile(Controls, ref ToolTip1);
                }

                // Restore last form location if different from the default one
                if (My.MySettingsProperty.Settings.FFolderMgmtLocation != new Point(0, 0))
                {
                    // A saved location of (0,0) is treated as "never saved" and the designer's
                    // position is kept.
                    Location = My.MySettingsProperty.Settings.FFolderMgmtLocation;
                }
            }
            catch (Exception ex)
            {
                // Load errors are swallowed. Only the dialog result is cleared.
                DialogResult = DialogResult.None;
            }
        }

        private void lsFolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unchecking first keeps a stale tick from carrying over to the newly selected folder.
            ChkBoxChngType.Checked = false;
            try
            {
                if (lsFolders.SelectedItem is not null)
                {
                    txtFolderName.Text = lsFolders.SelectedItem.ToString();
                    txtFolderName.Enabled = true;
                    // Web folders offer "change to LAN", all others offer "change to web".
                    // ChkBoxChngType_CheckedChanged relies on this exact localized text.
                    ChkBoxChngType.Text = dataComponent.isWebFolder(lsFolders.SelectedItem.ToString()) ? resManager.GetString("ChangeToLANFolder") : resManager.GetString("ChangeToWebFolder");
                    ChkBoxChngType.Enabled = true;
                    // Called directly because Checked may already have been false, so no event
                    // fired, while the caption has just changed.
                    ChkBoxChngType_CheckedChanged(ChkBoxChngType, e);
                }
                else
                {
                    ChkBoxChngType.Text = resManager.GetString("ChangeToWebFolder");
                    ChkBoxChngType.Enabled = false;
                    // Emptying the text fires txtFolderName_TextChanged, which also disables Save
                    // and OK.
                    txtFolderName.Text = string.Empty;
                    txtFolderName.Enabled = false;
                    btnBrowse.Enabled = false;
                    btnUpdate.Enabled = false;
                }

                // OK is disabled after every selection change. Only saveDoc enables it again.
                CmdOK.Enabled = false;
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
            }
        }

        private void ChkBoxChngType_CheckedChanged(object sender, EventArgs e)
        {
            // Browse is enabled only when the target is a LAN folder. For example, a web folder
            // (caption "change to LAN") enables it when checked, while a LAN folder (caption
            // "change to web") enables it only when unchecked.
            btnBrowse.Enabled = ChkBoxChngType.Text.Equals(resManager.GetString("ChangeToLANFolder")) ? ChkBoxChngType.Checked : !ChkBoxChngType.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                var oFolderBrowse = new FolderBrowserDialog()
                {
                    Description = resManager.GetString("SelectRootFolder"),
                    RootFolder = Environment.SpecialFolder.Desktop,
                    SelectedPath = txtFolderName.Text
                };
                // Any result other than Cancel copies the chosen path into the text box.
                if (oFolderBrowse.ShowDialog() != DialogResult.Cancel)
                {
                    txtFolderName.Text = oFolderBrowse.SelectedPath;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtFolderName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a truly empty string counts here: whitespace-only text still enables Save.
                if (txtFolderName.Text.Equals(string.Empty))
                {
                    btnUpdate.Enabled = false;
                    CmdOK.Enabled = false;
                }
                else
                {
                    // Restores the OK caption, because saveDoc changes it to Close.
                    CmdOK.Text = resManager.GetString("OK");
                    btnUpdate.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Returns two flags. Index 0 is true when a message has already been shown; index 1 is
        /// true when the path is usable. For example, a missing path gives [true,false], an
        /// existing path with subfolders gives [false,true], and a null listing gives
        /// [false,false], which callers follow with a generic LAN message.
        /// </summary>
        private bool[] validateLANPath()
        {
            var ret = new bool[2];
            if (Directory.Exists(txtFolderName.Text))
            {
                // GetDirectories can throw, for example when access is denied. The exception
                // reaches btnUpdate_Click's catch.
                string[] directories = Directory.GetDirectories(txtFolderName.Text);
                if (directories is not null)
                {
                    if (directories.Length == 0)
                    {
                        // A directory with no subdirectories is rejected as a root folder.
                        Interaction.MsgBox(resManager.GetString("TheSelectedPathHasNoSubdirectoriesPleaseSelectAValidDirectory"), MsgBoxStyle.ApplicationModal, Text);
                        ret[0] = true;
                        ret[1] = false;
                    }
                    else
                    {
                        ret[0] = false;
                        ret[1] = true;
                    }
                }
                else
                {
                    ret[0] = false;
                    ret[1] = false;
                }
            }
            else
            {
                Interaction.MsgBox(resManager.GetString("TheSelectedPathDoesnotExistPleaseSelectAValidDirectory"), MsgBoxStyle.ApplicationModal, Text);
                ret[0] = true;
                ret[1] = false;
            }

            // On any invalid result, the dialog result is cleared so the form stays open, and the
            // wait cursor set by the caller is restored.
            if (!ret[1])
            {
                DialogResult = DialogResult.None;
                Cursor = Cursors.Default;
            }

            return ret;
        }

        private bool validateWebPath()
        {
            Uri uriResult = null;
            // The parsed Uri is not used; only the pass/fail result matters.
            if (!MComponent.isValidWebpath(txtFolderName.Text, ref uriResult))
            {
                Interaction.MsgBox(resManager.GetString("InvalidPathPleaseSelectAValidWebPath"), MsgBoxStyle.ApplicationModal, Text);
                DialogResult = DialogResult.None;
                Cursor = Cursors.Default;
                return false;
            }

            return true;
        }

        private bool pathIsNew(CultureInfo cultInfo)
        {
            // Only the typed text is trimmed. For example, "c:\docs" and " C:\Docs " compare
            // equal, so the user is told to enter a different path.
            if ((lsFolders.SelectedItem.ToString().ToUpper(cultInfo) ?? "") == (txtFolderName.Text.Trim().ToUpper(cultInfo) ?? ""))
            {
                Interaction.MsgBox(resManager.GetString("PleaseEnterAPathDiffrentFromSelectedOne"), MsgBoxStyle.ApplicationModal, Text);  
                DialogResult = DialogResult.None;
                Cursor = Cursors.Default;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Four cases. A web folder being changed to LAN needs a valid LAN path plus a type update.
        /// A web folder staying web needs a new, valid web path. A LAN folder being changed to web
        /// needs a valid web path plus a type update. A LAN folder staying LAN needs a new, valid
        /// LAN path. Each passing case then calls saveDoc.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var retVal = new bool[2];
                // This replaces the instance created on Load, so saveDoc works through the same
                // fresh instance.
                dataComponent = new ComponentData("", null, 0);
                if (!txtFolderName.Text.Equals(string.Empty))
                {
                    // A null SelectedItem throws here, which the catch reports as a failed update.
                    if (dataComponent.isWebFolder(lsFolders.SelectedItem.ToString().ToUpper(CultInfo)))
                    {
                        if (ChkBoxChngType.Checked)
                        {
                            retVal = validateLANPath();
                            if (retVal[1])
                            {
                                dataComponent.UpdateDocType(lsFolders.SelectedItem.ToString().ToUpper(CultInfo), false);
                            }
                            else if (!retVal[0])
                            {
                                // Shown only when validateLANPath has not already shown its own
                                // message.
                                Interaction.MsgBox(resManager.GetString("PleaseEnterAValidLANPath"), MsgBoxStyle.ApplicationModal, Text);
                                return;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (!pathIsNew(CultInfo) || !validateWebPath())
                        {
                            return;
                        }
                    }
                    else if (ChkBoxChngType.Checked)
                    {
                        // No pathIsNew check on this branch, so the type can change while the path
                        // stays the same.
                        if (validateWebPath())
                        {
                            dataComponent.UpdateDocType(lsFolders.SelectedItem.ToString().ToUpper(CultInfo), true);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (!pathIsNew(CultInfo))
                    {
                        return;
                    }
                    else
                    {
                        // Same flag handling as the web-to-LAN branch, written with the conditions
                        // nested the other way round.
                        retVal = validateLANPath();
                        if (!retVal[1])
                        {
                            if (!retVal[0])
                            {
                                Interaction.MsgBox(resManager.GetString("PleaseEnterAValidLANPath"), MsgBoxStyle.ApplicationModal, Text);
                            }

                            return;
                        }
                    }

                    // Runs after any type update, so a type-only change reaches saveDoc with an
                    // unchanged path.
                    saveDoc();
                }
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
                Interaction.MsgBox(resManager.GetString("TheDocumentPathCouldNotBeUpdated"), MsgBoxStyle.ApplicationModal, Text);
            }
            finally
            {
                // Restores the cursor on every exit, including the early returns above.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes a changed path. If the new path is already a root folder, ChangeRootFolder is
        /// called from old to new and the old root is then deleted; otherwise UpdateDocsMainFolder
        /// renames it. A failed rename shows a message and leaves the list and buttons unchanged.
        /// </summary>
        private void saveDoc()
        {
            if (!lsFolders.SelectedItem.ToString().ToUpper(CultInfo).Equals(txtFolderName.Text.Trim().ToUpper(CultInfo)))
            {
                if (dataComponent.isDocumentRootFolderExists(txtFolderName.Text))
                {
                    dataComponent.ChangeRootFolder(lsFolders.SelectedItem.ToString(), txtFolderName.Text);
                    dataComponent.DeleteDocsRootFolder(lsFolders.SelectedItem.ToString());
                }
                else if (!dataComponent.UpdateDocsMainFolder(lsFolders.SelectedItem.ToString(), txtFolderName.Text))
                {
                    Interaction.MsgBox(resManager.GetString("TheDocumentPathCouldNotBeUpdated"), MsgBoxStyle.ApplicationModal, Text);
                    return;
                }

                lsFolders.Items.Add(txtFolderName.Text);
                lsFolders.Items.RemoveAt(lsFolders.SelectedIndex);
            }
            else
            {
                // Path unchanged (a type-only save). Clearing the selection fires
                // lsFolders_SelectedIndexChanged, which resets the edit controls.
                lsFolders.ClearSelected();
            }

            // After a successful save the dialog can only be closed with the OK result, because
            // Cancel is disabled.
            CmdOK.Text = resManager.GetString("Close");
            CmdOK.Enabled = true;
            CmdCancel.Enabled = false;
        }

        /// <summary>
        /// Both OK and Cancel are wired to this handler. Each button's DialogResult property
        /// supplies the result.
        /// </summary>
        private void CmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Close();
        }

        private void fEditFolder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved on every close, so the next Load can restore it.
            My.MySettingsProperty.Settings.FFolderMgmtLocation = Location;
            My.MySettingsProperty.Settings.Save();
        }

        private void fEditFolder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set dataComponent down.
            if (this.dataComponent is not null)
            {
                // Setting the field to null afterwards keeps a second close from disposing it
                // again.
                this.dataComponent.Dispose();
                this.dataComponent = null;
            }
        }

        [DebuggerNonUserCode()]
        public fEditFolder()
        {
            InitializeComponent();
            string strFormText = Text;
            // Localizes as soon as the form is built. Load applies the same update again.
            resManager.UpdateFromResourceFile(Controls, ref strFormText);
            Text = strFormText;
            resManager.UpdateToolTipFromResourseFile(Controls, ref ToolTip1);
        }
    }
}
