/*
 * Lets the user choose where the drawing library lives: either three MS Access folders (data,
 * symbols, sub-systems) or an MS SQL server plus two folders. The choice is saved through
 * CUtility. The constructor localizes captions and tooltips through a static ResManager, which
 * SetResourceManager must supply first. The Load handler fills the boxes from the saved
 * configuration and checks the matching radio button, and the radio buttons switch which input
 * panel is shown and resize the form through a DPI-scaling helper. OK validates the active panel,
 * tests a live OLE DB connection for SQL or may run a migration dialog for Access, then writes the
 * config, updates two tables and closes with DialogResult.OK.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.VisualBasic;
using VestLocalization;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.OleDb;
using HyDrawControls;
using HyDrawLibraryManager_Utility;

namespace FenroVel
{
	/// <summary>
	/// Each control lives in a private underscore field and is exposed through a property whose
	/// accessors are marked Synchronized, so every get or set takes a lock on the form instance.
	/// Setters of buttons and radio buttons also move their event handler from the old control to
	/// the new one.
	/// </summary>
	public class fSetLibraryPath : Form
	{
		/// <summary>
		/// Must run before the first constructor call, because the constructor dereferences this
		/// static field directly and a null value throws NullReferenceException there. The value is
		/// shared by every instance and is also handed on to MigrateDatabase during Access
		/// validation.
		/// </summary>
		public static void SetResourceManager(ResManager oResMgr)
		{
			fSetLibraryPath.oResManager = oResMgr;
		}

		/// <summary>
		/// Disposes the designer container, which owns the ToolTip created with it; the child
		/// controls are disposed by the base Form through its Controls collection.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both input panels sit side by side inside the fill-docked Panel2, the Access one at x 12
		/// and the SQL one at x 668, in a 1361-wide client area. The Load handler narrows the form
		/// to 645 DPI-scaled pixels, and VisiblePanle hides one panel and docks the other left. MS
		/// Access starts checked. Handlers are attached straight to the fields here, not through
		/// the property setters. OK is the AcceptButton and Cancel the CancelButton, so Enter and
		/// Escape trigger them.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this._OK_Button = new global::System.Windows.Forms.Button();
			this._OK_Button.Click += new EventHandler(this.OK_Button_Click);
			this._Cancel_Button = new global::System.Windows.Forms.Button();
			this._Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			this._Label25 = new global::System.Windows.Forms.Label();
			this._Label16 = new global::System.Windows.Forms.Label();
			this._Label11 = new global::System.Windows.Forms.Label();
			this._TextCompDataPath = new global::System.Windows.Forms.TextBox();
			this._CommandCompDataPathBrowse = new global::System.Windows.Forms.Button();
			this._CommandCompDataPathBrowse.Click += new EventHandler(this.CommandCompDataPathBrowse_Click);
			this._TextLibraryDataPath = new global::System.Windows.Forms.TextBox();
			this._CommandLibraryDataPathBrowse = new global::System.Windows.Forms.Button();
			this._CommandLibraryDataPathBrowse.Click += new EventHandler(this.CommandLibraryDataPathBrowse_Click);
			this._TextStackDataPath = new global::System.Windows.Forms.TextBox();
			this._CommandStackDataPathBrowse = new global::System.Windows.Forms.Button();
			this._CommandStackDataPathBrowse.Click += new EventHandler(this.CommandStackDataPathBrowse_Click);
			this._FolderBrowserDialog1 = new global::System.Windows.Forms.FolderBrowserDialog();
			this._ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
			this._Panel1 = new global::System.Windows.Forms.Panel();
			this._PnlMSAccess = new global::System.Windows.Forms.Panel();
			this._PnlMSSQL = new global::System.Windows.Forms.Panel();
			this._TxtLocalDatabasenameSQL = new global::System.Windows.Forms.TextBox();
			this._TxtLocalPwdSQL = new global::System.Windows.Forms.TextBox();
			this._TxtLocalUserNameSQL = new global::System.Windows.Forms.TextBox();
			this._TxtLocalServerNameSQL = new global::System.Windows.Forms.TextBox();
			this._CommandStackDataPathBrowseSQL = new global::System.Windows.Forms.Button();
			this._CommandStackDataPathBrowseSQL.Click += new EventHandler(this.CommandStackDataPathBrowseSQL_Click);
			this._TextStackDataPathSQL = new global::System.Windows.Forms.TextBox();
			this._CommandLibraryDataPathBrowseSQL = new global::System.Windows.Forms.Button();
			this._CommandLibraryDataPathBrowseSQL.Click += new EventHandler(this.CommandLibraryDataPathBrowseSQL_Click);
			this._TextLibraryDataPathSQL = new global::System.Windows.Forms.TextBox();
			this._LabelServerName = new global::System.Windows.Forms.Label();
			this._Label4 = new global::System.Windows.Forms.Label();
			this._Label6 = new global::System.Windows.Forms.Label();
			this._Label2 = new global::System.Windows.Forms.Label();
			this._LabelUserName = new global::System.Windows.Forms.Label();
			this._LabelPassword = new global::System.Windows.Forms.Label();
			this._PanelSelectDatabase = new global::System.Windows.Forms.Panel();
			this._GroupLine1 = new global::HyDrawControls.GroupLine();
			this._LblDatabase = new global::HyDrawControls.GroupLine();
			this._rdbbtnMSAcessSetLib = new global::System.Windows.Forms.RadioButton();
			this._rdbbtnMSAcessSetLib.CheckedChanged += new EventHandler(this.rdbbtnMSAcessSetLib_CheckedChanged);
			this._rdbbtnMSSQLSetLib = new global::System.Windows.Forms.RadioButton();
			this._rdbbtnMSSQLSetLib.CheckedChanged += new EventHandler(this.rdbbtnMSSQLSetLib_CheckedChanged);
			this._Panel2 = new global::System.Windows.Forms.Panel();
			this._Panel1.SuspendLayout();
			this._PnlMSAccess.SuspendLayout();
			this._PnlMSSQL.SuspendLayout();
			this._PanelSelectDatabase.SuspendLayout();
			this._Panel2.SuspendLayout();
			base.SuspendLayout();
			this._OK_Button.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this._OK_Button.Location = new global::System.Drawing.Point(1197, 9);
			this._OK_Button.Name = "_OK_Button";
			this._OK_Button.Size = new global::System.Drawing.Size(75, 25);
			this._OK_Button.TabIndex = 0;
			this._OK_Button.Text = "OK";
			this._Cancel_Button.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this._Cancel_Button.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this._Cancel_Button.Location = new global::System.Drawing.Point(1277, 9);
			this._Cancel_Button.Name = "_Cancel_Button";
			this._Cancel_Button.Size = new global::System.Drawing.Size(75, 25);
			this._Cancel_Button.TabIndex = 1;
			this._Cancel_Button.Text = "Cancel";
			this._Label25.AutoSize = true;
			this._Label25.Location = new global::System.Drawing.Point(7, 48);
			this._Label25.Name = "_Label25";
			this._Label25.Size = new global::System.Drawing.Size(46, 13);
			this._Label25.TabIndex = 92;
			this._Label25.Text = "Symbols";
			this._Label16.AutoSize = true;
			this._Label16.Location = new global::System.Drawing.Point(7, 4);
			this._Label16.Name = "_Label16";
			this._Label16.Size = new global::System.Drawing.Size(30, 13);
			this._Label16.TabIndex = 93;
			this._Label16.Text = "Data";
			this._Label11.AutoSize = true;
			this._Label11.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label11.Location = new global::System.Drawing.Point(7, 94);
			this._Label11.Name = "_Label11";
			this._Label11.Size = new global::System.Drawing.Size(66, 13);
			this._Label11.TabIndex = 94;
			this._Label11.Text = "Sub-systems";
			this._TextCompDataPath.AcceptsReturn = true;
			this._TextCompDataPath.BackColor = global::System.Drawing.SystemColors.Window;
			this._TextCompDataPath.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this._TextCompDataPath.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._TextCompDataPath.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this._TextCompDataPath.Location = new global::System.Drawing.Point(10, 20);
			this._TextCompDataPath.MaxLength = 0;
			this._TextCompDataPath.Name = "_TextCompDataPath";
			this._TextCompDataPath.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._TextCompDataPath.Size = new global::System.Drawing.Size(529, 20);
			this._TextCompDataPath.TabIndex = 86;
			this._ToolTip1.SetToolTip(this._TextCompDataPath, "…\\HyDraw Library\\Data");
			this._CommandCompDataPathBrowse.BackColor = global::System.Drawing.SystemColors.Control;
			this._CommandCompDataPathBrowse.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._CommandCompDataPathBrowse.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._CommandCompDataPathBrowse.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._CommandCompDataPathBrowse.Location = new global::System.Drawing.Point(545, 16);
			this._CommandCompDataPathBrowse.Name = "_CommandCompDataPathBrowse";
			this._CommandCompDataPathBrowse.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._CommandCompDataPathBrowse.Size = new global::System.Drawing.Size(75, 25);
			this._CommandCompDataPathBrowse.TabIndex = 87;
			this._CommandCompDataPathBrowse.Text = "Browse...";
			this._CommandCompDataPathBrowse.UseVisualStyleBackColor = true;
			this._TextLibraryDataPath.AcceptsReturn = true;
			this._TextLibraryDataPath.BackColor = global::System.Drawing.SystemColors.Window;
			this._TextLibraryDataPath.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this._TextLibraryDataPath.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._TextLibraryDataPath.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this._TextLibraryDataPath.Location = new global::System.Drawing.Point(10, 66);
			this._TextLibraryDataPath.MaxLength = 0;
			this._TextLibraryDataPath.Name = "_TextLibraryDataPath";
			this._TextLibraryDataPath.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._TextLibraryDataPath.Size = new global::System.Drawing.Size(529, 20);
			this._TextLibraryDataPath.TabIndex = 88;
			this._ToolTip1.SetToolTip(this._TextLibraryDataPath, "…\\HyDraw Library\\Symbol Library");
			this._CommandLibraryDataPathBrowse.BackColor = global::System.Drawing.SystemColors.Control;
			this._CommandLibraryDataPathBrowse.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._CommandLibraryDataPathBrowse.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._CommandLibraryDataPathBrowse.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._CommandLibraryDataPathBrowse.Location = new global::System.Drawing.Point(545, 62);
			this._CommandLibraryDataPathBrowse.Name = "_CommandLibraryDataPathBrowse";
			this._CommandLibraryDataPathBrowse.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._CommandLibraryDataPathBrowse.Size = new global::System.Drawing.Size(75, 25);
			this._CommandLibraryDataPathBrowse.TabIndex = 89;
			this._CommandLibraryDataPathBrowse.Text = "Browse...";
			this._CommandLibraryDataPathBrowse.UseVisualStyleBackColor = true;
			this._TextStackDataPath.AcceptsReturn = true;
			this._TextStackDataPath.BackColor = global::System.Drawing.SystemColors.Window;
			this._TextStackDataPath.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this._TextStackDataPath.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._TextStackDataPath.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this._TextStackDataPath.Location = new global::System.Drawing.Point(10, 112);
			this._TextStackDataPath.MaxLength = 0;
			this._TextStackDataPath.Name = "_TextStackDataPath";
			this._TextStackDataPath.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._TextStackDataPath.Size = new global::System.Drawing.Size(529, 20);
			this._TextStackDataPath.TabIndex = 90;
			this._ToolTip1.SetToolTip(this._TextStackDataPath, "…\\HyDraw Library\\Sub-system");
			this._CommandStackDataPathBrowse.BackColor = global::System.Drawing.SystemColors.Control;
			this._CommandStackDataPathBrowse.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._CommandStackDataPathBrowse.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._CommandStackDataPathBrowse.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._CommandStackDataPathBrowse.Location = new global::System.Drawing.Point(545, 108);
			this._CommandStackDataPathBrowse.Name = "_CommandStackDataPathBrowse";
			this._CommandStackDataPathBrowse.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._CommandStackDataPathBrowse.Size = new global::System.Drawing.Size(75, 25);
			this._CommandStackDataPathBrowse.TabIndex = 91;
			this._CommandStackDataPathBrowse.Text = "Browse...";
			this._CommandStackDataPathBrowse.UseVisualStyleBackColor = true;
			this._Panel1.Controls.Add(this._Cancel_Button);
			this._Panel1.Controls.Add(this._OK_Button);
			this._Panel1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this._Panel1.Location = new global::System.Drawing.Point(0, 281);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new global::System.Drawing.Size(1361, 43);
			this._Panel1.TabIndex = 95;
			this._PnlMSAccess.Controls.Add(this._TextCompDataPath);
			this._PnlMSAccess.Controls.Add(this._Label25);
			this._PnlMSAccess.Controls.Add(this._Label16);
			this._PnlMSAccess.Controls.Add(this._Label11);
			this._PnlMSAccess.Controls.Add(this._CommandCompDataPathBrowse);
			this._PnlMSAccess.Controls.Add(this._TextLibraryDataPath);
			this._PnlMSAccess.Controls.Add(this._CommandLibraryDataPathBrowse);
			this._PnlMSAccess.Controls.Add(this._TextStackDataPath);
			this._PnlMSAccess.Controls.Add(this._CommandStackDataPathBrowse);
			this._PnlMSAccess.Location = new global::System.Drawing.Point(12, 6);
			this._PnlMSAccess.Name = "_PnlMSAccess";
			this._PnlMSAccess.Size = new global::System.Drawing.Size(621, 153);
			this._PnlMSAccess.TabIndex = 96;
			this._PnlMSSQL.Controls.Add(this._TxtLocalDatabasenameSQL);
			this._PnlMSSQL.Controls.Add(this._TxtLocalPwdSQL);
			this._PnlMSSQL.Controls.Add(this._TxtLocalUserNameSQL);
			this._PnlMSSQL.Controls.Add(this._TxtLocalServerNameSQL);
			this._PnlMSSQL.Controls.Add(this._CommandStackDataPathBrowseSQL);
			this._PnlMSSQL.Controls.Add(this._TextStackDataPathSQL);
			this._PnlMSSQL.Controls.Add(this._CommandLibraryDataPathBrowseSQL);
			this._PnlMSSQL.Controls.Add(this._TextLibraryDataPathSQL);
			this._PnlMSSQL.Controls.Add(this._LabelServerName);
			this._PnlMSSQL.Controls.Add(this._Label4);
			this._PnlMSSQL.Controls.Add(this._Label6);
			this._PnlMSSQL.Controls.Add(this._Label2);
			this._PnlMSSQL.Controls.Add(this._LabelUserName);
			this._PnlMSSQL.Controls.Add(this._LabelPassword);
			this._PnlMSSQL.Location = new global::System.Drawing.Point(668, 6);
			this._PnlMSSQL.Name = "_PnlMSSQL";
			this._PnlMSSQL.Size = new global::System.Drawing.Size(628, 186);
			this._PnlMSSQL.TabIndex = 97;
			this._TxtLocalDatabasenameSQL.AccessibleName = "TxtLocalDatabasenameSQL";
			this._TxtLocalDatabasenameSQL.Location = new global::System.Drawing.Point(421, 20);
			this._TxtLocalDatabasenameSQL.Name = "_TxtLocalDatabasenameSQL";
			this._TxtLocalDatabasenameSQL.Size = new global::System.Drawing.Size(198, 20);
			this._TxtLocalDatabasenameSQL.TabIndex = 178;
			this._TxtLocalPwdSQL.AccessibleName = "TxtLocalPwdSQL";
			this._TxtLocalPwdSQL.Location = new global::System.Drawing.Point(216, 64);
			this._TxtLocalPwdSQL.Name = "_TxtLocalPwdSQL";
			this._TxtLocalPwdSQL.PasswordChar = '*';
			this._TxtLocalPwdSQL.Size = new global::System.Drawing.Size(198, 20);
			this._TxtLocalPwdSQL.TabIndex = 180;
			this._TxtLocalUserNameSQL.AccessibleName = "TxtLocalUserNameSQL";
			this._TxtLocalUserNameSQL.Location = new global::System.Drawing.Point(10, 64);
			this._TxtLocalUserNameSQL.Name = "_TxtLocalUserNameSQL";
			this._TxtLocalUserNameSQL.Size = new global::System.Drawing.Size(199, 20);
			this._TxtLocalUserNameSQL.TabIndex = 179;
			this._TxtLocalServerNameSQL.AccessibleName = "TxtLocalServerNameSQL";
			this._TxtLocalServerNameSQL.Location = new global::System.Drawing.Point(10, 20);
			this._TxtLocalServerNameSQL.Name = "_TxtLocalServerNameSQL";
			this._TxtLocalServerNameSQL.Size = new global::System.Drawing.Size(404, 20);
			this._TxtLocalServerNameSQL.TabIndex = 177;
			this._CommandStackDataPathBrowseSQL.AccessibleName = "CommandStackDataPathBrowseSQL";
			this._CommandStackDataPathBrowseSQL.BackColor = global::System.Drawing.SystemColors.Control;
			this._CommandStackDataPathBrowseSQL.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._CommandStackDataPathBrowseSQL.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._CommandStackDataPathBrowseSQL.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._CommandStackDataPathBrowseSQL.Location = new global::System.Drawing.Point(545, 152);
			this._CommandStackDataPathBrowseSQL.Name = "_CommandStackDataPathBrowseSQL";
			this._CommandStackDataPathBrowseSQL.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._CommandStackDataPathBrowseSQL.Size = new global::System.Drawing.Size(75, 25);
			this._CommandStackDataPathBrowseSQL.TabIndex = 184;
			this._CommandStackDataPathBrowseSQL.Text = "Browse...";
			this._CommandStackDataPathBrowseSQL.UseVisualStyleBackColor = true;
			this._TextStackDataPathSQL.AcceptsReturn = true;
			this._TextStackDataPathSQL.AccessibleName = "TextStackDataPathSQL";
			this._TextStackDataPathSQL.BackColor = global::System.Drawing.SystemColors.Window;
			this._TextStackDataPathSQL.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this._TextStackDataPathSQL.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._TextStackDataPathSQL.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this._TextStackDataPathSQL.Location = new global::System.Drawing.Point(10, 156);
			this._TextStackDataPathSQL.MaxLength = 0;
			this._TextStackDataPathSQL.Name = "_TextStackDataPathSQL";
			this._TextStackDataPathSQL.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._TextStackDataPathSQL.Size = new global::System.Drawing.Size(529, 20);
			this._TextStackDataPathSQL.TabIndex = 183;
			this._CommandLibraryDataPathBrowseSQL.AccessibleName = "CommandLibraryDataPathBrowseSQL";
			this._CommandLibraryDataPathBrowseSQL.BackColor = global::System.Drawing.SystemColors.Control;
			this._CommandLibraryDataPathBrowseSQL.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._CommandLibraryDataPathBrowseSQL.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._CommandLibraryDataPathBrowseSQL.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._CommandLibraryDataPathBrowseSQL.Location = new global::System.Drawing.Point(545, 106);
			this._CommandLibraryDataPathBrowseSQL.Name = "_CommandLibraryDataPathBrowseSQL";
			this._CommandLibraryDataPathBrowseSQL.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._CommandLibraryDataPathBrowseSQL.Size = new global::System.Drawing.Size(75, 25);
			this._CommandLibraryDataPathBrowseSQL.TabIndex = 182;
			this._CommandLibraryDataPathBrowseSQL.Text = "Browse...";
			this._CommandLibraryDataPathBrowseSQL.UseVisualStyleBackColor = true;
			this._TextLibraryDataPathSQL.AcceptsReturn = true;
			this._TextLibraryDataPathSQL.AccessibleName = "TextLibraryDataPathSQL";
			this._TextLibraryDataPathSQL.BackColor = global::System.Drawing.SystemColors.Window;
			this._TextLibraryDataPathSQL.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this._TextLibraryDataPathSQL.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._TextLibraryDataPathSQL.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this._TextLibraryDataPathSQL.Location = new global::System.Drawing.Point(10, 110);
			this._TextLibraryDataPathSQL.MaxLength = 0;
			this._TextLibraryDataPathSQL.Name = "_TextLibraryDataPathSQL";
			this._TextLibraryDataPathSQL.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._TextLibraryDataPathSQL.Size = new global::System.Drawing.Size(529, 20);
			this._TextLibraryDataPathSQL.TabIndex = 181;
			this._LabelServerName.AutoSize = true;
			this._LabelServerName.Location = new global::System.Drawing.Point(7, 4);
			this._LabelServerName.Name = "_LabelServerName";
			this._LabelServerName.Size = new global::System.Drawing.Size(69, 13);
			this._LabelServerName.TabIndex = 188;
			this._LabelServerName.Text = "Server Name";
			this._Label4.AccessibleName = "LblLocSymbol";
			this._Label4.AutoSize = true;
			this._Label4.Location = new global::System.Drawing.Point(7, 92);
			this._Label4.Name = "_Label4";
			this._Label4.Size = new global::System.Drawing.Size(46, 13);
			this._Label4.TabIndex = 186;
			this._Label4.Text = "Symbols";
			this._Label6.AccessibleName = "LblLocSubSystem";
			this._Label6.AutoSize = true;
			this._Label6.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label6.Location = new global::System.Drawing.Point(7, 138);
			this._Label6.Name = "_Label6";
			this._Label6.Size = new global::System.Drawing.Size(66, 13);
			this._Label6.TabIndex = 187;
			this._Label6.Text = "Sub-systems";
			this._Label2.AutoSize = true;
			this._Label2.Location = new global::System.Drawing.Point(418, 4);
			this._Label2.Name = "_Label2";
			this._Label2.Size = new global::System.Drawing.Size(84, 13);
			this._Label2.TabIndex = 189;
			this._Label2.Text = "Database Name";
			this._LabelUserName.AutoSize = true;
			this._LabelUserName.Location = new global::System.Drawing.Point(7, 48);
			this._LabelUserName.Name = "_LabelUserName";
			this._LabelUserName.Size = new global::System.Drawing.Size(60, 13);
			this._LabelUserName.TabIndex = 190;
			this._LabelUserName.Text = "User Name";
			this._LabelPassword.AutoSize = true;
			this._LabelPassword.Location = new global::System.Drawing.Point(213, 48);
			this._LabelPassword.Name = "_LabelPassword";
			this._LabelPassword.Size = new global::System.Drawing.Size(53, 13);
			this._LabelPassword.TabIndex = 191;
			this._LabelPassword.Text = "Password";
			this._PanelSelectDatabase.Controls.Add(this._GroupLine1);
			this._PanelSelectDatabase.Controls.Add(this._LblDatabase);
			this._PanelSelectDatabase.Controls.Add(this._rdbbtnMSAcessSetLib);
			this._PanelSelectDatabase.Controls.Add(this._rdbbtnMSSQLSetLib);
			this._PanelSelectDatabase.Dock = global::System.Windows.Forms.DockStyle.Top;
			this._PanelSelectDatabase.Location = new global::System.Drawing.Point(0, 0);
			this._PanelSelectDatabase.Name = "_PanelSelectDatabase";
			this._PanelSelectDatabase.Size = new global::System.Drawing.Size(1361, 81);
			this._PanelSelectDatabase.TabIndex = 150;
			this._GroupLine1.AccessibleName = "LblDatabase";
			this._GroupLine1.Caption = "Library Path";
			this._GroupLine1.LineColor = global::System.Drawing.Color.DarkGray;
			this._GroupLine1.Location = new global::System.Drawing.Point(7, 62);
			this._GroupLine1.Margin = new global::System.Windows.Forms.Padding(0);
			this._GroupLine1.Name = "_GroupLine1";
			this._GroupLine1.Size = new global::System.Drawing.Size(612, 20);
			this._GroupLine1.TabIndex = 109;
			this._GroupLine1.TabStop = false;
			this._GroupLine1.TextColor = global::System.Drawing.SystemColors.ActiveCaptionText;
			this._LblDatabase.AccessibleName = "LblDatabase";
			this._LblDatabase.Caption = "Database";
			this._LblDatabase.LineColor = global::System.Drawing.Color.DarkGray;
			this._LblDatabase.Location = new global::System.Drawing.Point(7, 5);
			this._LblDatabase.Margin = new global::System.Windows.Forms.Padding(0);
			this._LblDatabase.Name = "_LblDatabase";
			this._LblDatabase.Size = new global::System.Drawing.Size(612, 19);
			this._LblDatabase.TabIndex = 108;
			this._LblDatabase.TabStop = false;
			this._LblDatabase.TextColor = global::System.Drawing.SystemColors.ActiveCaptionText;
			this._rdbbtnMSAcessSetLib.AutoSize = true;
			this._rdbbtnMSAcessSetLib.Checked = true;
			this._rdbbtnMSAcessSetLib.Location = new global::System.Drawing.Point(10, 25);
			this._rdbbtnMSAcessSetLib.Name = "_rdbbtnMSAcessSetLib";
			this._rdbbtnMSAcessSetLib.Size = new global::System.Drawing.Size(79, 17);
			this._rdbbtnMSAcessSetLib.TabIndex = 106;
			this._rdbbtnMSAcessSetLib.TabStop = true;
			this._rdbbtnMSAcessSetLib.Text = "MS Access";
			this._rdbbtnMSAcessSetLib.UseVisualStyleBackColor = true;
			this._rdbbtnMSSQLSetLib.AutoSize = true;
			this._rdbbtnMSSQLSetLib.Location = new global::System.Drawing.Point(10, 45);
			this._rdbbtnMSSQLSetLib.Name = "_rdbbtnMSSQLSetLib";
			this._rdbbtnMSSQLSetLib.Size = new global::System.Drawing.Size(65, 17);
			this._rdbbtnMSSQLSetLib.TabIndex = 107;
			this._rdbbtnMSSQLSetLib.Text = "MS SQL";
			this._rdbbtnMSSQLSetLib.UseVisualStyleBackColor = true;
			this._Panel2.Controls.Add(this._PnlMSSQL);
			this._Panel2.Controls.Add(this._PnlMSAccess);
			this._Panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this._Panel2.Location = new global::System.Drawing.Point(0, 81);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new global::System.Drawing.Size(1361, 200);
			this._Panel2.TabIndex = 151;
			base.AcceptButton = this._OK_Button;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
			base.CancelButton = this._Cancel_Button;
			base.ClientSize = new global::System.Drawing.Size(1361, 324);
			base.Controls.Add(this._Panel2);
			base.Controls.Add(this._PanelSelectDatabase);
			base.Controls.Add(this._Panel1);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "fSetLibraryPath";
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Set Library Path";
			this._Panel1.ResumeLayout(false);
			this._PnlMSAccess.ResumeLayout(false);
			this._PnlMSAccess.PerformLayout();
			this._PnlMSSQL.ResumeLayout(false);
			this._PnlMSSQL.PerformLayout();
			this._PanelSelectDatabase.ResumeLayout(false);
			this._PanelSelectDatabase.PerformLayout();
			this._Panel2.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The setter detaches OK_Button_Click from the current button before swapping in the new
		/// one and attaches it afterwards, so the handler is never bound twice or left on a
		/// discarded button; a null on either side is skipped. The other event-bearing properties
		/// below follow the same pattern.
		/// </summary>
		internal virtual Button OK_Button
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._OK_Button;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OK_Button != null)
				{
					this._OK_Button.Click -= new EventHandler(this.OK_Button_Click);
				}
				this._OK_Button = value;
				if (this._OK_Button != null)
				{
					this._OK_Button.Click += new EventHandler(this.OK_Button_Click);
				}
			}
		}

		internal virtual Button Cancel_Button
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Cancel_Button;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Cancel_Button != null)
				{
					this._Cancel_Button.Click -= new EventHandler(this.Cancel_Button_Click);
				}
				this._Cancel_Button = value;
				if (this._Cancel_Button != null)
				{
					this._Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
				}
			}
		}

		internal virtual Label Label25
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label25 = value;
			}
		}

		internal virtual Label Label16
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label16 = value;
			}
		}

		internal virtual Label Label11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label11 = value;
			}
		}

		public virtual TextBox TextCompDataPath
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextCompDataPath;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextCompDataPath = value;
			}
		}

		public virtual Button CommandCompDataPathBrowse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._CommandCompDataPathBrowse;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._CommandCompDataPathBrowse != null)
				{
					this._CommandCompDataPathBrowse.Click -= new EventHandler(this.CommandCompDataPathBrowse_Click);
				}
				this._CommandCompDataPathBrowse = value;
				if (this._CommandCompDataPathBrowse != null)
				{
					this._CommandCompDataPathBrowse.Click += new EventHandler(this.CommandCompDataPathBrowse_Click);
				}
			}
		}

		public virtual TextBox TextLibraryDataPath
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextLibraryDataPath;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextLibraryDataPath = value;
			}
		}

		public virtual Button CommandLibraryDataPathBrowse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._CommandLibraryDataPathBrowse;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._CommandLibraryDataPathBrowse != null)
				{
					this._CommandLibraryDataPathBrowse.Click -= new EventHandler(this.CommandLibraryDataPathBrowse_Click);
				}
				this._CommandLibraryDataPathBrowse = value;
				if (this._CommandLibraryDataPathBrowse != null)
				{
					this._CommandLibraryDataPathBrowse.Click += new EventHandler(this.CommandLibraryDataPathBrowse_Click);
				}
			}
		}

		public virtual TextBox TextStackDataPath
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextStackDataPath;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextStackDataPath = value;
			}
		}

		public virtual Button CommandStackDataPathBrowse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._CommandStackDataPathBrowse;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._CommandStackDataPathBrowse != null)
				{
					this._CommandStackDataPathBrowse.Click -= new EventHandler(this.CommandStackDataPathBrowse_Click);
				}
				this._CommandStackDataPathBrowse = value;
				if (this._CommandStackDataPathBrowse != null)
				{
					this._CommandStackDataPathBrowse.Click += new EventHandler(this.CommandStackDataPathBrowse_Click);
				}
			}
		}

		internal virtual FolderBrowserDialog FolderBrowserDialog1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._FolderBrowserDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._FolderBrowserDialog1 = value;
			}
		}

		internal virtual ToolTip ToolTip1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ToolTip1 = value;
			}
		}

		internal virtual Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

		internal virtual Panel PnlMSAccess
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._PnlMSAccess;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PnlMSAccess = value;
			}
		}

		internal virtual Panel PnlMSSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._PnlMSSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PnlMSSQL = value;
			}
		}

		internal virtual TextBox TxtLocalDatabasenameSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TxtLocalDatabasenameSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TxtLocalDatabasenameSQL = value;
			}
		}

		/// <summary>
		/// This box is masked with '*' in InitializeComponent, and its trimmed text is encrypted
		/// through MComponent.EncryptText before it is saved.
		/// </summary>
		internal virtual TextBox TxtLocalPwdSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TxtLocalPwdSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TxtLocalPwdSQL = value;
			}
		}

		internal virtual TextBox TxtLocalUserNameSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TxtLocalUserNameSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TxtLocalUserNameSQL = value;
			}
		}

		internal virtual TextBox TxtLocalServerNameSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TxtLocalServerNameSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TxtLocalServerNameSQL = value;
			}
		}

		public virtual Button CommandStackDataPathBrowseSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._CommandStackDataPathBrowseSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._CommandStackDataPathBrowseSQL != null)
				{
					this._CommandStackDataPathBrowseSQL.Click -= new EventHandler(this.CommandStackDataPathBrowseSQL_Click);
				}
				this._CommandStackDataPathBrowseSQL = value;
				if (this._CommandStackDataPathBrowseSQL != null)
				{
					this._CommandStackDataPathBrowseSQL.Click += new EventHandler(this.CommandStackDataPathBrowseSQL_Click);
				}
			}
		}

		public virtual TextBox TextStackDataPathSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextStackDataPathSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextStackDataPathSQL = value;
			}
		}

		public virtual Button CommandLibraryDataPathBrowseSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._CommandLibraryDataPathBrowseSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._CommandLibraryDataPathBrowseSQL != null)
				{
					this._CommandLibraryDataPathBrowseSQL.Click -= new EventHandler(this.CommandLibraryDataPathBrowseSQL_Click);
				}
				this._CommandLibraryDataPathBrowseSQL = value;
				if (this._CommandLibraryDataPathBrowseSQL != null)
				{
					this._CommandLibraryDataPathBrowseSQL.Click += new EventHandler(this.CommandLibraryDataPathBrowseSQL_Click);
				}
			}
		}

		public virtual TextBox TextLibraryDataPathSQL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextLibraryDataPathSQL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextLibraryDataPathSQL = value;
			}
		}

		internal virtual Label LabelServerName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._LabelServerName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelServerName = value;
			}
		}

		internal virtual Label Label4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label4 = value;
			}
		}

		internal virtual Label Label6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label6 = value;
			}
		}

		internal virtual Label Label2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}

		internal virtual Label LabelUserName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._LabelUserName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelUserName = value;
			}
		}

		internal virtual Label LabelPassword
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._LabelPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelPassword = value;
			}
		}

		internal virtual Panel PanelSelectDatabase
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._PanelSelectDatabase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PanelSelectDatabase = value;
			}
		}

		internal virtual GroupLine GroupLine1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._GroupLine1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GroupLine1 = value;
			}
		}

		internal virtual GroupLine LblDatabase
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._LblDatabase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LblDatabase = value;
			}
		}

		internal virtual RadioButton rdbbtnMSAcessSetLib
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._rdbbtnMSAcessSetLib;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._rdbbtnMSAcessSetLib != null)
				{
					this._rdbbtnMSAcessSetLib.CheckedChanged -= new EventHandler(this.rdbbtnMSAcessSetLib_CheckedChanged);
				}
				this._rdbbtnMSAcessSetLib = value;
				if (this._rdbbtnMSAcessSetLib != null)
				{
					this._rdbbtnMSAcessSetLib.CheckedChanged += new EventHandler(this.rdbbtnMSAcessSetLib_CheckedChanged);
				}
			}
		}

		internal virtual RadioButton rdbbtnMSSQLSetLib
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._rdbbtnMSSQLSetLib;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._rdbbtnMSSQLSetLib != null)
				{
					this._rdbbtnMSSQLSetLib.CheckedChanged -= new EventHandler(this.rdbbtnMSSQLSetLib_CheckedChanged);
				}
				this._rdbbtnMSSQLSetLib = value;
				if (this._rdbbtnMSSQLSetLib != null)
				{
					this._rdbbtnMSSQLSetLib.CheckedChanged += new EventHandler(this.rdbbtnMSSQLSetLib_CheckedChanged);
				}
			}
		}

		internal virtual Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel2 = value;
			}
		}

		/// <summary>
		/// Checks the SQL panel in a fixed order and stops at the first failure, showing a
		/// localized message, focusing the offending box and returning false. All text is trimmed,
		/// so a box holding only spaces counts as empty, and a blank password is rejected too. The
		/// symbol folder must exist and contain a "Miscellaneous Symbols" subfolder, and the
		/// sub-system folder must exist and contain "Symbols". No server is contacted here;
		/// OK_Button_Click does that afterwards through Checkconnection.
		/// </summary>
		private bool ValidateSQLData()
		{
			bool result;
			if (string.IsNullOrEmpty(this.TxtLocalServerNameSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("ServerNameIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TxtLocalServerNameSQL.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.TxtLocalUserNameSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("UserNameIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TxtLocalUserNameSQL.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.TxtLocalPwdSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("PasswordIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TxtLocalPwdSQL.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.TxtLocalDatabasenameSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("DatabaseNameIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TxtLocalDatabasenameSQL.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.TextLibraryDataPathSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("SymbolLibraryPathIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextLibraryDataPathSQL.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextLibraryDataPathSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("SymbolLibraryFolderDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextLibraryDataPathSQL.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextLibraryDataPathSQL.Text.Trim() + "\\Miscellaneous Symbols"))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("InvalidSymbolLibraryFolderHyDrawSymbolsFolderDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextLibraryDataPathSQL.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.TextStackDataPathSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("SubSystemsPathIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextStackDataPathSQL.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextStackDataPathSQL.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("SubSystemsFolderDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextStackDataPathSQL.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextStackDataPathSQL.Text.Trim() + "\\Symbols"))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("InvalidSubSystemsFolderSubSystemDataDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextStackDataPathSQL.Focus();
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Validates the Access panel in three rounds: all three boxes non-blank, then all three
		/// folders present, then each folder holding its marker. The markers are HyDrawData.mdb in
		/// the data folder, "Miscellaneous Symbols" in the symbol folder and
		/// MenuData\SubsystemData.mdb in the sub-system folder. Each failure shows a localized
		/// message, focuses the box and returns false. Only when every check passes is the data
		/// database opened and checked for migration.
		/// </summary>
		private bool ValidateData(CUtility outil)
		{
			ComponentData oCompData = null;
			bool IsModified = false;
			bool result;
			if (string.IsNullOrEmpty(this.TextCompDataPath.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("ComponentDataPathIsBlank"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextCompDataPath.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.TextLibraryDataPath.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("SymbolLibraryPathIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextLibraryDataPath.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(this.TextStackDataPath.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("SubSystemsPathIsEmpty"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextStackDataPath.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextCompDataPath.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("DataFolderDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextCompDataPath.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextLibraryDataPath.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("LibraryDataFolderDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextLibraryDataPath.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextStackDataPath.Text.Trim()))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("SubSystemsFolderDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextStackDataPath.Focus();
				result = false;
			}
			else if (!File.Exists(this.TextCompDataPath.Text.Trim() + "\\HyDrawData.mdb"))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("InvalidDataLibraryFolderDataFileDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextCompDataPath.Focus();
				result = false;
			}
			else if (!Directory.Exists(this.TextLibraryDataPath.Text.Trim() + "\\Miscellaneous Symbols"))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("InvalidSymbolLibraryFolderHyDrawSymbolsFolderDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextLibraryDataPath.Focus();
				result = false;
			}
			else if (!File.Exists(this.TextStackDataPath.Text.Trim() + "\\MenuData\\SubsystemData.mdb"))
			{
				Interaction.MsgBox(fSetLibraryPath.oResManager.GetString("InvalidSubSystemsFolderSubSystemDataDoesNotExist"), MsgBoxStyle.ApplicationModal, this.Text);
				this.TextStackDataPath.Focus();
				result = false;
			}
			else
			{
				// ComponentData is built while the saved config says Access: the flag is cleared
				// and written before opening. The finally block writes the original value back on
				// every exit, including the early returns and the catch. outil is the caller's
				// instance, so the caller sees the restored flag.
				bool bIsSQLDB = outil.UseSQLLibrary;
				outil.UseSQLLibrary = false;
				outil.SaveConfigFile("");
				try
				{
					oCompData = new ComponentData(this.TextCompDataPath.Text.Trim(), null, 0);
					// A closed connection rejects the folder without a message of its own.
					if (oCompData.oConn.State == ConnectionState.Closed)
					{
						return false;
					}
					// A false result from isDataAlreadyMigratedIn700 sends the folder through
					// MigrateDatabase, and any result other than OK from that dialog rejects it.
					// The component data is disposed before the dialog opens.
					IsModified = oCompData.isDataAlreadyMigratedIn700();
					oCompData.Dispose();
					oCompData = null;
					if (!IsModified)
					{
						MigrateDatabase.SetResourceManager(fSetLibraryPath.oResManager);
						MigrateDatabase oMigDB = new MigrateDatabase(this.TextCompDataPath.Text.Trim());
						if (oMigDB.ShowDialog() != DialogResult.OK)
						{
							return false;
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception from opening, checking or migrating is shown with its message,
					// and focus returns to the data path box.
					Interaction.MsgBox("Error : " + ex.Message, MsgBoxStyle.ApplicationModal, this.Text);
					this.TextCompDataPath.Focus();
					return false;
				}
				finally
				{
					outil.UseSQLLibrary = bIsSQLDB;
					outil.SaveConfigFile("");
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Access branch: validate (possibly migrating), then save the three trimmed paths with
		/// UseSQLLibrary false. SQL branch: validate the fields, open a test connection, and only
		/// on success save the settings with UseSQLLibrary true. Any failure returns early and
		/// leaves the dialog open with nothing saved by this handler.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			CUtility outil = new CUtility();
			if (this.rdbbtnMSAcessSetLib.Checked)
			{
				if (!this.ValidateData(outil))
				{
					return;
				}
				outil.DataPath = Strings.Trim(this.TextCompDataPath.Text);
				outil.SymbolLibraryPath = Strings.Trim(this.TextLibraryDataPath.Text);
				outil.SubSystemDataPath = Strings.Trim(this.TextStackDataPath.Text);
				outil.UseSQLLibrary = false;
				outil.SaveConfigFile("");
				outil = null;
			}
			else
			{
				if (!this.ValidateSQLData())
				{
					return;
				}
				if (!fSetLibraryPath.Checkconnection(Strings.Trim(this.TxtLocalServerNameSQL.Text), Strings.Trim(this.TxtLocalDatabasenameSQL.Text), Strings.Trim(this.TxtLocalUserNameSQL.Text), Strings.Trim(this.TxtLocalPwdSQL.Text)))
				{
					return;
				}
				outil.SQLServerName = Strings.Trim(this.TxtLocalServerNameSQL.Text);
				// User name and password are stored through MComponent.EncryptText, while the
				// server name and folders are stored as typed, only trimmed.
				outil.SQLUserName = MComponent.EncryptText(Strings.Trim(this.TxtLocalUserNameSQL.Text));
				outil.SQLPassword = MComponent.EncryptText(Strings.Trim(this.TxtLocalPwdSQL.Text));
				outil.SQLSymbolLibrary = Strings.Trim(this.TextLibraryDataPathSQL.Text);
				outil.SQLSubSystemLibrary = Strings.Trim(this.TextStackDataPathSQL.Text);
				// The single database name box feeds all three SQL database settings: component,
				// geometry and HyDraw data.
				outil.SQLComponentData = Strings.Trim(this.TxtLocalDatabasenameSQL.Text);
				outil.SQLGeometryData = Strings.Trim(this.TxtLocalDatabasenameSQL.Text);
				outil.SQLHyDrawData = Strings.Trim(this.TxtLocalDatabasenameSQL.Text);
				outil.UseSQLLibrary = true;
				outil.SaveConfigFile("");
				outil = null;
			}
			// These run only after validation passed and the new settings were saved. If either
			// call throws, the exception leaves the click handler before DialogResult and Close
			// are reached, so the dialog stays open.
			ComponentData oComp = new ComponentData("", null, 0);
			oComp.ModifyCompDocTable("", null);
			HyDrawDataManagerForApp.GeometryData oGeom = new HyDrawDataManagerForApp.GeometryData("", null, 0);
			oGeom.ModifyCompCADTable("", null);
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Encrypts the UTF-8 bytes of the text with RijndaelManaged in CBC mode, using the key and
		/// IV arrays declared here, and returns the ciphertext as Base64; any exception yields an
		/// empty string. With the default block padding, a 20-byte input becomes 32 bytes, which is
		/// 44 Base64 characters.
		/// </summary>
		private string EncryptText(string sPlainText)
		{
			byte[] lKey = new byte[32]; // key placeholder
			byte[] lIV = new byte[16]; // IV placeholder
			string result;
			try
			{
				RijndaelManaged oRM = new RijndaelManaged();
				oRM.Mode = CipherMode.CBC;
				UTF8Encoding ByteConverter = new UTF8Encoding();
				ICryptoTransform encryptor = oRM.CreateEncryptor(lKey, lIV);
				MemoryStream msEncrypt = new MemoryStream();
				CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write);
				byte[] bIn = ByteConverter.GetBytes(sPlainText);
				csEncrypt.Write(bIn, 0, bIn.Length);
				// FlushFinalBlock writes the padded last block into msEncrypt; reading the stream
				// before this would leave that block out.
				csEncrypt.FlushFinalBlock();
				byte[] bOut = msEncrypt.ToArray();
				string sReturnEncryptValue = Convert.ToBase64String(bOut);
				msEncrypt.Close();
				csEncrypt.Close();
				result = sReturnEncryptValue;
			}
			catch (Exception)
			{
				result = string.Empty;
			}
			return result;
		}

		/// <summary>
		/// Builds an OLE DB connection string from the static objUtil's SQLProvider and the four
		/// given values, turning each null into an empty string, and tries to open it. Returns true
		/// only if Open succeeds. The connection is disposed in finally either way, so it never
		/// stays open after the test.
		/// </summary>
		private static bool Checkconnection(string SQLServerName, string SQlDatabase, string SQLUserName, string SQLPwds)
		{
			OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
			builder.Provider = fSetLibraryPath.objUtil.SQLProvider ?? string.Empty;
			builder.DataSource = SQLServerName ?? string.Empty;
			builder["Initial Catalog"] = SQlDatabase ?? string.Empty;
			builder["User ID"] = SQLUserName ?? string.Empty;
			builder["Password"] = SQLPwds ?? string.Empty;
			string constr = builder.ConnectionString;
			OleDbConnection conn = new OleDbConnection(constr);
			try
			{
				conn.Open();
			}
			catch (Exception ex)
			{
				// This is an exact text match. For user "abc", only the message "Login failed for
				// user 'abc'." gets the extra hint; any other wording, including a localized one,
				// shows the plain message.
				if (ex.Message.Equals("Login failed for user '" + SQLUserName + "'."))
				{
					Interaction.MsgBox("Error : " + ex.Message + "\r\nEither user name or password is incorrect. ", MsgBoxStyle.ApplicationModal, null);
				}
				else
				{
					Interaction.MsgBox("Error : " + ex.Message, MsgBoxStyle.ApplicationModal, null);
				}
				return false;
			}
			finally
			{
				conn.Dispose();
				conn = null;
			}
			return true;
		}

		/// <summary>
		/// Closes with Cancel without saving. The button also has DialogResult.Cancel set and is
		/// the form's CancelButton, so Escape does the same.
		/// </summary>
		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Opens on the current data path when there is one; Cancel leaves every box unchanged.
		/// Picking the data folder rewrites both sibling boxes unconditionally: each is set to the
		/// sibling folder under the same parent when it exists and cleared otherwise. The other two
		/// Access browse handlers differ here, since they only fill blank boxes.
		/// </summary>
		private void CommandCompDataPathBrowse_Click(object sender, global::System.EventArgs e)
		{
			this.FolderBrowserDialog1.Description = fSetLibraryPath.oResManager.GetString("SelectDataLibraryPath");
			if (!string.IsNullOrEmpty(this.TextCompDataPath.Text))
			{
				this.FolderBrowserDialog1.SelectedPath = this.TextCompDataPath.Text;
			}
			if (this.FolderBrowserDialog1.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}
			this.TextCompDataPath.Text = this.FolderBrowserDialog1.SelectedPath;
			string ParentFolder = this.FolderBrowserDialog1.SelectedPath;
			// This cuts after the last path separator (a backslash on Windows) and keeps it. For
			// example, "D:\HyDraw Library\Data" gives "D:\HyDraw Library\", so the sibling folders
			// can be found by appending a name. With no separator, LastIndexOf returns -1 and the
			// result is an empty string, so the check runs against the current directory.
			ParentFolder = ParentFolder.Substring(0, ParentFolder.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			if (Directory.Exists(ParentFolder + "Symbol Library"))
			{
				this.TextLibraryDataPath.Text = ParentFolder + "Symbol Library";
			}
			else
			{
				this.TextLibraryDataPath.Text = string.Empty;
			}
			if (Directory.Exists(ParentFolder + "SubSystems"))
			{
				this.TextStackDataPath.Text = ParentFolder + "SubSystems";
				return;
			}
			this.TextStackDataPath.Text = string.Empty;
		}

		/// <summary>
		/// Opens on the current symbol path, or else on the data path. After a choice, it fills the
		/// sub-system and data boxes from folders next to the chosen one, but only where those
		/// boxes are blank, so paths already set are kept. The chosen path is written last.
		/// </summary>
		private void CommandLibraryDataPathBrowse_Click(object sender, global::System.EventArgs e)
		{
			this.FolderBrowserDialog1.Description = fSetLibraryPath.oResManager.GetString("SelectSymbolLibraryPath");
			if (!string.IsNullOrEmpty(this.TextLibraryDataPath.Text))
			{
				this.FolderBrowserDialog1.SelectedPath = this.TextLibraryDataPath.Text;
			}
			else if (!string.IsNullOrEmpty(this.TextCompDataPath.Text))
			{
				this.FolderBrowserDialog1.SelectedPath = this.TextCompDataPath.Text;
			}
			if (this.FolderBrowserDialog1.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}
			string ParentFolder = this.FolderBrowserDialog1.SelectedPath;
			ParentFolder = ParentFolder.Substring(0, ParentFolder.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			// Example: picking "E:\Lib\Symbol Library" with a blank sub-system box fills in
			// "E:\Lib\SubSystems" if that folder exists; a non-blank box is left as it is.
			if (string.IsNullOrEmpty(this.TextStackDataPath.Text.Trim()) && Directory.Exists(ParentFolder + "SubSystems"))
			{
				this.TextStackDataPath.Text = ParentFolder + "SubSystems";
			}
			if (string.IsNullOrEmpty(this.TextCompDataPath.Text.Trim()) && Directory.Exists(ParentFolder + "Data"))
			{
				this.TextCompDataPath.Text = ParentFolder + "Data";
			}
			this.TextLibraryDataPath.Text = this.FolderBrowserDialog1.SelectedPath;
		}

		/// <summary>
		/// Mirrors the symbol handler for the sub-system box: it opens on the current sub-system
		/// path or the data path, fills blank symbol and data boxes from sibling folders, then sets
		/// the chosen path.
		/// </summary>
		private void CommandStackDataPathBrowse_Click(object sender, global::System.EventArgs e)
		{
			this.FolderBrowserDialog1.Description = fSetLibraryPath.oResManager.GetString("SelectSubSystemsPath");
			if (!string.IsNullOrEmpty(this.TextStackDataPath.Text))
			{
				this.FolderBrowserDialog1.SelectedPath = this.TextStackDataPath.Text;
			}
			else if (!string.IsNullOrEmpty(this.TextCompDataPath.Text))
			{
				this.FolderBrowserDialog1.SelectedPath = this.TextCompDataPath.Text;
			}
			if (this.FolderBrowserDialog1.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}
			string ParentFolder = this.FolderBrowserDialog1.SelectedPath;
			ParentFolder = ParentFolder.Substring(0, ParentFolder.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			if (string.IsNullOrEmpty(this.TextLibraryDataPath.Text.Trim()) && Directory.Exists(ParentFolder + "Symbol Library"))
			{
				this.TextLibraryDataPath.Text = ParentFolder + "Symbol Library";
			}
			if (string.IsNullOrEmpty(this.TextCompDataPath.Text.Trim()) && Directory.Exists(ParentFolder + "Data"))
			{
				this.TextCompDataPath.Text = ParentFolder + "Data";
			}
			this.TextStackDataPath.Text = this.FolderBrowserDialog1.SelectedPath;
		}

		/// <summary>
		/// Runs on Load, after the constructor has localized the controls. It sets the width to 645
		/// scaled for DPI and copies each saved path into its box only when that folder exists. It
		/// then checks the radio button that matches UseSQLLibrary. SQL server, user, password and
		/// database name are not loaded. Any exception is swallowed, keeping whatever was filled
		/// before it.
		/// </summary>
		private void fOptions_Load(object sender, global::System.EventArgs e)
		{
			try
			{
				// Example: at 144 DPI the factor is 1.5, so 645 gives 967.5, which Math.Round
				// turns into 968 because ties go to the even number.
				base.Width = (int)Math.Round(fSetLibraryPath.ChangeDimValueAccordingToDPI(645.0, this));
				CUtility objU = new CUtility();
				if (Directory.Exists(objU.DataPath))
				{
					this.TextCompDataPath.Text = objU.DataPath;
				}
				if (Directory.Exists(objU.SubSystemDataPath))
				{
					this.TextStackDataPath.Text = objU.SubSystemDataPath;
				}
				if (Directory.Exists(objU.SymbolLibraryPath))
				{
					this.TextLibraryDataPath.Text = objU.SymbolLibraryPath;
				}
				if (Directory.Exists(objU.SQLSymbolLibrary))
				{
					this.TextLibraryDataPathSQL.Text = objU.SQLSymbolLibrary;
				}
				if (Directory.Exists(objU.SQLSubSystemLibrary))
				{
					this.TextStackDataPathSQL.Text = objU.SQLSubSystemLibrary;
				}
				// Checking the SQL button raises CheckedChanged and runs VisiblePanle. When Access
				// is already checked from the designer, setting it again raises no event, so the
				// height is also set here directly.
				if (objU.UseSQLLibrary)
				{
					this.rdbbtnMSSQLSetLib.Checked = true;
					base.Height = (int)Math.Round(fSetLibraryPath.ChangeDimValueAccordingToDPI(343.0, this));
				}
				else
				{
					this.rdbbtnMSAcessSetLib.Checked = true;
					base.Height = (int)Math.Round(fSetLibraryPath.ChangeDimValueAccordingToDPI(299.0, this));
				}
				ToolTip tooltip1 = this.ToolTip1;
				// The tooltip is passed by ref through a local and written back, because a
				// property cannot be passed by ref; a ToolTip replaced by the call is kept.
				fSetLibraryPath.oResManager.UpdateToolTipFromResourseFile(base.Controls, ref tooltip1);
				this.ToolTip1 = tooltip1;
				objU = null;
			}
			catch (global::System.Exception)
			{
			}
		}

		/// <summary>
		/// Needs SetResourceManager first. It localizes the controls, the form title and the
		/// tooltips through ref locals, since properties cannot be passed by ref, and writes each
		/// returned value back. The Load handler is attached last.
		/// </summary>
		public fSetLibraryPath()
		{
			this.InitializeComponent();
			string localToHold = this.Text;
			fSetLibraryPath.oResManager.UpdateFromResourceFile(base.Controls, ref localToHold);
			this.Text = localToHold;
			ToolTip tooltip1 = this.ToolTip1;
			fSetLibraryPath.oResManager.UpdateToolTipFromResourseFile(base.Controls, ref tooltip1);
			this.ToolTip1 = tooltip1;
			base.Load += new EventHandler(this.fOptions_Load);
		}

		/// <summary>
		/// Switching options raises CheckedChanged on both buttons, once for the one unchecked and
		/// once for the one checked, so VisiblePanle runs twice. It reads only the SQL button's
		/// state, so both calls end in the same layout.
		/// </summary>
		private void rdbbtnMSAcessSetLib_CheckedChanged(object sender, EventArgs e)
		{
			this.VisiblePanle();
		}

		private void rdbbtnMSSQLSetLib_CheckedChanged(object sender, EventArgs e)
		{
			this.VisiblePanle();
		}

		/// <summary>
		/// Shows one panel, hides the other and docks the shown one left in Panel2, so it sits at
		/// the left edge of the narrowed form. It then sets the height: 343 for SQL, which has the
		/// extra server and credential rows, and 299 for Access, both DPI-scaled. Example at 120
		/// DPI: 343 × 1.25 = 428.75 rounds to 429, and 299 × 1.25 = 373.75 rounds to 374.
		/// </summary>
		private void VisiblePanle()
		{
			if (this.rdbbtnMSSQLSetLib.Checked)
			{
				this.PnlMSSQL.Visible = true;
				this.PnlMSAccess.Visible = false;
				this.PnlMSSQL.Dock = DockStyle.Left;
				base.Height = (int)Math.Round(fSetLibraryPath.ChangeDimValueAccordingToDPI(343.0, this));
			}
			else
			{
				this.PnlMSSQL.Visible = false;
				this.PnlMSAccess.Visible = true;
				this.PnlMSAccess.Dock = DockStyle.Left;
				base.Height = (int)Math.Round(fSetLibraryPath.ChangeDimValueAccordingToDPI(299.0, this));
			}
		}

		/// <summary>
		/// Multiplies the value by the horizontal DPI divided by 96, measured on a Graphics created
		/// from the control, so 96 DPI returns it unchanged. A null control returns the value
		/// unscaled. If creating or reading the Graphics throws, the result is 0.0.
		/// </summary>
		public static double ChangeDimValueAccordingToDPI(double Value, Control oControl)
		{
			double ReturnValue = 0.0;
			try
			{
				if (oControl != null)
				{
					Graphics ObjGrphcs = oControl.CreateGraphics();
					double dpiScale = ObjGrphcs.DpiX / 96f;
					ReturnValue = Value * dpiScale;
					ObjGrphcs.Dispose();
				}
				else
				{
					ReturnValue = Value;
				}
			}
			catch (Exception)
			{
			}
			return ReturnValue;
		}

		/// <summary>
		/// Turns off the new-folder button on the shared dialog; it stays off for later Access
		/// browses, because the same FolderBrowserDialog1 instance is reused. Opens on the current
		/// SQL symbol path only. On any result other than Cancel, it sets the box and fills a blank
		/// SQL sub-system box from a sibling "SubSystems" folder. The SQL panel has no data box, so
		/// none is filled.
		/// </summary>
		private void CommandLibraryDataPathBrowseSQL_Click(object sender, EventArgs e)
		{
			this.FolderBrowserDialog1.Description = fSetLibraryPath.oResManager.GetString("SelectSymbolLibraryPath");
			this.FolderBrowserDialog1.ShowNewFolderButton = false;
			if (!string.IsNullOrEmpty(this.TextLibraryDataPathSQL.Text))
			{
				this.FolderBrowserDialog1.SelectedPath = this.TextLibraryDataPathSQL.Text;
			}
			if (this.FolderBrowserDialog1.ShowDialog(this) != DialogResult.Cancel)
			{
				this.TextLibraryDataPathSQL.Text = string.Empty;
				this.TextLibraryDataPathSQL.Text = this.FolderBrowserDialog1.SelectedPath;
				string ParentFolder = this.FolderBrowserDialog1.SelectedPath;
				ParentFolder = ParentFolder.Substring(0, ParentFolder.LastIndexOf(Path.DirectorySeparatorChar) + 1);
				if (string.IsNullOrEmpty(this.TextStackDataPathSQL.Text.Trim()) && Directory.Exists(ParentFolder + "SubSystems"))
				{
					this.TextStackDataPathSQL.Text = ParentFolder + "SubSystems";
				}
			}
		}

		/// <summary>
		/// SQL counterpart for the sub-system box: after a choice, it sets the box and fills a
		/// blank SQL symbol box from a sibling "Symbol Library" folder.
		/// </summary>
		private void CommandStackDataPathBrowseSQL_Click(object sender, EventArgs e)
		{
			this.FolderBrowserDialog1.Description = fSetLibraryPath.oResManager.GetString("SelectSubSystemsPath");
			this.FolderBrowserDialog1.ShowNewFolderButton = false;
			if (!string.IsNullOrEmpty(this.TextStackDataPathSQL.Text))
			{
				this.FolderBrowserDialog1.SelectedPath = this.TextStackDataPathSQL.Text;
			}
			if (this.FolderBrowserDialog1.ShowDialog(this) != DialogResult.Cancel)
			{
				this.TextStackDataPathSQL.Text = string.Empty;
				this.TextStackDataPathSQL.Text = this.FolderBrowserDialog1.SelectedPath;
				string ParentFolder = this.FolderBrowserDialog1.SelectedPath;
				ParentFolder = ParentFolder.Substring(0, ParentFolder.LastIndexOf(Path.DirectorySeparatorChar) + 1);
				if (string.IsNullOrEmpty(this.TextLibraryDataPathSQL.Text.Trim()) && Directory.Exists(ParentFolder + "Symbol Library"))
				{
					this.TextLibraryDataPathSQL.Text = ParentFolder + "Symbol Library";
				}
			}
		}

		/// <summary>
		/// Created when the class is first used and shared by all instances; only Checkconnection
		/// reads it, for the OLE DB provider name. OK_Button_Click and the Load handler create
		/// their own CUtility instances instead.
		/// </summary>
		private static CUtility objUtil = new CUtility();

		/// <summary>
		/// Set only through SetResourceManager and read by every localized message, caption and
		/// tooltip in this form.
		/// </summary>
		private static ResManager oResManager;

		private IContainer components;

		private Button _OK_Button;

		private Button _Cancel_Button;

		private Label _Label25;

		private Label _Label16;

		private Label _Label11;

		private TextBox _TextCompDataPath;

		private Button _CommandCompDataPathBrowse;

		private TextBox _TextLibraryDataPath;

		private Button _CommandLibraryDataPathBrowse;

		private TextBox _TextStackDataPath;

		private Button _CommandStackDataPathBrowse;

		private FolderBrowserDialog _FolderBrowserDialog1;

		private ToolTip _ToolTip1;

		private Panel _Panel1;

		private Panel _PnlMSAccess;

		private Panel _PnlMSSQL;

		private TextBox _TxtLocalDatabasenameSQL;

		private TextBox _TxtLocalPwdSQL;

		private TextBox _TxtLocalUserNameSQL;

		private TextBox _TxtLocalServerNameSQL;

		private Button _CommandStackDataPathBrowseSQL;

		private TextBox _TextStackDataPathSQL;

		private Button _CommandLibraryDataPathBrowseSQL;

		private TextBox _TextLibraryDataPathSQL;

		private Label _LabelServerName;

		private Label _Label4;

		private Label _Label6;

		private Label _Label2;

		private Label _LabelUserName;

		private Label _LabelPassword;

		private Panel _PanelSelectDatabase;

		private GroupLine _GroupLine1;

		private GroupLine _LblDatabase;

		private RadioButton _rdbbtnMSAcessSetLib;

		private RadioButton _rdbbtnMSSQLSetLib;

		private Panel _Panel2;
	}
}
