using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using FenroVel;
using HyDrawSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace HyDraw_ImportModelData
{
	/// <summary>
	/// "Import from Excel": adds the rows of the first sheet of a workbook to the library, either as
	/// models (Manage Model Data) or as pipes, tubes or hoses of the line type chosen
	/// (fManageConnectionLines). Row 1 holds the headers: the property display (or internal) names,
	/// as the Excel export of Manage Model Data writes them, with its "Component Types" column; other
	/// columns (ModelCodeID, linked items) are not read. A row with a mistake is listed with its number
	/// and left out; the others are saved. The dialog closes with OK when no row was left out, and
	/// Close gives OK when any row was imported.
	/// </summary>
	public class ImportfromExcel : Form
	{
		private static ResManager resManager;
		private readonly bool mvarIsConnections;
		private readonly int mvarApplicationID;
		private readonly string mvarComponentType = string.Empty;
		private readonly bool mvarIsSubSystem;
		private readonly bool mvarModelWithSymbol;
		private string mvarSelectedConnectorType = string.Empty;
		private int mvarImported;
		internal TextBox txtFile;
		internal Button butBrowse;
		internal Label lblLineType;
		internal ComboBox cmbLineType;
		internal TextBox txtReport;
		internal Button butImport;
		internal Button butClose;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		/// <summary>
		/// Models of the application, of the types the screen lists (sub-system types, accessory types or
		/// types with symbols); componentType is the type of rows with no type column, if any.
		/// </summary>
		public ImportfromExcel(int applicationID, string componentType, bool isSubSystem, bool modelWithSymbol) : this()
		{
			mvarApplicationID = applicationID;
			mvarComponentType = componentType;
			mvarIsSubSystem = isSubSystem;
			mvarModelWithSymbol = modelWithSymbol;
		}

		/// <summary>Pipes, tubes and hoses when isConnections; the form is always shown as a dialog.</summary>
		public ImportfromExcel(bool showAsDialog, bool isConnections) : this()
		{
			mvarIsConnections = isConnections;
		}

		private ImportfromExcel()
		{
			InitializeComponent();
			string caption = Text;
			resManager.UpdateFromResourceFile(Controls, ref caption);
			Text = caption;
		}

		/// <summary>The line type (as the line-type list shows it) of the last import.</summary>
		public string SelectedConnectorType
		{
			get { return mvarSelectedConnectorType; }
		}

		private void ImportfromExcel_Load(object sender, EventArgs e)
		{
			lblLineType.Visible = cmbLineType.Visible = mvarIsConnections;
			if (!mvarIsConnections)
				return;
			using (var data = new HyDrawGenData(""))
			{
				foreach (DataRow row in ((DataTable)data.GetConnectionLineType()).Rows)
					cmbLineType.Items.Add(row["LineType"]);
			}
			if (cmbLineType.Items.Count > 0)
				cmbLineType.SelectedIndex = 0;
		}

		private void butBrowse_Click(object sender, EventArgs e)
		{
			using (var dialog = new OpenFileDialog { Filter = "Excel File (*.xlsx)|*.xlsx", FileName = txtFile.Text })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					txtFile.Text = dialog.FileName;
			}
		}

		private void butImport_Click(object sender, EventArgs e)
		{
			if (!File.Exists(txtFile.Text))
			{
				Interaction.MsgBox(resManager.GetString("TheSystemCannotFindTheFileSpecified"), MsgBoxStyle.ApplicationModal, Text);
				return;
			}
			var report = new List<string>();
			int imported;
			using (var workbook = new XLWorkbook(txtFile.Text))
			{
				IXLWorksheet sheet = workbook.Worksheet(1);
				imported = mvarIsConnections ? ImportConnectionLines(sheet, cmbLineType.Text, report) : ImportModels(sheet, report);
			}
			mvarImported += imported;
			report.Insert(0, imported + " " + resManager.GetString("RowsImported"));
			txtReport.Lines = report.ToArray();
			if (report.Count == 1)
				DialogResult = DialogResult.OK;
		}

		private void butClose_Click(object sender, EventArgs e)
		{
			DialogResult = mvarImported > 0 ? DialogResult.OK : DialogResult.Cancel;
		}

		/// <summary>The column of each header (its display name, or internal name, without a " {unit}" part), by internal name.</summary>
		private static Dictionary<string, int> ReadHeaders(IXLWorksheet sheet, DataTable names)
		{
			var columns = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			foreach (IXLCell cell in sheet.Row(1).CellsUsed())
			{
				string header = cell.GetString().Split(new[] { " {" }, StringSplitOptions.None)[0].Trim();
				foreach (DataRow name in names.Rows)
				{
					if (string.Equals(header, Convert.ToString(name["DisplayName"]), StringComparison.OrdinalIgnoreCase) || string.Equals(header, Convert.ToString(name["InternalName"]), StringComparison.OrdinalIgnoreCase))
						columns[Convert.ToString(name["InternalName"])] = cell.Address.ColumnNumber;
				}
			}
			return columns;
		}

		private static string Value(IXLRow row, Dictionary<string, int> columns, string internalName)
		{
			return columns.TryGetValue(internalName, out int column) ? row.Cell(column).GetString().Trim() : string.Empty;
		}

		private static string RowText(IXLRow row)
		{
			return resManager.GetString("Row") + " " + row.RowNumber() + ": ";
		}

		/// <summary>
		/// Each row is checked as Save As New Model checks a model (known type, model code, model family,
		/// description and manufacturer given, the manufacturer in the list, the model code new), then
		/// saved with InsertCompData in the library's unit.
		/// </summary>
		internal int ImportModels(IXLWorksheet sheet, List<string> report)
		{
			int imported = 0;
			using (var data = new ComponentData(""))
			using (var general = new HyDrawGenData(""))
			{
				var unitType = general.GetCurrentDataUnitType();
				DataTable types = mvarIsSubSystem ? data.GetComponentType(mvarApplicationID, true)
					: !mvarModelWithSymbol ? data.GetAllComponentType(mvarApplicationID, false) : data.GetComponentTypesWithSymbol(mvarApplicationID, false);
				var typeNames = types.Rows.Cast<DataRow>().Select(type => Convert.ToString(type["ComponentType"])).ToList();
				Dictionary<string, int> columns = ReadHeaders(sheet, data.GetPropertiesDisplayNameAndInternalName());
				IXLCell typeHeader = sheet.Row(1).CellsUsed().FirstOrDefault(cell => cell.GetString().Trim() == resManager.GetString("ComponentTypes"));
				foreach (IXLRow row in sheet.RowsUsed().Where(row => row.RowNumber() > 1))
				{
					string compType = typeHeader != null ? row.Cell(typeHeader.Address.ColumnNumber).GetString().Trim() : mvarComponentType;
					if (!typeNames.Contains(compType))
					{
						report.Add(RowText(row) + resManager.GetString("ComponentType") + " " + compType + " " + resManager.GetString("DoesNotExist"));
						continue;
					}
					int compTypeID = data.GetCompTypeIDFromCompType(compType, mvarApplicationID);
					var model = new Properties();
					foreach (DataRow property in data.GetComponentModelProperties(compTypeID).Rows)
					{
						string internalName = Convert.ToString(property["InternalName"]);
						model.AddProperty(new PropertySpec
						{
							InternalName = internalName,
							Name = Convert.ToString(property["DisplayName"]),
							Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(property["PropertyDataType"]),
							Value = Value(row, columns, internalName)
						});
					}
					string missing = string.Empty;
					string modelCode = model.Item("ModelCode").Value, manufacturer = model.Item("Manufacturer").Value;
					if (!MComponent.ValidateForRequiredData(model, ref missing))
						report.Add(RowText(row) + resManager.GetString("Enter") + " " + missing + ".");
					else if (!data.IsManufacturerExists(manufacturer))
						report.Add(RowText(row) + resManager.GetString("Manufacturer") + " " + manufacturer + " " + resManager.GetString("DoesNotExist"));
					else if (data.getModelCodeIDbyModelCode(modelCode) > 0)
						report.Add(RowText(row) + modelCode + ": " + resManager.GetString("ComponentsOrAccessoriesOrSubSystemWithSameModelCodeAlreadyExists"));
					else if (data.InsertCompData(model, compTypeID, mvarApplicationID, unitType))
						imported++;
					else
						report.Add(RowText(row) + resManager.GetString("ErrorOccurredWhileAddingTheData"));
				}
			}
			return imported;
		}

		/// <summary>
		/// Each row is checked as the connection-line screen checks a new line (the values it requires
		/// given: pressure, nominal size, OD and ID, and for pipes and tubes wall thickness and a material
		/// of the list; the key new), then saved: the key (material, pressure, nominal size) and each
		/// other value given.
		/// </summary>
		internal int ImportConnectionLines(IXLWorksheet sheet, string lineType, List<string> report)
		{
			int imported = 0;
			mvarSelectedConnectorType = lineType;
			using (var data = new ConnectionLineData(""))
			{
				string internalType = data.GetLineTypeInternalName(lineType);
				if (string.IsNullOrEmpty(internalType))
					internalType = lineType;
				bool hose = internalType == "Hose";
				var properties = (DataTable)data.CheckMandatoryItems(internalType);
				string[] required = hose ? new[] { "RatedPressure", "NominalSize", "OD", "ID" } : new[] { "RatedPressure", "NominalSize", "OD", "ID", "WallThickness", "Material" };
				string[] key = { "Material", "RatedPressure", "NominalSize" };
				Dictionary<string, int> columns = ReadHeaders(sheet, properties);
				foreach (IXLRow row in sheet.RowsUsed().Where(row => row.RowNumber() > 1))
				{
					var values = properties.Rows.Cast<DataRow>().ToDictionary(property => Convert.ToString(property["InternalName"]), property => Value(row, columns, Convert.ToString(property["InternalName"])));
					DataRow missing = properties.Rows.Cast<DataRow>().FirstOrDefault(property => required.Contains(Convert.ToString(property["InternalName"])) && values[Convert.ToString(property["InternalName"])].Length == 0);
					values.TryGetValue("Material", out string material);
					values.TryGetValue("RatedPressure", out string pressure);
					values.TryGetValue("NominalSize", out string size);
					try
					{
						if (missing != null)
							report.Add(RowText(row) + resManager.GetString("Enter") + " " + missing["DisplayName"] + ".");
						else if (!hose && data.GetPTMaterialID(material) == 0)
							report.Add(RowText(row) + resManager.GetString("Material") + " " + material + " " + resManager.GetString("DoesNotExist"));
						else if (Conversions.ToBoolean(hose ? data.isHoseExistMandatory(internalType, pressure, size) : data.isPipeOrTubeExistMandatory(internalType, material, pressure, size)))
							report.Add(RowText(row) + lineType + " " + resManager.GetString("AlreadyExistsInTheLibrary"));
						else
						{
							if (hose)
								data.AddHoseMandatory(internalType, pressure, size);
							else
								data.AddPipeOrTubeMandatory(internalType, material, pressure, size);
							int lineID = Conversions.ToInteger(hose ? data.GetHoseLineIDMandatory(internalType, size, pressure) : data.GetPipeOrTubeLineIDMandatory(internalType, material, size, pressure));
							foreach (var value in values.Where(value => !key.Contains(value.Key) && value.Value.Length > 0))
								data.AddPipeOrTubeOtherProperties(lineID, value.Value, value.Key);
							imported++;
						}
					}
					catch (Exception)
					{
						report.Add(RowText(row) + resManager.GetString("ErrorOccurredWhileAddingTheData"));
					}
				}
			}
			return imported;
		}

		private void InitializeComponent()
		{
			Font = new Font("Segoe UI", 9f);
			ClientSize = new Size(520, 316);
			var lblFile = new Label { Text = "Excel File", AutoSize = true, Location = new Point(9, 14) };
			txtFile = new TextBox { Location = new Point(90, 10), Size = new Size(380, 21), Name = "txtFile" };
			butBrowse = new Button { Text = "...", Location = new Point(476, 9), Size = new Size(34, 23), Name = "butBrowse" };
			lblLineType = new Label { Text = "Line Type", AutoSize = true, Location = new Point(9, 44) };
			cmbLineType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 40), Size = new Size(180, 21), Name = "cmbLineType" };
			txtReport = new TextBox
			{
				Location = new Point(10, 72), Size = new Size(500, 200), Name = "txtReport", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
				WordWrap = false, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
			butImport = new Button { Text = "Import", Location = new Point(354, 282), Size = new Size(75, 25), Name = "butImport", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			butClose = new Button { Text = "Close", Location = new Point(435, 282), Size = new Size(75, 25), Name = "butClose", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			butBrowse.Click += butBrowse_Click;
			butImport.Click += butImport_Click;
			butClose.Click += butClose_Click;
			Controls.AddRange(new Control[] { lblFile, txtFile, butBrowse, lblLineType, cmbLineType, txtReport, butImport, butClose });
			CancelButton = butClose;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "ImportfromExcel";
			Text = "Import from Excel";
			Load += ImportfromExcel_Load;
		}
	}
}
