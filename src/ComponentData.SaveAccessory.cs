/*
 * Saves an accessory's model data to the library database for the named application. It resolves
 * the application ID and the accessory's component type ID. When the model has more than one
 * property, it checks the required fields and looks up the model code. An existing model code is
 * overwritten only after the user confirms; otherwise a new record is inserted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using HyDrawLibraryManager;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace FenroVel
{
	public partial class ComponentData : IDisposable
	{
		public void SaveAccessory(Accessory Accesry, string Application, EnumUnitType UnitType)
		{
		    int int_ApplicationID = mvarHyDrawGenData.GetApplicationID(Application);
		    dynamic objProperties = Accesry.ModelData;
		    int lngid = 0;
		    int lngCompTypeID;
		    string strModelCodeBlank = string.Empty;
		    // Validation and the existing-ID lookup run only when PropertyCount exceeds 1. With 0
		    // or 1 properties, lngid stays 0, so the data goes to InsertCompData as a new record.
		    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(objProperties.PropertyCount, 1, false)))
		    {
		        try
		        {
		            // Check Manufacturer, Description, ModelCode and BaseModel for blank value
		            if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectEqual(objProperties.Item("Manufacturer").Value, string.Empty, false), Operators.ConditionalCompareObjectEqual(objProperties.Item("Description").Value, string.Empty, false)), Operators.ConditionalCompareObjectEqual(objProperties.Item("ModelCode").Value, string.Empty, false)), Operators.ConditionalCompareObjectEqual(objProperties.Item("BaseModel").Value, string.Empty, false))))
		            {
		                Interaction.MsgBox(oResManager.GetString("ModelCodeModelFamilyManufacturerAndDescriptionCanNotBeBlank"), MsgBoxStyle.ApplicationModal, oResManager.GetString("SaveToLibrary"));
		                return;
		            }
		        }
		        catch (Exception ex)
		        {
		            // Any exception while reading the four values gets the same blank-fields
		            // message and stops the save.
		            Interaction.MsgBox(oResManager.GetString("ModelCodeModelFamilyManufacturerAndDescriptionCanNotBeBlank"), MsgBoxStyle.ApplicationModal, oResManager.GetString("SaveToLibrary"));
		            return;
		        }
		        // Check the Equipment is existed in the Database or not
		        lngid = getModelCodeIDbyModelCode(Conversions.ToString(objProperties.Item("ModelCode").Value));
		    }
		    lngCompTypeID = GetCompTypeIDFromCompType(Accesry.ComponentType, int_ApplicationID);
		    // A nonzero ID means the model code is already stored.
		    if (!(lngid == 0))
		    {
		        // Answering No leaves the stored record unchanged and inserts nothing.
		        if (Interaction.MsgBox(Operators.ConcatenateObject(Operators.ConcatenateObject(objProperties.Item("ModelCode").Value, " "), oResManager.GetString("AlreadyExistsDoYouWantToOverwrite")), MsgBoxStyle.YesNo, oResManager.GetString("SaveToLibrary")) == MsgBoxResult.Yes)
		        {
		            // strModelCodeBlank starts empty and is passed by reference; its value after
		            // the call is not used here.
		            UpdateComponentData((Properties)objProperties, lngid, ref strModelCodeBlank, UnitType, false, false);
		        }
		    }
		    else
		    {
		        InsertCompData((Properties)objProperties, lngCompTypeID, int_ApplicationID, UnitType, false, false);
		    }
		}
	}
}
