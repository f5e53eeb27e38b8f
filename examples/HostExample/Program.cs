/*
 * Drives the library from a command line the way the CAD program would. It first makes the default
 * library if it is missing, installs the migration files and gives one resource manager to the
 * three symbol-context screens. It then upgrades the library to the 2018 format and then the 2019
 * format before any command runs. The upgrade, erp and accessory commands need no symbol. The
 * other commands look up the symbol's library ID, menu data path, folder node, type and
 * application, then open a screen or call ComponentData. Results go to the console through the two
 * Print overloads, and both save forms read the stored model back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FenroVel;
using HyDrawLibraryManager_Utility;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using VestLocalization;

/// <summary>
/// Plays the CAD program that loads FenroVel: at its start it brings the library up to the CAD
/// 2018/2019 format, then it opens the symbol-context screens or makes the data calls its command
/// line names, for a symbol of a symbol library, and prints what comes back.
/// </summary>
static class HostExample
{
	/// <summary>
	/// Printed when no argument is given; the save and accessory forms take the four fixed values
	/// in the order Fill expects them, followed by name=value pairs.
	/// </summary>
	const string Usage = @"HostExample upgrade
HostExample symbol <library> <symbol>          change the symbol's application and type (EditSymbolProperties)
HostExample folder <library> <symbol>          change the type of the symbol's folder (EditComponentType)
HostExample link <library> <symbol>            link existing and new models to the symbol (AddSymbolDataLink)
HostExample read <library> <symbol> [<model code>]
HostExample save|save-wcf <library> <symbol> <model code> <manufacturer> <description> <base model> [<property>=<value> ...]
HostExample accessory|accessory-wcf <application> <accessory type> <model code> <manufacturer> <description> <base model> [<property>=<value> ...]
HostExample erp <workbook> <query>";
	/// <summary>
	/// Every data call in this class passes this unit, so values are read and written in metric.
	/// </summary>
	const EnumUnitType Unit = EnumUnitType.Metric;

	/// <summary>
	/// Windows Forms dialogs need a single-threaded apartment on the thread that shows them.
	/// </summary>
	[STAThread]
	static int Main(string[] args)
	{
		// Without a command nothing is set up and the exit code is 1.
		if (args.Length == 0)
		{
			Console.WriteLine(Usage);
			return 1;
		}
		Application.EnableVisualStyles();
		DefaultLibrary.MakeIfMissing();
		DefaultLibrary.InstallMigrationFiles();
		var resManager = new ResManager();
		// Each screen reads its texts through this static manager, so it must be set before any
		// screen below is built.
		EditSymbolProperties.SetResourceManager(resManager);
		EditComponentType.SetResourceManager(resManager);
		AddSymbolDataLink.SetResourceManager(resManager);
		// At its start the CAD program brings the library up to its format; a library the user
		// would not upgrade is not used.
		using (var data = new ComponentData())
			if (!data.UpdatetoCAD2018() || !data.UpdatetoCAD2019())
			{
				// The || means the 2019 step is tried only after the 2018 step succeeds; either
				// failure ends the run with exit code 1.
				Console.WriteLine("The library was not upgraded.");
				return 1;
			}
		Console.WriteLine("The library is in the CAD 2019 format.");
		switch (args[0])
		{
			case "upgrade":
				return 0;
			// The workbook path is args[1] and the query is args[2]; the query also titles the
			// printed table.
			case "erp":
				using (var erp = new ERPInterface(args[1]))
					Print(args[2], erp.ReadExcel(args[2]));
				return 0;
			// Both accessory forms pass everything after the accessory type as the values Fill
			// maps onto properties.
			case "accessory":
			case "accessory-wcf":
				SaveAccessory(args[0] == "accessory-wcf", args[1], args[2], args.Skip(3).ToArray());
				return 0;
		}
		// The symbol's context, as the CAD program knows it: its library, its folder, its type and application.
		var libraries = new CLibraryList();
		// The library name resolves to an ID, and the ID resolves to the menu data path that
		// LibrariesData opens.
		int libraryID = libraries.get_GetLibraryIDByName(args[1]);
		string menu = libraries.get_GetDatatPathByLibraryID(libraryID);
		string symbol = args[2];
		int folder, typeID, applicationID;
		using (var symbols = new LibrariesData(menu))
		{
			folder = symbols.GetSymbolNodeID(symbol);
			DataTable details = symbols.GetSymbolDetailsByDrawingName(symbol);
			// Only the first details row is read; the type and application IDs come from its
			// ComponentTypeID and ApplicationID columns.
			typeID = Convert.ToInt32(details.Rows[0]["ComponentTypeID"]);
			applicationID = Convert.ToInt32(details.Rows[0]["ApplicationID"]);
		}
		using (var data = new ComponentData())
		using (var general = new HyDrawGenData())
		{
			// The IDs are turned into the names that the screens and the insert-symbol calls take.
			string type = data.GetCompTypeFromCompTypeID(typeID), application = general.GetApplicationName(applicationID);
			Console.WriteLine($"Symbol {symbol} of {args[1]}: {application} / {type}, folder {folder}");
			switch (args[0])
			{
				case "symbol":
					// Each screen is shown modally, and the data it may have changed is printed
					// after it closes.
					new EditSymbolProperties(symbol, menu, libraryID, false).ShowDialog();
					using (var symbols = new LibrariesData(menu))
						Print("Symbol", symbols.GetSymbolDetailsByDrawingName(symbol));
					Print("Models linked to the symbol", data.GetModelDataLinkedToSymbol(symbol, libraryID));
					break;
				case "link":
					new AddSymbolDataLink(application, args[1], type, symbol, false).ShowDialog();
					Print("Models linked to the symbol", data.GetModelDataLinkedToSymbol(symbol, libraryID));
					break;
				case "folder":
					new EditComponentType(folder, menu, false).ShowDialog();
					using (var symbols = new LibrariesData(menu))
						Print("Symbols of the folder", symbols.GetSymbolListForNodeID(folder));
					break;
				case "read":
					DataTable linked = data.GetLinkedCompDataForApplication(typeID, new[] { "" }, "", symbol, libraryID, Unit);
					Print("GetLinkedCompDataForApplication", linked);
					// The model code is the fourth argument if one is given, else the ModelCode of
					// the first linked row, else an empty code. For example, "read Lib S1" with
					// two linked rows reads the first row's code.
					string code = args.Length > 3 ? args[3] : linked.Rows.Count > 0 ? linked.Rows[0]["ModelCode"].ToString() : "";
					Print("GetModelProperties " + code, data.GetModelProperties(code, Unit));
					Print("GetModelPropertiesForApplication " + code, data.GetModelPropertiesForApplication(code, Unit));
					Print("GetModelPropertiesForApplicationNew " + code, data.GetModelPropertiesForApplicationNew(code, Unit));
					Print("GetPropertiesInsertSymbol " + code, data.GetPropertiesInsertSymbol(type, application, Unit, code));
					Print("GetComponentDesignProperties", data.GetComponentDesignProperties(type, application, Unit));
					Print("GetPropertiesInsertSymbol Port", data.GetPropertiesInsertSymbol("Port", application, Unit));
					using (var ports = new ExternalPortData())
						Print("GetPortDesignPropertiesInsertSymbol", ports.GetPortDesignPropertiesInsertSymbol(Unit));
					break;
				case "save":
					// The insert-symbol property set for the type and application is filled from
					// args[3] onward, so args[3] is the model code.
					Properties model = data.GetPropertiesInsertSymbol(type, application, Unit);
					Fill(model, args.Skip(3).ToArray());
					int modelCodeID = data.getModelCodeIDbyModelCode(args[3]);
					string message = "";
					bool useSQL = new CUtility().UseSQLLibrary;
					// A model code ID of 0 means the code is not stored yet, so the model is
					// inserted; any other ID updates that model and prints the message it returns.
					Console.WriteLine(modelCodeID == 0
						? "InsertCompData: " + data.InsertCompData(model, typeID, applicationID, Unit, true, useSQL)
						: "UpdateComponentData: " + data.UpdateComponentData(model, modelCodeID, ref message, Unit, true, useSQL) + " " + message);
					break;
				case "save-wcf":
					PropertySpec[] specs = data.GetPropertiesInsertSymbolWCF(type, application, Unit);
					Fill(specs, args.Skip(3).ToArray());
					// These variables are declared in the save section, which shares the switch
					// block's scope, so they must be assigned again before this section uses them.
					modelCodeID = data.getModelCodeIDbyModelCode(args[3]);
					message = "";
					Console.WriteLine(modelCodeID == 0
						? "InsertCompDataWCF: " + data.InsertCompDataWCF(specs, typeID, applicationID, Unit)
						: "UpdateComponentDataWCF: " + data.UpdateComponentDataWCF(specs, modelCodeID, ref message, Unit) + " " + message);
					break;
			}
			// Both save forms read the model back by its code to show what was stored.
			if (args[0].StartsWith("save"))
				Print("Saved " + args[3], data.GetModelPropertiesForApplicationNew(args[3], Unit));
		}
		return 0;
	}

	/// <summary>Saves an accessory drawn in the CAD program into the library.</summary>
	static void SaveAccessory(bool wcf, string application, string type, string[] values)
	{
		// One ComponentData serves the property lookup, the save and the read-back.
		using (var data = new ComponentData())
		{
			// The WCF path saves the filled array directly; the other path first copies each spec
			// into an Accessory's model data.
			if (wcf)
			{
				PropertySpec[] specs = data.GetPropertiesInsertSymbolWCF(type, application, Unit);
				Fill(specs, values);
				Console.WriteLine("SaveAccessory_WCF: " + data.SaveAccessory_WCF(specs, type, application, Unit));
			}
			else
			{
				var accessory = new Accessory { ComponentType = type };
				foreach (PropertySpec spec in data.GetPropertiesInsertSymbol(type, application, Unit))
					accessory.ModelData.AddProperty(spec);
				Fill(accessory.ModelData, values);
				data.SaveAccessory(accessory, application, Unit);
			}
			// values[0] is the model code, the first of the fixed values.
			Print("Saved " + values[0], data.GetModelPropertiesForApplicationNew(values[0], Unit));
		}
	}

	/// <summary>The values the drawing gives its model: model code, manufacturer, description, base model, then any &lt;property&gt;=&lt;value&gt;.</summary>
	static void Fill(IEnumerable<PropertySpec> properties, string[] values)
	{
		// Each name's index matches its value's index. For example, values
		// {"V10","Mk","Valve","B1","Pressure=210"} give names ModelCode, Manufacturer,
		// Description, BaseModel, Pressure, so Pressure finds i = 4 and gets "210".
		var names = new List<string> { "ModelCode", "Manufacturer", "Description", "BaseModel" };
		names.AddRange(values.Skip(4).Select(value => value.Split('=')[0]));
		foreach (PropertySpec property in properties)
		{
			// IndexOf finds the first match, so a property named in two pairs takes the first
			// pair's value; properties not named keep their values.
			int i = names.IndexOf(property.InternalName);
			// The bound check skips a fixed name whose value was not given; for an index of 4 or
			// more, the value is the text after the first '='.
			if (i >= 0 && i < values.Length)
				property.Value = i < 4 ? values[i] : values[i].Substring(values[i].IndexOf('=') + 1);
		}
	}

	static void Print(string title, IEnumerable<PropertySpec> properties)
	{
		Console.WriteLine(title + ":");
		// A null set prints only the title.
		foreach (PropertySpec property in properties ?? new PropertySpec[0])
			Console.WriteLine($"  {property.InternalName} ({property.Name}) = {property.Value}");
	}

	static void Print(string title, DataTable table)
	{
		Console.WriteLine(title + ":");
		if (table == null)
			return;
		// A header line of column names is printed, then one line per row, with cells joined by "
		// | ".
		Console.WriteLine("  " + string.Join(" | ", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName)));
		foreach (DataRow row in table.Rows)
			Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
	}
}
