/*
 * Builds an Accessory from the given property specs and saves it, updating the existing record
 * when its model code already maps to an id and inserting a new one otherwise. The required-field
 * check and the model-code lookup run only when more than one property was supplied, so a
 * single-property accessory always goes to the insert path.
 */
using System;
using HyDrawSystem;
using Microsoft.VisualBasic.CompilerServices;
using HyDrawSystem.Utilities;

namespace FenroVel
{
    /// <summary>
    /// This class contains all methods that are required when a component is assigned by the user.
    /// </summary>
    public partial class ComponentData : IDisposable
    {
        /// <summary>
        /// Returns true after an update or insert, false when a required field is empty, a property
        /// lookup throws, or the update or insert fails.
        /// </summary>
        public bool SaveAccessory_WCF(PropertySpec[] AccesryPropArray, string ComponentType, string Application, EnumUnitType UnitType)
        {
            var ComponentObj = new Accessory();

            // A short counter caps the array at 32,767 entries; an empty array adds nothing, so
            // the count check below fails and the insert path is taken.
            for (short i = default, loopTo = (short)(AccesryPropArray.Length - 1); i <= loopTo; i++)
                ((Properties)ComponentObj.ModelData).AddProperty(AccesryPropArray[i]);

            ComponentObj.ComponentType = ComponentType;
            int AppMiid = mvarHyDrawGenData.GetApplicationID(Application);
            dynamic compObj = ComponentObj.ModelData;
            int compoid = 0;
            string result = string.Empty;

            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(compObj.PropertyCount, 1, false)))
            {
                try
                {
                    // Any one of the four fields equal to an empty string rejects the save.
                    if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.OrObject(Operators.ConditionalCompareObjectEqual(compObj.Item("Manufacturer").Value, string.Empty, false), Operators.ConditionalCompareObjectEqual(compObj.Item("Description").Value, string.Empty, false)), Operators.ConditionalCompareObjectEqual(compObj.Item("ModelCode").Value, string.Empty, false)), Operators.ConditionalCompareObjectEqual(compObj.Item("BaseModel").Value, string.Empty, false))))
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    // A missing property or a failed comparison while reading the four fields is
                    // treated as a failed save.
                    return false;
                }

                compoid = getModelCodeIDbyModelCode(Conversions.ToString(compObj.Item("ModelCode").Value));
            }

            // The type id is looked up on both paths but is used only by the insert.
            int cid = GetCompTypeIDFromCompType(ComponentObj.ComponentType, AppMiid);
            // A model-code id of zero means no existing record was found, or the lookup was
            // skipped.
            if (compoid != 0)
            {
                // The record is updated by its model-code id.
                if (!UpdateComponentData((Properties)compObj, compoid, ref result, UnitType, false, false))
                {
                    return false;
                }
            }
            else
            {
                // The insert uses the component-type and application ids.
                if (!InsertCompData((Properties)compObj, cid, AppMiid, UnitType, false, false))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
