/*
 * Builds PropertySpec arrays for WCF callers from property tables, and inserts a component row
 * along with its custom property values. Design and insert-symbol properties come from a component
 * type ID, which is looked up from the application name and component type. Model properties go
 * from a model code ID to its component type, then read each stored value. The table readers add
 * one array slot per row, so an empty table returns null rather than an empty array. Insertion
 * writes the Components row first, then looks up its model code ID and stores the remaining
 * properties against it.
 */
using HyDrawSystem;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using VestLocalization;

namespace FenroVel
{
	public partial class ComponentData : IDisposable
	{
		/// <summary>
		/// Returns design property specs for a component type in the named application, one for
		/// each row returned by GetComponentDesignProperties.
		/// </summary>
		public PropertySpec[] GetComponentDesignPropertiesWCF(string componentType, string applicationType, EnumUnitType unitType)
		{
			PropertySpec[] pS = null;

			int appID = mvarHyDrawGenData.GetApplicationID(applicationType);
			PropertySpec prop;
			DataTable dt;
			int compTypeID = this.GetCompTypeIDFromCompType(componentType, appID);
			string defaultUnit = null;
			prop = new PropertySpec();
			dt = this.GetComponentDesignProperties(Convert.ToString(compTypeID));
			int unitCategory;
			short N = 0;
			int loopTo = dt.Rows.Count - 1;
			for (int i = 0; i <= loopTo; i++)
			{
				prop = new PropertySpec();
				prop.InternalName = Conversions.ToString(dt.Rows[i]["InternalName"]);
				prop.Displayable = Conversions.ToBoolean(dt.Rows[i]["DisplayProperty"]);
				prop.Visible = Conversions.ToBoolean(dt.Rows[i]["IsVisible"]);
				prop.SortKey = Conversions.ToInteger(dt.Rows[i]["SortKey"]);
				prop.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[i]["PropertyDataType"]);
				if (prop.Datatype == PropertySpec.EnumDataType.DOUBLE)
				{
					// A DOUBLE row needs a UnitCategory that converts to an integer, and the
					// default unit string is trimmed, so a null unit from GetDefaultUnit would
					// throw.
					unitCategory = Conversions.ToInteger(dt.Rows[i]["UnitCategory"]);
					defaultUnit = mvarHyDrawGenData.GetDefaultUnit(unitCategory, unitType);
					if (string.IsNullOrEmpty(defaultUnit.Trim()))
					{
						prop.Name = Conversions.ToString(dt.Rows[i]["DisplayName"]);
					}
					else
					{
						prop.Name = Conversions.ToString(dt.Rows[i]["DisplayName"]);
					}
				}
				else
				{
					prop.Name = Conversions.ToString(dt.Rows[i]["DisplayName"]);
				}

				// Array.Resize on a null reference creates a one-element array, and each later row
				// adds one slot; after three rows pS has length 3.
				Array.Resize(ref pS, N + 1);
				pS[N] = prop;
				N = (short)(N + 1);
				prop = null;
			}
			return pS;
		}

		/// <summary>
		/// Returns the custom properties of one model, each filled with the value stored for that
		/// model code.
		/// </summary>
		public PropertySpec[] GetModelPropertiesWCF(string CompleteModelcode, EnumUnitType unitType)
		{
			PropertySpec[] pS = null;

			// A blank or whitespace-only code returns null without any lookup, and a null argument
			// throws at Trim.
			if (string.IsNullOrEmpty(CompleteModelcode.Trim()))
			{
				return pS;
			}
			else
			{

				int modelCodeID = this.getModelCodeIDbyModelCode(CompleteModelcode);
				int compID = this.GetCompTypeIdByModelCodeID(Conversions.ToString(modelCodeID));
				// A component type ID of zero counts as not found, and the method returns null.
				if (compID == 0)
				{
					return pS;
				}
				else
				{
					short x = 0;
					DataTable Dt = this.GetCompCustProperty(Conversions.ToString(compID));
					int loopTo = Dt.Rows.Count - 1;
					for (int i = 0; i <= loopTo; i++)
					{
						var prop = new PropertySpec();
						prop.InternalName = Conversions.ToString(Dt.Rows[i]["InternalName"]);
						prop.Displayable = Conversions.ToBoolean(Dt.Rows[i]["DisplayProperty"]);
						prop.Visible = Conversions.ToBoolean(Dt.Rows[i]["IsVisible"]);
						prop.SortKey = Conversions.ToInteger(Dt.Rows[i]["SortKey"]);
						prop.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(Dt.Rows[i]["PropertyDataType"]);
						prop.UnitCategory = Conversions.ToInteger(Dt.Rows[i]["UnitCategory"]);
						prop.Name = Conversions.ToString(Dt.Rows[i]["DisplayName"]);

						// The MODELCODE property matches in any letter case and takes the caller's
						// full code, not a stored value; other properties are read one at a time
						// by model code ID and internal name.
						if (prop.InternalName.ToUpper() == "MODELCODE")
						{
							prop.Value = CompleteModelcode;
						}
						else
						{
							string value = GetCustPropDataByModelCodeID(Conversions.ToString(modelCodeID), prop.InternalName);
							prop.Value = value;
						}
						// Keeps the loaded value in InitalValue alongside Value.
						prop.InitalValue = prop.Value;
						Array.Resize(ref pS, x + 1);
						pS[x] = prop;
						x = (short)(x + 1);
						prop = null;
					}
					return pS;
				}
			}
		}

