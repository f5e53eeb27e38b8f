/*
 * Lets the user add document records under a category, either as files picked from a folder tree
 * or as a single web address. In folder mode, the root path from the Browse dialog or the saved
 * last path is scanned into trvSubFolder; clicking a node fills ListView1 with that folder's
 * files, and OK stores each checked file through ComponentData. Stored paths are relative to the
 * root. In web mode, the address is split into host, folder and file name before it is stored the
 * same way. The static resManager must be set through SetResourceManager before the form is
 * constructed, because the constructor already calls it. The chosen mode and last root path
 * persist in the application settings.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using VestLocalization;
using Timer = System.Threading.Timer;

namespace FenroVel;

[DesignerGenerated()]
public partial class fAddDocuments : Form
{
    // Implements IComparer
    private ListViewColumnSorter lvwColumnSorter;
    /// <summary>
    /// Scratch header, reused when building the columns on load and when scanning them in
    /// PopulateFileList.
    /// </summary>
    private ColumnHeader columnheader;
    private static ResManager resManager;
    public bool emptyfield = false;
    /// <summary>
    /// Shared by all files in one OK click: it starts true, and once the user ticks "do not ask
    /// again" it stays false for the rest of that loop.
    /// </summary>
    private static bool showMsgBox = true;
    /// <summary>
    /// Tree-view message base 0x1100 plus 44, the Win32 message that sets a tree view's extended
    /// styles.
    /// </summary>
    private const int TVM_SETEXTENDEDSTYLE = 0x1100 + 44;
    private const int TVS_EX_DOUBLEBUFFER = 0x00000004;

    private int count;
    [DllImport("User32", EntryPoint = "SendMessageA")]
    static extern IntPtr SendMessageA(IntPtr hWnd, int m, IntPtr wParam, IntPtr lParam);
    /// <summary>
    /// The last overwrite answer. It is reused for every later duplicate once showMsgBox has gone
    /// false.
    /// </summary>
    private static MsgBoxResult msgBoxRslt;
    /// <summary>
    /// Must be called before new fAddDocuments(), since the constructor localizes through this
    /// manager.
    /// </summary>
    public static void SetResourceManager(ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    /// <summary>
    /// wParam is the mask of styles to change and lParam their new values. The message is sent only
    /// when the form is double-buffered, which the constructor's SetStyle call turns on.
    /// </summary>
    private void UpdateExtendedStyles()
    {
        int extendedStyles = 0;

        if (DoubleBuffered)
            extendedStyles |= TVS_EX_DOUBLEBUFFER;

        if (extendedStyles != 0)
            SendMessageA(trvSubFolder.Handle, TVM_SETEXTENDEDSTYLE, new System.IntPtr(TVS_EX_DOUBLEBUFFER), new System.IntPtr(extendedStyles));
    }

    /// <summary>
    /// Runs after the base so the window handle exists. Reading trvSubFolder.Handle creates the
    /// tree's handle if needed.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        UpdateExtendedStyles();
    }

    private void ButBrowse_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog.Description = resManager.GetString("SelectFolder");
        FolderBrowserDialog.SelectedPath = My.MySettingsProperty.Settings.LastPath;
        FolderBrowserDialog.ShowNewFolderButton = false;
        if (FolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
        {
            TxtPath.Text = FolderBrowserDialog.SelectedPath;
            if (!string.IsNullOrEmpty(TxtPath.Text))
            {
                // The form stays disabled while LoadFolderList pumps messages through DoEvents, so
                // clicks cannot re-enter the scan.
                this.Enabled = false;
                this.LoadFolderList();
                this.Enabled = true;
            }
            this.EnableControls();
            // Saving the path lets the Shown handler reload this folder the next time the dialog
            // opens.
            My.MySettingsProperty.Settings.LastPath = FolderBrowserDialog.SelectedPath;
            My.MySettingsProperty.Settings.Save();
        }
    }

    /// <summary>
    /// Builds the whole subtree eagerly and recursively; a null Node means the children go at the
    /// top level. Each node's key is the full path, and later code reads it back through Node.Name.
    /// </summary>
    private void ScanFolderForSubFolder(DirectoryInfo Folder, TreeNode Node)
    {
        DirectoryInfo[] SubDirLst;
        try
        {
            SubDirLst = Folder.GetDirectories();
        }
        catch (Exception ex)
        {
            // A folder whose subfolders cannot be read just stays a leaf, and scanning of its
            // siblings continues. A saved LastPath that no longer exists ends up here, leaving the
            // tree empty.
            return;
        }
        if (SubDirLst.Length > 0)
        {
            foreach (DirectoryInfo SubDir in SubDirLst)
            {
                // Keeps the window painting during a deep scan. That is why callers disable the
                // form first.
                Application.DoEvents();
                TreeNode NewNode;
                if (Node == null)
                {
                    // For a subfolder C:\Docs\A, the key is "C:\Docs\A" and the shown text is "A".
                    NewNode = trvSubFolder.Nodes.Add(SubDir.FullName, SubDir.Name);
                    NewNode.ImageIndex = 0;
                }
                else
                {
                    NewNode = Node.Nodes.Add(SubDir.FullName, SubDir.Name);
                    NewNode.ImageIndex = 0;
                }
                this.ScanFolderForSubFolder(SubDir, NewNode);
            }
        }
        SubDirLst = null;
    }

    /// <summary>
    /// Only the root's subfolders become nodes; the root itself does not. The file list is cleared
    /// because the folder it came from is no longer in the tree.
    /// </summary>
    private void LoadFolderList()
    {
        DirectoryInfo sourceDir = new DirectoryInfo(TxtPath.Text);
        trvSubFolder.Nodes.Clear();
        this.ScanFolderForSubFolder(sourceDir, null);
        ListView1.Items.Clear();
    }

    /// <summary>
    /// Collapsing or expanding clears the selection so no folder stays highlighted in the custom
    /// drawing; NodeMouseClick reselects the clicked node afterwards.
    /// </summary>
    private void TreeView1_AfterCollapse(object sender, TreeViewEventArgs e)
    {
        e.Node.TreeView.SelectedNode = null;
    }

    private void TreeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
        e.Node.TreeView.SelectedNode = null;
    }

    private void TreeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (e.Node == null)
            return;
        // A single click on a folder that has subfolders toggles its expansion and selects it;
        // it is selected after the toggle, which clears the selection.
        if (e.Node.Nodes.Count > 0 & e.Clicks == 1)
        {
            if (e.Node.IsExpanded)
            {
                e.Node.Collapse();
            }
            else
            {
                e.Node.Expand();
            }
            e.Node.TreeView.SelectedNode = e.Node;
        }
        // The list is refilled from the node's full path on every click, whether or not the node
        // has children.
        ListView1.Items.Clear();
        this.PopulateFileList(e.Node.Name, cbIncludeSubFolders.Checked);
        this.EnableControls();
    }

    private void butCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// OK needs a selected folder, at least one highlighted list row (SelectedItems, not
    /// CheckedItems) and a category. The &amp; operator evaluates all three conditions.
    /// </summary>
    public void EnableControls()
    {
        if (trvSubFolder.SelectedNode != null & ListView1.SelectedItems.Count > 0 & !string.IsNullOrEmpty(cmbCategory.Text))
        {
            ButOK.Enabled = true;
        }
        else
        {
            ButOK.Enabled = false;
        }
    }

    private void LSDocuments_SelectedIndexChanged(object sender, EventArgs e)
    {
        EnableControls();
    }

    private void TxtDescription_TextChanged(object sender, EventArgs e)
    {
        EnableControls();
    }

    /// <summary>
    /// ButOK carries DialogResult.OK, so it closes the form unless this handler sets DialogResult
    /// to None. The web mode goes through AddNewWebDoc.
    /// </summary>
    private void ButAdd_Click(object sender, EventArgs e)
    {
        if (DocumentOnLAN.Checked)
        {
            // ListView1_ItemChecked enables OK without looking at the category, so the category is
            // checked here.
            if (string.IsNullOrEmpty(cmbCategory.Text.Trim()))
            {
                Interaction.MsgBox(resManager.GetString("SelectDocumentCategory"), MsgBoxStyle.ApplicationModal, this.Text);
                this.DialogResult = DialogResult.None;
                return;
            }
            showMsgBox = true;
            ComponentData objComponentData = new ComponentData("", null, 0);
            string filesAlreadyExists = string.Empty;
            int i;
            var loopTo = ListView1.CheckedItems.Count - 1;
            bool isFileAdded = false;
            bool isExistingFilesNotModified = false;
            for (i = 0; i <= loopTo; i++)
            {
                string DocName = ListView1.CheckedItems[i].Text;
                // Find the specified file using GetFiles().
                DirectoryInfo dir = new DirectoryInfo(trvSubFolder.SelectedNode.Name);
                FileInfo[] foundFiles;
                if (cbIncludeSubFolders.Checked)
                {
                    foundFiles = dir.GetFiles(DocName, SearchOption.AllDirectories);
                }
                else
                {
                    foundFiles = dir.GetFiles(DocName, SearchOption.TopDirectoryOnly);
                }
                // See whether any matching files were found.

                if (foundFiles.Length > 0)
                {
                    // Example: with root C:\Docs, a file in C:\Docs\A\B gives "A\B", and a file
                    // directly in C:\Docs gives an empty string.
                    var foundfileDirName = foundFiles[0].DirectoryName;
                    if ((foundfileDirName ?? "") == (TxtPath.Text ?? ""))
                    {
                        foundfileDirName = string.Empty;
                    }
                    else
                    {
                        foundfileDirName = foundfileDirName.Replace(string.Concat(TxtPath.Text, Path.DirectorySeparatorChar), string.Empty);
                    }
                    // The existence test uses the file name alone, so the same name from another
                    // folder counts as a duplicate.
                    if (objComponentData.isDocumentExists(DocName))
                    {
                        // If the user ticks "do not ask again", the current answer in msgBoxRslt
                        // then applies to every later duplicate in this loop.
                        if (showMsgBox == true)
                        {
                            var objCustomMsgBox = new CustomMsgBox(this.Text, DocName + " " + resManager.GetString("AlreadyExistsDoYouWantToOverwrite"), resManager.GetString("DoNotAskAgain"), MsgBoxStyle.YesNo);
                            msgBoxRslt = (MsgBoxResult)objCustomMsgBox.ShowDialog();
                            showMsgBox = objCustomMsgBox.ShowMsgBox;
                            objCustomMsgBox = null;
                        }

                        if (msgBoxRslt == MsgBoxResult.Yes)
                        {
                            if (objComponentData.UpdateDocument(DocName, DocName, cmbCategory.Text, foundfileDirName, TxtPath.Text, isWebFolder: false))
                            {
                                isFileAdded = true;
                            }
                            else
                            {
                                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingDocumentDeatils"), MsgBoxStyle.ApplicationModal, this.Text);
                            }
                        }
                        else
                        {
                            isExistingFilesNotModified = true;
                        }
                    }
                    else
                    {
                        if (objComponentData.InsertDocuments(DocName, cmbCategory.Text, foundfileDirName, TxtPath.Text, false))
                        {
                            isFileAdded = true;
                        }
                        else
                        {
                            Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingDocumentDeatils"), MsgBoxStyle.ApplicationModal, this.Text);
                        }
                    }
                }
                else
                {
                    // Reached when a checked file is no longer found, for example after it was
                    // deleted since the list was filled.
                    Interaction.MsgBox(resManager.GetString("File") + " " + DocName + " " + resManager.GetString("DoesNotExistInTheSelectedFolder"), MsgBoxStyle.ApplicationModal, Text);
                }
            }

            // The dialog closes with OK only if at least one file was inserted or updated.
            // Otherwise it stays open so the user can adjust the selection.
            if (isFileAdded == true)
            {
                Interaction.MsgBox(resManager.GetString("FileSAddedSuccessfully"), MsgBoxStyle.ApplicationModal, Text);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
            objComponentData.Dispose();
            objComponentData = null;
        }
        else
        {
            AddNewWebDoc();
        }
    }

    /// <summary>
    /// Example: if the path and query are /docs/a/file.pdf, Folder becomes the scheme and host,
    /// FileName "file.pdf" and SubFolder "/docs/a/". A path ending in "/" yields an empty FileName,
    /// and any query text stays in FileName. On an exception the ref values keep what the caller
    /// passed in.
    /// </summary>
    private void GetFileNameAndFolderFromUrl(ref string FileName, ref string Folder, ref string SubFolder, Uri uri)
    {
        try
        {
            Folder = uri.AbsoluteUri.Replace(uri.PathAndQuery, string.Empty);
            string[] aryString = uri.PathAndQuery.Split('/');
            FileName = aryString[aryString.Length - 1];
            SubFolder = uri.PathAndQuery.Replace(FileName, string.Empty);
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Setting a radio button fires its CheckedChanged handler, which sets the panel layout and
    /// saves the mode. The designer creates no columns, so both are added here; a width of -2 sizes
    /// the date column to fit. The form is then localized again so the new items are covered.
    /// </summary>
    private void FAddDocs_Load(object sender, EventArgs e)
    {
        if (My.MySettingsProperty.Settings.IsWebDocSelected)
        {
            WebDocument.Checked = true;
        }
        else
        {
            DocumentOnLAN.Checked = true;
            WebDocument.Checked = false;
        }
        columnheader = new ColumnHeader();
        columnheader.Text = resManager.GetString("FileName");
        ListView1.Columns.Add(columnheader);
        columnheader = new ColumnHeader();
        columnheader.Text = resManager.GetString("DateCreated");
        ListView1.Columns.Add(columnheader);
        columnheader.Width = -2;
        this.PopulateCategories();
        string strForm = this.Text;
        resManager.UpdateFromResourceFile(this.Controls, ref strForm);
        this.Text = strForm;

    }

    /// <summary>
    /// Runs only in folder mode. The tree is rebuilt from the saved path and left with nothing
    /// selected, so OK stays disabled until a folder is clicked.
    /// </summary>
    private void fromManageDocuments_Shown(object sender, EventArgs e)
    {
        if (DocumentOnLAN.Checked)
        {
            TxtPath.Text = My.MySettingsProperty.Settings.LastPath;
            if (!string.IsNullOrEmpty(TxtPath.Text))
            {
                this.Enabled = false;
                this.LoadFolderList();
                this.Enabled = true;
                trvSubFolder.SelectedNode = null;
            }
        }
    }

    /// <summary>
    /// The title and tooltip are passed by ref to the localizer and then written back. Assigning
    /// each button to its property runs the setter, which first removes and then re-adds the Click
    /// handler attached by InitializeComponent, so each button keeps exactly one subscription.
    /// </summary>
    public fAddDocuments()
    {
        InitializeComponent();
        string str = this.Text;
        resManager.UpdateFromResourceFile(Controls, ref str);
        this.Text = str;
        var tooltip1 = ToolTip1;
        resManager.UpdateToolTipFromResourseFile(Controls, ref tooltip1);
        ToolTip1 = tooltip1;
        // OptimizedDoubleBuffer is what the DoubleBuffered property reports, so
        // UpdateExtendedStyles sees it as true when the handle is created later.
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        lvwColumnSorter = new ListViewColumnSorter();
        this.butSelectAll = _butSelectAll;
        this.butEditCategory = _butEditCategory;
        this.butWebEditCategory = _butWebEditCategory;
        this._butSelectAll.Name = "butSelectAll";
        this._butEditCategory.Name = "butEditCategory";
        this._butWebEditCategory.Name = "butWebEditCategory";
    }

    /// <summary>
    /// Column 0 of each row goes into both combos. Clearing them first avoids duplicates when the
    /// edit dialog triggers a reload, but it also drops the current selection, so the user must
    /// pick a category again.
    /// </summary>
    private void PopulateCategories()
    {
        ComponentData objComponentData = new ComponentData("", null, 0);
        DataTable objDataTable = objComponentData.GetDocumentDescriptions();
        objComponentData.Dispose();
        objComponentData = null;
        cmbCategory.Items.Clear();
        cmbWebCategory.Items.Clear();
        int i;
        var loopTo = objDataTable.Rows.Count - 1;
        for (i = 0; i <= loopTo; i++)
        {
            cmbCategory.Items.Add(objDataTable.Rows[i][0]);
            cmbWebCategory.Items.Add(objDataTable.Rows[i][0]);
        }
    }

    /// <summary>
    /// The event arguments are ignored, so other handlers call this with nulls just to re-derive
    /// the state of OK and the category controls from the checked items.
    /// </summary>
    private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
        if (ListView1.CheckedItems.Count > 0)
        {
            ButOK.Enabled = true;
            lblDocCategory.Enabled = true;
            cmbCategory.Enabled = true;
        }
        else
        {
            ButOK.Enabled = false;
            lblDocCategory.Enabled = false;
            cmbCategory.Enabled = false;
        }
    }

    /// <summary>
    /// Clicking the same column flips the order, and a new column starts ascending. The sorter is
    /// attached only for this one Sort call, so items added later are not re-sorted as they arrive.
    /// </summary>
    private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        if (e.Column == lvwColumnSorter.SortColumn)
        {
            if (lvwColumnSorter.Order == SortOrder.Ascending)
            {
                lvwColumnSorter.Order = SortOrder.Descending;
            }
            else
            {
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
        }
        else
        {
            lvwColumnSorter.SortColumn = e.Column;
            lvwColumnSorter.Order = SortOrder.Ascending;
        }
        ListView1.ListViewItemSorter = lvwColumnSorter;
        ListView1.Sort();
        ListView1.ListViewItemSorter = null;
    }

    /// <summary>
    /// With OwnerDrawAll, this handler draws everything itself. The highlight is shifted 35 to the
    /// right and widened 10. Nodes with children get an expand or collapse glyph at X-1, and every
    /// node gets a folder icon at X+17 (open when selected). The text rectangle is widened by 95
    /// and inset by 35 on each side: bounds X 20, width 40 gives text at X 55, width 65. Nodes
    /// whose bounds start at X 0 are not drawn.
    /// </summary>
    private void trvSubFolder_DrawNode(object sender, DrawTreeNodeEventArgs e)
    {
        Rectangle tmpBounds = e.Node.Bounds;
        if (e.Node.IsSelected)
        {
            //Increase it by even 10 units
            tmpBounds.Width += 10;
            tmpBounds.X += 35;
            SolidBrush highlightBrush = new SolidBrush(Color.LightSkyBlue);
            e.Graphics.FillRectangle(highlightBrush, tmpBounds);
            tmpBounds.X -= 35;
        }
        if (e.Node.Nodes.Count > 0)
        {
            Point expandPoint = new Point(tmpBounds.Location.X - 1, tmpBounds.Location.Y + 2);
            Image img = null;
            if (e.Node.Bounds.X != double.Parse("0"))
            {
                if (e.Node.IsExpanded | e.Node.Nodes.Count < 1)
                {
                    img = My.Resources.Resources.collapse_16;
                }
                else
                {
                    img = My.Resources.Resources.Expand;
                }
                Graphics g = Graphics.FromImage(img);
                IntPtr hDC = g.GetHdc();
                g.ReleaseHdc();
                e.Graphics.DrawImage(img, expandPoint);
                Point p = new Point(tmpBounds.Location.X + 17, tmpBounds.Location.Y + 2);
                Image image123;
                if (e.Node.IsSelected)
                {
                    image123 = My.Resources.Resources.Open_standing_folder;
                }
                else
                {
                    image123 = My.Resources.Resources.Closed_standing_folder_64_32_24_16;
                }
                g = Graphics.FromImage(image123);
                hDC = g.GetHdc();
                g.ReleaseHdc();
                e.Graphics.DrawImage(image123, p);
                Font fnt = e.Node.NodeFont;
                if (fnt == null)
                    fnt = trvSubFolder.Font;
                Brush b = SystemBrushes.WindowText;
                Rectangle rc = tmpBounds;
                rc.Width += 95;
                e.Graphics.DrawString(e.Node.Text, fnt, b, Rectangle.Inflate(rc, -35, 0));
            }
        }
        else
        {
            if (e.Node.Bounds.X != double.Parse("0"))
            {
                Point p = new Point(tmpBounds.Location.X + 17, tmpBounds.Location.Y + 2);
                Image image123;
                if (e.Node.IsSelected)
                {
                    image123 = My.Resources.Resources.Open_standing_folder;
                }
                else
                {
                    image123 = My.Resources.Resources.Closed_standing_folder_64_32_24_16;
                }
                e.Graphics.DrawImage(image123, p);
                Font fnt = e.Node.NodeFont;
                if (fnt == null)
                    fnt = trvSubFolder.Font;
                Brush b = SystemBrushes.WindowText;
                Rectangle rc = tmpBounds;
                rc.Width += 95;
                e.Graphics.DrawString(e.Node.Text, fnt, b, Rectangle.Inflate(rc, -35, 0));
            }
        }

    }

    /// <summary>
    /// The designer sets Tag to "1", which ToBoolean reads as true. In that state every item is
    /// checked and the button turns into "None" with Tag 0. In the other state each item is checked
    /// and then unchecked, so every item ends up unchecked.
    /// </summary>
    private void butSelectAll_Click(object sender, EventArgs e)
    {
        if (ListView1.Items.Count > 0)
        {
            bool isSelectedAll = Conversions.ToBoolean(butSelectAll.Tag);
            int i;
            var loopTo = ListView1.Items.Count - 1;
            for (i = 0; i <= loopTo; i++)
            {
                ListView1.Items[i].Checked = true;
                if (!isSelectedAll)
                {
                    ListView1.Items[i].Checked = false;
                }
            }
            if (isSelectedAll)
            {
                butSelectAll.Tag = 0;
                butSelectAll.Text = resManager.GetString("None");
            }
            else
            {
                butSelectAll.Tag = 1;
                butSelectAll.Text = resManager.GetString("SelectAll");
            }
            ListView1_ItemChecked(null, null);
        }
    }


    /// <summary>
    /// Appends to ListView1; callers clear the list first. A recursive search shows names only, so
    /// equal names from different subfolders appear as separate rows with the same text.
    /// </summary>
    private void PopulateFileList(string folderPath, bool IncludeSubFolders)
    {
        DirectoryInfo dir = new DirectoryInfo(folderPath);
        try
        {
            FileInfo[] fileNames;
            if (IncludeSubFolders)
            {
                fileNames = dir.GetFiles("*", System.IO.SearchOption.AllDirectories);
            }
            else
            {
                fileNames = dir.GetFiles("*", System.IO.SearchOption.TopDirectoryOnly);
            }

            foreach (FileInfo dr in fileNames)
            {
                ListViewItem item = ListView1.Items.Add(dr.Name);
                item.SubItems.Add(Conversions.ToString(dr.CreationTime));
            }
            // The first fill has no order yet, so ascending is the default.
            if (lvwColumnSorter.Order == SortOrder.None)
            {
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            ListView1.ListViewItemSorter = lvwColumnSorter;
            ListView1.Sort();
            ListView1.ListViewItemSorter = null;
            // The first column is fixed at 120. The date column is found by its localized header
            // and sized to fit.
            ListView1.Columns[0].Width = 120;
            foreach (ColumnHeader column in ListView1.Columns)
            {
                columnheader = column;
                if (columnheader.Text.Equals(resManager.GetString("DateCreated")))
                {
                    columnheader.Width = -2;
                }
            }
        }
        catch (UnauthorizedAccessException Ex)
        {
            // On a search error the message is shown and the method returns before the Select All
            // button is reset.
            Interaction.MsgBox(Ex.Message, MsgBoxStyle.ApplicationModal, "HyDraw Library Manager");
            return;
        }
        catch (SecurityException Sec)
        {
            Interaction.MsgBox(Sec.Message, MsgBoxStyle.ApplicationModal, "HyDraw Library Manager");
            return;
        }
        catch (Exception e)
        {
            Interaction.MsgBox(e.Message, MsgBoxStyle.ApplicationModal, "HyDraw Library Manager");
            return;
        }
        // label for Select all
        butSelectAll.Tag = 1;
        butSelectAll.Text = resManager.GetString("SelectAll");
    }

    /// <summary>
    /// Reloads the current folder with the new setting. With no folder selected, the list is just
    /// emptied.
    /// </summary>
    private void cbIncludeSubFolders_CheckedChanged(object sender, EventArgs e)
    {
        ListView1.Items.Clear();
        if (trvSubFolder.SelectedNode != null)
        {
            this.PopulateFileList(trvSubFolder.SelectedNode.Name, cbIncludeSubFolders.Checked);
        }
    }

    /// <summary>
    /// Categories may change in the modal editor, so both combos are reloaded afterwards.
    /// </summary>
    private void butEditCategory_Click(object sender, EventArgs e)
    {
        fEditDocumentCategory.SetResourceManager(resManager);
        fEditDocumentCategory obj = new fEditDocumentCategory();
        obj.ShowDialog();
        this.PopulateCategories();
    }

    private void DocumentOnLAN_CheckedChanged(object sender, EventArgs e)
    {
        this.Height = 580;
        // Only the folder browser is visible here. The other panel is expanded first, because
        // Mono's SplitContainer, unlike .NET's, does not expand it when this one collapses. The
        // choice is saved and restored by FAddDocs_Load.
        SplitContainerTOP.Panel1Collapsed = false;
        SplitContainerTOP.Panel2Collapsed = true;
        My.MySettingsProperty.Settings.IsWebDocSelected = false;
        My.MySettingsProperty.Settings.Save();
        // Recomputes OK and the category controls from the items still checked in the list.
        ListView1_ItemChecked(null, null);
    }

    /// <summary>
    /// OK is enabled with no checks here, because the web branch of ButAdd_Click validates the
    /// category and address itself.
    /// </summary>
    private void WebDocument_CheckedChanged(object sender, EventArgs e)
    {
        this.Height = 250;
        SplitContainerTOP.Panel2Collapsed = false;
        SplitContainerTOP.Panel1Collapsed = true;
        My.MySettingsProperty.Settings.IsWebDocSelected = true;
        My.MySettingsProperty.Settings.Save();
        ButOK.Enabled = true;
    }

    /// <summary>
    /// Only checks for non-empty text; the address itself is validated in AddNewWebDoc.
    /// </summary>
    private void url_TextChanged(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(url.Text))
        {
            AddWebDoc.Enabled = true;
        }
        else
        {
            AddWebDoc.Enabled = false;
        }
    }

    /// <summary>
    /// AddWebDoc carries DialogResult.OK. Resetting it to None keeps the dialog open so more
    /// addresses can be added, and Cancel is relabelled "Close".
    /// </summary>
    private void AddWebDoc_Click(object sender, EventArgs e)
    {
        AddNewWebDoc();
        ButOK.Enabled = false;
        butCancel.Text = resManager.GetString("Close");
        this.DialogResult = DialogResult.None;
    }

    /// <summary>
    /// Checks in order: a category, an address accepted by MComponent.isValidWebpath (which also
    /// fills uri), and a non-empty file name. Each failure sets DialogResult to None. On success
    /// this method does not change DialogResult, so a call from ButAdd_Click closes the form with
    /// OK.
    /// </summary>
    private void AddNewWebDoc()
    {
        if (string.IsNullOrEmpty(cmbWebCategory.Text.Trim()))
        {
            Interaction.MsgBox(resManager.GetString("SelectDocumentCategory"), MsgBoxStyle.ApplicationModal, this.Text);
            this.DialogResult = DialogResult.None;
            return;
        }

        string path = url.Text;
        Uri uri = null;
        if (MComponent.isValidWebpath(path, ref uri) == false)
        {
            Interaction.MsgBox(resManager.GetString("InvalidDocumentPath"), MsgBoxStyle.ApplicationModal, this.Text);
            this.DialogResult = DialogResult.None;
            return;
        }

        string fileName = string.Empty;
        string folder = string.Empty;
        string subFolder = string.Empty;
        this.GetFileNameAndFolderFromUrl(ref fileName, ref folder, ref subFolder, uri);
        if ((fileName).ToString() == string.Empty)
        {
            Interaction.MsgBox(resManager.GetString("InvalidDocumentPath"), MsgBoxStyle.ApplicationModal, this.Text);
            this.DialogResult = DialogResult.None;
            return;
        }

        ComponentData objComponentData = new ComponentData("", null, 0);
        // Duplicates are found by file name alone. This prompt is a plain Yes/No that ignores
        // showMsgBox.
        if (objComponentData.isDocumentExists(fileName))
        {
            if (Interaction.MsgBox(fileName + " " + resManager.GetString("AlreadyExistDoYouWantToOverwrite"), MsgBoxStyle.YesNo, this.Text) == MsgBoxResult.Yes)
            {
                // Web records store the scheme-and-host part as the root and the path part as the
                // subfolder.
                if (!objComponentData.UpdateDocument(fileName, fileName, cmbWebCategory.Text, subFolder, folder, isWebFolder: true))
                {
                    Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingDocumentDeatils"), MsgBoxStyle.ApplicationModal, this.Text);
                }
            }
        }
        else
        {
            if (!objComponentData.InsertDocuments(fileName, cmbWebCategory.Text, subFolder, folder, isWebFolder: true))
            {
                Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingDocumentDeatils"), MsgBoxStyle.ApplicationModal, this.Text);
            }
        }
        objComponentData.Dispose();
        objComponentData = null;

    }
}
