using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using VestLocalization;

namespace FenroVel.ExportToXML
{
	/// <summary>
	/// Writes the models of the Manage Model Data search, with the columns chosen in the XML export
	/// settings, to an XML file the user names.
	/// </summary>
	public class DGV_To_XML
	{
		private readonly ResManager resManager = new ResManager();

		/// <summary>
		/// Asks for the file (the caption titles the dialog and the messages), writes it and reports.
		/// </summary>
		public void DGV_XML(DataTable table, string caption)
		{
			if (table == null || table.Rows.Count == 0)
			{
				Interaction.MsgBox(resManager.GetString("ThereAreNoModelsAvailable"), MsgBoxStyle.ApplicationModal, caption);
				return;
			}
			using (var dialog = new SaveFileDialog { Title = caption, DefaultExt = ".xml", AddExtension = true, Filter = "XML File (*.xml)|*.xml" })
			{
				if (dialog.ShowDialog() != DialogResult.OK)
					return;
				WriteModels(table, dialog.FileName);
			}
			Interaction.MsgBox(resManager.GetString("DataExportedSuccessfully"), MsgBoxStyle.ApplicationModal, caption);
		}

		/// <summary>
		/// One Model element per row under Models, with one element per column named after the column
		/// (made a valid XML name: "Model Code" gives Model_x0020_Code); an empty value gives an empty element.
		/// </summary>
		internal static void WriteModels(DataTable table, string fileName)
		{
			using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
			{
				writer.WriteStartElement("Models");
				foreach (DataRow row in table.Rows)
				{
					writer.WriteStartElement("Model");
					foreach (DataColumn column in table.Columns)
						writer.WriteElementString(XmlConvert.EncodeLocalName(column.ColumnName), Convert.ToString(row[column]));
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
	}
}
