/*
 * SetResourceManager must be called before the form is built, because the constructor localizes
 * the controls through that shared manager. Load opens the database access, and FormClosed
 * disposes it, so the register can be read only while the form is open. Each grid row keeps its
 * source DataRow in its Tag. Adding a file and pressing OK both read the grid rows back from those
 * Tags.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenroVel;
using HyDrawDataManagerForApp;
using HyDrawSystem;
using Microsoft.VisualBasic;
using VestLocalization;

namespace HyDrawLibraryManager_AddGeometry
{
	/// <summary>
	/// "Link CAD File": picks one CAD file of the register (CADFiles under their root folders,
	/// CADFileFolders) to link to models. "Add File..." picks a file from disk and registers it first,
	/// its folder as the root, when the register does not hold it yet.
	/// </summary>
	public class fLinkCADFile : Form
	{
		/// <summary>
		/// Shared by every instance; it is null until SetResourceManager is called.
		/// </summary>
		private static ResManager resManager;
		private GeometryData mvarGeometryData;
		private LinkedDocument mvarSelectedCADFile;
		internal TextBox txtFileName;
		internal DataGridView DGVCADFiles;
		internal Button butAddFile;
		internal Button butOK;
		internal Button butCancel;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public fLinkCADFile()
		{
			InitializeComponent();
			string caption = Text;
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		/// <summary>
		/// The chosen CAD file; null until OK. It has no link row yet, so its LinkedTableFileID is 0.
		/// </summary>
		public LinkedDocument SelectedCADFile
		{
			get { return mvarSelectedCADFile; }
		}

		private void fLinkCADFile_Load(object sender, EventArgs e)
		{
			// The connection is opened here and held until FormClosed.
			mvarGeometryData = new GeometryData();
			PopulateCADFiles(sender, e);
		}

		private void fLinkCADFile_FormClosed(object sender, FormClosedEventArgs e)
		{
			mvarGeometryData?.Dispose();
			mvarGeometryData = null;
		}

		/// <summary>Lists the registered files whose name starts with the text typed, ignoring case.</summary>
		private void PopulateCADFiles(object sender, EventArgs e)
		{
			// A filter change that arrives when no connection is open does nothing.
			if (mvarGeometryData == null)
				return;
			DGVCADFiles.Rows.Clear();
			foreach (DataRow row in mvarGeometryData.GetCADFiles().Rows)
			{
				// An empty filter matches every file; each change in the text queries the register
				// again.
				if (Convert.ToString(row["FileName"]).StartsWith(txtFileName.Text, StringComparison.OrdinalIgnoreCase))
					DGVCADFiles.Rows[DGVCADFiles.Rows.Add(row["FileName"], row["Description"], FLinkDocument.FolderPath(row))].Tag = row;
			}
		}

		private void butAddFile_Click(object sender, EventArgs e)
		{
			using (var dialog = new OpenFileDialog { Title = Text, Filter = "All files (*.*)|*.*" })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					AddFile(dialog.FileName);
			}
		}

		/// <summary>
		/// Registers the file (described by its name without extension) and selects it in the list.
		/// </summary>
		internal void AddFile(string path)
		{
			string fileName = Path.GetFileName(path), folder = Path.GetDirectoryName(path);
			// The file's own folder becomes the root, with an empty folder name below it. For
			// example, C:\Parts\pump.dwg registers pump.dwg with description pump under root
			// C:\Parts. AddCADFile also returns true for a file already registered there, so
			// adding it again just selects it.
			if (!mvarGeometryData.AddCADFile(fileName, Path.GetFileNameWithoutExtension(path), string.Empty, folder))
			{
				Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileAddingTheData"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			txtFileName.Text = string.Empty;
			// Called directly because clearing text that is already empty raises no TextChanged.
			PopulateCADFiles(this, EventArgs.Empty);
			foreach (DataGridViewRow gridRow in DGVCADFiles.Rows)
			{
				var row = (DataRow)gridRow.Tag;
				// Selects the row whose name and root match the added file, and deselects all
				// others.
				gridRow.Selected = Convert.ToString(row["FileName"]) == fileName && Convert.ToString(row["FolderPath"]) == folder;
			}
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			if (DGVCADFiles.SelectedRows.Count == 0)
			{
				Interaction.MsgBox(resManager.GetString("SelectFile_Msg"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			// MultiSelect is off, so there is at most one selected row.
			var row = (DataRow)DGVCADFiles.SelectedRows[0].Tag;
			mvarSelectedCADFile = new LinkedDocument
			{
				FileName = Convert.ToString(row["FileName"]),
				Description = Convert.ToString(row["Description"]),
				FolderPath = FLinkDocument.FolderPath(row)
			};
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Double-clicking a data row acts as OK, and Cancel closes the form through its
		/// DialogResult.
		/// </summary>
		private void InitializeComponent()
		{
			Font = new Font("Segoe UI", 9f);
			ClientSize = new Size(560, 372);
			var lblFileName = new Label { Text = "File Name", AutoSize = true, Location = new Point(9, 12) };
			txtFileName = new TextBox { Location = new Point(80, 8), Size = new Size(200, 21), Name = "txtFileName" };
			DGVCADFiles = new DataGridView
			{
				Location = new Point(10, 38), Size = new Size(540, 290), Name = "DGVCADFiles", ReadOnly = true, MultiSelect = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
				RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
			DGVCADFiles.Columns.Add("FileName", "File Name");
			DGVCADFiles.Columns.Add("Description", "Description");
			DGVCADFiles.Columns.Add("Folder", "Folder");
			butAddFile = new Button { Text = "Add File...", Location = new Point(10, 338), Size = new Size(90, 25), Name = "butAddFile", Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
			butOK = new Button { Text = "OK", Location = new Point(394, 338), Size = new Size(75, 25), Name = "butOK", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			butCancel = new Button { Text = "Cancel", Location = new Point(475, 338), Size = new Size(75, 25), Name = "butCancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			txtFileName.TextChanged += PopulateCADFiles;
			DGVCADFiles.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) butOK.PerformClick(); };
			butAddFile.Click += butAddFile_Click;
			butOK.Click += butOK_Click;
			Controls.AddRange(new Control[] { lblFileName, txtFileName, DGVCADFiles, butAddFile, butOK, butCancel });
			AcceptButton = butOK;
			CancelButton = butCancel;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "fLinkCADFile";
			Text = "Link CAD File";
			Load += fLinkCADFile_Load;
			FormClosed += fLinkCADFile_FormClosed;
		}
	}
}
