/*
 * A Windows Forms dialog for searching, editing, adding, deleting and opening document records
 * held by a ComponentData object. The left pane filters by category and file-name text, and the
 * grid shows results in pages of a chosen size. Choosing a row copies its category, root folder
 * and relative path into the edit pane, and stores each loaded value in the control's Tag as a
 * snapshot. Text-change handlers compare each field with its Tag and set oIsPopulating, which
 * IsAnyChange reads to decide whether to offer a save before the user moves away. A failed save
 * sets oLeaveRow, which later handlers use to cancel the move and put focus back on the edit pane.
 * SetResourceManager must be called before the form loads, because Load and most messages read the
 * static resManager.
 */
namespace FenroVel
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using VestLocalization;

    [DesignerGenerated()]
    public class FManageDocuments : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in Load, replaced by a new instance after the add, root-folder and category
        /// dialogs, and disposed when the form closes.
        /// </summary>
        private ComponentData CompDataObject;
        /// <summary>
        /// Page number shown in LblCurrentNum; populateDocsList and CBRecords reset it to 1, and
        /// the Next and Previous links step it up and down.
        /// </summary>
        private int pageCounter = 1;
        /// <summary>
        /// Set on each row selection from CompDataObject.isWebFolder. It chooses '\' or '/' as the
        /// separator, both when the relative path is built and when tbsSaveData_Click splits it
        /// again.
        /// </summary>
        private bool isWebFolder;
        /// <summary>
        /// File name of the selected row, or null when the cell holds DBNull; tbsSaveData_Click
        /// compares it with the edited name to detect a rename.
        /// </summary>
        private string FileSelected;
        private string SubFolderFileSelected;
        /// <summary>
        /// True while the edit fields match their Tag snapshots, false once the user has changed
        /// one; IsAnyChange only offers to save when this is false.
        /// </summary>
        private bool oIsPopulating;
        /// <summary>
        /// Raised by tbsSaveData_Click when validation fails. RowValidating uses it to cancel the
        /// row change, and the Enter, toolbar and closing handlers clear it and move focus to
        /// ButBrowse.
        /// </summary>
        private bool oLeaveRow = false;
        /// <summary>
        /// Rows per page: the number chosen in CBRecords, the total row count for "All", and never
        /// more than the row count once a result is loaded.
        /// </summary>
        private int recordLen = 0;
        /// <summary>
        /// Inclusive bounds, in tempTable row indices, of the page the paging links last wrote into
        /// the grid.
        /// </summary>
        private int startIndex = 0;
        private int endIndex = 0;
        /// <summary>
        /// Last query result. Its isWebFolder column is removed before binding, and the paging
        /// links read their rows from it.
        /// </summary>
        private DataTable tempTable = null;
        /// <summary>
        /// Static, so it is shared by every instance of the form and must be set through
        /// SetResourceManager first.
        /// </summary>
        private static ResManager resManager;
        /// <summary>
        /// Row count of the last non-empty result; EnableBrowseButton uses it to tell a real
        /// one-row result from a grid that merely shows one row.
        /// </summary>
        private int RowCount;
        private bool UseSQLLibrary;
        private string SQLServerName = string.Empty;
        private bool SQLUserName = false;
        private bool SQLPassword = false;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.ImageList ImageList1;
        internal System.Windows.Forms.ImageList ImageList2;
        internal System.Windows.Forms.ComboBox cmbSearchCategory;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtSearchFileName;
        internal System.Windows.Forms.DataGridView DGVSearchResults;
        private SaveFileDialog _CommonDialogSave;

        /// <summary>
        /// Synchronized wrapper around _CommonDialogSave; the constructor assigns the field back
        /// through it.
        /// </summary>
        public virtual SaveFileDialog CommonDialogSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CommonDialogSave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CommonDialogSave = value;
            }
        }

        internal System.Windows.Forms.ComboBox cmbEditCategory;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button ButBrowse;
        internal System.Windows.Forms.TextBox TxtFolderPath;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Button butBrowseSubfolder;
        internal System.Windows.Forms.Label lblResultStatus;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
        internal System.Windows.Forms.Panel PanelLibrary;
        internal System.Windows.Forms.Label LabelLibraryName;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.SplitContainer SplitContainer2;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton tbsAddDoc;
        internal System.Windows.Forms.ToolStripButton tbsDeleteDoc;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel6;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ToolStrip ToolStrip2;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.ToolStripButton tbsSaveDoc;
        private System.Windows.Forms.Button _butEditCategory;

        /// <summary>
        /// The setter detaches Click from the old button and attaches it to the new one.
        /// InitializeComponent already wires Click, so the constructor's self-assignment first
        /// removes that handler and then adds it again, which leaves exactly one.
        /// </summary>
        public virtual System.Windows.Forms.Button butEditCategory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _butEditCategory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_butEditCategory != null)
                {
                    _butEditCategory.Click -= new System.EventHandler(butEditCategory_Click);
                }

                _butEditCategory = value;
                if (_butEditCategory != null)
                {
                    _butEditCategory.Click += new System.EventHandler(butEditCategory_Click);
                }
            }
        }

        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton tsbEditRootFolder;
        internal System.Windows.Forms.TextBox txtRelativeFilepath;
        internal System.Windows.Forms.Panel Panel7;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal System.Windows.Forms.Panel Panel11;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.ComboBox CBRecords;
        internal System.Windows.Forms.Panel Panel10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label LblTotal;
        internal System.Windows.Forms.Label LblCurrentNum;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.LinkLabel LinkPrev;
        internal System.Windows.Forms.LinkLabel LinkNxt;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
        internal System.Windows.Forms.DataGridViewButtonColumn OpenFile;
        /// <summary>
        /// InitializeComponent must run first so the fields exist before they are assigned back
        /// through their properties. The button is then renamed from its designer name
        /// "_butEditCategory".
        /// </summary>
        public FManageDocuments()
        {
            this.InitializeComponent();
            this.butEditCategory = _butEditCategory;
            this.CommonDialogSave = _CommonDialogSave;
            _butEditCategory.Name = "butEditCategory";
        }

        /// <summary>
        /// Call before showing the form; Load, PopulateCategories and every message box read the
        /// value stored here.
        /// </summary>
        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        /// <summary>
        /// Releases the data object when the form closes. The null check keeps a second close from
        /// disposing it twice.
        /// </summary>
        private void FManageDocuments_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (CompDataObject != null)
            {
                CompDataObject.Dispose();
                CompDataObject = null;
            }
        }

        /// <summary>
        /// CompDataObject is created before anything else because the combo-box handlers that these
        /// selections can raise query it. CBRecords starts at its first item, "500" rows per page.
        /// </summary>
        private void FManageDocs_Load(object sender, System.EventArgs e)
        {
            ProgressBar1.Visible = false;
            CompDataObject = new ComponentData("", null, 0);
            if (cmbSearchCategory.Items.Count > 0)
            {
                cmbSearchCategory.SelectedIndex = 0;
            }

            CBRecords.Text = CBRecords.Items[0].ToString();
            PopulateCategories();
            ClearSelectedItemProps();
            SplitContainer2.SplitterWidth = 7;
            string str = Text;
            // The form title and the tooltips go through the resource manager by reference and are
            // then written back, so both appear in the localized text.
            resManager.UpdateFromResourceFile(Controls, ref str);
            Text = str;
            ToolTip toolTip = ToolTip1;
            resManager.UpdateToolTipFromResourseFile(Controls, ref toolTip);
            ToolTip1 = toolTip;
            toolTip = null;
        }

        /// <summary>
        /// Rebuilds both category lists from the first column of GetDocumentDescriptions. The
        /// search list gets a localized "AllCategories" entry at index 0, so description row i
        /// appears at search index i + 1.
        /// </summary>
        private void PopulateCategories()
        {
            // The current edit category is saved before the lists are cleared, so the same entry
            // can be reselected if it still exists after the rebuild.
            object item = cmbEditCategory.Text;
            cmbSearchCategory.Items.Clear();
            cmbEditCategory.Items.Clear();
            var dTable = CompDataObject.GetDocumentDescriptions();
            cmbSearchCategory.Items.Add(resManager.GetString("AllCategories"));
            int num = dTable.Rows.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                cmbSearchCategory.Items.Add(RuntimeHelpers.GetObjectValue(dTable.Rows[i][0]));
                cmbEditCategory.Items.Add(RuntimeHelpers.GetObjectValue(dTable.Rows[i][0]));
            }

            try
            {
                cmbEditCategory.SelectedItem = RuntimeHelpers.GetObjectValue(item);
                // cmbSearchCategory.Tag holds the category of the last search, so that search
                // stays selected after the rebuild.
                cmbSearchCategory.SelectedItem = cmbSearchCategory.Tag;
                // If the saved edit category is no longer listed, the search list falls back to
                // "AllCategories". Any exception from these selections is ignored, which leaves
                // the lists filled but unselected.
                if (cmbEditCategory.SelectedItem == null)
                {
                    cmbSearchCategory.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs a fresh query and binds it, sizes the pages, sets the page labels and shows either
        /// the grid or the "no document" label. oIsPopulating is set first so the selection changes
        /// caused by rebinding do not count as user edits.
        /// </summary>
        private void populateDocsList()
        {
            oIsPopulating = true;
            if (DGVSearchResults.Rows.Count > 0)
            {
                DGVSearchResults.DataSource = null;
            }

            // Index 0 is "AllCategories", so an empty category string is passed and no category
            // filter is applied.
            if (cmbSearchCategory.SelectedIndex == 0)
            {
                tempTable = CompDataObject.GetDocuments(string.Empty, txtSearchFileName.Text);
            }
            else
            {
                tempTable = CompDataObject.GetDocuments(cmbSearchCategory.Text, txtSearchFileName.Text);
            }

            if (CBRecords.Text == "All")
            {
                recordLen = tempTable.Rows.Count;
                LblTotal.Text = "1";
                LinkNxt.Enabled = false;
                LinkPrev.Enabled = false;
            }
            else
            {
                recordLen = Conversions.ToInteger(CBRecords.Text);
                LinkNxt.Enabled = tempTable.Rows.Count > recordLen;
                LinkPrev.Enabled = true;
                // The page count is rows / page size + 1 in integer division; for example, 1200
                // rows at 500 per page gives 1200 / 500 + 1 = 3.
                LblTotal.Text = (tempTable.Rows.Count / recordLen + 1).ToString();
            }

            ProgressBar1.Maximum = recordLen;
            ProgressBar1.Minimum = 0;
            ProgressBar1.Visible = true;
            LblCurrentNum.Text = "1";
            if (tempTable != null)
            {
                if (tempTable.Rows.Count > 0)
                {
                    RowCount = tempTable.Rows.Count;
                    pageCounter = 1;
                    startIndex = 0;
                    // The first page covers rows 0 to recordLen - 1, for example 0 to 499 at 500
                    // per page.
                    endIndex = recordLen - 1;
                    Panel7.Visible = true;
                    // When every row fits on one page, the page size is clamped to the row count
                    // and the paging panel is hidden.
                    if (recordLen > tempTable.Rows.Count)
                    {
                        recordLen = tempTable.Rows.Count;
                        Panel7.Visible = false;
                    }

                    // remove the isWebFolder column 
                    tempTable.Columns.Remove("isWebFolder");
                    // The grid is bound to a copy of the table. The cell values that the paging
                    // links write into the grid then change the copy, while tempTable stays intact
                    // as the source they read from.
                    var bSource = new BindingSource(tempTable.Copy(), null);
                    DGVSearchResults.DataSource = bSource;

                    // change grid header text
                    int num1 = DGVSearchResults.ColumnCount - 1;
                    // The loop starts at 2. Index 0 is the designer's Openfile button column,
                    // which exists before binding, and index 1 is the first table column, which is
                    // hidden below. Each header is localized with the key column name + "ColDoc".
                    for (int i = 2; i <= num1; i++)
                    {
                        DGVSearchResults.Columns[i].HeaderText = resManager.GetString(DGVSearchResults.Columns[i].Name + "ColDoc");
                        DGVSearchResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }

                    DGVSearchResults.Columns[0].Visible = true;
                    DGVSearchResults.Columns[1].Visible = false;

                    // re-arrange columns display on screen
                    DGVSearchResults.Columns[0].DisplayIndex = DGVSearchResults.Columns.Count - 1;
                    lblResultStatus.Visible = false;
                    LinkPrev.Enabled = false;
                    ProgressBar1.Visible = false;
                }
                else
                {
                    DGVSearchResults.Columns[0].Visible = false;
                    lblResultStatus.Visible = true;
                    Panel7.Visible = false;
                }
            }

            DGVSearchResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Writes row rowindex of tempTable into grid row k, matching cells by column name and
        /// covering every column except the last (count - 2). An index past the end of the table
        /// blanks the row instead of failing. For example, with 1200 rows at 500 per page, the
        /// third page asks for rows 1000 to 1499, so grid rows 200 to 499 are cleared.
        /// </summary>
        private void addDataRowsToDGVSearchResults(int k, int rowindex)
        {
            int count = tempTable.Columns.Count;
            int num1 = count - 2;
            for (int indexcol = 0; indexcol <= num1; indexcol++)
            {
                if (rowindex < tempTable.Rows.Count)
                {
                    // An empty source value blanks the cell.
                    if (!string.IsNullOrEmpty(tempTable.Rows[rowindex][indexcol].ToString()))
                    {
                        DGVSearchResults.Rows[k].Cells[tempTable.Columns[indexcol].ColumnName].Value = tempTable.Rows[rowindex][indexcol].ToString();
                    }
                    else
                    {
                        DGVSearchResults.Rows[k].Cells[tempTable.Columns[indexcol].ColumnName].Value = DBNull.Value;
                    }
                }
                else
                {
                    DGVSearchResults.Rows[k].Cells[tempTable.Columns[indexcol].ColumnName].Value = DBNull.Value;
                }
            }
        }

        private void ButCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the tree recursively, adding one node per subfolder (keyed by full path, labelled
        /// with the folder name), so the recursion is as deep as the folder tree.
        /// Application.DoEvents lets the window keep handling messages during a long scan.
        /// </summary>
        private void ScanFolderForSubFolder(DirectoryInfo Folder, TreeNode Node)
        {
            DirectoryInfo[] SubFolders = Folder.GetDirectories();
            Node.ImageIndex = 0;
            if (SubFolders.Length != 0)
            {
                foreach (var NewFolder in SubFolders)
                {
                    Application.DoEvents();
                    TreeNode NewNode = Node.Nodes.Add(NewFolder.FullName, NewFolder.Name);
                    ScanFolderForSubFolder(NewFolder, NewNode);
                }
            }

            SubFolders = null;
        }

        /// <summary>
        /// Empties the edit pane, disables it and the delete button, and deselects the first
        /// selected row, which raises SelectionChanged.
        /// </summary>
        private void ClearSelectedItemProps()
        {
            oIsPopulating = true;
            SplitContainer2.Panel2.Enabled = false;
            TxtFolderPath.Text = string.Empty;
            txtRelativeFilepath.Text = string.Empty;
            cmbEditCategory.Text = string.Empty;
            tbsDeleteDoc.Enabled = false;
            if (DGVSearchResults.SelectedRows.Count > 0)
            {
                DGVSearchResults.SelectedRows[0].Selected = false;
            }
        }

        /// <summary>
        /// Copies the selected row into the edit pane, or disables the pane when nothing is
        /// selected. The Tags are emptied first because the field change handlers ignore a field
        /// whose Tag is empty. The programmatic fills therefore do not count as edits, and each Tag
        /// is then set to the loaded value as the snapshot IsAnyChange compares against.
        /// </summary>
        private void DGVSearchResults_SelectionChanged(object sender, EventArgs e)
        {
            // if there is selection
            if (DGVSearchResults.SelectedRows.Count > 0)
            {
                cmbEditCategory.Tag = string.Empty;
                TxtFolderPath.Tag = string.Empty;
                txtRelativeFilepath.Tag = string.Empty;
                int i = DGVSearchResults.SelectedRows[0].Index;
                cmbEditCategory.Text = CellText(RuntimeHelpers.GetObjectValue(DGVSearchResults.Rows[i].Cells["Description"]?.Value ?? DGVSearchResults.Rows[i].Cells[0].Value));
                cmbEditCategory.Tag = cmbEditCategory.Text;
                TxtFolderPath.Text = CellText(DGVSearchResults.Rows[i].Cells["FolderPath"].Value);
                TxtFolderPath.Tag = TxtFolderPath.Text;
                SubFolderFileSelected = CellText(DGVSearchResults.Rows[i].Cells["FolderName"].Value);
                FileSelected = CellText(DGVSearchResults.Rows[i].Cells["FileName"].Value);
                // A DBNull file name empties the relative path and returns early, so the edit pane
                // is not enabled and EnableBrowseButton is not run for this selection.
                if (FileSelected == null)
                {
                    txtRelativeFilepath.Text = string.Empty;
                    return;
                }

                // check if the root folder is local or web folder
                isWebFolder = CompDataObject.isWebFolder(TxtFolderPath.Text);
                // With no subfolder, a local file is shown as "\a.pdf" and a web file as plain
                // "a.pdf"; the branches below add the subfolder.
                txtRelativeFilepath.Text = isWebFolder ? FileSelected : @"\" + FileSelected;
                if (isWebFolder == false)
                {
                    // for local root folder
                    ButBrowse.Enabled = true;
                    butBrowseSubfolder.Enabled = true;
                    // Separators are added only where missing. For example, local subfolder
                    // "Specs" or "Specs\" gives "\Specs\a.pdf", and "\Specs" gives "\Specs\a.pdf"
                    // as well.
                    if (!string.IsNullOrEmpty(SubFolderFileSelected))
                    {
                        if (!SubFolderFileSelected.StartsWith(@"\"))
                        {
                            if (!SubFolderFileSelected.EndsWith(@"\"))
                            {
                                txtRelativeFilepath.Text = @"\" + SubFolderFileSelected + @"\" + FileSelected;
                                txtRelativeFilepath.Tag = txtRelativeFilepath.Text;
                            }
                            else
                            {
                                txtRelativeFilepath.Text = @"\" + SubFolderFileSelected + FileSelected;
                                txtRelativeFilepath.Tag = txtRelativeFilepath.Text;
                            }
                        }
                        else if (!SubFolderFileSelected.EndsWith(@"\"))
                        {
                            txtRelativeFilepath.Text = SubFolderFileSelected + @"\" + FileSelected;
                            txtRelativeFilepath.Tag = txtRelativeFilepath.Text;
                        }
                        else
                        {
                            txtRelativeFilepath.Text = SubFolderFileSelected + FileSelected;
                            txtRelativeFilepath.Tag = txtRelativeFilepath.Text;
                        }
                    }
                }
                else
                {
                    // for web root folder
                    ButBrowse.Enabled = false;
                    butBrowseSubfolder.Enabled = false;
                    // Same joining with '/': "docs" or "docs/" gives "/docs/a.pdf", and "/docs"
                    // gives "/docs/a.pdf".
                    if (!string.IsNullOrEmpty(SubFolderFileSelected))
                    {
                        if (!SubFolderFileSelected.StartsWith("/"))
                        {
                            if (!SubFolderFileSelected.EndsWith("/"))
                            {
                                txtRelativeFilepath.Text = "/" + SubFolderFileSelected + "/" + FileSelected;
                            }
                            else
                            {
                                txtRelativeFilepath.Text = "/" + SubFolderFileSelected + FileSelected;
                            }
                        }
                        else if (!SubFolderFileSelected.EndsWith("/"))
                        {
                            txtRelativeFilepath.Text = SubFolderFileSelected + "/" + FileSelected;
                        }
                        else
                        {
                            txtRelativeFilepath.Text = SubFolderFileSelected + FileSelected;
                        }
                    }
                }

                txtRelativeFilepath.Tag = txtRelativeFilepath.Text;
                SplitContainer2.Panel2.Enabled = true;
                tbsDeleteDoc.Enabled = true;
            }
            else
            {
                SplitContainer2.Panel2.Enabled = false;
                tbsDeleteDoc.Enabled = false;
            }

            // enable or disable the browse button
            EnableBrowseButton();
        }

        /// <summary>
        /// Turns a DBNull cell into null so callers can test for "no value" with a null check; any
        /// other value is converted to a string.
        /// </summary>
        private static string CellText(object value)
        {
            return value is DBNull ? null : Conversions.ToString(value);
        }

        /// <summary>
        /// Shows the Openfile button only on the selected row. Every other row's button cell gets a
        /// left padding of the column width + 1000 (1025 for the 25-pixel column), which pushes its
        /// content out of view.
        /// </summary>
        private void EnableBrowseButton()
        {
            foreach (DataGridViewRow row in DGVSearchResults.Rows)
            {
                var btnCell = (DataGridViewButtonCell)row.Cells["Openfile"];
                int selectedIndex = -1;
                if (DGVSearchResults.SelectedRows.Count > 0)
                {
                    // When the grid shows a single row, that row is treated as selected only if
                    // the last result also had exactly one row; otherwise the selection is
                    // cleared.
                    if (DGVSearchResults.Rows.Count != 1)
                    {
                        selectedIndex = DGVSearchResults.SelectedRows[0].Index;
                    }
                    else if (DGVSearchResults.Rows.Count == 1 & RowCount == 1)
                    {
                        selectedIndex = 0;
                    }
                    else
                    {
                        DGVSearchResults.ClearSelection();
                    }
                }

                if (row.Index != selectedIndex)
                {
                    int width = DGVSearchResults.Columns["Openfile"].Width;
                    var DataGridViewCellStyle1 = new DataGridViewCellStyle() { Padding = new Padding(width + 1000, 0, 0, 0) };
                    btnCell.Style = DataGridViewCellStyle1;
                }
                else
                {
                    var DataGridViewCellStyle2 = new DataGridViewCellStyle() { Padding = new Padding(0, 0, 0, 0) };
                    btnCell.Style = DataGridViewCellStyle2;
                    btnCell.ToolTipText = resManager.GetString("Openfile");
                }
            }
        }

        /// <summary>
        /// The Tag remembers the category last searched, so selecting the same text again does not
        /// query again. PopulateCategories also reads the Tag to restore the selection.
        /// </summary>
        private void cmbSearchCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Operators.ConditionalCompareObjectNotEqual(cmbSearchCategory.Tag, cmbSearchCategory.Text, false))
            {
                populateDocsList();
                cmbSearchCategory.Tag = cmbSearchCategory.Text;
            }
        }

        /// <summary>
        /// Runs a new query on every text change, so each keystroke rebinds the grid.
        /// </summary>
        private void txtSearchFileName_TextChanged(object sender, System.EventArgs e)
        {
            populateDocsList();
        }

        /// <summary>
        /// Pending edits are settled first. If the save they triggered failed, the add dialog is
        /// not opened and focus returns to the edit pane.
        /// </summary>
        private void tbsAddDoc_Click(object sender, System.EventArgs e)
        {
            IsAnyChange();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                ButBrowse.Focus();
                return;
            }

            fAddDocuments.SetResourceManager(resManager);
            var oAddDocuments = new fAddDocuments();
            oAddDocuments.ShowDialog(this);
            // A new data object is created after the dialog, and the list and categories are
            // reloaded so records added in the dialog appear.
            CompDataObject = new ComponentData("", null, 0);
            populateDocsList();
            PopulateCategories();
        }

        /// <summary>
        /// After one confirmation, each selected row is deleted from storage by its DocumentID and
        /// then removed from the grid. Any exception ends the loop silently, so rows processed
        /// before it stay deleted.
        /// </summary>
        private void tbsDeleteModel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DGVSearchResults.SelectedRows.Count > 0 && Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheFile"), MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes)
                {
                    foreach (DataGridViewRow rowParts in DGVSearchResults.SelectedRows)
                    {
                        int documentID = Convert.ToInt32(rowParts.Cells["DocumentID"].Value);
                        CompDataObject.DeleteDocument(documentID);
                        DGVSearchResults.Rows.Remove(rowParts);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Validates the edited path, splits it into file name and subfolder, and writes the record
        /// through UpdateDocument. Each validation failure shows a message and sets oLeaveRow so
        /// the pending row change or close is cancelled.
        /// </summary>
        private void tbsSaveData_Click(object sender, System.EventArgs e)
        {
            string[] absPath;
            string NewFileName;
            string NewSubFolder;
            if (string.IsNullOrEmpty(txtRelativeFilepath.Text.Trim()))
            {
                Interaction.MsgBox(resManager.GetString("FileNameIsBlank"), MsgBoxStyle.ApplicationModal, Text);
                oLeaveRow = true;
                return;
            }

            // check format for the input fields
            if (isWebFolder == false)
            {
                // local drive
                if (!Directory.Exists(TxtFolderPath.Text))
                {
                    Interaction.MsgBox(resManager.GetString("RootFolder") + " " + TxtFolderPath.Text + " " + resManager.GetString("DoesNotExist"), MsgBoxStyle.ApplicationModal, Text);
                    oLeaveRow = true;
                    return;
                }

                // The root and relative path are joined by plain concatenation, so the relative
                // path needs its leading '\' for the file check to find the file.
                if (!File.Exists(TxtFolderPath.Text + txtRelativeFilepath.Text.Trim()))
                {
                    Interaction.MsgBox("'" + TxtFolderPath.Text + txtRelativeFilepath.Text.Trim() + " " + resManager.GetString("DoesNotExist"), MsgBoxStyle.ApplicationModal, Text);
                    oLeaveRow = true;
                    return;
                }

                // The file name is the last '\' segment, and the subfolder is what remains after
                // the name is removed, minus one leading and one trailing '\'. For example,
                // "\Specs\a.pdf" gives "a.pdf" and "Specs".
                absPath = txtRelativeFilepath.Text.Trim().Split('\\');
                NewFileName = absPath[absPath.Length - 1];
                NewSubFolder = txtRelativeFilepath.Text.Trim().Replace(NewFileName, string.Empty);
                if (NewSubFolder.StartsWith(@"\"))
                {
                    NewSubFolder = NewSubFolder.Remove(0, 1);
                }

                if (NewSubFolder.EndsWith(@"\"))
                {
                    NewSubFolder = NewSubFolder.Remove(NewSubFolder.Length - 1, 1);
                }
            }
            else
            {
                // web
                absPath = txtRelativeFilepath.Text.Trim().Split('/');
                NewFileName = absPath[absPath.Length - 1];
                NewSubFolder = txtRelativeFilepath.Text.Trim().Replace(NewFileName, string.Empty);
            }

            // save update on the database
            if ((FileSelected ?? "") == (NewFileName ?? ""))
            {
                // file name is not changed
                CompDataObject.UpdateDocument(FileSelected, NewFileName, cmbEditCategory.Text, NewSubFolder, TxtFolderPath.Text, isWebFolder);
            }
            else
            {
                // On a rename, the new name must not already belong to another document; this
                // check is skipped when the name is unchanged.
                if (CompDataObject.isDocumentExists(NewFileName))
                {
                    Interaction.MsgBox(resManager.GetString("Document") + " " + NewFileName + " " + resManager.GetString("AlreadyExist"), MsgBoxStyle.ApplicationModal, Text);
                    oLeaveRow = true;
                    return;
                }

                CompDataObject.UpdateDocument(FileSelected, NewFileName, cmbEditCategory.Text, NewSubFolder, TxtFolderPath.Text, isWebFolder);
            }

            // The selected grid row is updated in place, so the change shows without running the
            // query again.
            if (DGVSearchResults.SelectedRows.Count > 0)
            {
                // update the datagridview to reflect change
                DGVSearchResults.SelectedRows[0].Cells["FileName"].Value = NewFileName;
                DGVSearchResults.SelectedRows[0].Cells["Description"].Value = cmbEditCategory.Text;
                DGVSearchResults.SelectedRows[0].Cells["FolderPath"].Value = TxtFolderPath.Text;
                DGVSearchResults.SelectedRows[0].Cells["FolderName"].Value = NewSubFolder;
            }

            ClearSelectedItemProps();
            oIsPopulating = true;
            oLeaveRow = false;
            cmbEditCategory.Text = string.Empty;
        }

        /// <summary>
        /// The dialog opens at the current root text under the Desktop root. Any result other than
        /// Cancel is taken as the new root and enables Save.
        /// </summary>
        private void ButBrowse_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog1.Description = resManager.GetString("SelectRootFolder");
            FolderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
            FolderBrowserDialog1.SelectedPath = TxtFolderPath.Text;
            DialogResult folderBrowserRes = FolderBrowserDialog1.ShowDialog();
            if (folderBrowserRes != DialogResult.Cancel)
            {
                TxtFolderPath.Text = FolderBrowserDialog1.SelectedPath;
                tbsSaveDoc.Enabled = true;
            }
        }

        /// <summary>
        /// Settles pending edits in the same way as tbsAddDoc_Click, then opens the root-folder
        /// editor. The data object is disposed and recreated before the list is reloaded, so the
        /// changed roots are read.
        /// </summary>
        private void tsbEditRootFolder_Click(object sender, System.EventArgs e)
        {
            IsAnyChange();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                ButBrowse.Focus();
                return;
            }

            fEditFolder.SetResourceManager(resManager);
            var oEditFolder = new FenroVel.fEditFolder();
            oEditFolder.ShowDialog();
            oEditFolder.Dispose();
            oEditFolder = null;
            if (CompDataObject != null)
            {
                CompDataObject.Dispose();
                CompDataObject = null;
            }

            CompDataObject = new ComponentData("", null, 0);
            populateDocsList();
        }

        /// <summary>
        /// Builds the relative path from the picker's result. With no folder it is "\" +
        /// SelectedFileName. If SelectedFile already contains the folder, it is "\" + SelectedFile.
        /// Otherwise it is "\" + folder + "\" + file, for example "\Specs\a.pdf".
        /// </summary>
        private void butBrowseSubfolder_Click(object sender, System.EventArgs e)
        {
            FSelectFile.SetResourceManager(resManager);
            var fSelectFile = new FenroVel.FSelectFile(TxtFolderPath.Text, SubFolderFileSelected, FileSelected);
            if (fSelectFile.ShowDialog() == DialogResult.OK && fSelectFile.SelectedFile != null)
            {
                if (string.IsNullOrEmpty(fSelectFile.SelectedFolder))
                {
                    txtRelativeFilepath.Text = @"\" + fSelectFile.SelectedFileName;
                }
                else if (fSelectFile.SelectedFile.Contains(fSelectFile.SelectedFolder.Trim()))
                {
                    txtRelativeFilepath.Text = @"\" + fSelectFile.SelectedFile;
                }
                else
                {
                    txtRelativeFilepath.Text = @"\" + fSelectFile.SelectedFolder + @"\" + fSelectFile.SelectedFile;
                }
            }
        }

        /// <summary>
        /// After the category editor closes, the data object is recreated and both category lists
        /// are rebuilt, keeping the current edit category if it still exists.
        /// </summary>
        private void butEditCategory_Click(object sender, System.EventArgs e)
        {
            fEditDocumentCategory.SetResourceManager(resManager);
            var fEditCategory = new fEditDocumentCategory();
            fEditCategory.ShowDialog();
            if (CompDataObject != null)
            {
                CompDataObject.Dispose();
                CompDataObject = null;
            }

            CompDataObject = new ComponentData("", null, 0);
            PopulateCategories();
        }

        // detect row leave so as to check if there is any changes made to the fields
        private void IsAnyChange()
        {
            if (crntCellRowIndex == -1)
            {
                return;
            }

            // The category is compared with SelectedItem rather than Text, while the two text
            // boxes compare their Text.
            if (!oIsPopulating &&
                (Operators.ConditionalCompareObjectNotEqual(TxtFolderPath.Tag, TxtFolderPath.Text, false)
                || Operators.ConditionalCompareObjectNotEqual(cmbEditCategory.Tag, cmbEditCategory.SelectedItem, false)
                || Operators.ConditionalCompareObjectNotEqual(txtRelativeFilepath.Tag, txtRelativeFilepath.Text, false)))
            {
                MsgBoxResult panSave = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), MsgBoxStyle.YesNo, Text);
                if (panSave == MsgBoxResult.Yes)
                {
                    tbsSaveData_Click(null, null);
                }
                else
                {
                    oIsPopulating = true;
                    ClearSelectedItemProps();
                }
            }
        }

        /// <summary>
        /// Offers to save pending edits whenever the grid's current row is about to change.
        /// </summary>
        private void DGVSearchResults_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            IsAnyChange();
        }

        /// <summary>
        /// The grid raises RowValidating after RowLeave, so a save that failed in RowLeave is
        /// caught here and cancelling keeps the grid on the edited row.
        /// </summary>
        private void DGVSearchResults_RowValidating(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            if (oLeaveRow)
            {
                e.Cancel = true;
                oLeaveRow = false;
                oIsPopulating = true;
                ButBrowse.Focus();
            }
        }

        /// <summary>
        /// Entering the search controls first settles pending edits; if the save fails, focus goes
        /// back to the edit pane.
        /// </summary>
        private void cmbSearchCategory_Enter(object sender, System.EventArgs e)
        {
            IsAnyChange();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                ButBrowse.Focus();
            }
        }

        private void txtSearchFileName_Enter(object sender, System.EventArgs e)
        {
            IsAnyChange();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                ButBrowse.Focus();
            }
        }

        /// <summary>
        /// Closing the form settles pending edits first, and the close is cancelled when the save
        /// fails.
        /// </summary>
        private void FManageDocuments_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            IsAnyChange();
            if (oLeaveRow)
            {
                oLeaveRow = false;
                oIsPopulating = false;
                ButBrowse.Focus();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An empty Tag means the field is being filled by code, so the change is ignored.
        /// Otherwise the flag shows whether the text differs from its snapshot. The three fields
        /// share one flag, so the latest change to any of them decides it.
        /// </summary>
        private void TxtFolderPath_TextChanged(object sender, System.EventArgs e)
        {
            if (Operators.ConditionalCompareObjectNotEqual(TxtFolderPath.Tag, string.Empty, false))
            {
                if (Operators.ConditionalCompareObjectNotEqual(TxtFolderPath.Tag, TxtFolderPath.Text, false))
                {
                    oIsPopulating = false;
                }
                else
                {
                    oIsPopulating = true;
                }
            }
        }

        private void txtRelativeFilepath_TextChanged(object sender, System.EventArgs e)
        {
            if (Operators.ConditionalCompareObjectNotEqual(txtRelativeFilepath.Tag, string.Empty, false))
            {
                if (Operators.ConditionalCompareObjectNotEqual(txtRelativeFilepath.Tag, txtRelativeFilepath.Text, false))
                {
                    oIsPopulating = false;
                }
                else
                {
                    oIsPopulating = true;
                }
            }
        }

        private void cmbSelecteditemCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Operators.ConditionalCompareObjectNotEqual(cmbEditCategory.Tag, string.Empty, false))
            {
                if (Operators.ConditionalCompareObjectNotEqual(cmbEditCategory.Tag, cmbEditCategory.Text, false))
                {
                    oIsPopulating = false;
                }
                else
                {
                    oIsPopulating = true;
                }
            }
        }

        /// <summary>
        /// A new page size restarts at page 1 and runs the query again.
        /// </summary>
        private void CBRecords_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            pageCounter = 1;
            populateDocsList();
        }

        /// <summary>
        /// Moves the window forward by one page and writes its rows into grid rows 0 onward. For
        /// example, at 500 per page, 0–499 becomes 500–999, then 1000–1499.
        /// </summary>
        private void LinkNxt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pageCounter += 1;
            LblCurrentNum.Text = pageCounter.ToString();
            startIndex = endIndex + 1;
            endIndex = endIndex + recordLen;
            int k = 0;
            int num = endIndex;
            for (int i = startIndex; i <= num; i++)
            {
                addDataRowsToDGVSearchResults(k, i);
                k += 1;
            }

            DGVSearchResults.Sort(DGVSearchResults.Columns[1], ListSortDirection.Ascending);
            DGVSearchResults.Rows[0].Selected = false;
            DGVSearchResults.ClearSelection();
            LinkPrev.Enabled = true;
            // Once endIndex reaches the last data row, this is the final page, so Next is disabled
            // and the order is reversed.
            if (endIndex >= tempTable.Rows.Count - 1)
            {
                LinkNxt.Enabled = false;
                DGVSearchResults.Sort(DGVSearchResults.Columns[1], ListSortDirection.Descending);
                return;
            }
        }

        /// <summary>
        /// Moves the window back by one page. For example, 1000–1499 becomes 500–999 and then
        /// 0–499, where startIndex 0 disables Previous.
        /// </summary>
        private void LinkPrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pageCounter -= 1;
            LblCurrentNum.Text = pageCounter.ToString();
            endIndex = startIndex - 1;
            startIndex = startIndex - recordLen;
            int k = 0;
            int num = endIndex;
            for (int i = startIndex; i <= num; i++)
            {
                addDataRowsToDGVSearchResults(k, i);
                k += 1;
            }

            DGVSearchResults.Sort(DGVSearchResults.Columns[1], ListSortDirection.Ascending);
            DGVSearchResults.Rows[0].Selected = false;
            DGVSearchResults.ClearSelection();
            LinkNxt.Enabled = true;
            if (startIndex < 1)
            {
                LinkPrev.Enabled = false;
            }
        }

        /// <summary>
        /// Reacts only to the button column and to data rows (RowIndex &gt;= 0). It joins root,
        /// subfolder and file name with '\' and opens the result.
        /// </summary>
        private void DGVSearchResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // If File_Button Column is clicked, do something
            var clickedGrid = (DataGridView)sender;
            if (clickedGrid.Columns[clickedGrid.Columns[e.ColumnIndex].Index] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                DataGridViewColumn FileName = DGVSearchResults.Columns["FileName"];
                DataGridViewColumn FolderName = DGVSearchResults.Columns["FolderName"];
                DataGridViewColumn FolderPathAbs = DGVSearchResults.Columns["FolderPath"];
                string strFileName = CellText(DGVSearchResults.Rows[e.RowIndex].Cells[FileName.Index].Value);
                string strFolderName = CellText(DGVSearchResults.Rows[e.RowIndex].Cells[FolderName.Index].Value);
                string strFolderPathAbs = Conversions.ToString(DGVSearchResults.Rows[e.RowIndex].Cells[FolderPathAbs.Index].Value + @"\" + strFolderName + @"\" + strFileName);
                if (!string.IsNullOrEmpty(strFolderPathAbs))
                {
                    try
                    {
                        Uri strUri = null;
                        // A path that isValidWebpath accepts is opened without an existence check;
                        // a local path is opened only if the file exists. Exceptions are reported
                        // in a message box rather than thrown.
                        if (MComponent.isValidWebpath(strFolderPathAbs, ref strUri))
                        {
                            ProcessStart(strFolderPathAbs);
                        }
                        else if (File.Exists(strFolderPathAbs))
                        {
                            ProcessStart(strFolderPathAbs);
                        }
                        else
                        {
                            Interaction.MsgBox(resManager.GetString("TheSystemCannotFindTheFileSpecified"), MsgBoxStyle.ApplicationModal, Text);
                        }
                    }
                    catch (Win32Exception w)
                    {
                        Interaction.MsgBox(w.Message, MsgBoxStyle.ApplicationModal, Text);
                    }
                    catch (AccessViolationException av)
                    {
                        Interaction.MsgBox(av.Message, MsgBoxStyle.ApplicationModal, "HyDraw Library Manager");
                    }
                    catch (ObjectDisposedException od)
                    {
                        Interaction.MsgBox(od.Message, MsgBoxStyle.ApplicationModal, "HyDraw Library Manager");
                    }
                    catch (Exception exp)
                    {
                        Interaction.MsgBox(exp.Message, MsgBoxStyle.ApplicationModal, "HyDraw Library Manager");
                    }
                }
            }
        }

        /// <summary>
        /// With UseShellExecute, the shell opens a document or URL with the application associated
        /// with it.
        /// </summary>
        public void ProcessStart(string strUrl)
        {
            var sInfo = new ProcessStartInfo { FileName = strUrl, UseShellExecute = true };
            Process.Start(sInfo);
        }

        /// <summary>
        /// Cell tooltips are turned on for the current row and for every column other than
        /// Openfile. For Openfile they depend on that column's index being 0.
        /// </summary>
        private void DGVSearchResults_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSearchResults.Rows.Count > 0)
            {
                DataGridViewColumn ofColumn = DGVSearchResults.Columns["Openfile"];
                if (ofColumn.Index == e.ColumnIndex)
                {
                    DGVSearchResults.ShowCellToolTips = ofColumn.Index == 0;
                }
                else
                {
                    DGVSearchResults.ShowCellToolTips = true;
                }

                if (DGVSearchResults.CurrentCell is not null)
                {
                    if (e.RowIndex == DGVSearchResults.CurrentCell.RowIndex)
                    {
                        DGVSearchResults.ShowCellToolTips = true;
                    }
                }
            }
        }

        // Simply save the value before it gets updated.
        private int crntCellRowIndex = -1;
        /// <summary>
        /// A click on a column header reports RowIndex -1, which makes IsAnyChange skip its check
        /// again.
        /// </summary>
        private void DGVProperties_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            crntCellRowIndex = e.RowIndex;
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Openfile button column is added before any binding, which is why
        /// bound columns start at index 1. The page-size choices in CBRecords and all event
        /// handlers are set up here.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FManageDocuments));
            var DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ImageList1 = new System.Windows.Forms.ImageList(components);
            ImageList2 = new System.Windows.Forms.ImageList(components);
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            _butEditCategory = new System.Windows.Forms.Button();
            cmbSearchCategory = new System.Windows.Forms.ComboBox();
            Label5 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            txtSearchFileName = new System.Windows.Forms.TextBox();
            DGVSearchResults = new System.Windows.Forms.DataGridView();
            OpenFile = new System.Windows.Forms.DataGridViewButtonColumn();
            _CommonDialogSave = new System.Windows.Forms.SaveFileDialog();
            lblResultStatus = new System.Windows.Forms.Label();
            cmbEditCategory = new System.Windows.Forms.ComboBox();
            Label4 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            butBrowseSubfolder = new System.Windows.Forms.Button();
            ButBrowse = new System.Windows.Forms.Button();
            TxtFolderPath = new System.Windows.Forms.TextBox();
            Label7 = new System.Windows.Forms.Label();
            SplitContainer1 = new System.Windows.Forms.SplitContainer();
            PanelLibrary = new System.Windows.Forms.Panel();
            LabelLibraryName = new System.Windows.Forms.Label();
            Panel5 = new System.Windows.Forms.Panel();
            SplitContainer2 = new System.Windows.Forms.SplitContainer();
            Panel6 = new System.Windows.Forms.Panel();
            Panel7 = new System.Windows.Forms.Panel();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            Panel11 = new System.Windows.Forms.Panel();
            Label8 = new System.Windows.Forms.Label();
            CBRecords = new System.Windows.Forms.ComboBox();
            Panel10 = new System.Windows.Forms.Panel();
            Label9 = new System.Windows.Forms.Label();
            LblTotal = new System.Windows.Forms.Label();
            LblCurrentNum = new System.Windows.Forms.Label();
            Label10 = new System.Windows.Forms.Label();
            LinkPrev = new System.Windows.Forms.LinkLabel();
            LinkNxt = new System.Windows.Forms.LinkLabel();
            Panel1 = new System.Windows.Forms.Panel();
            Label2 = new System.Windows.Forms.Label();
            ToolStrip1 = new System.Windows.Forms.ToolStrip();
            tbsAddDoc = new System.Windows.Forms.ToolStripButton();
            tbsDeleteDoc = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tsbEditRootFolder = new System.Windows.Forms.ToolStripButton();
            Panel2 = new System.Windows.Forms.Panel();
            txtRelativeFilepath = new System.Windows.Forms.TextBox();
            Panel3 = new System.Windows.Forms.Panel();
            Label3 = new System.Windows.Forms.Label();
            ToolStrip2 = new System.Windows.Forms.ToolStrip();
            tbsSaveDoc = new System.Windows.Forms.ToolStripButton();
            Panel4 = new System.Windows.Forms.Panel();
            DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)DGVSearchResults).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            PanelLibrary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer2).BeginInit();
            SplitContainer2.Panel1.SuspendLayout();
            SplitContainer2.Panel2.SuspendLayout();
            SplitContainer2.SuspendLayout();
            Panel6.SuspendLayout();
            Panel7.SuspendLayout();
            Panel11.SuspendLayout();
            Panel10.SuspendLayout();
            Panel1.SuspendLayout();
            ToolStrip1.SuspendLayout();
            Panel3.SuspendLayout();
            ToolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // ImageList1
            // 
            ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            ImageList1.ImageSize = new System.Drawing.Size(1, 18);
            ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList2
            // 
            ImageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            ImageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList2.ImageStream");
            ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            ImageList2.Images.SetKeyName(0, "Folder.gif");
            ImageList2.Images.SetKeyName(1, "FolderSelected.GIF");
            // 
            // FolderBrowserDialog1
            // 
            FolderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // _butEditCategory
            // 
            _butEditCategory.AccessibleName = "butEditCategory";
            _butEditCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _butEditCategory.BackColor = System.Drawing.SystemColors.Control;
            _butEditCategory.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _butEditCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            _butEditCategory.Location = new System.Drawing.Point(222, 195);
            _butEditCategory.Name = "_butEditCategory";
            _butEditCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _butEditCategory.Size = new System.Drawing.Size(29, 23);
            _butEditCategory.TabIndex = 5;
            _butEditCategory.Text = "...";
            ToolTip1.SetToolTip(_butEditCategory, "Edit document category");
            _butEditCategory.UseVisualStyleBackColor = true;
            _butEditCategory.Click += new System.EventHandler(butEditCategory_Click);
            // 
            // cmbSearchCategory
            // 
            cmbSearchCategory.AccessibleName = "cmbSearchCategory";
            cmbSearchCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbSearchCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSearchCategory.FormattingEnabled = true;
            cmbSearchCategory.Location = new System.Drawing.Point(10, 56);
            cmbSearchCategory.Name = "cmbSearchCategory";
            cmbSearchCategory.Size = new System.Drawing.Size(178, 23);
            cmbSearchCategory.TabIndex = 0;
            cmbSearchCategory.SelectedIndexChanged += new System.EventHandler(cmbSearchCategory_SelectedIndexChanged);
            cmbSearchCategory.Enter += new System.EventHandler(cmbSearchCategory_Enter);
            // 
            // Label5
            // 
            Label5.AccessibleName = "Label5";
            Label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(8, 38);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(55, 15);
            Label5.TabIndex = 4;
            Label5.Text = "Category";
            // 
            // Label6
            // 
            Label6.AccessibleName = "Label6";
            Label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(7, 82);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(58, 15);
            Label6.TabIndex = 4;
            Label6.Text = "File name";
            // 
            // txtSearchFileName
            // 
            txtSearchFileName.AccessibleName = "txtSearchFileName";
            txtSearchFileName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSearchFileName.Location = new System.Drawing.Point(10, 98);
            txtSearchFileName.Name = "txtSearchFileName";
            txtSearchFileName.Size = new System.Drawing.Size(178, 23);
            txtSearchFileName.TabIndex = 1;
            txtSearchFileName.TextChanged += new System.EventHandler(txtSearchFileName_TextChanged);
            txtSearchFileName.Enter += new System.EventHandler(txtSearchFileName_Enter);
            // 
            // DGVSearchResults
            // 
            DGVSearchResults.AccessibleName = "DGVSearchResults";
            DGVSearchResults.AllowUserToAddRows = false;
            DGVSearchResults.AllowUserToDeleteRows = false;
            DGVSearchResults.AllowUserToResizeRows = false;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            DGVSearchResults.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            DGVSearchResults.BackgroundColor = System.Drawing.SystemColors.Window;
            DGVSearchResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DGVSearchResults.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DGVSearchResults.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            DGVSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVSearchResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { OpenFile });
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DGVSearchResults.DefaultCellStyle = DataGridViewCellStyle3;
            DGVSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            DGVSearchResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            DGVSearchResults.Location = new System.Drawing.Point(0, 0);
            DGVSearchResults.Name = "DGVSearchResults";
            DGVSearchResults.ReadOnly = true;
            DGVSearchResults.RowHeadersVisible = false;
            DGVSearchResults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DGVSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DGVSearchResults.ShowCellErrors = false;
            DGVSearchResults.ShowEditingIcon = false;
            DGVSearchResults.ShowRowErrors = false;
            DGVSearchResults.Size = new System.Drawing.Size(385, 505);
            DGVSearchResults.TabIndex = 118;
            DGVSearchResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(DGVSearchResults_CellContentClick);
            DGVSearchResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(DGVProperties_CellMouseClick);
            DGVSearchResults.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(DGVSearchResults_CellMouseEnter);
            DGVSearchResults.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(DGVSearchResults_RowLeave);
            DGVSearchResults.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(DGVSearchResults_RowValidating);
            DGVSearchResults.SelectionChanged += new System.EventHandler(DGVSearchResults_SelectionChanged);
            // 
            // OpenFile
            // 
            OpenFile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            OpenFile.DataPropertyName = "(none)";
            OpenFile.FillWeight = 50f;
            OpenFile.HeaderText = "";
            OpenFile.MinimumWidth = 25;
            OpenFile.Name = "Openfile";
            OpenFile.ReadOnly = true;
            OpenFile.Text = "...";
            OpenFile.ToolTipText = "OpenFile";
            OpenFile.UseColumnTextForButtonValue = true;
            OpenFile.Width = 25;
            // 
            // lblResultStatus
            // 
            lblResultStatus.AccessibleName = "lblResultStatus";
            lblResultStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblResultStatus.BackColor = System.Drawing.SystemColors.Window;
            lblResultStatus.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblResultStatus.ForeColor = System.Drawing.SystemColors.Highlight;
            lblResultStatus.Location = new System.Drawing.Point(59, 186);
            lblResultStatus.Name = "lblResultStatus";
            lblResultStatus.Size = new System.Drawing.Size(263, 110);
            lblResultStatus.TabIndex = 123;
            lblResultStatus.Text = "There is no document to display.";
            lblResultStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblResultStatus.Visible = false;
            // 
            // cmbEditCategory
            // 
            cmbEditCategory.AccessibleName = "cmbEditCategory";
            cmbEditCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbEditCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEditCategory.FormattingEnabled = true;
            cmbEditCategory.Location = new System.Drawing.Point(10, 196);
            cmbEditCategory.Name = "cmbEditCategory";
            cmbEditCategory.Size = new System.Drawing.Size(200, 23);
            cmbEditCategory.Sorted = true;
            cmbEditCategory.TabIndex = 4;
            cmbEditCategory.SelectedIndexChanged += new System.EventHandler(cmbSelecteditemCategory_SelectedIndexChanged);
            // 
            // Label4
            // 
            Label4.AccessibleName = "Label4";
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(7, 180);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(112, 15);
            Label4.TabIndex = 142;
            Label4.Text = "Document category";
            // 
            // Label1
            // 
            Label1.AccessibleName = "Label1";
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(7, 38);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(66, 15);
            Label1.TabIndex = 141;
            Label1.Text = "Root folder";
            // 
            // butBrowseSubfolder
            // 
            butBrowseSubfolder.AccessibleName = "butBrowseSubfolder";
            butBrowseSubfolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butBrowseSubfolder.Location = new System.Drawing.Point(176, 151);
            butBrowseSubfolder.Name = "butBrowseSubfolder";
            butBrowseSubfolder.Size = new System.Drawing.Size(75, 25);
            butBrowseSubfolder.TabIndex = 3;
            butBrowseSubfolder.Text = "Browse ...";
            butBrowseSubfolder.UseVisualStyleBackColor = true;
            butBrowseSubfolder.Click += new System.EventHandler(butBrowseSubfolder_Click);
            // 
            // ButBrowse
            // 
            ButBrowse.AccessibleName = "ButBrowse";
            ButBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ButBrowse.Location = new System.Drawing.Point(176, 80);
            ButBrowse.Name = "ButBrowse";
            ButBrowse.Size = new System.Drawing.Size(75, 25);
            ButBrowse.TabIndex = 1;
            ButBrowse.Text = "Browse ...";
            ButBrowse.UseVisualStyleBackColor = true;
            ButBrowse.Click += new System.EventHandler(ButBrowse_Click);
            // 
            // TxtFolderPath
            // 
            TxtFolderPath.AccessibleName = "TxtFolderPath";
            TxtFolderPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TxtFolderPath.Location = new System.Drawing.Point(10, 54);
            TxtFolderPath.Name = "TxtFolderPath";
            TxtFolderPath.Size = new System.Drawing.Size(240, 23);
            TxtFolderPath.TabIndex = 0;
            TxtFolderPath.TextChanged += new System.EventHandler(TxtFolderPath_TextChanged);
            // 
            // Label7
            // 
            Label7.AccessibleName = "Label7";
            Label7.AutoSize = true;
            Label7.Location = new System.Drawing.Point(7, 109);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(58, 15);
            Label7.TabIndex = 140;
            Label7.Text = "File name";
            // 
            // SplitContainer1
            // 
            SplitContainer1.AccessibleName = "SplitContainer1";
            SplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitContainer1.Location = new System.Drawing.Point(0, 0);
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            SplitContainer1.Panel1.Controls.Add(txtSearchFileName);
            SplitContainer1.Panel1.Controls.Add(PanelLibrary);
            SplitContainer1.Panel1.Controls.Add(Label6);
            SplitContainer1.Panel1.Controls.Add(Label5);
            SplitContainer1.Panel1.Controls.Add(cmbSearchCategory);
            SplitContainer1.Panel2.Controls.Add(SplitContainer2);
            SplitContainer1.Size = new System.Drawing.Size(874, 562);
            SplitContainer1.SplitterDistance = 200;
            SplitContainer1.SplitterWidth = 7;
            SplitContainer1.TabIndex = 123;
            // 
            // PanelLibrary
            // 
            PanelLibrary.AccessibleName = "PanelLibrary";
            PanelLibrary.BackColor = System.Drawing.SystemColors.Control;
            PanelLibrary.Controls.Add(LabelLibraryName);
            PanelLibrary.Controls.Add(Panel5);
            PanelLibrary.Dock = System.Windows.Forms.DockStyle.Top;
            PanelLibrary.Location = new System.Drawing.Point(0, 0);
            PanelLibrary.Name = "PanelLibrary";
            PanelLibrary.Size = new System.Drawing.Size(198, 30);
            PanelLibrary.TabIndex = 5;
            // 
            // LabelLibraryName
            // 
            LabelLibraryName.AccessibleName = "LabelLibraryName";
            LabelLibraryName.AutoSize = true;
            LabelLibraryName.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LabelLibraryName.ForeColor = System.Drawing.Color.Blue;
            LabelLibraryName.Location = new System.Drawing.Point(7, 8);
            LabelLibraryName.Name = "LabelLibraryName";
            LabelLibraryName.Size = new System.Drawing.Size(58, 15);
            LabelLibraryName.TabIndex = 0;
            LabelLibraryName.Text = "Search by";
            LabelLibraryName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel5
            // 
            Panel5.AccessibleName = "Panel5";
            Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel5.Location = new System.Drawing.Point(0, 29);
            Panel5.Name = "Panel5";
            Panel5.Size = new System.Drawing.Size(198, 1);
            Panel5.TabIndex = 2;
            // 
            // SplitContainer2
            // 
            SplitContainer2.AccessibleName = "SplitContainer2";
            SplitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            SplitContainer2.Location = new System.Drawing.Point(0, 0);
            SplitContainer2.Name = "SplitContainer2";
            SplitContainer2.Panel1.Controls.Add(Panel6);
            SplitContainer2.Panel1.Controls.Add(Panel1);
            SplitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Window;
            SplitContainer2.Panel2.Controls.Add(txtRelativeFilepath);
            SplitContainer2.Panel2.Controls.Add(_butEditCategory);
            SplitContainer2.Panel2.Controls.Add(Panel3);
            SplitContainer2.Panel2.Controls.Add(cmbEditCategory);
            SplitContainer2.Panel2.Controls.Add(TxtFolderPath);
            SplitContainer2.Panel2.Controls.Add(Label4);
            SplitContainer2.Panel2.Controls.Add(Label1);
            SplitContainer2.Panel2.Controls.Add(Label7);
            SplitContainer2.Panel2.Controls.Add(butBrowseSubfolder);
            SplitContainer2.Panel2.Controls.Add(ButBrowse);
            SplitContainer2.Size = new System.Drawing.Size(667, 562);
            SplitContainer2.SplitterDistance = 387;
            SplitContainer2.SplitterWidth = 7;
            SplitContainer2.TabIndex = 7;
            // 
            // Panel6
            // 
            Panel6.AccessibleName = "Panel6";
            Panel6.Controls.Add(lblResultStatus);
            Panel6.Controls.Add(DGVSearchResults);
            Panel6.Controls.Add(Panel7);
            Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel6.Location = new System.Drawing.Point(0, 30);
            Panel6.Name = "Panel6";
            Panel6.Size = new System.Drawing.Size(385, 530);
            Panel6.TabIndex = 8;
            // 
            // Panel7
            // 
            Panel7.AccessibleName = "Panel7";
            Panel7.BackColor = System.Drawing.SystemColors.Control;
            Panel7.Controls.Add(ProgressBar1);
            Panel7.Controls.Add(Panel11);
            Panel7.Controls.Add(Panel10);
            Panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel7.Location = new System.Drawing.Point(0, 505);
            Panel7.Name = "Panel7";
            Panel7.Size = new System.Drawing.Size(385, 25);
            Panel7.TabIndex = 128;
            // 
            // ProgressBar1
            // 
            ProgressBar1.AccessibleName = "ProgressBar1";
            ProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ProgressBar1.Location = new System.Drawing.Point(142, 4);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(100, 18);
            ProgressBar1.TabIndex = 128;
            // 
            // Panel11
            // 
            Panel11.AccessibleName = "Panel11";
            Panel11.Controls.Add(Label8);
            Panel11.Controls.Add(CBRecords);
            Panel11.Dock = System.Windows.Forms.DockStyle.Right;
            Panel11.Location = new System.Drawing.Point(230, 0);
            Panel11.Name = "Panel11";
            Panel11.Size = new System.Drawing.Size(155, 25);
            Panel11.TabIndex = 127;
            // 
            // Label8
            // 
            Label8.AccessibleName = "Label8";
            Label8.AutoSize = true;
            Label8.ForeColor = System.Drawing.Color.Blue;
            Label8.Location = new System.Drawing.Point(10, 6);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(36, 15);
            Label8.TabIndex = 129;
            Label8.Text = "Show";
            // 
            // CBRecords
            // 
            CBRecords.AccessibleName = "CBRecords";
            CBRecords.Anchor = System.Windows.Forms.AnchorStyles.None;
            CBRecords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CBRecords.FormattingEnabled = true;
            CBRecords.Items.AddRange(new object[] { "500", "1000", "2000 ", "5000", "All" });
            CBRecords.Location = new System.Drawing.Point(65, 2);
            CBRecords.Name = "CBRecords";
            CBRecords.Size = new System.Drawing.Size(77, 23);
            CBRecords.TabIndex = 124;
            CBRecords.SelectedIndexChanged += new System.EventHandler(CBRecords_SelectedIndexChanged);
            // 
            // Panel10
            // 
            Panel10.AccessibleName = "Panel10";
            Panel10.Controls.Add(Label9);
            Panel10.Controls.Add(LblTotal);
            Panel10.Controls.Add(LblCurrentNum);
            Panel10.Controls.Add(Label10);
            Panel10.Controls.Add(LinkPrev);
            Panel10.Controls.Add(LinkNxt);
            Panel10.Dock = System.Windows.Forms.DockStyle.Left;
            Panel10.Location = new System.Drawing.Point(0, 0);
            Panel10.Name = "Panel10";
            Panel10.Size = new System.Drawing.Size(138, 25);
            Panel10.TabIndex = 126;
            // 
            // Label9
            // 
            Label9.AccessibleName = "Label9";
            Label9.AutoSize = true;
            Label9.ForeColor = System.Drawing.Color.Blue;
            Label9.Location = new System.Drawing.Point(77, 7);
            Label9.Margin = new System.Windows.Forms.Padding(0);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(20, 15);
            Label9.TabIndex = 128;
            Label9.Text = "Of";
            // 
            // LblTotal
            // 
            LblTotal.AccessibleName = "LblTotal";
            LblTotal.AutoSize = true;
            LblTotal.ForeColor = System.Drawing.Color.Blue;
            LblTotal.Location = new System.Drawing.Point(91, 7);
            LblTotal.Margin = new System.Windows.Forms.Padding(0);
            LblTotal.Name = "LblTotal";
            LblTotal.Size = new System.Drawing.Size(25, 15);
            LblTotal.TabIndex = 133;
            LblTotal.Text = "100";
            LblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCurrentNum
            // 
            LblCurrentNum.AccessibleName = "LblCurrentNum";
            LblCurrentNum.AutoSize = true;
            LblCurrentNum.ForeColor = System.Drawing.Color.Blue;
            LblCurrentNum.Location = new System.Drawing.Point(56, 7);
            LblCurrentNum.Margin = new System.Windows.Forms.Padding(0);
            LblCurrentNum.Name = "LblCurrentNum";
            LblCurrentNum.Size = new System.Drawing.Size(25, 15);
            LblCurrentNum.TabIndex = 132;
            LblCurrentNum.Text = "100";
            LblCurrentNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label10
            // 
            Label10.AccessibleName = "Label10";
            Label10.AutoSize = true;
            Label10.ForeColor = System.Drawing.Color.Blue;
            Label10.Location = new System.Drawing.Point(29, 6);
            Label10.Margin = new System.Windows.Forms.Padding(0);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(33, 15);
            Label10.TabIndex = 131;
            Label10.Text = "Page";
            // 
            // LinkPrev
            // 
            LinkPrev.AccessibleName = "LinkPrev";
            LinkPrev.AutoSize = true;
            LinkPrev.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LinkPrev.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            LinkPrev.Location = new System.Drawing.Point(10, 6);
            LinkPrev.Margin = new System.Windows.Forms.Padding(0);
            LinkPrev.Name = "LinkPrev";
            LinkPrev.Size = new System.Drawing.Size(23, 15);
            LinkPrev.TabIndex = 130;
            LinkPrev.TabStop = true;
            LinkPrev.Text = "<<";
            LinkPrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkPrev_LinkClicked);
            // 
            // LinkNxt
            // 
            LinkNxt.AccessibleName = "LinkNxt";
            LinkNxt.AutoSize = true;
            LinkNxt.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LinkNxt.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            LinkNxt.Location = new System.Drawing.Point(114, 6);
            LinkNxt.Margin = new System.Windows.Forms.Padding(0);
            LinkNxt.Name = "LinkNxt";
            LinkNxt.Size = new System.Drawing.Size(23, 15);
            LinkNxt.TabIndex = 129;
            LinkNxt.TabStop = true;
            LinkNxt.Text = ">>";
            LinkNxt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkNxt_LinkClicked);
            // 
            // Panel1
            // 
            Panel1.AccessibleName = "Panel1";
            Panel1.BackColor = System.Drawing.SystemColors.Control;
            Panel1.Controls.Add(Label2);
            Panel1.Controls.Add(ToolStrip1);
            Panel1.Controls.Add(Panel2);
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(385, 30);
            Panel1.TabIndex = 7;
            // 
            // Label2
            // 
            Label2.AccessibleName = "Label2";
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.ForeColor = System.Drawing.Color.Blue;
            Label2.Location = new System.Drawing.Point(7, 8);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(119, 15);
            Label2.TabIndex = 0;
            Label2.Text = "Available Documents";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip1
            // 
            ToolStrip1.AccessibleName = "ToolStrip1";
            ToolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tbsAddDoc, tbsDeleteDoc, ToolStripSeparator1, tsbEditRootFolder });
            ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip1.Location = new System.Drawing.Point(182, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            ToolStrip1.Size = new System.Drawing.Size(203, 29);
            ToolStrip1.TabIndex = 0;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // tbsAddDoc
            // 
            tbsAddDoc.AccessibleName = "tbsAddDoc";
            tbsAddDoc.Image = (System.Drawing.Image)resources.GetObject("tbsAddDoc.Image");
            tbsAddDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbsAddDoc.Name = "tbsAddDoc";
            tbsAddDoc.Size = new System.Drawing.Size(51, 26);
            tbsAddDoc.Text = "New";
            tbsAddDoc.ToolTipText = "Add new document";
            tbsAddDoc.Click += new System.EventHandler(tbsAddDoc_Click);
            // 
            // tbsDeleteDoc
            // 
            tbsDeleteDoc.AccessibleName = "tbsDeleteDoc";
            tbsDeleteDoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbsDeleteDoc.Enabled = false;
            tbsDeleteDoc.Image = (System.Drawing.Image)resources.GetObject("tbsDeleteDoc.Image");
            tbsDeleteDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbsDeleteDoc.Name = "tbsDeleteDoc";
            tbsDeleteDoc.Size = new System.Drawing.Size(23, 26);
            tbsDeleteDoc.Text = "Delete Document";
            tbsDeleteDoc.Click += new System.EventHandler(tbsDeleteModel_Click);
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.AccessibleName = "ToolStripSeparator1";
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbEditRootFolder
            // 
            tsbEditRootFolder.AccessibleName = "tsbEditRootFolder";
            tsbEditRootFolder.Image = (System.Drawing.Image)resources.GetObject("tsbEditRootFolder.Image");
            tsbEditRootFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbEditRootFolder.Name = "tsbEditRootFolder";
            tsbEditRootFolder.Size = new System.Drawing.Size(111, 26);
            tsbEditRootFolder.Text = "Edit Root Folder";
            tsbEditRootFolder.ToolTipText = "Edit root folder list";
            tsbEditRootFolder.Click += new System.EventHandler(tsbEditRootFolder_Click);
            // 
            // Panel2
            // 
            Panel2.AccessibleName = "Panel2";
            Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel2.Location = new System.Drawing.Point(0, 29);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(385, 1);
            Panel2.TabIndex = 2;
            // 
            // txtRelativeFilepath
            // 
            txtRelativeFilepath.AccessibleName = "txtRelativeFilepath";
            txtRelativeFilepath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtRelativeFilepath.Location = new System.Drawing.Point(10, 125);
            txtRelativeFilepath.Name = "txtRelativeFilepath";
            txtRelativeFilepath.Size = new System.Drawing.Size(240, 23);
            txtRelativeFilepath.TabIndex = 2;
            txtRelativeFilepath.TextChanged += new System.EventHandler(txtRelativeFilepath_TextChanged);
            // 
            // Panel3
            // 
            Panel3.AccessibleName = "Panel3";
            Panel3.BackColor = System.Drawing.SystemColors.Control;
            Panel3.Controls.Add(Label3);
            Panel3.Controls.Add(ToolStrip2);
            Panel3.Controls.Add(Panel4);
            Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(271, 30);
            Panel3.TabIndex = 6;
            // 
            // Label3
            // 
            Label3.AccessibleName = "Label3";
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label3.ForeColor = System.Drawing.Color.Blue;
            Label3.Location = new System.Drawing.Point(7, 8);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(166, 15);
            Label3.TabIndex = 0;
            Label3.Text = "Selected Document properties";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToolStrip2
            // 
            ToolStrip2.AccessibleName = "ToolStrip2";
            ToolStrip2.Dock = System.Windows.Forms.DockStyle.Right;
            ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tbsSaveDoc });
            ToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip2.Location = new System.Drawing.Point(208, 0);
            ToolStrip2.Name = "ToolStrip2";
            ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            ToolStrip2.Size = new System.Drawing.Size(63, 29);
            ToolStrip2.TabIndex = 3;
            ToolStrip2.Text = "ToolStrip1";
            // 
            // tbsSaveDoc
            // 
            tbsSaveDoc.AccessibleName = "tbsSaveDoc";
            tbsSaveDoc.Image = (System.Drawing.Image)resources.GetObject("tbsSaveDoc.Image");
            tbsSaveDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbsSaveDoc.Name = "tbsSaveDoc";
            tbsSaveDoc.Size = new System.Drawing.Size(51, 26);
            tbsSaveDoc.Text = "Save";
            tbsSaveDoc.ToolTipText = "Save document";
            tbsSaveDoc.Click += new System.EventHandler(tbsSaveData_Click);
            // 
            // Panel4
            // 
            Panel4.AccessibleName = "Panel4";
            Panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel4.Location = new System.Drawing.Point(0, 29);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(271, 1);
            Panel4.TabIndex = 2;
            // 
            // DataGridViewTextBoxColumn1
            // 
            DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            DataGridViewTextBoxColumn1.HeaderText = "DocumentID";
            DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            DataGridViewTextBoxColumn1.ReadOnly = true;
            DataGridViewTextBoxColumn1.Visible = false;
            // 
            // DataGridViewTextBoxColumn2
            // 
            DataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            DataGridViewTextBoxColumn2.HeaderText = "File Name";
            DataGridViewTextBoxColumn2.MinimumWidth = 150;
            DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            DataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn3
            // 
            DataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            DataGridViewTextBoxColumn3.HeaderText = "Category";
            DataGridViewTextBoxColumn3.MinimumWidth = 74;
            DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            DataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn4
            // 
            DataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            DataGridViewTextBoxColumn4.HeaderText = "Root Folder";
            DataGridViewTextBoxColumn4.MinimumWidth = 125;
            DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            DataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn5
            // 
            DataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewTextBoxColumn5.HeaderText = "Subfolder";
            DataGridViewTextBoxColumn5.MinimumWidth = 100;
            DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
            DataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // FManageDocuments
            // 
            AccessibleName = "FManageDocuments";
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(874, 562);
            Controls.Add(SplitContainer1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "FManageDocuments";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Manage Documents";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FManageDocuments_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(FManageDocuments_FormClosed);
            Load += new System.EventHandler(FManageDocs_Load);
            ((System.ComponentModel.ISupportInitialize)DGVSearchResults).EndInit();
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel1.PerformLayout();
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            PanelLibrary.ResumeLayout(false);
            PanelLibrary.PerformLayout();
            SplitContainer2.Panel1.ResumeLayout(false);
            SplitContainer2.Panel2.ResumeLayout(false);
            SplitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer2).EndInit();
            SplitContainer2.ResumeLayout(false);
            Panel6.ResumeLayout(false);
            Panel7.ResumeLayout(false);
            Panel11.ResumeLayout(false);
            Panel11.PerformLayout();
            Panel10.ResumeLayout(false);
            Panel10.PerformLayout();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ToolStrip2.ResumeLayout(false);
            ToolStrip2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
