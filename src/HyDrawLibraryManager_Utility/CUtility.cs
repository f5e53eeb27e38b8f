using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace HyDrawLibraryManager_Utility
{
	/// <summary>
	/// The library settings: where the library's folders are and which back end holds the data.
	/// They are kept as Name=Value lines in Settings.txt in the user's settings folder
	/// (LocalSettingsPath). Each instance reads the file when it is made, so it sees what was last
	/// saved. With no file yet, the folders are those of the default library (DefaultLibrary.Folder).
	/// SQLUserName and SQLPassword hold what the callers give, which is already encrypted.
	/// </summary>
	public class CUtility
	{
		/// <summary>Set when the CAD program hands in its own settings: the defaults are then not copied into the user's settings file.</summary>
		public static bool DontCopyFiles;

		private const string ProgramFolder = "Fabrikam\\HyDraw Library Manager 2026";
		private const string SettingsFileName = "Settings.txt";

		public string DataPath { get; set; }
		public string SymbolLibraryPath { get; set; }
		public string SubSystemDataPath { get; set; }
		public bool UseSQLLibrary { get; set; }
		public string SQLServerName { get; set; }
		public string SQLUserName { get; set; }
		public string SQLPassword { get; set; }
		public string SQLComponentData { get; set; }
		public string SQLGeometryData { get; set; }
		public string SQLHyDrawData { get; set; }
		public string SQLSymbolLibrary { get; set; }
		public string SQLSubSystemLibrary { get; set; }

		public string GlobalSettingsPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ProgramFolder);
		public string LocalSettingsPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ProgramFolder);
		public string AccessProvider => "Microsoft.ACE.OLEDB.12.0";
		public string SQLProvider => "SQLOLEDB";

		public CUtility()
		{
			string library = FenroVel.DefaultLibrary.Folder;
			DataPath = Path.Combine(library, "Data");
			SymbolLibraryPath = Path.Combine(library, "Symbol Library");
			SubSystemDataPath = Path.Combine(library, "SubSystems");
			SQLServerName = SQLUserName = SQLPassword = SQLComponentData = SQLGeometryData = SQLHyDrawData = SQLSymbolLibrary = SQLSubSystemLibrary = string.Empty;
			string file = Path.Combine(LocalSettingsPath, SettingsFileName);
			if (!File.Exists(file))
			{
				if (!DontCopyFiles)
					SaveConfigFile("");
				return;
			}
			var values = new Dictionary<string, string>();
			foreach (string line in File.ReadAllLines(file))
			{
				int separator = line.IndexOf('=');
				if (separator > 0)
					values[line.Substring(0, separator)] = line.Substring(separator + 1);
			}
			foreach (var property in GetType().GetProperties())
			{
				string value;
				if (property.CanWrite && values.TryGetValue(property.Name, out value))
					property.SetValue(this, property.PropertyType == typeof(bool) ? (object)(value == bool.TrueString) : value);
			}
		}

		/// <summary>Writes every setting; an empty path means the user's settings file.</summary>
		public void SaveConfigFile(string path)
		{
			if (string.IsNullOrEmpty(path))
				path = Path.Combine(LocalSettingsPath, SettingsFileName);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			var lines = new List<string>();
			foreach (var property in GetType().GetProperties())
				if (property.CanWrite)
					lines.Add(property.Name + "=" + property.GetValue(this));
			File.WriteAllLines(path, lines);
		}

		/// <summary>The full folder path, with variables expanded and no separator at the end.</summary>
		public string UnqualifyPath(string path)
		{
			if (string.IsNullOrWhiteSpace(path))
				return string.Empty;
			return Path.GetFullPath(Environment.ExpandEnvironmentVariables(path.Trim())).TrimEnd('\\', '/');
		}

		public static double ChangeDimValueAccordingToDPI(double value, Control control)
		{
			return FenroVel.CustomMsgBox.ChangeDimValueAccordingToDPI(value, control);
		}

		/// <summary>Moves the form so that it lies wholly on the screen that holds the most of it.</summary>
		public static void GetFormLocationAsPerScreen(Form form)
		{
			var area = Screen.FromControl(form).WorkingArea;
			int left = Math.Max(area.Left, Math.Min(form.Left, area.Right - form.Width));
			int top = Math.Max(area.Top, Math.Min(form.Top, area.Bottom - form.Height));
			form.Location = new System.Drawing.Point(left, top);
		}
	}
}
