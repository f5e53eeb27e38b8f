/*
 * Shows a dialog that migrates the databases in a data folder, with an optional file backup first.
 * The constructor picks the data path, falling back to a utility default when none is given, then
 * localizes the controls and wires the button handlers. On load, a default backup folder is
 * proposed next to the data folder. OK copies files when the box is checked, runs three migration
 * stages that record any failure in bMigrationFailed, and closes with OK or Abort based on that
 * flag; Cancel closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	[DesignerGenerated()]
	public class FUpdateData : Form
	{
		/// <summary>
		/// Data folder that every backup and migration step reads from; set once in the
		/// constructor.
		/// </summary>
		private string oDataPath;
		/// <summary>
		/// Cleared at the start of each OK click and set by any failing migration stage; the backup
		/// step never sets it.
		/// </summary>
		private bool bMigrationFailed;
		private IContainer components;
		private Button _butCancel;
		private Button _butOK;
		internal Label Label1;
		internal Label Label2;
		internal CheckBox chkBackupFiles;
		private Button _cmdBrowse;
		private TextBox _txtbackupPath;
		internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this._butCancel = new Button();
			this._butCancel.Click += new EventHandler(butCancel_Click);
			this._butOK = new Button();
			this._butOK.Click += new EventHandler(butOK_Click);
			this.Label1 = new Label();
			this.Label2 = new Label();
			this.chkBackupFiles = new CheckBox();
			this._cmdBrowse = new Button();
			this._cmdBrowse.Click += new EventHandler(cmdBrowse_Click);
			this._txtbackupPath = new TextBox();
			this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// butCancel
			// 
			this._butCancel.BackColor = System.Drawing.SystemColors.Control;
			this._butCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this._butCancel.DialogResult = DialogResult.Cancel;
			this._butCancel.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._butCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this._butCancel.Location = new System.Drawing.Point(376, 96);
			this._butCancel.Name = "_butCancel";
			this._butCancel.AccessibleName = "butCancel";
			this._butCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._butCancel.Size = new System.Drawing.Size(75, 25);
			this._butCancel.TabIndex = 2;
			this._butCancel.Text = "Cancel";
			this._butCancel.UseVisualStyleBackColor = true;
			// 
			// butOK
			// 
			this._butOK.BackColor = System.Drawing.SystemColors.Control;
			this._butOK.Cursor = System.Windows.Forms.Cursors.Default;
			this._butOK.DialogResult = DialogResult.OK;
			this._butOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._butOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this._butOK.Location = new System.Drawing.Point(296, 96);
			this._butOK.Name = "_butOK";
			this._butOK.AccessibleName = "butOK";
			this._butOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._butOK.Size = new System.Drawing.Size(75, 25);
			this._butOK.TabIndex = 3;
			this._butOK.Text = "OK";
			this._butOK.UseVisualStyleBackColor = true;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(7, 8);
			this.Label1.Name = "Label1";
			this.Label1.AccessibleName = "Label1";
			this.Label1.Size = new System.Drawing.Size(331, 26);
			this.Label1.TabIndex = 4;
			this.Label1.Text = "Your database need to migrate to compatible with the curent version.\r\n ";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(25, 47);
			this.Label2.Name = "Label2";
			this.Label2.AccessibleName = "Label2";
			this.Label2.Size = new System.Drawing.Size(102, 13);
			this.Label2.TabIndex = 21;
			this.Label2.Text = "Location for backup";
			// 
			// chkBackupFiles
			// 
			this.chkBackupFiles.AutoSize = true;
			this.chkBackupFiles.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkBackupFiles.Checked = true;
			this.chkBackupFiles.CheckState = CheckState.Checked;
			this.chkBackupFiles.Location = new System.Drawing.Point(10, 27);
			this.chkBackupFiles.Name = "chkBackupFiles";
			this.chkBackupFiles.AccessibleName = "chkBackupFiles";
			this.chkBackupFiles.Size = new System.Drawing.Size(186, 17);
			this.chkBackupFiles.TabIndex = 20;
			this.chkBackupFiles.Text = "Create a backup before migrating.";
			this.chkBackupFiles.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkBackupFiles.UseVisualStyleBackColor = true;
			// 
			// cmdBrowse
			// 
			this._cmdBrowse.BackColor = System.Drawing.SystemColors.Control;
			this._cmdBrowse.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmdBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdBrowse.Location = new System.Drawing.Point(376, 59);
			this._cmdBrowse.Name = "_cmdBrowse";
			this._cmdBrowse.AccessibleName = "cmdBrowse";
			this._cmdBrowse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdBrowse.Size = new System.Drawing.Size(75, 25);
			this._cmdBrowse.TabIndex = 23;
			this._cmdBrowse.Text = "Browse...";
			this._cmdBrowse.UseVisualStyleBackColor = true;
			// 
			// txtbackupPath
			// 
			this._txtbackupPath.AcceptsReturn = true;
			this._txtbackupPath.BackColor = SystemColors.Window;
			this._txtbackupPath.Cursor = Cursors.IBeam;
			this._txtbackupPath.ForeColor = SystemColors.WindowText;
			this._txtbackupPath.Location = new System.Drawing.Point(28, 63);
			this._txtbackupPath.MaxLength = 0;
			this._txtbackupPath.Name = "_txtbackupPath";
			this._txtbackupPath.AccessibleName = "txtbackupPath";
			this._txtbackupPath.RightToLeft = RightToLeft.No;
			this._txtbackupPath.Size = new System.Drawing.Size(342, 20);
			this._txtbackupPath.TabIndex = 22;
			// 
			// FUpdateData
			// 
			this.AcceptButton = this._butOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._butCancel;
			this.ClientSize = new System.Drawing.Size(460, 130);
			this.Controls.Add(this.chkBackupFiles);
			this.Controls.Add(this._cmdBrowse);
			this.Controls.Add(this._txtbackupPath);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this._butCancel);
			this.Controls.Add(this._butOK);
			this.Controls.Add(this.Label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FUpdateData";
			this.AccessibleName = "FUpdateData";
			this.Text = "Migrate Data";
			this.Load += new EventHandler(FUpdateData_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
        }
		/// <summary>
		/// Each of these setters detaches Click from the old button before attaching it to the new
		/// one, so a button never carries the handler twice.
		/// </summary>
		public virtual Button butCancel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _butCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_butCancel != null)
				{
					_butCancel.Click -= butCancel_Click;
				}

				_butCancel = value;
				if (_butCancel != null)
				{
					_butCancel.Click += butCancel_Click;
				}
			}
		}

		public virtual Button butOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _butOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_butOK != null)
				{
					_butOK.Click -= butOK_Click;
				}

				_butOK = value;
				if (_butOK != null)
				{
					_butOK.Click += butOK_Click;
				}
			}
		}

		public virtual Button cmdBrowse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cmdBrowse;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdBrowse != null)
				{
					_cmdBrowse.Click -= cmdBrowse_Click;
				}

				_cmdBrowse = value;
				if (_cmdBrowse != null)
				{
					_cmdBrowse.Click += cmdBrowse_Click;
				}
			}
		}

		public virtual TextBox txtbackupPath
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtbackupPath;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtbackupPath = value;
			}
		}

		/// <summary>
		/// An empty or null DataPath is replaced by the utility's DataPath, so oDataPath is set
		/// before Load runs.
		/// </summary>
		public FUpdateData(string DataPath = "")
		{
			resManager = new ResManager();
			InitializeComponent();
			string tmpstr = this.Text;
			// Localization runs while the controls still carry their underscored names, because
			// the renames happen further down.
			resManager.UpdateFromResourceFile(this.Controls , ref tmpstr);
			this.Text = tmpstr;
			if ((string.IsNullOrEmpty(DataPath)))
			{
				HyDrawLibraryManager_Utility.CUtility obj = new HyDrawLibraryManager_Utility.CUtility();
				DataPath = obj.DataPath;
				obj = null;
			}

			oDataPath = DataPath;
			// Assigning the same button back through its property removes the Click handler added
			// in InitializeComponent and adds it again, leaving exactly one handler.
			butCancel = _butCancel;
			butOK = _butOK;
			cmdBrowse = _cmdBrowse;
			txtbackupPath = _txtbackupPath;
			_butCancel.Name = "butCancel";
			_butOK.Name = "butOK";
			_cmdBrowse.Name = "cmdBrowse";
			_txtbackupPath.Name = "txtbackupPath";
		}

			private VestLocalization.ResManager resManager;

		private void cmdBrowse_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog.Description = resManager.GetString("SelectFolder");
			if ((FolderBrowserDialog.ShowDialog() == DialogResult.OK))
			{
				string strpath = FolderBrowserDialog.SelectedPath;
				// The box gets the path with one trailing backslash removed, while the dialog
				// keeps the trimmed path that may still end in a backslash.
				txtbackupPath.Text = UnqualifyPath(ref strpath);
				FolderBrowserDialog.SelectedPath = strpath;
			}
		}

		/// <summary>
		/// Trims the path and, through the ref parameter, hands the trimmed value back; for example
		/// " C:\Backup\ " returns "C:\Backup" and leaves "C:\Backup\" in strpath.
		/// </summary>
		private string UnqualifyPath(ref string strpath)
		{
			strpath = strpath.Trim();
			if (strpath.Length > 0 && strpath.EndsWith("\\"))
			{
				return strpath.Substring(0, strpath.Length - 1);
			}
			else
			{
				return strpath;
			}
		}

		private void FUpdateData_Load(object sender, System.EventArgs e)
		{
			string sBackupPath = oDataPath;
			// Removes every "\Data" from the path, so C:\Lib\Data gives C:\Lib and the proposed
			// backup folder is C:\Lib\Backup.
			sBackupPath = sBackupPath.Replace(Path.DirectorySeparatorChar + "Data", "");
			txtbackupPath.Text = sBackupPath + "\\Backup";
			butOK.Enabled = true;
		}

		private void butOK_Click(object sender, System.EventArgs e)
		{
			// The OK button's own DialogResult is applied before this handler runs, so the
			// assignment below decides the final result.
			bMigrationFailed = false;
			if (chkBackupFiles.Checked)
			{
				BackupFiles(oDataPath);
			}
			// Migration runs even when the backup was cancelled part way, because BackupFiles
			// reports nothing back.
			UpdateforCAD2018();
			// The dialog reports OK only when all three migration stages succeeded.
			this.DialogResult = bMigrationFailed ? DialogResult.Abort : DialogResult.OK;
			this.Close();
		}

		private void UpdateforCAD2018()
		{
			// Each of the three stages has its own try block. A failure in the first stage stops
			// the later stages; failures in every stage are reported.
			try
			{
				// The data-path stage must succeed: its catch returns, so the component and
				// subsystem stages never run after it fails.
				HyDrawGenData oGenData = new HyDrawGenData(oDataPath, null, 0);
				oGenData.UpdateConnectionLineAsperISO(oDataPath);
				oGenData.UpdateTablesToHyDrawDataForHyDrawCAD2018(oDataPath);
				oGenData.UpdateLibraryDetailsForHyDrawCAD2018();
				oGenData.Dispose();
				oGenData = null;
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, this.Text);
				bMigrationFailed = true;
				return;
			}

			try
			{
				ComponentData oCompData = new ComponentData(oDataPath, null, 0);
				oCompData.UpdateTablesToComponentDataForHyDrawCAD2018();
				oCompData.UpdateTablesToComponentDataForHyDrawCAD2018ComponentTypeGroup();
				oCompData.InsertComponentGroupIDInComponentTable();
				InsertdefaultSubsysComponentGroup(oCompData);
				oCompData.Dispose();
				oCompData = null;
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, this.Text);
				bMigrationFailed = true;
			}

			try
			{
				string sSubSystemDataPath = oDataPath;
				// The subsystem database is looked up in a SubSystems folder beside Data, in the
				// same way as BackupFiles.
				sSubSystemDataPath = sSubSystemDataPath.Replace(Path.DirectorySeparatorChar + "Data", Path.DirectorySeparatorChar + "SubSystems");
				SubSystemsData oSubSystemData = new SubSystemsData(sSubSystemDataPath, oDataPath, null, 0);
				oSubSystemData.UpdateTablesToHyDrawDataForHyDrawCAD2018SubSystem(oDataPath, sSubSystemDataPath);
				oSubSystemData.Dispose();
				oSubSystemData = null;
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, this.Text);
				bMigrationFailed = true;
			}
		}

		/// <summary>
		/// Errors here are shown but do not set bMigrationFailed, so they cannot change the dialog
		/// result.
		/// </summary>
		public void UpdateforCAD2019()
		{
			try
			{
				ComponentData oCompData = new ComponentData(oDataPath, null, 0);
				oCompData.UpdateComponentTypeGroupTableForHyDrawCAD2019();
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, this.Text);
			}
		}

		/// <summary>
		/// Adds five groups, each with its display name, a code that is the name without spaces,
		/// and the same flag values.
		/// </summary>
		private void InsertdefaultSubsysComponentGroup(ComponentData oCompData)
		{
			string sGrpName = "Manifold Assembly";
			string sGrpCode = "ManifoldAssembly";
			oCompData.InsertComponentGroup(sGrpName, sGrpCode, true, true, false, false, true);
			sGrpName = "Power Unit";
			sGrpCode = "PowerUnit";
			oCompData.InsertComponentGroup(sGrpName, sGrpCode, true, true, false, false, true);
			sGrpName = "Sectional Valve Assembly";
			sGrpCode = "SectionalValveAssembly";
			oCompData.InsertComponentGroup(sGrpName, sGrpCode, true, true, false, false, true);
			sGrpName = "Pump Motor Assembly";
			sGrpCode = "PumpMotorAssembly";
			oCompData.InsertComponentGroup(sGrpName, sGrpCode, true, true, false, false, true);
			sGrpName = "Valve Stack Assembly";
			sGrpCode = "ValveStackAssembly";
			oCompData.InsertComponentGroup(sGrpName, sGrpCode, true, true, false, false, true);
		}

		private void BackupFiles(string mvarDataPath)
		{
			string oldPath = mvarDataPath;
			// The subsystem menu files sit in a sibling of the data folder. For example,
			// C:\Lib\Data becomes C:\Lib\SubSystems\MenuData.
			string oldpathSubSysdata = mvarDataPath.Replace(Path.DirectorySeparatorChar + "Data", Path.DirectorySeparatorChar + "SubSystems");
			oldpathSubSysdata = oldpathSubSysdata + "\\MenuData";
			// The backup goes to basepath\data and basepath\Subsystems\MenuData, and each folder
			// is created when it is missing.
			string basepath = txtbackupPath.Text.Trim();
			if (!Directory.Exists(basepath))
				Directory.CreateDirectory(basepath);

			string masterdata = basepath + "\\data";
			if (!Directory.Exists(masterdata))
				Directory.CreateDirectory(masterdata);
			string Subsysdata = basepath + "\\Subsystems\\MenuData";
			if (!Directory.Exists(Subsysdata))
				Directory.CreateDirectory(Subsysdata);

			var DirJobToBackup = new DirectoryInfo(oldPath);
			// Only files directly in the data folder are copied, with overwrite on; subfolders are
			// not copied.
			foreach (FileInfo file in DirJobToBackup.GetFiles())
			{
				try
				{
					file.CopyTo(masterdata + "\\" + file.Name, true);
				}
				catch (Exception ex)
				{
					string sMsg = resManager.GetString("FollowingErrorOccurredWhileCopying") + " " + file.Name + ".";
					sMsg = sMsg + Environment.NewLine + ex.Message;
					sMsg = sMsg + Environment.NewLine + Environment.NewLine;
					sMsg = sMsg + resManager.GetString("ClickOkToContinue");
					if ((Interaction.MsgBox(sMsg, MsgBoxStyle.OkCancel, this.Text) == MsgBoxResult.Cancel))
					{
						// Cancel here ends the whole backup, so the subsystem files are skipped as
						// well.
						return;
					}
				}
			}

			DirJobToBackup = new DirectoryInfo(oldpathSubSysdata);
			// A missing subsystem menu folder is skipped silently, though its backup folder was
			// already created.
			if (DirJobToBackup.Exists)
			foreach (FileInfo file in DirJobToBackup.GetFiles())
			{
				try
				{
					file.CopyTo(Subsysdata + "\\" + file.Name, true);
				}
				catch (Exception ex)
				{
					string sMsg = resManager.GetString("FollowingErrorOccurredWhileCopying") + " " + file.Name + ".";
					sMsg = sMsg + Environment.NewLine + ex.Message;
					sMsg = sMsg + Environment.NewLine + Environment.NewLine;
					sMsg = sMsg + resManager.GetString("ClickOkToContinue");
					if ((Interaction.MsgBox(sMsg, MsgBoxStyle.OkCancel, this.Text) == MsgBoxResult.Cancel))
					{
						// Cancel stops only the rest of this loop, which is the last step of the
						// backup.
						break;
					}
				}
			}
		}

		private void butCancel_Click(object sender, System.EventArgs e)
		{
			// The form is closed without any copy or migration, so the caller sees Cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
