/*
 * Shows a modal dialog for picking a file below a root folder. On load it fills a tree with the
 * subfolders under the root, selects the node matching the given subfolder and lists that node's
 * files. Clicking a node or toggling the checkbox relists the files and records which folder and
 * recursion setting the list came from. OK then searches that same scope for the chosen name and
 * reports the folder relative to the root and the file path relative to that folder. The static
 * resource manager must be set before the form loads.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.IO;
using VestLocalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HyDrawLibraryManager;
using static FenroVel.MainModule;
using static HyDrawLibraryManager.MainModule;
namespace FenroVel
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    class FSelectFile : System.Windows.Forms.Form
    {

        /// <summary>
        /// Shared by every instance. When it is null, the load's try block fails before the tree is
        /// filled, and the OK handler throws, because it calls this outside any try.
        /// </summary>
        private static ResManager resManager;
        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }
        private string strRootFolder;
        /// <summary>
        /// Starts as the name passed in and is used to preselect a list item. The OK handler
        /// overwrites it with the list box text.
        /// </summary>
        private string strFileName;
        private string strSubFolder;
        /// <summary>
        /// The result path, relative to the listed folder. It stays null until an OK search finds a
        /// match.
        /// </summary>
        private string ostrFileName;
        /// <summary>
        /// Empty means the root itself was the listed folder, or OK never succeeded.
        /// </summary>
        private string strSelectedSubFolder = string.Empty;
        /// <summary>
        /// This field and the next hold the scope of the current list, so OK searches exactly what
        /// the user saw.
        /// </summary>
        private string strListedFolder;
        private bool blnListedIncludeSubFolders;
        /// <summary>
        /// RootFolder should not end in a directory separator, because paths are joined and
        /// stripped by adding the separator to it.
        /// </summary>
        public FSelectFile(string RootFolder, string SubFolder, string filename): base()
        {
            InitializeComponent();
            strFileName = filename;
            strSubFolder = SubFolder;
            strRootFolder = RootFolder;
        }

        public string SelectedFolder
        {
            get { return strSelectedSubFolder; }
        }

        public string SelectedFile
        {
            get { return ostrFileName; }
        }
        public string SelectedFileName
        {
            get { return strFileName; }
        }

        /// <summary>
        /// A subfolder that matches no node leaves the list empty until the user clicks a node. Any
        /// error while applying resources or filling the tree is swallowed.
        /// </summary>
        private void fEditCADFileProperty_Load(object sender, System.EventArgs e)
        {
            try
            {
                string temp = this.Text;
                resManager.UpdateFromResourceFile(this.Controls, ref temp);
                this.Text = temp;

                LoadFolderList(strSubFolder);
            }
            catch (Exception ex)
            {
            }
            if (trvSubFolder.SelectedNode is not null)
            {
                PopulateFileList(trvSubFolder.SelectedNode.Name, cbIncludeSubFolders.Checked);
            }
        }

        /// <summary>
        /// Depth-first walk that adds one node per directory, keyed by full path, under Node or at
        /// the top level when Node is null. DoEvents keeps the window responsive during long scans.
        /// An exception ends the scan of that one folder, keeping nodes already added, while scans
        /// higher up continue.
        /// </summary>
        private void ScanFolderForSubFolder(DirectoryInfo Folder, TreeNode Node)
        {
            try
            {
                DirectoryInfo[] Folders = Folder.GetDirectories();
                if ((Folders.Length > 0))
                {
                    foreach (DirectoryInfo _Folder in Folders)
                    {
                        Application.DoEvents();
                        TreeNode current = null;
                        if (Node is null)
                        {
                            current = trvSubFolder.Nodes.Add(_Folder.FullName, _Folder.Name);
                            current.ImageIndex = 0;
                        }
                        else
                        {
                            current = Node.Nodes.Add(_Folder.FullName, _Folder.Name);
                            current.ImageIndex = 0;
                        }
                        ScanFolderForSubFolder(_Folder, current);
                    }
                }
                Folders = null;
            }
            catch (Exception ex)
            {
            }
        }

        private void LoadFolderList(string SubFolderName)
        {
            if ((Directory.Exists(strRootFolder) == true))
            {
                DirectoryInfo Folder = new DirectoryInfo(strRootFolder);
                trvSubFolder.Nodes.Clear();
                ScanFolderForSubFolder(Folder, null);
                // Tree nodes are keyed by full path, so the starting subfolder is found by joining
                // it to the root with the directory separator. An empty subfolder gives a trailing
                // separator that matches no node, so nothing is selected.
                string Nodename = Folder.FullName + Path.DirectorySeparatorChar + SubFolderName;
                // Only top-level nodes are checked here. Once SelectNode sets a deeper match, the
                // SelectedNode check skips the remaining nodes.
                foreach (TreeNode nd in trvSubFolder.Nodes)
                {
                    if (trvSubFolder.SelectedNode is null)
                    {
                        if (nd.Name == Nodename)
                        {
                            trvSubFolder.SelectedNode = nd;
                            nd.EnsureVisible();
                            return;
                        }
                        else
                        {
                            if ((nd.Nodes.Count > 0))
                            {
                                SelectNode(Nodename, nd);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Recursive depth-first search of Node's descendants for the key. Every call checks
        /// SelectedNode first, so after a match is set, further calls do nothing.
        /// </summary>
        private void SelectNode(string Nodename, TreeNode Node)
        {
            if (trvSubFolder.SelectedNode is null)
            {
                for (int cnt = 0; cnt <= Node.Nodes.Count - 1; cnt++)
                {
                    if (Node.Nodes[cnt].Name == Nodename)
                    {
                        trvSubFolder.SelectedNode = (Node.Nodes[cnt]);
                        Node.Nodes[cnt].EnsureVisible();
                        return;
                    }
                    else
                    {
                        if ((Node.Nodes[cnt].Nodes.Count > 0))
                        {
                            SelectNode(Nodename, Node.Nodes[cnt]);
                        }
                    }
                }
            }
        }

        private void butCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void butOK_Click(object sender, System.EventArgs e)
        {
            // An empty selection stops the dialog from closing, and the OK button's DialogResult
            // is cleared so OK is not reported to the caller.
            strFileName = lsbDocuments.Text;
            if (string.IsNullOrEmpty(strFileName))
            {
                Interaction.MsgBox(resManager.GetString("SelectFile_Msg"), MsgBoxStyle.ApplicationModal, this.Text);
                this.DialogResult = DialogResult.None;
                return;
            }
            // This uses the folder whose files are listed. A file can only be listed after a node
            // has been selected or clicked.
            DirectoryInfo Folder = new DirectoryInfo(strListedFolder);

            // The comparison ignores case under the resource manager's culture. For example, root
            // "C:\\Data" and listed "c:\\data" count as the root, so the subfolder is empty.
            if (strRootFolder.ToUpper(resManager.GetEnCurrentCulture()) == Folder.FullName.ToUpper(resManager.GetEnCurrentCulture()))
            {
                strSelectedSubFolder = string.Empty;
            }
            else
            {
                // The text is stripped only when the node path begins with the root plus the
                // directory separator. For root "C:\\Data" and node "C:\\Data\\A\\B" the result is "A\\B".
                strSelectedSubFolder = Folder.FullName.Replace(strRootFolder + Path.DirectorySeparatorChar, string.Empty);
            }

            // The search runs with the listbox text as its pattern, through every subfolder only
            // when the list included them, and each match overwrites the last, so the final match
            // wins. Its path is made relative to the chosen folder, giving "sub\\a.dwg" for a file
            // found below it.
            List<FileInfo> Files = new List<FileInfo>();
            AddFiles(Folder, strFileName, blnListedIncludeSubFolders, Files);
            // When nothing matches, ostrFileName keeps its earlier value, which is null on first
            // use.
            foreach (FileInfo fl in Files)
            {
                ostrFileName = fl.FullName.Replace(Folder.FullName + Path.DirectorySeparatorChar, string.Empty);
            }
            // The dialog closes with the OK result set on the button.
            this.Close();
        }
        /// <summary>
        /// Only bare names are listed. Files with the same name in different subfolders therefore
        /// appear twice, and OK resolves either entry to the last match found.
        /// </summary>
        private void PopulateFileList(string folderPath, bool IncludeSubFolders)
        {
            DirectoryInfo directory = new DirectoryInfo(folderPath);
            List<FileInfo> files = new List<FileInfo>();
            AddFiles(directory, "*", IncludeSubFolders, files);
            lsbDocuments.Items.Clear();
            // The scope is recorded after the search succeeds. If AddFiles throws, the previous
            // scope is kept.
            strListedFolder = folderPath;
            blnListedIncludeSubFolders = IncludeSubFolders;
            foreach (FileInfo file in files)
            {
                lsbDocuments.Items.Add(file.Name);
            }
            try
            {
                // Setting Text selects the matching item when one exists. Any error here is
                // ignored.
                lsbDocuments.Text = strFileName;
            }
            catch (Exception EX)
            {

            }
        }

        /// <summary>
        /// Appends the matches of Pattern in Folder, then recurses into each subdirectory when
        /// asked. Only denied access is caught, and it drops just that folder's remaining results.
        /// Other exceptions propagate to the caller.
        /// </summary>
        private void AddFiles(DirectoryInfo Folder, string Pattern, bool IncludeSubFolders, List<FileInfo> Found)
        {
            try
            {
                Found.AddRange(Folder.GetFiles(Pattern, SearchOption.TopDirectoryOnly));
                if (IncludeSubFolders)
                {
                    foreach (DirectoryInfo _Folder in Folder.GetDirectories())
                    {
                        AddFiles(_Folder, Pattern, true, Found);
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Relists on every click, even on the node already selected.
        /// </summary>
        private void trvSubFolder_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            PopulateFileList(e.Node.Name, cbIncludeSubFolders.Checked);
        }

        /// <summary>
        /// Without a selected node, the new setting takes effect on the next node click.
        /// </summary>
        private void cbIncludeSubFolders_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((trvSubFolder.SelectedNode is not null))
            {
                PopulateFileList(trvSubFolder.SelectedNode.Name, cbIncludeSubFolders.Checked);
            }
        }

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.TreeView trvSubFolder;
        public System.Windows.Forms.Button butCancel;
        public System.Windows.Forms.Button butOK;
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        internal System.Windows.Forms.ImageList ImageList1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ListBox lsbDocuments;
        internal System.Windows.Forms.CheckBox cbIncludeSubFolders;

        /// <summary>
        /// Leaves the root null. Directory.Exists returns false for null, so the tree stays empty.
        /// </summary>
        [DebuggerNonUserCode()]
        public FSelectFile() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Components in the container are disposed only on explicit disposal, not during
        /// finalization.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events. Both buttons carry a DialogResult, so a
        /// click closes the modal dialog with that result unless a handler resets it. AcceptButton
        /// and CancelButton map the Enter and Esc keys to the same buttons.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSelectFile));
            trvSubFolder = new System.Windows.Forms.TreeView();
            trvSubFolder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(trvSubFolder_NodeMouseClick);
            ImageList1 = new System.Windows.Forms.ImageList(components);
            butCancel = new System.Windows.Forms.Button();
            butCancel.Click += new System.EventHandler(butCancel_Click);
            butOK = new System.Windows.Forms.Button();
            butOK.Click += new System.EventHandler(butOK_Click);
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            Label2 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            lsbDocuments = new System.Windows.Forms.ListBox();
            cbIncludeSubFolders = new System.Windows.Forms.CheckBox();
            cbIncludeSubFolders.CheckedChanged += new System.EventHandler(cbIncludeSubFolders_CheckedChanged);
            this.SuspendLayout();
            //
            // trvSubFolder
            //
            trvSubFolder.HideSelection = false;
            trvSubFolder.ImageIndex = 0;
            trvSubFolder.ImageList = ImageList1;
            trvSubFolder.ItemHeight = 14;
            trvSubFolder.Location = new System.Drawing.Point(10, 24);
            trvSubFolder.Name = "trvSubFolder";
            trvSubFolder.AccessibleName = "trvSubFolder";
            trvSubFolder.SelectedImageIndex = 1;
            trvSubFolder.ShowLines = false;
            trvSubFolder.Size = new System.Drawing.Size(257, 284);
            trvSubFolder.TabIndex = 3;
            //
            // ImageList1
            //
            ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
            ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            ImageList1.Images.SetKeyName(0, "Folder.gif");
            ImageList1.Images.SetKeyName(1, "openfolder.gif");
            //
            // butCancel
            //
            butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            butCancel.BackColor = System.Drawing.SystemColors.Control;
            butCancel.Cursor = System.Windows.Forms.Cursors.Default;
            butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            butCancel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            butCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            butCancel.Location = new System.Drawing.Point(457, 321);
            butCancel.Name = "butCancel";
            butCancel.AccessibleName = "butCancel";
            butCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            butCancel.Size = new System.Drawing.Size(75, 25);
            butCancel.TabIndex = 0;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            //
            // butOK
            //
            butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            butOK.BackColor = System.Drawing.SystemColors.Control;
            butOK.Cursor = System.Windows.Forms.Cursors.Default;
            butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            butOK.ForeColor = System.Drawing.SystemColors.ControlText;
            butOK.Location = new System.Drawing.Point(377, 321);
            butOK.Name = "butOK";
            butOK.AccessibleName = "butOK";
            butOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            butOK.Size = new System.Drawing.Size(75, 25);
            butOK.TabIndex = 1;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label2.Location = new System.Drawing.Point(271, 8);
            Label2.Name = "Label2";
            Label2.AccessibleName = "Label2";
            Label2.Size = new System.Drawing.Size(58, 13);
            Label2.TabIndex = 136;
            Label2.Text = "Select files";
            //
            // Label1
            //
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label1.Location = new System.Drawing.Point(7, 8);
            Label1.Name = "Label1";
            Label1.AccessibleName = "Label1";
            Label1.Size = new System.Drawing.Size(66, 13);
            Label1.TabIndex = 2;
            Label1.Text = "Select folder";
            //
            // lsbDocuments
            //
            lsbDocuments.FormattingEnabled = true;
            lsbDocuments.Location = new System.Drawing.Point(274, 24);
            lsbDocuments.Name = "lsbDocuments";
            lsbDocuments.AccessibleName = "lsbDocuments";
            lsbDocuments.Size = new System.Drawing.Size(257, 264);
            lsbDocuments.TabIndex = 4;
            //
            // cbIncludeSubFolders
            //
            cbIncludeSubFolders.AutoSize = true;
            cbIncludeSubFolders.Location = new System.Drawing.Point(277, 294);
            cbIncludeSubFolders.Name = "cbIncludeSubFolders";
            cbIncludeSubFolders.AccessibleName = "cbIncludeSubFolders";
            cbIncludeSubFolders.Size = new System.Drawing.Size(125, 17);
            cbIncludeSubFolders.TabIndex = 5;
            cbIncludeSubFolders.Text = "List files in subfolders";
            cbIncludeSubFolders.UseVisualStyleBackColor = true;
            //
            // FSelectFile
            //
            this.AcceptButton = butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = butCancel;
            this.ClientSize = new System.Drawing.Size(541, 355);
            this.Controls.Add(cbIncludeSubFolders);
            this.Controls.Add(lsbDocuments);
            this.Controls.Add(Label1);
            this.Controls.Add(Label2);
            this.Controls.Add(butCancel);
            this.Controls.Add(butOK);
            this.Controls.Add(trvSubFolder);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(3, 21);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSelectFile";
            this.AccessibleName = "FSelectFile";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Document";
            this.Load += new System.EventHandler(fEditCADFileProperty_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
