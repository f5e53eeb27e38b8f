/*
 * Lets the user pick one entry from the document register and returns it as a LinkedDocument. Load
 * fills the category list and selects its first entry, which runs the first search. Each later
 * change of category or file-name text clears the grid and fills it again, and every grid row
 * keeps its source DataRow in Tag. OK, or a double-click on a row, builds the result from the
 * selected row's DataRow and closes the form with DialogResult.OK. SetResourceManager must be
 * called before any instance is constructed, because the constructor localizes the controls
 * through it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HyDrawSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	/// <summary>
	/// "Link Document": picks one document of the document register (kept by FManageDocuments) to link
	/// to models, filtered like that screen's search by category and by the start of the file name.
	/// </summary>
	public class FLinkDocument : Form
	{
		/// <summary>
		/// Shared by every instance; while it is null, the constructor throws.
		/// </summary>
		private static ResManager resManager;
		private ComponentData mvarComdata;
		private LinkedDocument mvarSelectedDocument;
		internal ComboBox cmbCategory;
		internal TextBox txtFileName;
		internal DataGridView DGVDocuments;
		internal Button butOK;
		internal Button butCancel;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public FLinkDocument()
		{
			InitializeComponent();
			string caption = Text;
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		/// <summary>
		/// The chosen document; null until OK. It has no link row yet, so its LinkedTableFileID is 0.
		/// </summary>
		public LinkedDocument SelectedFileName
		{
			get { return mvarSelectedDocument; }
		}

		/// <summary>
		/// The full folder of a register entry: the root path and the folder below it joined with one
		/// separator, "/" for a web root (as EditModelProperties joins a linked document's folder).
		/// </summary>
		internal static string FolderPath(DataRow row)
		{
			string folder = Convert.ToString(row["FolderName"]), root = Convert.ToString(row["FolderPath"]);
			string separator = Conversions.ToBoolean(row["isWebFolder"]) ? "/" : @"\";
			// Example: root "\\srv\docs" with folder "Pipes" gives "\\srv\docs\Pipes"; folder
			// "\Pipes" gives the same path, with no doubled separator.
			return folder.StartsWith(separator) ? root + folder : root + separator + folder;
		}

		private void FLinkDocument_Load(object sender, EventArgs e)
		{
			mvarComdata = new ComponentData("");
			cmbCategory.Items.Add(resManager.GetString("AllCategories"));
			foreach (DataRow row in mvarComdata.GetDocumentDescriptions().Rows)
				cmbCategory.Items.Add(row[0]);
			// Selecting the first entry lists the documents.
			cmbCategory.SelectedIndex = 0;
		}

		private void FLinkDocument_FormClosed(object sender, FormClosedEventArgs e)
		{
			mvarComdata?.Dispose();
			// Cleared after disposal so that PopulateDocuments stops searching if an event fires
			// after the form has closed.
			mvarComdata = null;
		}

		/// <summary>Entry 0 of the category list is "All Categories": no category filter.</summary>
		private void PopulateDocuments(object sender, EventArgs e)
		{
			if (mvarComdata == null)
				return;
			DGVDocuments.Rows.Clear();
			string category = cmbCategory.SelectedIndex > 0 ? cmbCategory.Text : string.Empty;
			// Rows.Add returns the new row's index, which is used to store the DataRow in that
			// row's Tag for butOK_Click.
			foreach (DataRow row in mvarComdata.GetDocuments(category, txtFileName.Text).Rows)
				DGVDocuments.Rows[DGVDocuments.Rows.Add(row["FileName"], row["Description"], FolderPath(row))].Tag = row;
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			if (DGVDocuments.SelectedRows.Count == 0)
			{
				Interaction.MsgBox(resManager.GetString("SelectFile_Msg"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			// MultiSelect is off, so the first selected row is the only one.
			var row = (DataRow)DGVDocuments.SelectedRows[0].Tag;
			mvarSelectedDocument = new LinkedDocument
			{
				FileName = Convert.ToString(row["FileName"]),
				Description = Convert.ToString(row["Description"]),
				FolderPath = FolderPath(row)
			};
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			Font = new Font("Segoe UI", 9f);
			ClientSize = new Size(560, 372);
			var lblCategory = new Label { Text = "Category", AutoSize = true, Location = new Point(9, 12) };
			cmbCategory = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 8), Size = new Size(180, 21), Name = "cmbCategory" };
			var lblFileName = new Label { Text = "File Name", AutoSize = true, Location = new Point(280, 12) };
			txtFileName = new TextBox { Location = new Point(350, 8), Size = new Size(200, 21), Name = "txtFileName" };
			DGVDocuments = new DataGridView
			{
				Location = new Point(10, 38), Size = new Size(540, 290), Name = "DGVDocuments", ReadOnly = true, MultiSelect = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
				RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
			DGVDocuments.Columns.Add("FileName", "File Name");
			DGVDocuments.Columns.Add("Category", "Category");
			DGVDocuments.Columns.Add("Folder", "Folder");
			butOK = new Button { Text = "OK", Location = new Point(394, 338), Size = new Size(75, 25), Name = "butOK", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			butCancel = new Button { Text = "Cancel", Location = new Point(475, 338), Size = new Size(75, 25), Name = "butCancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			cmbCategory.SelectedIndexChanged += PopulateDocuments;
			txtFileName.TextChanged += PopulateDocuments;
			DGVDocuments.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) butOK.PerformClick(); };
			butOK.Click += butOK_Click;
			Controls.AddRange(new Control[] { lblCategory, cmbCategory, lblFileName, txtFileName, DGVDocuments, butOK, butCancel });
			AcceptButton = butOK;
			CancelButton = butCancel;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "FLinkDocument";
			Text = "Link Document";
			Load += FLinkDocument_Load;
			FormClosed += FLinkDocument_FormClosed;
		}
	}
}
