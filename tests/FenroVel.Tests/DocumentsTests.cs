/*
 * Tests the document register against the database and real folders under the fixture's root.
 * Documents are added as web pages or LAN files, found by category and name, and have their
 * category, folder and root changed. Root folders are renamed, switched between LAN and web, and
 * merged, and document categories are managed. Forms are driven through their controls and,
 * through Invoke, their private handlers. The Document and RootFolder helpers then read back the
 * stored rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	public class DocumentsTests : IClassFixture<Library>
	{
		private readonly Library library;

		public DocumentsTests(Library library)
		{
			this.library = library;
			Program.SetResourceManagers(new ResManager());
		}

		/// <summary>
		/// Unlike the Invoke helper in the component-type tests, this one takes any arguments and
		/// returns the method's result.
		/// </summary>
		private static object Invoke(object form, string method, params object[] args) =>
			form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

		/// <summary>
		/// Single throws unless exactly one row has this file name, so names are made unique per
		/// test run.
		/// </summary>
		private static DataRow Document(string fileName)
		{
			using (var data = new ComponentData("", null, 0))
				return data.GetDocuments("", fileName).Rows.Cast<DataRow>().Single(row => (string)row["FileName"] == fileName);
		}

		/// <summary>
		/// SingleOrDefault returns null when no root has this path, which the rename tests assert
		/// on.
		/// </summary>
		private static DataRow RootFolder(string path)
		{
			using (var data = new ComponentData("", null, 0))
				return data.GetDocumentRootFolders().Rows.Cast<DataRow>().SingleOrDefault(row => (string)row["FolderPath"] == path);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void WebDocuments_AreAdded_FoundByCategoryAndName_AndTheirCategoryEdited(bool sqlServer)
		{
			library.Use(sqlServer);
			// Booleans print as False or True, so each backend run uses its own file names, such
			// as A10-False.pdf.
			string manual = "A10-" + sqlServer + ".pdf", sheet = "B20-" + sqlServer + ".pdf";
			using (var data = new ComponentData("", null, 0))
				Assert.True(data.AddDocsDescription("Web pages") && data.AddDocsDescription("Manuals"));
			using (var add = new fAddDocuments())
			{
				add.Show();
				add.WebDocument.Checked = true;
				foreach (string file in new[] { manual, sheet })
				{
					add.url.Text = "www.example.com/docs/pumps/" + file;
					add.cmbWebCategory.SelectedItem = "Web pages";
					add.AddWebDoc.PerformClick();
				}
			}
			DataRow added = Document(manual);
			Assert.Equal(new object[] { "Web pages", "/docs/pumps/", "http://www.example.com", true },
				new[] { added["Description"], added["FolderName"], added["FolderPath"], Convert.ToBoolean(added["isWebFolder"]) });

			using (var register = new FManageDocuments())
			{
				register.Show();
				register.cmbSearchCategory.SelectedItem = "Web pages";
				Assert.Equal(new[] { manual, sheet }, register.DGVSearchResults.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["FileName"].Value).OrderBy(name => name));
				// Typing part of the name narrows the category search to a single row. Selecting
				// that row shows the sub-folder joined to the file name as the relative path.
				register.txtSearchFileName.Text = "A10-" + sqlServer;
				DataGridViewRow found = Assert.Single(register.DGVSearchResults.Rows.Cast<DataGridViewRow>());
				Assert.Equal(manual, found.Cells["FileName"].Value);
				register.DGVSearchResults.ClearSelection();
				found.Selected = true;
				Assert.Equal("/docs/pumps/" + manual, register.txtRelativeFilepath.Text);
				register.cmbEditCategory.SelectedItem = "Manuals";
				Invoke(register, "tbsSaveData_Click", null, EventArgs.Empty);
			}
			Assert.Equal("Manuals", Document(manual)["Description"]);
			// Only the selected document's category changes; the other file added alongside it
			// keeps Web pages.
			Assert.Equal("Web pages", Document(sheet)["Description"]);
		}

		[Fact]
		public void LanDocuments_KeepTheirFolderRelativeToTheRoot_AnExistingOneIsOverwritten_AndADeletedOneIsGone()
		{
			library.UseAccess();
			string root = Path.Combine(library.Root, "lan");
			Directory.CreateDirectory(Path.Combine(root, "manuals", "pumps"));
			File.WriteAllText(Path.Combine(root, "manuals", "pumps", "P1.pdf"), "");
			File.WriteAllText(Path.Combine(root, "manuals", "P2.pdf"), "");
			using (var select = new FSelectFile(root, Path.Combine("manuals", "pumps"), "P1.pdf"))
			{
				select.Show();
				select.butOK.PerformClick();
				// The chosen folder comes back relative to the root, as manuals/pumps, not as a
				// full path.
				Assert.Equal(Path.Combine("manuals", "pumps"), select.SelectedFolder);
				Assert.Equal("P1.pdf", select.SelectedFile);
			}
			using (var data = new ComponentData("", null, 0))
			{
				Assert.False(data.isDocumentExists("P1.pdf"));
				Assert.True(data.InsertDocuments("P1.pdf", "Manuals", Path.Combine("manuals", "pumps"), root, false));
				Assert.True(data.isDocumentExists("P1.pdf"));
				// The update moves the stored document one folder up, to manuals, and gives it the
				// Datasheets category.
				Assert.True(data.UpdateDocument("P1.pdf", "P1.pdf", "Datasheets", "manuals", root, isWebFolder: false));
				DataRow row = Document("P1.pdf");
				Assert.Equal(new object[] { "Datasheets", "manuals", root, false },
					new[] { row["Description"], row["FolderName"], row["FolderPath"], Convert.ToBoolean(row["isWebFolder"]) });
				Assert.True(data.DeleteDocument(Convert.ToInt32(row["DocumentID"])));
				Assert.False(data.isDocumentExists("P1.pdf"));
			}
		}

		[Fact]
		public void AClickedFolderWithSubFolders_StaysSelected_AndItsCheckedFileIsAdded()
		{
			library.UseAccess();
			string root = Path.Combine(library.Root, "tree");
			Directory.CreateDirectory(Path.Combine(root, "valves", "cetop"));
			File.WriteAllText(Path.Combine(root, "valves", "V1.pdf"), "");
			using (var data = new ComponentData("", null, 0))
				data.AddDocsDescription("Manuals");
			using (var add = new fAddDocuments())
			{
				add.Show();
				add.DocumentOnLAN.Checked = true;
				add.TxtPath.Text = root;
				Invoke(add, "LoadFolderList");
				// The first tree node is valves, which has a sub-folder of its own. It must stay
				// selected after the click, so its file V1.pdf is listed, checked and stored with
				// FolderName valves.
				Invoke(add, "TreeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(add.trvSubFolder.Nodes[0], MouseButtons.Left, 1, 0, 0));
				add.ListView1.Items[0].Checked = true;
				add.cmbCategory.Text = "Manuals";
				Assert.Equal(1, ExternalPortsTests.Answering(DialogResult.OK, add, add.ButOK.PerformClick));
			}
			Assert.Equal("valves", Document("V1.pdf")["FolderName"]);
		}

		[Fact]
		public void TheFileList_IsSortedByName_AndAColumnClickReversesIt()
		{
			library.UseAccess();
			string folder = Path.Combine(library.Root, "sorted");
			Directory.CreateDirectory(folder);
			foreach (string name in new[] { "b.pdf", "C.pdf", "a.pdf" })
				File.WriteAllText(Path.Combine(folder, name), "");
			using (var add = new fAddDocuments())
			{
				add.Show();
				Invoke(add, "PopulateFileList", folder, false);
				// Names are listed in ascending order regardless of case, so C.pdf comes after
				// b.pdf. A click on column 0 reverses that order.
				Assert.Equal(new[] { "a.pdf", "b.pdf", "C.pdf" }, add.ListView1.Items.Cast<ListViewItem>().Select(item => item.Text));
				Invoke(add, "ListView1_ColumnClick", null, new ColumnClickEventArgs(0));
				Assert.Equal(new[] { "C.pdf", "b.pdf", "a.pdf" }, add.ListView1.Items.Cast<ListViewItem>().Select(item => item.Text));
			}
		}

		[Fact]
		public void WebPaths_WithoutAHostThatParses_AreRefused()
		{
			Uri uri = null;
			// A path without a scheme is accepted, and the parsed host is returned through the ref
			// argument. A host containing a space is refused.
			Assert.True(MComponent.isValidWebpath("www.example.com/docs/a.pdf", ref uri));
			Assert.Equal("www.example.com", uri.Host);
			Assert.False(MComponent.isValidWebpath("http://bad host/a.pdf", ref uri));
		}

		[Fact]
		public void RootFolders_AreRenamed_AndSwitchedBetweenLanAndWeb()
		{
			library.UseAccess();
			string oldRoot = Path.Combine(library.Root, "docs-old"), newRoot = Path.Combine(library.Root, "docs-new");
			Directory.CreateDirectory(Path.Combine(newRoot, "sub"));
			using (var data = new ComponentData("", null, 0))
				Assert.True(data.InsertDocuments("R1.pdf", "Manuals", "sub", oldRoot, false) && data.InsertDocuments("R2.pdf", "Manuals", "/docs/", "http://old.example.com", true));
			using (var folders = new fEditFolder())
			{
				folders.Show();
				// The renames run in sequence: the LAN root to a new LAN root, an http web root to
				// https, and then the new LAN root to a web address with the type switch ticked.
				// R1 follows its root to the final address.
				foreach (var (from, to, switchType) in new[] { (oldRoot, newRoot, false), ("http://old.example.com", "https://new.example.com", false), (newRoot, "https://lan.example.com", true) })
				{
					folders.lsFolders.SelectedItem = from;
					folders.ChkBoxChngType.Checked = switchType;
					folders.txtFolderName.Text = to;
					folders.btnUpdate.PerformClick();
				}
			}
			Assert.Null(RootFolder(oldRoot));
			Assert.Null(RootFolder(newRoot));
			Assert.True(Convert.ToBoolean(RootFolder("https://new.example.com")["isWebFolder"]));
			Assert.True(Convert.ToBoolean(RootFolder("https://lan.example.com")["isWebFolder"]));
			Assert.Equal("https://lan.example.com", Document("R1.pdf")["FolderPath"]);
		}

		[Fact]
		public void ARootMovedOntoAnExistingRoot_MergesTheSubFolderBothHave()
		{
			library.UseAccess();
			string oldRoot = "http://merge-old.example.com", newRoot = "http://merge-new.example.com";
			using (var data = new ComponentData("", null, 0))
				Assert.True(data.InsertDocuments("M1.pdf", "Manuals", "/a/", oldRoot, true) && data.InsertDocuments("M2.pdf", "Manuals", "/b/", oldRoot, true) && data.InsertDocuments("M3.pdf", "Manuals", "/b/", newRoot, true));
			using (var folders = new fEditFolder())
			{
				folders.Show();
				folders.lsFolders.SelectedItem = oldRoot;
				folders.txtFolderName.Text = newRoot;
				folders.btnUpdate.PerformClick();
			}
			object newID = RootFolder(newRoot)["FolderID"];
			using (var data = new ComponentData("", null, 0))
				Assert.Equal(new[] { "/a/", "/b/" }, data.GetDocumentSubFolders().Rows.Cast<DataRow>().Where(row => row["FolderID"].Equals(newID)).Select(row => (string)row["FolderName"]).OrderBy(name => name));
			Assert.Equal(newRoot, Document("M2.pdf")["FolderPath"]);
		}

		[Fact]
		public void Categories_AreAddedAndRenamed_AndOnlyAnUnusedOneCanGo()
		{
			library.UseAccess();
			using (var categories = new fEditDocumentCategory())
			{
				categories.Show();
				categories.TxtCategoryName.Text = "Catalogues";
				categories.ButAddCategory.PerformClick();
				categories.lsCategories.SelectedItem = "Catalogues";
				categories.TxtCategoryName.Text = "Brochures";
				// Renaming leaves only Brochures, with no trace of Catalogues. A category in use
				// by a document counts as used, while a fresh one counts as unused and can be
				// deleted.
				categories.ButModifyCategory.PerformClick();
			}
			using (var data = new ComponentData("", null, 0))
			{
				Assert.False(data.IsDocDescriptionExists("Catalogues"));
				Assert.True(data.IsDocDescriptionExists("Brochures"));
				Assert.True(data.InsertDocuments("C1.pdf", "Brochures", "", "http://www.example.com", true));
				Assert.True(data.AddDocsDescription("Leaflets"));
				Assert.True(data.IsDocsDescriptionUsed("Brochures"));
				Assert.False(data.IsDocsDescriptionUsed("Leaflets"));
				Assert.True(data.DeleteDocsDescription("Leaflets"));
				Assert.False(data.IsDocDescriptionExists("Leaflets"));
			}
		}
	}
}
