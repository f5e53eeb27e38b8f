using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VestLocalization
{
	/// <summary>
	/// The program's strings. Every instance reads the same table, loaded once from the
	/// Strings.txt resource that ships with the program (Key=Value, one per line), so a data class
	/// and a form always get the same text for a key. A missing key gives null.
	/// Control captions are looked up by their text made into a key ("Link Accessory" gives
	/// LinkAccessory); a caption with no key keeps its text.
	/// </summary>
	public class ResManager
	{
		private static Dictionary<string, string> strings;

		public ResManager()
		{
			if (strings == null)
				strings = LoadStrings();
		}

		private static Dictionary<string, string> LoadStrings()
		{
			var table = new Dictionary<string, string>(StringComparer.Ordinal);
			using (Stream stream = typeof(ResManager).Assembly.GetManifestResourceStream("VestLocalization.Strings.txt"))
			using (var reader = new StreamReader(stream, Encoding.UTF8))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					int separator = line.IndexOf('=');
					if (separator > 0)
						table[line.Substring(0, separator)] = line.Substring(separator + 1).Replace("\\n", Environment.NewLine);
				}
			}
			return table;
		}

		public string GetString(string key)
		{
			string value;
			return key != null && strings.TryGetValue(key, out value) ? value : null;
		}

		public CultureInfo GetEnCurrentCulture()
		{
			return new CultureInfo("en-US");
		}

		/// <summary>Translates the caption and the text of every control in the collection and in the containers below it; combo box items stay as they are.</summary>
		public void UpdateFromResourceFile(Control.ControlCollection controls, ref string caption)
		{
			caption = Translate(caption);
			foreach (Control control in controls)
			{
				if (!(control is ComboBox) && !(control is TextBoxBase) && !(control is NumericUpDown))
					control.Text = Translate(control.Text);
				if (control is ToolStrip strip)
					UpdateItems(strip.Items);
				else if (control is ListView list)
					foreach (ColumnHeader column in list.Columns)
						column.Text = Translate(column.Text);
				else if (control is DataGridView grid)
					foreach (DataGridViewColumn column in grid.Columns)
						column.HeaderText = Translate(column.HeaderText);
				if (control.ContextMenuStrip != null)
					UpdateContexControls(control.ContextMenuStrip);
				string unused = null;
				UpdateFromResourceFile(control.Controls, ref unused);
			}
		}

		public void UpdateToolTipFromResourseFile(Control.ControlCollection controls, ref ToolTip tip)
		{
			if (tip == null)
				return;
			foreach (Control control in controls)
			{
				string text = tip.GetToolTip(control);
				if (!string.IsNullOrEmpty(text))
					tip.SetToolTip(control, Translate(text));
				UpdateToolTipFromResourseFile(control.Controls, ref tip);
			}
		}

		public void UpdateContexControls(ContextMenuStrip menu)
		{
			if (menu != null)
				UpdateItems(menu.Items);
		}

		private void UpdateItems(ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
			{
				item.Text = Translate(item.Text);
				item.ToolTipText = Translate(item.ToolTipText);
				if (item is ToolStripDropDownItem dropDown)
					UpdateItems(dropDown.DropDownItems);
			}
		}

		private string Translate(string text)
		{
			if (string.IsNullOrEmpty(text))
				return text;
			var key = new StringBuilder();
			bool startOfWord = true;
			foreach (char c in text)
			{
				if (char.IsLetterOrDigit(c))
				{
					key.Append(startOfWord ? char.ToUpperInvariant(c) : c);
					startOfWord = false;
				}
				else
					startOfWord = true;
			}
			string value = GetString(key.ToString());
			if (value == null)
				return text;
			// Punctuation around the words ("Name:", "...") stays as the caption had it.
			int start = 0, end = text.Length;
			while (start < end && !char.IsLetterOrDigit(text[start])) start++;
			while (end > start && !char.IsLetterOrDigit(text[end - 1])) end--;
			return text.Substring(0, start) + value + text.Substring(end);
		}
	}
}