		/// <summary>
		/// Returns the property specs used to insert a symbol, optionally filled with a model's
		/// stored values.
		/// </summary>
		public PropertySpec[] GetPropertiesInsertSymbolWCF(string componentType, string applicationType, EnumUnitType unitType, string modelcode = "")
		{
			PropertySpec[] pS = null;

			int appID = mvarHyDrawGenData.GetApplicationID(applicationType);
			// Only the exact, case-sensitive text "Port" takes the port path, and the
			// ExternalPortData instance is disposed before returning.
			if (componentType == "Port")
			{
				ExternalPortData PortData = new ExternalPortData("", null);

				pS = PortData.GetPortPropertiesWCF(unitType);
				PortData.Dispose();
				PortData = null;
				return pS;
			}
			else
			{
				int compID = this.GetCompTypeIDFromCompType(componentType, appID);
				int modelCodeID;
				// With no model code, modelCodeID stays zero, and every property value is set to
				// an empty string.
				if (!string.IsNullOrEmpty(modelcode))
				{
					modelCodeID = this.getModelCodeIDbyModelCodeOrBase(modelcode);
				}
				else
				{
					modelCodeID = 0;
				}

				short x = 0;
				var prop = new PropertySpec();

				var dt = GetComponentModelProperties(compID);
				int loopTo = dt.Rows.Count - 1;
				for (int i = 0; i <= loopTo; i++)
				{
					prop = new PropertySpec();
					prop.InternalName = Conversions.ToString(dt.Rows[i]["InternalName"]);
					prop.Displayable = Conversions.ToBoolean(dt.Rows[i]["DisplayProperty"]);
					prop.Visible = Conversions.ToBoolean(dt.Rows[i]["IsVisible"]);
					prop.SortKey = Conversions.ToInteger(dt.Rows[i]["SortKey"]);
					prop.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[i]["PropertyDataType"]);
					prop.UnitCategory = Conversions.ToInteger(dt.Rows[i]["UnitCategory"]);
					prop.Name = Conversions.ToString(dt.Rows[i]["DisplayName"]);
					if (modelCodeID != 0)
					{
						// This is a case-sensitive substring test, so any internal name that
						// contains "ModelCode" gets the passed code.
						if (prop.InternalName.Contains("ModelCode"))
						{
							prop.Value = modelcode;
						}
						else
						{
							var Value = GetCustPropDataByModelCodeID(modelCodeID.ToString(), prop.InternalName);
							prop.Value = Value;
						}
					}
					else
					{
						prop.Value = string.Empty;
					}
					Array.Resize(ref pS, x + 1);
					pS[x] = prop;
					x = (short)(x + 1);
					prop = null;
				}
				return pS;
			}
		}

		public bool InsertCompDataWCF(PropertySpec[] PropsArray, int compTypeID, int ApplicationID, EnumUnitType UnitType)
		{
			// Properties are copied into a Properties collection so they can be looked up by
			// internal name.
			Properties Props = new Properties();
			for (short i = 0; i <= PropsArray.Length - 1; i++)
			{
				Props.AddProperty(PropsArray[i]);
			}
			string ModelCode = Props.Item("ModelCode").Value;
			string Manufacturer = Props.Item("Manufacturer").Value;
			string Description = Props.Item("Description").Value;
			string BaseModel = string.Empty;
			try
			{
				// BaseModel is optional: if its lookup throws, it stays empty, whereas a missing
				// ModelCode, Manufacturer or Description lookup is not caught.
				BaseModel = Props.Item("BaseModel").Value;
			}
			catch (Exception)
			{
			}
			int ManID;
			string InsertCommand;

			// The manufacturer name is turned into an ID before it is written to the Components
			// row.
			ManID = this.GetMasterPropertyID("Manufacturer", "Manufacturer", Manufacturer, "", 0, 0);

			// Single quotes in the text values are doubled so they stay inside SQL string
			// literals, and null values are written as empty strings.
			InsertCommand = "Insert into Components (ModelCode,ManufacturerID,Description,ComponentTypeID,BaseModel,ApplicationID) Values('" + (ModelCode ?? string.Empty).Replace("'", "''") + "' ," + ManID + ",'" + (Description ?? string.Empty).Replace("'", "''") + "'," + compTypeID + ",'" + (BaseModel ?? string.Empty).Replace("'", "''") + "'," + ApplicationID + ")";
			if (TransactedCommandExicuteNonQuery(InsertCommand, "", 0, 0))
			{
				// The new row's ID is found again by model code, so the property values attach to
				// the row just inserted.
				var modelCodeID = getModelCodeIDbyModelCode(ModelCode);
				string sPropName = string.Empty;
				int loopTo1 = Props.PropertyCount - 1;
				for (int i = 0; i <= loopTo1; i++)
				{
					sPropName = Props.Item(i).InternalName.ToUpper().ToString();
					// The four fields already stored in the Components row are skipped, compared
					// in upper case so letter case does not matter.
					if (sPropName != "MODELCODE" & sPropName != "MANUFACTURER" & sPropName != "DESCRIPTION" & sPropName != "BASEMODEL")
					{
						UpdatePropertyValue(Props.Item(i).InternalName, modelCodeID, Props.Item(i).Value);
					}
				}
				return true;
			}
			// When the insert command fails, no property values are written.
			return false;
		}
	}
}
