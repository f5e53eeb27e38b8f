/*
 * Builds SQL text to update and delete component library data, and runs it through
 * TransactedCommandExicuteNonQuery or, inside an explicit OleDb transaction on oConn, through
 * CommandExicuteNonQuery. Updates handle ModelCode, Manufacturer, Description and BaseModel apart
 * from all other properties: those four are written as columns of the Components row, while other
 * properties go through helpers that work from per-property attribute rows. Deletes remove link
 * rows before the rows they refer to. The type helpers compare a data-type name or code looked up
 * through mvarHyDrawGenData or a HyDrawGenData the caller passes in. Text values have single
 * quotes doubled before they are placed inside SQL literals.
 */
using HyDrawSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using VestLocalization;

namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        /// <summary>
        /// WCF Update the Component  data.
        /// </summary>
        /// <param name="oCompData"></param>
        /// <param name="IDModelCode"></param>
        /// <returns>returns true when all properties were processed</returns>
        public bool UpdateComponentDataWCF(PropertySpec[] oCompData, int IDModelCode, ref string strMsg, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            try
            {
                // Each property is written with its own statement here, unlike
                // UpdateComponentData, which gathers the Components-row columns into one UPDATE.
                foreach (var oCompProperty in oCompData)
                {
                    // Uses the non-short-circuit | operator, so all four name comparisons are
                    // evaluated. Matching is exact and case-sensitive, so "modelcode" takes the
                    // else branch.
                    if ((oCompProperty.InternalName == "ModelCode") | (oCompProperty.InternalName == "Manufacturer") | (oCompProperty.InternalName == "Description") | (oCompProperty.InternalName == "BaseModel"))
                    {
                        // Calls the three-argument overload, which runs its own UPDATE at once.
                        // Its boolean result is not checked, so a failed update does not stop the
                        // loop.
                        UpdateMandatoryProperty(oCompProperty.InternalName, Conversions.ToString(IDModelCode), oCompProperty.Value);
                    }
                    else
                    {
                        // Every property outside the four Components-row names is passed with the
                        // numeric model ID. Its result is not checked either.
                        UpdatePropertyValue(oCompProperty.InternalName, IDModelCode, oCompProperty.Value);
                    }
                }

                // True only means the loop finished without an exception. It does not mean each
                // update succeeded. strMsg and UnitType are not touched.
                return true;
            }

            catch (Exception ex)
            {
                // Any exception ends the loop early. Properties already written stay written, and
                // strMsg is left unchanged.
                return false;
            }
        }

        /// <summary>
        /// Returns the default unit text for a model property in the requested unit system, or an
        /// empty string when the property has no unit category.
        /// </summary>
        public string GetPropertyUnits(string InternalName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int UnitCategoryID = GetPropertyUnitCategoryID(InternalName);
            // A category ID of 0 is treated as "no units". For example, a text property whose
            // category lookup returns 0 gets "" rather than a unit name.
            if (UnitCategoryID != 0)
            {
                string DefaultUnit = mvarHyDrawGenData.GetDefaultUnit(UnitCategoryID, UnitType);
                return DefaultUnit;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same as GetPropertyUnits, except that the unit category is looked up among design
        /// properties rather than model properties.
        /// </summary>
        public string GetDesignPropertyUnits(string InternalName, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            int UnitCategoryID = GetDesignPropertyUnitCategoryID(InternalName);
            if (UnitCategoryID != 0)
            {
                string DefaultUnit = mvarHyDrawGenData.GetDefaultUnit(UnitCategoryID, UnitType);
                return DefaultUnit;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Overload that resolves the type name through the caller's HyDrawGenData instead of the
        /// member mvarHyDrawGenData. The ref argument is only read.
        /// </summary>
        public bool IsPropertyCurencyType(ref HyDrawGenData dataHyDraw, string InternalName)
        {
            string CurrencyType = "Currency";
            int PropDataType = GetPropertyDataTypeID(InternalName);
            string dataType = dataHyDraw.GetPropertyTypeByID(PropDataType);
            // Both sides are lower-cased, so "CURRENCY" and "Currency" both match. ToLower is
            // called on the looked-up name, so GetPropertyTypeByID must return a non-null string.
            if ((dataType.ToLower() ?? "") == (CurrencyType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Works from a data-type code the caller already has, so no lookup is made. It returns
        /// true only for the code held in the local CurrencyType.
        /// </summary>
        public bool IsPropertyCurencyType(int PropDataType)
        {
            int CurrencyType = 3;
            if ((PropDataType == CurrencyType))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same test as the HyDrawGenData overload, but the type name comes from mvarHyDrawGenData.
        /// </summary>
        public bool IsPropertyCurencyType(string InternalName)
        {
            string CurrencyType = "Currency";
            int PropDataType = GetPropertyDataTypeID(InternalName);
            string dataType = mvarHyDrawGenData.GetPropertyTypeByID(PropDataType);
            if ((dataType.ToLower() ?? "") == (CurrencyType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Finds the property's data-type ID from its internal name, turns it into a type name, and
        /// compares that name case-insensitively with "Number".
        /// </summary>
        public bool IsNumericProperty(string InternalName)
        {
            string NumericType = "Number";
            int PropDataType = GetPropertyDataTypeID(InternalName);
            string dataType = mvarHyDrawGenData.GetPropertyTypeByID(PropDataType);
            if ((dataType.ToLower() ?? "") == (NumericType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Code-based counterpart of IsNumericProperty. The code held in NumericType is the same
        /// value UpdateMandatoryProperty exempts from its length limit.
        /// </summary>
        public bool IsNumericPropertyByDataType(int oDataType)
        {
            int NumericType = 2;
            if (NumericType == oDataType)
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same as IsNumericProperty(string), but the type name is resolved through the
        /// HyDrawGenData the caller passes.
        /// </summary>
        public bool IsNumericProperty(ref HyDrawGenData dataHyDraw, string InternalName)
        {
            string NumericType = "Number";
            int PropDataType = GetPropertyDataTypeID(InternalName);
            string dataType = dataHyDraw.GetPropertyTypeByID(PropDataType);
            if ((dataType.ToLower() ?? "") == (NumericType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the property's type name equals "Yes/No", ignoring case.
        /// </summary>
        public bool IsYesNoProperty(string InternalName)
        {
            string YesNoType = "Yes/No";
            int PropDataType = GetPropertyDataTypeID(InternalName);
            string dataType = mvarHyDrawGenData.GetPropertyTypeByID(PropDataType);
            if ((dataType.ToLower() ?? "") == (YesNoType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Yes/No test that uses the caller's HyDrawGenData for the type-name lookup.
        /// </summary>
        public bool IsYesNoProperty(ref HyDrawGenData dataHyDraw, string InternalName)
        {
            string YesNoType = "Yes/No";
            int PropDataType = GetPropertyDataTypeID(InternalName);
            string dataType = dataHyDraw.GetPropertyTypeByID(PropDataType);
            if ((dataType.ToLower() ?? "") == (YesNoType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Code-based Yes/No test. The code held in YesNoType is the other value
        /// UpdateMandatoryProperty exempts from its length limit.
        /// </summary>
        public bool IsYesNoProperty(int DataType)
        {
            int YesNoType = 4;
            if (YesNoType == DataType)
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up the data type by numeric property ID instead of by internal name, then resolves
        /// the name through the caller's HyDrawGenData.
        /// </summary>
        public bool IsNumericProperty(ref HyDrawGenData dataHyDraw, int PropID)
        {
            string NumericType = "Number";
            int PropDataType = GetPropertyDataTypeID(PropID);
            string dataType = dataHyDraw.GetPropertyTypeByID(PropDataType);
            if ((dataType.ToLower() ?? "") == (NumericType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Numeric test by property ID, resolved through mvarHyDrawGenData.
        /// </summary>
        public bool IsNumericProperty(int PropID)
        {
            string NumericType = "Number";
            int PropDataType = GetPropertyDataTypeID(PropID);
            string dataType = mvarHyDrawGenData.GetPropertyTypeByID(PropDataType);
            if ((dataType.ToLower() ?? "") == (NumericType.ToLower() ?? ""))
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Update the Component  data.
        /// </summary>
        /// <param name="oCompData"></param>
        /// <param name="IDModelCode"></param>
        /// <returns>returns true when the component was updated</returns>
        public bool UpdateComponentData(Properties oCompData, int IDModelCode, ref string strMsg, HyDrawSystem.Utilities.EnumUnitType UnitType, bool HyDrawCall = false, bool IsHyDrawUseSQL = false)
        {
            try
            {
                PropertySpec oCompProperty;
                // These are static members, so the flags stay set after this call and are seen by
                // every ComponentData instance until they are assigned again.
                ComponentData.IsHyDrawCall = HyDrawCall;
                ComponentData.UseSQLInHyDraw = IsHyDrawUseSQL;


                string sqlComposite;
                // Components-row columns are collected into oSQL as "col=value" fragments. sqlPre
                // and sqlPost wrap oSQL after the loop, so at most one UPDATE reaches the
                // Components row per call.
                string sqlPre = "Update Components Set ";
                string sqlPost;
                string oSQL = "";
                // Property attribute rows are fetched once, before the loop, and then filtered per
                // property with Select, so there is no attribute query on each pass.
                DataTable dtProp = this.GetProperties();
                for (int i = 0, loopTo = oCompData.PropertyCount - 1; i <= loopTo; i++)
                {
                    oCompProperty = oCompData.Item(i);
                    if ((oCompProperty.InternalName == "ModelCode") | (oCompProperty.InternalName == "Manufacturer") | (oCompProperty.InternalName == "Description") | (oCompProperty.InternalName == "BaseModel"))
                    {
                        // Reads the column's declared width so that UpdateMandatoryProperty can
                        // reject text that is too long before any SQL runs.
                        DataTable dt = GetComponentsLength("Components", oCompProperty.InternalName);
                        string oChar_Length;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            oChar_Length = Conversions.ToString(dt.Rows[0]["CHARACTER_MAXIMUM_LENGTH"]);
                        }
                        else
                        {
                            // Falls back to 255 when no column metadata comes back. For example, a
                            // 300-character Description is then refused.
                            oChar_Length = "255";
                        }

                        int fieldSize = Conversions.ToInteger(oChar_Length);
                        // The local function copies Name into a variable so it can be passed by
                        // ref, then writes any change back to oCompProperty.Name.
                        // UpdateMandatoryProperty only appends a fragment to oSQL here; it does
                        // not run SQL.
                        bool localUpdateMandatoryProperty() { string argoDisplayName = oCompProperty.Name; var ret = UpdateMandatoryProperty(oCompProperty.InternalName, Conversions.ToString(IDModelCode), oCompProperty.Value, ref oSQL, ref argoDisplayName, (int)oCompProperty.Datatype, fieldSize); oCompProperty.Name = argoDisplayName; return ret; }

                        if (localUpdateMandatoryProperty() == false)
                        {
                            // A rejected mandatory value ends the call before the composite UPDATE
                            // runs. Updates to other properties earlier in the loop have already
                            // been issued.
                            return false;
                        }
                    }
                    else
                    {
                        if (HyDrawCall == true)
                        {
                            // When the call comes from HyDraw, double and currency values go
                            // through ConvertCommaDecimalToDot, and the result is assigned back
                            // through oCompData.Item(i). The caller's collection therefore holds
                            // the converted text afterwards.
                            if (oCompData.Item(i).Datatype == PropertySpec.EnumDataType.DataTypeDouble || oCompData.Item(i).Datatype == PropertySpec.EnumDataType.DataTypeCurrency)
                            {
                                oCompData.Item(i).Value = ConvertCommaDecimalToDot(oCompData.Item(i).Value);
                            }
                        }

                        // The filter places InternalName inside quotes in a DataTable expression.
                        // A name containing a single quote would change how that expression is
                        // parsed.
                        var dtResult = dtProp.Select("InternalName ='" + oCompProperty.InternalName + "'");
                        if (dtResult.Length > 0)
                        {
                            // Passes the rows already selected from dtProp, so
                            // UpdatePropertyValueNew receives the property attributes directly.
                            // Name is round-tripped through a local in the same way as for the
                            // mandatory path.
                            bool localUpdatePropertyValueNew() { string argoDisplayName = oCompProperty.Name; var ret = UpdatePropertyValueNew(dtResult, oCompProperty.InternalName, Conversions.ToString(IDModelCode), oCompProperty.Value, (int)oCompProperty.Datatype, ref argoDisplayName); oCompProperty.Name = argoDisplayName; return ret; }

                            if (localUpdatePropertyValueNew() == false)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Reached when dtProp has no row for the property. The string overload
                            // of UpdatePropertyValue is used, and its result is not checked.
                            UpdatePropertyValue(oCompProperty.InternalName, IDModelCode.ToString(), oCompProperty.Value, (int)oCompProperty.Datatype);
                        }
                    }
                }

                // Example: if ModelCode "A-1" and ManufacturerID 5 were collected for model 12,
                // this runs "Update Components Set ModelCode ='A-1',ManufacturerID =5 Where
                // ModelCodeID = 12".
                sqlPost = " Where ModelCodeID = " + Conversions.ToString(IDModelCode);
                sqlComposite = sqlPre + oSQL + sqlPost;
                // The statement is skipped when no mandatory property was present, so an empty SET
                // clause never reaches the database. The && means the command runs only when oSQL
                // has text.
                if (!string.IsNullOrEmpty(oSQL.Trim()) && TransactedCommandExicuteNonQuery(sqlComposite, "", 0, 0) == false)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The exception text plus a localized message is shown in a modal box and also
                // returned through strMsg.
                strMsg = ex.Message + "  " + oResManager.GetString("ErrorOccurredWhileUpdatingComponentProperties");
                Interaction.MsgBox(strMsg, MsgBoxStyle.ApplicationModal, oResManager.GetString("SaveToLibrary"));
                return false;
            }
        }

        /// <summary>
        /// Delete existing Component Type- Property link.
        /// </summary>
        /// <param name="compTypeID"></param>
        /// <returns>returns true when the links were deleted</returns>
        public bool DeleteCompTypelink(int compTypeID)
        {
            // Removes every property link of the component type. The properties themselves and the
            // type row are left in place.
            string sql = "Delete From ComponentProperties Where ComponentTypeID = " + Conversions.ToString(compTypeID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        /// <summary>
        /// Delete existing Component Type- Property link for model property.
        /// </summary>
        /// <param name="compTypeID"></param>
        /// <param name="propertyID"></param>
        /// <returns>returns true when the link was deleted</returns>
        public bool DeleteModelPropertyCompTypelink(int compTypeID, int propertyID)
        {
            // Removes one model-property link from one component type.
            string sql = "Delete From ComponentProperties Where ComponentTypeID = " + Conversions.ToString(compTypeID) + " and PropertyID = " + Conversions.ToString(propertyID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        /// <summary>
        /// Delete existing Component Type- Property link for design property.
        /// </summary>
        /// <param name="compTypeID"></param>
        /// <param name="propertyID"></param>
        /// <returns>returns true when the link was deleted</returns>
        public bool DeleteDesignPropertyCompTypelink(int compTypeID, int propertyID)
        {
            // Design-property counterpart, which acts on ComponentDesignProperties instead of
            // ComponentProperties.
            string sql = "Delete From ComponentDesignProperties Where ComponentTypeID = " + Conversions.ToString(compTypeID) + " and PropertyID = " + Conversions.ToString(propertyID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteAllAccessoryLinks(int modelCodeID)
        {
            // Deletes rows where this model owns accessories. DeleteAccessoryToModelLink handles
            // rows where the model is the accessory.
            string SQL = "Delete From ComponentAccessories where ModelCodeID = " + Conversions.ToString(modelCodeID);
            return TransactedCommandExicuteNonQuery(SQL, "");
        }


        /// <summary>
        /// Delete existing component data.
        /// </summary>
        /// <param name="modelCodeID"></param>
        /// <returns>returns true when the component was deleted</returns>
        public bool DeleteCompData(int modelCodeID, ref string strMsg)
        {
            // Symbol links and the links where this model is an accessory of others are removed
            // first, so no link row still refers to the model when its Components row is deleted
            // at the end.
            if (isCompDataLinkedToSymbol(modelCodeID))
            {
                DeleteModelCodeSymbolLink(modelCodeID);
            }

            if (IsAcceessoryLinkedToAnyModel(modelCodeID))
            {
                DeleteAccessoryToModelLink(modelCodeID);
            }

            // Properties are found through the model's component type, so every model property
            // that type defines is cleared, whether or not this model has a value for it.
            int oCompTypeID = GetCompTypeIdByModelCodeID(Conversions.ToString(modelCodeID));

            var oDtGetCompProperties = GetComponentModelProperties(oCompTypeID);

            string propName = string.Empty;
            for (int i = 0, loopTo = oDtGetCompProperties.Rows.Count - 1; i <= loopTo; i++)
            {
                // Column 1 of each row is treated as the internal name and upper-cased. This only
                // works if that query keeps the internal name in its second column.
                propName = oDtGetCompProperties.Rows[i][1].ToString().ToUpper();
                // The four Components-row properties are skipped because they have no linked table
                // of their own. They go away with the Components row.
                if (propName.ToUpper() != "MODELCODE" & propName.ToUpper() != "MANUFACTURER" & propName.ToUpper() != "DESCRIPTION" & propName.ToUpper() != "BASEMODEL")
                    DeletePropertyLink(propName, modelCodeID);
            }

            DeleteAllAccessoryLinks(modelCodeID);

            DeleteAllDocsLink(modelCodeID);

            // CAD file links are handled by a separate GeometryData object, which is disposed
            // right after use. If DeleteAllCADFileLink throws, Dispose is not reached.
            HyDrawDataManagerForApp.GeometryData dataGeometry = new HyDrawDataManagerForApp.GeometryData();
            dataGeometry.DeleteAllCADFileLink(modelCodeID);
            dataGeometry.Dispose();
            // Only the result of this final delete is returned. The earlier link deletes do not
            // affect the return value.
            return DeleteModelCodeByModelCodeID(modelCodeID);
        }

        public bool DeleteAllDocsLink(int modelCodeID)
        {
            // Removes every document link of the model. The Document rows themselves remain;
            // DeleteDocument deletes those separately.
            string SQL = "Delete From ComponentDocuments Where ModelCodeID = " + Conversions.ToString(modelCodeID);
            return TransactedCommandExicuteNonQuery(SQL, "");
        }

        /// <summary>
        /// Delete existing component data.
        /// </summary>
        /// <param name="modelCodeID"></param>
        /// <returns>returns true when the component was deleted</returns>
        public bool DeleteCompData(int modelCodeID, Properties oCompData, ref string strMsg)
        {
            // Overload that takes property names from the caller's list instead of from the
            // component type. Unlike the other overload, it does not remove document or CAD file
            // links.
            if (isCompDataLinkedToSymbol(modelCodeID))
            {
                DeleteModelCodeSymbolLink(modelCodeID);
            }

            if (IsAcceessoryLinkedToAnyModel(modelCodeID))
            {
                DeleteAccessoryToModelLink(modelCodeID);
            }

            string propName = string.Empty;
            for (int i = 0, loopTo = oCompData.PropertyCount - 1; i <= loopTo; i++)
            {
                // Names are upper-cased before the mandatory-name test, so "modelcode" in any case
                // is skipped here. UpdateComponentData, by contrast, compares names with exact
                // case.
                propName = oCompData.Item(i).InternalName.ToUpper().ToString();
                if (propName.ToUpper() != "MODELCODE" & propName.ToUpper() != "MANUFACTURER" & propName.ToUpper() != "DESCRIPTION" & propName.ToUpper() != "BASEMODEL")
                    DeletePropertyLink(propName, modelCodeID);
            }

            DeleteAllAccessoryLinks(modelCodeID);
            return DeleteModelCodeByModelCodeID(modelCodeID);
        }

        /// <summary>
        /// modelCodeID is concatenated as an object through Operators.ConcatenateObject, so any
        /// value, not just an int, ends up in the WHERE text.
        /// </summary>
        private bool DeleteModelCodeByModelCodeID(object modelCodeID)
        {
            string deleteComponent = Conversions.ToString(Operators.ConcatenateObject("Delete From Components where ModelCodeID = ", modelCodeID));
            return TransactedCommandExicuteNonQuery(deleteComponent, "");
        }

        /// <summary>
        /// Delete specified property from the component
        /// </summary>
        /// <param name="InternalName"></param>
        /// <param name="modelCodeID"></param>
        /// <returns>returns true when the property values were deleted</returns>
        public bool DeletePropertyLink(object InternalName, object modelCodeID)
        {
            string LinkedTableName = string.Empty;
            string InternalFieldName = string.Empty;
            // Property attributes supply the name of the linked table that holds this property's
            // per-model values.
            var oDt = GetPropertyAttributes(Conversions.ToString(InternalName));
            if (oDt != null && oDt.Rows.Count > 0)
            {
                LinkedTableName = oDt.Rows[0]["LinkedTableName"].ToString();
                InternalFieldName = oDt.Rows[0]["InternalFieldName"].ToString();
                string TableName = oDt.Rows[0]["TableName"].ToString();
                if (LinkedTableName != null)
                {
                    // Deletes every row of that linked table for the model. For example, linked
                    // table "X" and model 7 give "Delete From X Where modelCodeID = 7".
                    string deleteCompProp = Conversions.ToString(Operators.ConcatenateObject("Delete From " + LinkedTableName + " Where modelCodeID = ", modelCodeID));
                    return TransactedCommandExicuteNonQuery(deleteCompProp, "");
                }
            }

            // Returns false when the property has no attribute row, so an unknown internal name
            // gives false without running any SQL.
            return false;
        }

        /// <summary>
        /// Same delete as DeletePropertyLink, but works from attribute rows the caller has already
        /// selected. r must be a DataRow[] or null; any other type makes the cast throw.
        /// </summary>
        public bool DeletePropertyLinkNew(object r, object modelCodeID)
        {
            string LinkedTableName = string.Empty;
            string InternalFieldName = string.Empty;
            var dt = (DataRow[])r;
            if (dt != null && dt.Length > 0)
            {
                LinkedTableName = dt[0]["LinkedTableName"].ToString();
                InternalFieldName = dt[0]["InternalFieldName"].ToString();
                string TableName = dt[0]["TableName"].ToString();
                if (LinkedTableName != null)
                {
                    string deleteCompProp = Conversions.ToString(Operators.ConcatenateObject("Delete From " + LinkedTableName + " Where modelCodeID = ", modelCodeID));
                    return TransactedCommandExicuteNonQuery(deleteCompProp, "");
                }
            }

            return false;
        }

        /// <summary>
        /// Delete specified componenttype.
        /// </summary>
        /// <param name="compId"></param>
        /// <param name="StrMsg"></param>
        /// <returns>returns true when the component type was deleted</returns>
        public bool DeleteCompType(int compId, ref string StrMsg)
        {
            // A component type still used by a model is refused, and a localized message is placed
            // in StrMsg.
            if (IsComponentTypeUsed(compId) == false)
            {
                OleDbTransaction transaction = null;
                try
                {
                    // Both deletes that follow share this transaction, so the links and the type
                    // row are removed together or not at all. If the transaction cannot be
                    // started, the method returns false without a message.
                    transaction = oConn.BeginTransaction();
                }
                catch (Exception ex)
                {
                    return false;
                }

                // Link rows go first so that no ComponentProperties row still refers to the type
                // when the ComponentTypes row is removed.
                string sqlCommand = "Delete From ComponentProperties where componentTypeID=" + Conversions.ToString(compId);
                if (CommandExicuteNonQuery(sqlCommand, transaction) == true)
                {
                    sqlCommand = "Delete From ComponentTypes where componentTypeID=" + Conversions.ToString(compId);
                    if (CommandExicuteNonQuery(sqlCommand, transaction) == true)
                    {
                        transaction.Commit();
                        transaction.Dispose();
                        return true;
                    }
                    else
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        return false;
                    }
                }
                else
                {
                    transaction.Rollback();
                    transaction.Dispose();
                    return false;
                }
            }
            else
            {
                StrMsg = oResManager.GetString("ComponentTypeLinkedToAModelCannotBeDeleted");
                return false;
            }
        }

        /// <summary>
        /// Delete specified Property.
        /// </summary>
        /// <param name="displayName"></param>
        /// <param name="strMsg"></param>
        /// <returns>returns true when the property was deleted</returns>
        public bool DeleteModelProperty(string displayName, ref string strMsg)
        {
            // The display name is turned into an internal name, a property ID and table names
            // before the transaction starts. These lookups run outside it.
            string internalName = GetPropertyInternalName(displayName);
            int PropID = GetPropertyID(displayName);
            string linkedTableName = string.Empty;
            string internalFieldName = string.Empty;
            // GetTableName returns the master table name and fills in the linked table name and
            // field name through its ref arguments.
            string tableName = GetTableName(internalName, ref linkedTableName, ref internalFieldName);
            var dt = GetLinkedComponentTypeIDsForModelProperty(PropID);
            try
            {
                OleDbTransaction transaction = null;
                transaction = oConn.BeginTransaction();
                string deleteCommand;
                // Link rows are deleted only when some component type uses the property, so the
                // first delete is skipped for a property that is not linked anywhere.
                if (dt != null && dt.Rows.Count > 0)
                {
                    deleteCommand = "Delete From ComponentProperties Where PropertyID = " + Conversions.ToString(PropID);
                    if (CommandExicuteNonQuery(deleteCommand, transaction) == false)
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        return false;
                    }
                }

                // The master-list check runs before the Properties row is deleted inside the
                // transaction, and its result decides whether the master table is dropped as well.
                bool hasMasterList = IsPRopertyHasMasterList(internalName);

                deleteCommand = "Delete From Properties Where PropertyID = " + Conversions.ToString(PropID);
                if (CommandExicuteNonQuery(deleteCommand, transaction) == true)
                {
                    // The property's per-model value table is dropped after its definition row is
                    // deleted, as part of the same transaction.
                    deleteCommand = "Drop Table " + linkedTableName;
                    if (CommandExicuteNonQuery(deleteCommand, transaction) == true)
                    {
                        if (hasMasterList == true)
                        {
                            deleteCommand = "Drop Table " + tableName;
                            if (CommandExicuteNonQuery(deleteCommand, transaction) == true)
                            {
                                // Commits after dropping both tables. On this success path the
                                // transaction is not disposed, unlike on the rollback paths.
                                transaction.Commit();
                                return true;
                            }
                            else
                            {
                                transaction.Rollback();
                                transaction.Dispose();
                                return false;
                            }
                        }
                        else
                        {
                            transaction.Commit();
                            return true;
                        }
                    }
                    else
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        return false;
                    }
                }
                else
                {
                    transaction.Rollback();
                    transaction.Dispose();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from BeginTransaction, returns false. strMsg is
                // left unchanged.
                return false;
            }
        }

        /// <summary>
        /// Removes a design property and its component-type links in one transaction. Unlike
        /// DeleteModelProperty, no tables are dropped and nothing catches an exception.
        /// </summary>
        public bool DeleteDesignProperty(string displayName, ref string strMsg)
        {
            int PropID = GetDesignPropertyID(displayName);

            var dt = GetLinkedComponentTypeIDsForDesignProperty(PropID);
            OleDbTransaction transaction = null;
            transaction = oConn.BeginTransaction();
            string deleteCommand;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Links are removed before the DesignProperties row, and a failure here rolls back
                // before the definition is touched.
                deleteCommand = "Delete From ComponentDesignProperties Where PropertyID = " + Conversions.ToString(PropID);
                if (CommandExicuteNonQuery(deleteCommand, transaction) == false)
                {
                    transaction.Rollback();
                    transaction.Dispose();
                    return false;
                }
            }

            deleteCommand = "Delete From DesignProperties Where PropertyID = " + Conversions.ToString(PropID);
            if (CommandExicuteNonQuery(deleteCommand, transaction) == true)
            {
                transaction.Commit();
                transaction.Dispose();
                return true;
            }
            else
            {
                transaction.Rollback();
                transaction.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Delete specified Property link.
        /// </summary>
        /// <param name="propId"></param>
        public void DeletePropertyLink(int propId)
        {
            // Removes this property's links from every component type. The result is discarded,
            // since the method returns void.
            string sql = "Delete From ComponentProperties Where PropertyID=" + Conversions.ToString(propId);
            TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteAccessoryToModelLink(int AccessoryID)
        {
            // Deletes rows where the given model is the accessory, which removes it from every
            // model that listed it.
            string sql = "Delete From ComponentAccessories Where AccessoryModelCodeID = " + Conversions.ToString(AccessoryID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteAccessoryLink(int modelCodeID, int AccessoryID)
        {
            // Removes a single owner–accessory pair.
            string sql = "Delete From ComponentAccessories Where ModelCodeID = " + Conversions.ToString(modelCodeID) + " and AccessoryModelCodeID = " + Conversions.ToString(AccessoryID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteModelCodeSymbolLink(int modelCodeID)
        {
            // Removes every symbol link of the model, across all libraries.
            string sql = "Delete From SymbolComponentLink Where ModelCodeID = " + Conversions.ToString(modelCodeID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteModelCodeSymbolLink(int modelCodeID, string SymbolName, int LibraryID)
        {
            // Narrows the delete to one symbol in one library for this model. The symbol name is
            // placed in the SQL through MComponent.AddQuotes.
            string sql = "Delete From SymbolComponentLink Where ModelCodeID = " + Conversions.ToString(modelCodeID) + " and LibraryId = " + Conversions.ToString(LibraryID) + " and SymbolName =" + MComponent.AddQuotes(SymbolName);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteModelCodeSymbolLink(string SymbolName, int LibraryID)
        {
            // Removes the symbol's links in that library for all models.
            string sql = "Delete From SymbolComponentLink Where  LibraryId = " + Conversions.ToString(LibraryID) + " and SymbolName =" + MComponent.AddQuotes(SymbolName);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        /// <summary>
        /// Removes one document from one model. The Document row itself remains.
        /// </summary>
        public bool DeleteDocsLink(int modelCodeID, int DocsID)
        {
            string sql = "Delete From ComponentDocuments Where ModelCodeID = " + Conversions.ToString(modelCodeID) + " and DocumentID = " + Conversions.ToString(DocsID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        /// <summary>
        /// Removes unused document folders. Subfolders are handled before root folders, so each
        /// root folder's usage check runs after its unused subfolders have been deleted.
        /// </summary>
        public void CleanRootFolders()
        {
            var dt = GetDocumentSubFolders();
            int subFolderID;
            // A null table skips the subfolder pass, but the root-folder pass still runs.
            if (dt != null)
            {
                for (int i = 0, loopTo = dt.Rows.Count - 1; i <= loopTo; i++)
                {
                    // SubFolderID is converted with Conversions.ToInteger, so a DBNull value in
                    // that column throws.
                    subFolderID = Conversions.ToInteger(dt.Rows[i]["SubFolderID"]);
                    if (isDocumentSubFolderUsed(subFolderID) == false)
                    {
                        DeleteDocsSubFolder(subFolderID);
                    }
                }
            }

            var dtRootFolders = GetDocumentRootFolders();
            if (dtRootFolders != null)
            {
                int RootFolderID;
                for (int i = 0, loopTo1 = dtRootFolders.Rows.Count - 1; i <= loopTo1; i++)
                {
                    RootFolderID = Conversions.ToInteger(dtRootFolders.Rows[i]["FolderID"]);
                    if (isDocumentRootFolderUsed(RootFolderID) == false)
                    {
                        DeleteDocsRootFolder(RootFolderID);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the Document row itself. Callers remove ComponentDocuments links through
        /// DeleteDocsLink or DeleteAllDocsLink.
        /// </summary>
        public bool DeleteDocument(int DocsID)
        {
            string sql = "Delete From Document Where DocumentID = " + Conversions.ToString(DocsID);
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteManufacturer(string manufacturer)
        {
            // Single quotes are doubled; for example O'Brien becomes 'O''Brien'. A null argument
            // throws at Replace before any SQL runs.
            string sql = "Delete From Manufacturer Where Manufacturer ='" + manufacturer.Replace("'", "''") + "'";
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeleteCavity(string Name)
        {
            string LinkedTableName = string.Empty;
            string InternalFieldName = string.Empty;
            // Cavity names are kept as a master-list property with the internal name "CavityName".
            // Its master and linked tables are found the same way as for any other list property.
            string TableName = GetTableName("CavityName", ref LinkedTableName, ref InternalFieldName);
            int ID = GetMasterPropertyID(TableName, InternalFieldName, Name, "", 0, 0);
            // The linked table's foreign-key column is the master table name followed by "ID". For
            // example, master table T gives "Select Count( *) From L Where TID =5" for ID 5.
            string checkSQL = "Select Count( *) From " + LinkedTableName + " Where " + TableName + "ID =" + Conversions.ToString(ID);
            double RecordCount = GetIntegerValueUsingCommandExecuteScalar(checkSQL);
            // A cavity that any model still uses is refused with a modal message, and nothing is
            // deleted.
            if (RecordCount > 0)
            {
                Interaction.MsgBox(oResManager.GetString("CavityLinkedToAModelCannotBeDeleted"), MsgBoxStyle.ApplicationModal, oResManager.GetString("ManageCavities"));
                return false;
            }

            // The table name here is the literal "CavityName", not the TableName looked up above.
            // A null Name gives an empty literal.
            string sql = "Delete From CavityName Where CavityName ='" + Name?.Replace("'", "''") + "'";
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool DeletePropertyValueFromMaster(string internalName, string valueData)
        {
            string LinkedTableName = string.Empty;
            string InternalFieldName = string.Empty;
            // Generic form of DeleteCavity for any master-list property: it resolves the tables,
            // checks usage, then deletes the value.
            string TableName = GetTableName(internalName, ref LinkedTableName, ref InternalFieldName);

            // The ID is found by the unescaped value; quote doubling happens only when the DELETE
            // text is built.
            int ID = GetMasterPropertyID(TableName, InternalFieldName, valueData, "", 0, 0);
            string checkSQL = "Select Count( *) From " + LinkedTableName + " Where " + TableName + "ID =" + Conversions.ToString(ID);
            double RecordCount = GetIntegerValueUsingCommandExecuteScalar(checkSQL);

            if (RecordCount > 0)
            {
                {
                    // A value still used by a model is refused with a modal message. The return is
                    // false and nothing is deleted.
                    Interaction.MsgBox(oResManager.GetString("ItemLinkedToAModelCannotBeDeleted"), MsgBoxStyle.ApplicationModal, oResManager.GetString("ManagePropertyList"));
                    return false;
                }
            }

            // Deletes by matching the value text rather than the ID, so every master row with
            // exactly that text is removed.
            string sql = "Delete From " + TableName + " Where " + InternalFieldName + " = ";
            sql = sql + "'" + valueData.Replace("'", "''") + "'";
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool UpdateComponentType(string newcompType, string oldcompType, int ApplicationId)
        {
            // The type is found by its current name within the given application, and then renamed
            // by ID.
            int oCompTypeId = GetCompTypeIDFromCompType(oldcompType, ApplicationId);
            // A null newcompType concatenates as empty text, which sets ComponentType to ''.
            string sqlComposite = "Update ComponentTypes Set ComponentType='" + newcompType?.Replace("'", "''") + "' Where ComponentTypeID = " + Conversions.ToString(oCompTypeId);
            return TransactedCommandExicuteNonQuery(sqlComposite, "", 0, 0);
        }

        public bool UpdateComponentType(string newcompType, string oldcompType, string CompCode, bool hasSymbol, int ApplicationId)
        {
            int oCompTypeId = GetCompTypeIDFromCompType(oldcompType, ApplicationId);
            // Also sets ComponentCode and Hassymbol. The boolean is written as the text of
            // MComponent.GetBooleanValue.
            string sqlComposite = "Update ComponentTypes Set ComponentType='" + newcompType?.Replace("'", "''") + "', ComponentCode = '" + CompCode?.Replace("'", "''") + "', Hassymbol = " + Conversions.ToString(MComponent.GetBooleanValue(hasSymbol)) + " Where ComponentTypeID = " + Conversions.ToString(oCompTypeId);
            return TransactedCommandExicuteNonQuery(sqlComposite, "", 0, 0);
        }

        public bool UpdateComponentType(string newcompType, int compGroupId, string oldcompType, string CompCode, bool hasSymbol, int ApplicationId, bool IsSubSystems)
        {
            int oCompTypeId = GetCompTypeIDFromCompType(oldcompType, ApplicationId);
            // The fullest overload. It additionally moves the type to another ComponentTypeGroupID
            // and sets IsSubSystems.
            string sqlComposite = "Update ComponentTypes Set ComponentType='" + newcompType?.Replace("'", "''") + "', ComponentCode = '" + CompCode?.Replace("'", "''") + "', Hassymbol = " + Conversions.ToString(MComponent.GetBooleanValue(hasSymbol)) + ", ComponentTypeGroupID = " + Conversions.ToString(compGroupId) + ", IsSubSystems = " + Conversions.ToString(MComponent.GetBooleanValue(IsSubSystems)) + " Where ComponentTypeID = " + Conversions.ToString(oCompTypeId);
            return TransactedCommandExicuteNonQuery(sqlComposite, "", 0, 0);
        }

        /// <summary>
        /// Adds one "column=value" fragment to oSQL for the composite UPDATE built in
        /// UpdateComponentData. It runs no SQL itself and returns false only when the length check
        /// fails.
        /// </summary>
        public bool UpdateMandatoryProperty(string PropertyInternalName, string modelCodeID, string oValue, ref string oSQL, [Optional, DefaultParameterValue("")] ref string displayName, int datatype = 0, int maxValue = 0)
        {
            string sql;

            string rawValue = oValue;
            // The length check below counts the escaped text. For example, "O'Neil" is 6
            // characters but is checked as 7 against maxValue.
            oValue = oValue.Replace("'", "''");
            // The two codes exempted are the ones IsNumericPropertyByDataType and
            // IsYesNoProperty(int) test for. Every other data type is held to maxValue.
            if (oValue.Length > maxValue & !((datatype == 2) | (datatype == 4)))
            {
                Interaction.MsgBox(oResManager.GetString("TextLengthOf") + displayName + oResManager.GetString("ExceedsTheCharacterLimitOf") + Conversions.ToString(maxValue) + ".", MsgBoxStyle.ApplicationModal, oResManager.GetString("SaveToLibrary"));
                return false;
            }

            int CompatID;
            if ((PropertyInternalName.ToUpper() ?? "") == "MODELCODE")
            {
                if (MComponent.UseSQLLibrary == true)
                {
                    // With the SQL library the N prefix makes the literal Unicode; otherwise a
                    // plain quoted literal is used.
                    sql = "ModelCode =N'" + oValue + "'";
                }
                else
                {
                    sql = "ModelCode ='" + oValue + "'";
                }
            }
            else if ((PropertyInternalName.ToUpper() ?? "") == "MANUFACTURER")
            {
                // Manufacturer is stored as a foreign key, so the raw text is resolved to a master
                // ID and the ID is written instead of the name.
                CompatID = GetMasterPropertyID("Manufacturer", "Manufacturer", rawValue, "", 0, 0);
                sql = "ManufacturerID =" + Conversions.ToString(CompatID);
            }
            else
            {
                if (MComponent.UseSQLLibrary == true)
                {
                    // Any other mandatory name is used directly as the column name, with the value
                    // as a quoted literal.
                    sql = PropertyInternalName + " =N'" + oValue + "'";
                }
                else
                {
                    sql = PropertyInternalName + " ='" + oValue + "'";
                }
            }

            // The first fragment is added bare and later ones are preceded by a comma. For
            // example, "ModelCode ='A'" then "Description ='B'" gives "ModelCode ='A',Description
            // ='B'".
            if (string.IsNullOrEmpty(oSQL.Trim()))
            {
                oSQL = oSQL + sql;
            }
            else
            {
                oSQL = oSQL + "," + sql;
            }

            return true;
        }

        /// <summary>
        /// Update the Mandatory Property of a component.
        /// </summary>
        /// <param name="PropertyInternalName"></param>
        /// <param name="modelCodeID"></param>
        /// <param name="oValue"></param>
        /// <returns>returns true when the property was updated</returns>
        public bool UpdateMandatoryProperty(string PropertyInternalName, string modelCodeID, string oValue)
        {
            string sql;
            int ID;
            string rawValue = oValue;
            // A null value becomes an empty literal, but a null PropertyInternalName throws at
            // ToUpper.
            oValue = oValue?.Replace("'", "''");
            if ((PropertyInternalName.ToUpper() ?? "") == "MODELCODE")
            {
                if (MComponent.UseSQLLibrary == true)
                {
                    sql = "Update Components Set ModelCode =N'" + oValue + "' Where ModelCodeID=" + modelCodeID;
                }
                else
                {
                    sql = "Update Components Set ModelCode ='" + oValue + "' Where ModelCodeID=" + modelCodeID;
                }
            }
            else if ((PropertyInternalName.ToUpper() ?? "") == "MANUFACTURER")
            {
                ID = GetMasterPropertyID("Manufacturer", "Manufacturer", rawValue, "", 0, 0);
                // Resolves the manufacturer text to its ID, as the ref overload does, and writes
                // it in its own UPDATE.
                sql = "Update Components Set ManufacturerID =" + Conversions.ToString(ID) + " Where ModelCodeID=" + modelCodeID;
            }
            else
            {
                if (MComponent.UseSQLLibrary == true)
                {
                    sql = "Update Components Set " + PropertyInternalName + " =N'" + oValue + "' Where ModelCodeID=" + modelCodeID;
                }
                else
                {
                    sql = "Update Components Set " + PropertyInternalName + " ='" + oValue + "' Where ModelCodeID=" + modelCodeID;
                }
            }

            // Each call issues its own statement. This is the overload UpdateComponentDataWCF
            // uses.
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool UpdateModelApplication(string modelCodeID, int ApplicationID)
        {
            // modelCodeID is a string spliced into the WHERE clause as is, so it must already be
            // numeric text.
            string sql = "Update Components Set ApplicationID =" + Conversions.ToString(ApplicationID) + " Where ModelCodeID=" + modelCodeID;
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool UpdateModelComponentType(string modelCodeID, int ComponentTypeID)
        {
            // Moves the model to another component type by writing its ComponentTypeID. Property
            // rows in linked tables are left unchanged.
            string sql = "Update Components Set ComponentTypeID =" + Conversions.ToString(ComponentTypeID) + " Where ModelCodeID=" + modelCodeID;
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool UpdateCavityName(string oldName, string newName, string category)
        {
            // Renames the cavity and sets DefinedBy in one statement, matching the old name
            // exactly.
            string sql = "Update CavityName Set CavityName ='" + newName?.Replace("'", "''") + "', DefinedBy ='" + category?.Replace("'", "''") + "' Where CavityName ='" + oldName?.Replace("'", "''") + "'";
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool UpdateManufacturer(string oldManufacturer, string newManufacturer)
        {
            // Renames in place. Both arguments are dereferenced, so a null one throws before any
            // SQL runs.
            string sql = "Update Manufacturer Set Manufacturer ='" + newManufacturer.Replace("'", "''") + "' Where Manufacturer ='" + oldManufacturer.Replace("'", "''") + "'";
            return TransactedCommandExicuteNonQuery(sql, "");
        }

        public bool UpdateMasterPropertyValue(string internalName, string oldPropertyValue, string newPropertyValue)
        {
            string LinkedTableName = string.Empty;
            string InternalFieldName = string.Empty;
            // Resolves the property's master table and value field.
            string TableName = GetTableName(internalName, ref LinkedTableName, ref InternalFieldName);
            // If the old value exists it is renamed in place. Otherwise the new value is inserted
            // instead, so the call always aims to leave newPropertyValue in the master list.
            if (IsMasterPropertyValueExists(TableName, InternalFieldName, oldPropertyValue))
            {
                // Every master row whose field equals the old text is renamed, not only one of
                // them.
                string sql = "Update " + TableName + " Set " + InternalFieldName + " = '" + newPropertyValue.Replace("'", "''") + "' Where " + InternalFieldName + " = '" + oldPropertyValue.Replace("'", "''") + "'";
                return TransactedCommandExicuteNonQuery(sql, "");
            }
            else
            {
                return InsertMasterPropertyValue(internalName, newPropertyValue);
            }
        }
    }
}
