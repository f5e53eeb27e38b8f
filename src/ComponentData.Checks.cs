/*
 * Answers existence, usage and lookup questions against the component database, mostly by running
 * one scalar SQL statement on the shared connection oConn and converting the result. Text inputs
 * are passed as positional ? parameters, while numeric IDs are appended to the SQL text. Every
 * scalar query goes through GetValueUsingCommandExecuteScalar, and its typed wrappers turn a
 * missing row, DBNull or a failed query into 0, false or an empty string. Writes go through
 * TransactedCommandExicuteNonQuery. Larger routines built on these lookups fill property pick
 * lists, move document subfolders between root folders, link a property to many component types,
 * and create and fill the display property tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;
using DocumentFormat.OpenXml;
using HyDrawControls;
using HyDrawSystem.Utilities.Modules;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
    public partial class ComponentData : global::System.IDisposable
    {
#region "Helper Methods"

        /// <summary>
        /// Returns the design property's data type code. An unknown internal name yields 0, because
        /// the integer wrapper maps a missing row to 0.
        /// </summary>
        public int GetDesignPropertyDataTypeID(string InternalName)
        {
            string SQLText = "Select PropertyDataType From DesignProperties where InternalName = ?";
            return GetIntegerValueUsingCommandExecuteScalar(SQLText, InternalName);
        }


        /// <summary>
        /// The count becomes a bool through Convert.ToBoolean. A count of 0 gives false and any
        /// positive count gives true.
        /// </summary>
        public bool isDocumentExists(string fileName)
        {
            string SQLText = "Select Count(*) From Document Where FileName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(SQLText, fileName);
        }

        /// <summary>
        /// A failed query also reads as 0 here, so it is reported as "folder not present".
        /// </summary>
        internal bool isDocumentRootFolderExists(string folderPath)
        {
            string SQLText = "Select Count(*) From DocumentMainFolders Where FolderPath = ?";
            int intCount = GetIntegerValueUsingCommandExecuteScalar(SQLText, folderPath);
            if (intCount == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Reads the root folder's isWebFolder flag. When no row matches, ExecuteScalar returns
        /// null, and Convert.ToBoolean turns that into false.
        /// </summary>
        internal bool isWebFolder(string folderPath)
        {
            string SQLText = "Select isWebFolder From DocumentMainFolders Where FolderPath = ?";
            return GetBooleanValueUsingCommandExecuteScalar(SQLText, folderPath);
        }

        /// <summary>
        /// True while at least one subfolder row still belongs to this root folder ID.
        /// </summary>
        public bool isDocumentRootFolderUsed(int FolderID)
        {
            string SQLText = "Select Count(*) From DocumentSubFolders Where FolderID = " + FolderID;
            int intCount = GetIntegerValueUsingCommandExecuteScalar(SQLText);
            if (intCount == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// True while any document row still points at this subfolder ID.
        /// </summary>
        public bool isDocumentSubFolderUsed(int SubFolderID)
        {
            string SQLText = "Select Count(*) From Document Where SubFolderID = " + SubFolderID;
            int intCount = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (intCount == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Looks up the ID of a description text and returns 0 when the text is absent.
        /// IsDocsDescriptionUsed goes on to use that 0 as an ID.
        /// </summary>
        public int GetDocsDescriptionId(string category)
        {
            string sqlCommandText = "Select DescriptionID From DocumentDescription Where Description = ?";
            return GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, category) ;
        }



        public int GetDocumentID(string FileName)
        {
            string SQLText = "Select DocumentID From Document Where FileName = ?";
            return GetIntegerValueUsingCommandExecuteScalar(SQLText, FileName);
        }

        /// <summary>
        /// Conversions.ToInteger throws for text that is not numeric, and it does so before any SQL
        /// runs. The method returns 0 whatever the delete does.
        /// </summary>
        public int DeleteDocumentIDFromModelCodeID(string ModeCodeID)
        {
            string strSQL = "Delete From ComponentDocuments Where ModelCodeID=" + Conversions.ToInteger(ModeCodeID);
            TransactedCommandExicuteNonQuery(strSQL);
            return 0;
        }

        /// <summary>
        /// Returns every link row of the model code in a table named ComponentDocument.
        /// </summary>
        public DataTable GetDocumentIDFromModelCodeID(string ModeCodeID)
        {
            string SQLText = "Select * From ComponentDocuments Where ModelCodeID=" + Conversions.ToInteger(ModeCodeID);
            return FillUsingAdapterAndReturnDataTable(SQLText, "ComponentDocument");
        }

        /// <summary>
        /// The name is matched only among subfolders of RootFolderID, so the same name under
        /// another root is not found. No match gives 0.
        /// </summary>
        public int GetDocSubFolderID(string SubFolder, int RootFolderID)
        {
            string SQLText = "Select SubFolderID From DocumentSubFolders Where FolderName = ? and FolderID=" + RootFolderID;
            return GetIntegerValueUsingCommandExecuteScalar(SQLText, SubFolder);
        }

        /// <summary>
        /// Finds the root folder ID by its stored path; an unknown path gives 0.
        /// </summary>
        public int GetDocsMainFolderID(string mainFolderPath)
        {
            string SQLText = "Select FolderID From DocumentMainFolders Where FolderPath = ?";
            return GetIntegerValueUsingCommandExecuteScalar(SQLText, mainFolderPath);
        }

        /// <summary>
        /// Returns the unit category stored for the model property, or 0 for an unknown name.
        /// </summary>
        public int GetPropertyUnitCategoryID(string InternalName)
        {
            string SQLText = "Select UnitCategory From Properties where InternalName = ?";
            return GetIntegerValueUsingCommandExecuteScalar(SQLText, InternalName);
        }

        /// <summary>
        /// Reads the MandatoryItem flag. An unknown internal name, or a null column, reads as
        /// false.
        /// </summary>
        public bool IsPropertyMandatory(string InternalName)
        {
            string SQLText = "Select MandatoryItem from Properties where InternalName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(SQLText, InternalName);
        }

        /// <summary>
        /// Same flag lookup as IsPropertyMandatory, reading the allowedit column.
        /// </summary>
        public bool IsPropertyEditable(string InternalName)
        {
            string SQLText = "Select allowedit from Properties where InternalName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(SQLText, InternalName);
        }

        public bool IsPRopertyHasMasterList(string InternalName)
        {
            string SQLText = "Select UseMasterList from Properties where InternalName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(SQLText, InternalName);
        }

        /// <summary>
        /// Fetches the stored type name for the application, then compares it with the input after
        /// upper-casing both sides. Only the input is trimmed here; the string wrapper has already
        /// trimmed the stored value. A missing row comes back as an empty string.
        /// </summary>
        public bool CompTypeExists(string ComponentType, int ApplicationID)
        {
            string SQLText = "Select ComponentType";
            SQLText = SQLText + " from ComponentTypes";
            SQLText = SQLText + " where ApplicationID=" + ApplicationID;
            SQLText = SQLText + " and componenttype = ?";
            string strcompType = GetStringValueUsingCommandExecuteScalar(SQLText, ComponentType);

            if (ComponentType.ToUpperInvariant().Trim() == strcompType.ToUpperInvariant())
            {
                return true;
            }

            else
            {
                return false;
            }
        }

        /// <summary>
        /// Any matching design property row converts to true.
        /// </summary>
        public bool isDesignProperty(string internalName)
        {
            string sqlCommandText = "Select Count (*) From DesignProperties Where InternalName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(sqlCommandText, internalName);
        }

        /// <summary>
        /// Reads LastModelPropId from the first row of LastUsedPropertyID; an empty table gives 0.
        /// </summary>
        private int GetLastModelPropertyIDUsed()
        {
            string SQLText = "Select LastModelPropId From LastUsedPropertyID";
            return GetIntegerValueUsingCommandExecuteScalar(SQLText);
        }

        /// <summary>
        /// Reads LastDesignPropId the same way, with 0 when no row exists.
        /// </summary>
        private int GetLastDesignPropertyIDUsed()
        {
            string SQLText = "Select LastDesignPropId From LastUsedPropertyID";
            return GetIntegerValueUsingCommandExecuteScalar(SQLText);
        }

        /// <summary>
        /// Resolves the type name to its ID for the application first, then counts the matching
        /// rows in ComponentProperties.
        /// </summary>
        public bool IsPropertyLinkedToComponentType(string ComponentType, int PropertyID, int ApplicationID)
        {
            int intComptypeID = GetCompTypeIDFromCompType(ComponentType, ApplicationID);
            string SQLText = "Select Count(*) From ComponentProperties where  ComponentTypeID =" + intComptypeID + " and PropertyID =" + PropertyID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Counts the components of this type. Any count above 0 means the type is still in use.
        /// </summary>
        public bool IsComponentTypeUsed(int compID)
        {
            string SQLText = "Select Count(*) From Components where  ComponentTypeID =" + compID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks ComponentTypeGroup by its GroupInternalName column, with the name passed as a
        /// parameter.
        /// </summary>
        public bool IsComponentTypeGrpExist(string ComponentType)
        {
            string SQLText = "Select Count(*) From ComponentTypeGroup where  GroupInternalName = ? ";
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText, ComponentType);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Conversions.ToInteger throws for an application ID that is not numeric. The result table
        /// is named ComponentDocument.
        /// </summary>
        public DataTable GetAllComponentTypes(string ApplicationID)
        {
            string SQLText = "Select ComponentType From ComponentTypes where ApplicationID =" + Conversions.ToInteger(ApplicationID);
            return FillUsingAdapterAndReturnDataTable(SQLText, "ComponentDocument");
        }

        /// <summary>
        /// The type name is matched through a parameter, and the application ID through the
        /// converted integer.
        /// </summary>
        public bool IsComponentTypeExist(string ComponentType, string ApplicationID)
        {
            string SQLText = "Select Count(*) From ComponentTypes where  ComponentType = ? and ApplicationID =" + Conversions.ToInteger(ApplicationID);
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText, ComponentType);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// True while any component type still links to the model property.
        /// </summary>
        public bool IsPropertyUsed(int PropertyID)
        {
            string SQLText = "Select Count(*) From ComponentProperties where  PropertyID = " + PropertyID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// ID-based form of the link check, counting rows in ComponentProperties for this type and
        /// property pair.
        /// </summary>
        public bool IsPropertyLinkedToComponentType(int comptypeID, int PropertyID)
        {
            string SQLText = "Select Count(*) From ComponentProperties where  ComponentTypeID =" + comptypeID + " and PropertyID = " + PropertyID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// True while any component type still lists this display property.
        /// </summary>
        public bool IsDisplayPropertyUsed(int PropertyID)
        {
            string SQLText = "Select Count(*) From ComponentDisplayProperties where  PropertyID = " + PropertyID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// True while any component type still links to the design property.
        /// </summary>
        public bool IsDesignPropertyUsed(int PropertyID)
        {
            string SQLText = "Select Count(*) From ComponentDesignProperties where PropertyID = " + PropertyID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Resolves the type name to an ID, then delegates to the ID overload.
        /// </summary>
        public bool IsDesignPropertyLinkedToComponentType(string ComponentType, int PropertyID, int ApplicationID)
        {
            int intComptypeID = GetCompTypeIDFromCompType(ComponentType, ApplicationID);
            return IsDesignPropertyLinkedToComponentType(intComptypeID, PropertyID);
        }

        public bool IsDesignPropertyLinkedToComponentType(int comptypeID, int PropertyID)
        {
            string SQLText = "Select Count(*) From ComponentDesignProperties where  ComponentTypeID =" + comptypeID + " and PropertyID = " + PropertyID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// The table and column names are placed into the SQL text, and only the value is passed as
        /// a parameter.
        /// </summary>
        internal bool IsMasterPropertyValueExists(string TableName, string FiledName, string Value)
        {
            string SQLText = "Select Count( *) from " + TableName + " Where " + FiledName + " = ?";
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText, Value);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// GetTableName fills TableName and FieldName through its ref arguments and also returns
        /// the table name, which is written back to TableName. Both values must be set before the
        /// count query runs.
        /// </summary>
        internal bool IsMasterPropertyValueExists(string internalName, string PropertyValue)
        {
            string TableName = string.Empty;
            string FieldName = string.Empty;
            TableName = GetTableName(internalName, ref TableName, ref FieldName);
            return IsMasterPropertyValueExists(TableName, FieldName, PropertyValue);
        }

        /// <summary>
        /// True when the manufacturer name is already listed in Manufacturer.
        /// </summary>
        public bool IsManufacturerExists(string manufacturer)
        {
            string SQLText = "Select Count( *) from Manufacturer Where Manufacturer = ?";
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText, manufacturer);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// True when the cavity name is already listed in CavityName.
        /// </summary>
        public bool IsCavityExists(string Name)
        {
            string SQLText = "Select Count( *) from CavityName Where CavityName = ?";
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText, Name);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// When the description text is unknown, GetDocsDescriptionId returns 0, and the count is
        /// then taken for DescriptionId 0.
        /// </summary>
        public bool IsDocsDescriptionUsed(string CategoryName)
        {
            int DescriptionId = GetDocsDescriptionId(CategoryName);
            string SQLText = "Select Count( *) from Document Where DescriptionId = " + DescriptionId;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Matches the family name against the Components column of BaseModel.
        /// </summary>
        private bool IsModelFamilyExists(string ModelFamily)
        {
            string SQLText = "Select Count( *) from BaseModel Where Components = ?";
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText, ModelFamily);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Any ID above 0 counts as existing. A result of 0 or below from getModelCodeIDbyModelCode
        /// means not found.
        /// </summary>
        public bool IsModelCodeExists(string ModelCode)
        {
            int intModelCodeID = getModelCodeIDbyModelCode(ModelCode);
            if (intModelCodeID > 0)
            {
                return true;
            }

            else
            {
                return false;
            }
        }

        /// <summary>
        /// Matches the text against the Components column of the Description table.
        /// </summary>
        private bool IsDescriptionExists(string description)
        {
            string SQLText = "Select Count( *) from Description Where Components = ?";
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText, description);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// True when SymbolComponentLink holds a row for the model code.
        /// </summary>
        private bool isCompDataLinkedToSymbol(int ModelCodeID)
        {
            string SQLText = "Select Count(*) From SymbolComponentLink where ModelCodeID = " + ModelCodeID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks whether the model code is used as an accessory of any model. It matches the
        /// AccessoryModelCodeID column, not ModelCodeID.
        /// </summary>
        private bool IsAcceessoryLinkedToAnyModel(int ModelCodeID)
        {
            string SQLText = "Select Count(*) From ComponentAccessories where AccessoryModelCodeID = " + ModelCodeID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Both IDs must match on the same ComponentDocuments row.
        /// </summary>
        public bool IsDocumentLinkedToModel(int DocumentID, int ModelCodeID)
        {
            string SQLText = "Select Count(*) From ComponentDocuments where DocumentID = " + DocumentID + " and ModelCodeID = " + ModelCodeID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks for the link row by its own ID column.
        /// </summary>
        public bool isComponentDocFileIDExist(int ComponenetDocFileID)
        {
            string SQLText = "Select Count(*) From ComponentDocuments Where ID=" + ComponenetDocFileID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }
        /// <summary>
        /// Changes only the SortOrder of the link row identified by ComponentDocFileID, and returns
        /// the success flag of the transacted update.
        /// </summary>
        public bool UpdateLinkDocData(string DocumentID, int ModelCodeID, int ComponentDocFileID, int SortOrder)
        {
            string SQLText = "Update ComponentDocuments set SortOrder = " + SortOrder + " Where ID =" + ComponentDocFileID;
            return TransactedCommandExicuteNonQuery(SQLText);
        }

        /// <summary>
        /// AccessoryID is matched as the accessory and ModelCodeID as the owning model; both must
        /// match on one row.
        /// </summary>
        public bool IsAcceessoryLinkedToModel(int AccessoryID, int ModelCodeID)
        {
            string SQLText = "Select Count(*) From ComponentAccessories where AccessoryModelCodeID = " + AccessoryID + " and ModelCodeID = " + ModelCodeID;
            int i = GetIntegerValueUsingCommandExecuteScalar(SQLText);

            if (i == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// The table name goes into the SQL text, so any table with a ModelCodeID column can be
        /// checked. A positive count converts to true.
        /// </summary>
        private bool IsPropertyLinkedToModelCode(string TableName, int ModelCodeID)
        {
            string SQLText = "Select Count( *) From " + TableName + " Where ModelCodeID =" + ModelCodeID;
            return GetBooleanValueUsingCommandExecuteScalar(SQLText);
        }

        /// <summary>
        /// Same rule as IsModelCodeExists: an ID above 0 from getModelCodeIDbyPartNumber means the
        /// part number exists.
        /// </summary>
        public bool IsPartNumberExists(string PartNumber)
        {
            int intModelCodeID = getModelCodeIDbyPartNumber(PartNumber);
            if (intModelCodeID > 0)
            {
                return true;
            }

            else
            {
                return false;
            }
        }

        /// <summary>
        /// Any row with this description text gives true.
        /// </summary>
        public bool IsDocDescriptionExists(string Description)
        {
            string SQLText = "Select Count( *) from DocumentDescription Where Description = ?";
            return GetBooleanValueUsingCommandExecuteScalar(SQLText, Description);
        }

        /// <summary>
        /// Display names are matched through a parameter, and any matching property row gives true.
        /// </summary>
        public bool IsModelPropertyDisplayNameExists(string displayName)
        {
            string sqlCommandText = "Select Count(*) From Properties Where DisplayName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(sqlCommandText, displayName);
        }

        public bool IsModelPropertyExists(string InternalName)
        {
            string sqlCommandText = "Select Count(*) From Properties Where InternalName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(sqlCommandText, InternalName);
        }

        /// <summary>
        /// Same display name check, run against DesignProperties instead of Properties.
        /// </summary>
        internal bool isDesignPropertyDisplayNameExists(string displayName)
        {
            string sqlCommandText = "Select Count(*) From DesignProperties Where DisplayName = ?";
            return GetBooleanValueUsingCommandExecuteScalar(sqlCommandText, displayName);
        }

        /// <summary>
        /// A missing row gives null, and Convert.ToInt32 returns 0 for it. DBNull or text that is
        /// not numeric throws; the exception is caught and 0 is returned too. Callers therefore see
        /// the same 0 for "not found", a stored 0 and a failed query.
        /// </summary>
        private int GetIntegerValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameterValues)
        {
            object value = GetValueUsingCommandExecuteScalar(sqlCommandText, parameterValues);
            try
            {
                return Convert.ToInt32(value);
            }

            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// A null result becomes an empty string. DBNull.Value.ToString() is also empty, so a null
        /// column reads the same as no row. Other values are returned trimmed.
        /// </summary>
        private string GetStringValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameterValues)
        {
            object value = GetValueUsingCommandExecuteScalar(sqlCommandText, parameterValues);

            if (value == null)
            {
                return string.Empty;
            }

            else
            {
                return value.ToString().Trim();
            }
        }

        /// <summary>
        /// Convert.ToBoolean maps null to false and any nonzero number to true, so Count(*) queries
        /// can be used directly. A value it cannot convert, such as DBNull, is caught and gives
        /// false.
        /// </summary>
        private bool GetBooleanValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameterValues)
        {
            object value = GetValueUsingCommandExecuteScalar(sqlCommandText, parameterValues);
            try
            {
                return Convert.ToBoolean(value);
            }

            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs one scalar query on the shared connection oConn. OLE DB parameters are positional,
        /// so the values must follow the order of the ? marks in the SQL. Any exception yields
        /// null. The command is disposed in every case, and the connection itself is not opened or
        /// closed here.
        /// </summary>
        private object GetValueUsingCommandExecuteScalar(string sqlCommandText, params object[] parameterValues)
        {
            OleDbCommand oCmd = null;
            try
            {
                oCmd = new OleDbCommand(sqlCommandText, oConn);
                if (parameterValues != null)
                {
                    foreach (object parameterValue in parameterValues)
                    {
                        // Every parameter is added under the name "?", because only its position
                        // counts. A null value is sent as an empty string.
                        oCmd.Parameters.AddWithValue("?", parameterValue ?? string.Empty);
                    }
                }

                // ExecuteScalar returns the first column of the first row, or null when no row
                // comes back.
                return oCmd.ExecuteScalar();
            }

            catch (Exception ex)
            {
                return null;
            }

            catch
            {
                return null;
            }

            finally
            {
                if (oCmd != null)
                {
                    oCmd.Dispose();
                }

                oCmd = null;
            }
        }

        /// <summary>
        /// Passes the request to mvarHyDrawGenData and returns its unit type unchanged.
        /// </summary>
        public HyDrawSystem.Utilities.EnumUnitType GetCurrentDataUnitType()
        {
            HyDrawSystem.Utilities.EnumUnitType oUnitType = mvarHyDrawGenData.GetCurrentDataUnitType();
            return oUnitType;
        }

        /// <summary>
        /// Builds the list offered when a property value is edited. Yes/no properties always get
        /// the two localized words from oResManager. All other properties get the stored values
        /// from GetModelPropertyValues. An exception there leaves the table null, so the method
        /// returns null, as it also does for an empty table.
        /// </summary>
        public string[] GetPropertyHistoryList(string PropInternalName, DataTable oProperties)
        {
            if (IsYesNoProperty(PropInternalName))
            {
                string[] oListArr = new string[2];
                oListArr[0] = oResManager.GetString("Yes");
                oListArr[1] = oResManager.GetString("No");
                return oListArr;
            }

            DataTable oHistData = null;
            try
            {
                oHistData = GetModelPropertyValues(PropInternalName, oProperties);
            }

            catch (Exception ex)
            {
            }

            if (oHistData != null)
            {
                int start = 0;
                int max = oHistData.Rows.Count;
                // Without a master list, only the last five rows are offered. Example: with 8
                // rows, start = 3, so rows 3 to 7 are copied.
                if (max > 5 && !IsPRopertyHasMasterList(PropInternalName))
                {
                    start = max - 5;
                }

                if (oHistData.Rows.Count > 0)
                {
                    // The array length works out to max - start. With 8 rows and start 3 it holds
                    // 5 entries; with 3 rows and start 0 it holds 3.
                    string[] oListArr = new string[max - (start + 1) + 1];

                    int intMaxIndex = 0;
                    for (int i = start, loopTo = max - 1; i <= loopTo; i++)
                    {
                        // Only the first column of each value row is used.
                        oListArr[intMaxIndex] = Conversions.ToString(oHistData.Rows[i][0]);
                        intMaxIndex = intMaxIndex + 1;
                    }

                    return oListArr;
                }

                else
                {
                    return null;
                }
            }

            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the same list as GetPropertyHistoryList but without the five-row cap. The yes/no
        /// test reads PropertyDataType from the first row of oProperties, so that table must hold
        /// at least one row.
        /// </summary>
        public string[] GetPropertySelectionList(string PropInternalName, DataTable oProperties)
        {
            int intPropType = Conversions.ToInteger(oProperties.Rows[0]["PropertyDataType"]);
            if (IsYesNoProperty(intPropType))
            {
                string[] oListArr = new string[2];
                oListArr[0] = oResManager.GetString("Yes");
                oListArr[1] = oResManager.GetString("No");
                return oListArr;
            }

            DataTable oHistData = null;
            try
            {
                oHistData = GetModelPropertyValues(PropInternalName, oProperties);
            }

            catch (Exception ex)
            {
            }

            if (oHistData != null)
            {
                int start = 0;
                int max = oHistData.Rows.Count;

                if (oHistData.Rows.Count > 0)
                {
                    // start stays 0 here, so the array gets one entry per value row.
                    string[] oListArr = new string[max - (start + 1) + 1];

                    int intMaxIndex = 0;
                    for (int i = start, loopTo = max - 1; i <= loopTo; i++)
                    {
                        oListArr[intMaxIndex] = Conversions.ToString(oHistData.Rows[i][0]);
                        intMaxIndex = intMaxIndex + 1;
                    }

                    return oListArr;
                }

                else
                {
                    return null;
                }
            }

            else
            {
                return null;
            }
        }

        /// <summary>
        /// IsSubSystem is tested first, so it wins over Accessories. Otherwise accessory types come
        /// from GetComponentTypeAcce, and ordinary types come from GetComponentTypesWithSymbol with
        /// the flag false. Any exception while loading leads to a null result.
        /// </summary>
        public string[] GetComponentTypeList(int applicationID, bool Accessories, bool IsSubSystem)
        {
            DataTable oCompTypes = null;
            try
            {
                if (IsSubSystem)
                {
                    oCompTypes = GetComponentTypesWithSymbol(applicationID, IsSubSystem);
                }

                else if (Accessories)
                {
                    oCompTypes = GetComponentTypeAcce(applicationID);
                }

                else
                {
                    oCompTypes = GetComponentTypesWithSymbol(applicationID, IsSubSystem);
                }
            }

            catch (Exception ex)
            {
            }

            if (oCompTypes != null)
            {
                if (oCompTypes.Rows.Count > 0)
                {
                    string[] oListArr = new string[oCompTypes.Rows.Count + 1];

                    for (int i = 0, loopTo = oCompTypes.Rows.Count - 1; i <= loopTo; i++)
                    {
                        // The type name is taken from the second column of each row.
                        oListArr[i] = Conversions.ToString(oCompTypes.Rows[i][1]);
                    }

                    return oListArr;
                }

                else
                {
                    return null;
                }
            }

            else
            {
                return null;
            }
        }

        /// <summary>
        /// The subfolder name is matched only under the given root folder.
        /// </summary>
        private bool isDocumentSubFolderExists(string SubfolderPath, int RootFolderID)
        {
            string SQLText = "Select Count(*) From DocumentSubFolders Where FolderName = ? And FolderID =" + RootFolderID;
            int intCount = GetIntegerValueUsingCommandExecuteScalar(SQLText, SubfolderPath);

            if (intCount == 0)
            {
                return false;
            }

            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns just the names of the root's subfolders. ChangeRootFolder then looks up each ID
        /// by name.
        /// </summary>
        private DataTable GetSubFolders(int RootFolderID)
        {
            string SQLText = "Select FolderName  FROM DocumentSubFolders Where FolderID =" + RootFolderID;
            return FillUsingAdapterAndReturnDataTable(SQLText, "SubFolders");
        }

        /// <summary>
        /// Moves every document from the old subfolder ID to the new one in a single update.
        /// </summary>
        private bool UpdateDocumentSubFolderID(int oldFSubolderID, int newSubFolderID)
        {
            string strSQL = "Update Document set SubFolderID=" + newSubFolderID + " Where SubFolderID=" + oldFSubolderID;
            return TransactedCommandExicuteNonQuery(strSQL);
        }

        /// <summary>
        /// Moves every subfolder of the old root under the new root. Both roots must already exist
        /// in DocumentMainFolders, since their IDs are looked up by path. Subfolders whose name
        /// already exists under the new root are merged into it; the others are re-parented. The
        /// method returns true without checking the individual updates.
        /// </summary>
        public bool ChangeRootFolder(string oldFolderPath, string newFolderPath)
        {
            int intOldRootFoderID = GetDocsMainFolderID(oldFolderPath);
            int intRootFolderID = GetDocsMainFolderID(newFolderPath);
            DataTable tbl = GetSubFolders(intOldRootFoderID);
            for (int i = 0, loopTo = tbl.Rows.Count - 1; i <= loopTo; i++)
            {
                string strSubFolder = tbl.Rows[i][0].ToString();
                // Merge case: documents are repointed to the existing subfolder before the old
                // subfolder row is deleted. This order means no document is left referring to a
                // removed ID.
                if (isDocumentSubFolderExists(strSubFolder, intRootFolderID))
                {
                    int intNewSubFolderID = GetDocSubFolderID(strSubFolder, intRootFolderID);
                    int intOldFSubolderID = GetDocSubFolderID(strSubFolder, intOldRootFoderID);
                    UpdateDocumentSubFolderID(intOldFSubolderID, intNewSubFolderID);
                    DeleteDocsSubFolder(intOldFSubolderID);
                }

                else
                {
                    // No clash: the subfolder row keeps its ID and only its FolderID changes, so
                    // its documents need no update.
                    string strSQL = "Update DocumentSubFolders set FolderID=" + intRootFolderID + " Where SubFolderID=" + GetDocSubFolderID(strSubFolder, intOldRootFoderID);
                    TransactedCommandExicuteNonQuery(strSQL);
                }
            }

            return true;
        }

        /// <summary>
        /// Links a property to each component type that GetComponentTypesWithSymbol returns for the
        /// application. With WithpropertyID 0, the property goes after the type's current highest
        /// sort key. Otherwise it is added only to types that already have WithpropertyID, with a
        /// sort key one above that property's key. A null type table ends the method at once.
        /// </summary>
        public void AddPropertyToAllComponentTypes(int ApplicationID, int PropertyID, int WithpropertyID = 0)
        {
            DataTable oCompTypeTbl = GetComponentTypesWithSymbol(ApplicationID);
            if (oCompTypeTbl is null)
                return;

            if (oCompTypeTbl.Rows.Count > 0)
            {
                for (int i = 0, loopTo = oCompTypeTbl.Rows.Count - 1; i <= loopTo; i++)
                {
                    if (WithpropertyID == 0)
                    {
                        // Example: if the type's highest sort key is 12, the new link gets 13.
                        int MaxKey = GetMaxSortKey(Conversions.ToInteger(oCompTypeTbl.Rows[i]["ComponentTypeID"]));
                        LinkPropertytoComponentType(Conversions.ToInteger(oCompTypeTbl.Rows[i]["ComponentTypeID"]), PropertyID, MaxKey + 1);
                    }

                    else if (IsPropertyLinkedToComponentType(Conversions.ToInteger(oCompTypeTbl.Rows[i]["ComponentTypeID"]), WithpropertyID))
                    {
                        // Example: if WithpropertyID sits at key 4 for this type, the new property
                        // is linked with key 5.
                        int MaxKey = GetModelPropertySortKey(Conversions.ToInteger(oCompTypeTbl.Rows[i]["ComponentTypeID"]), WithpropertyID);
                        LinkPropertytoComponentType(Conversions.ToInteger(oCompTypeTbl.Rows[i]["ComponentTypeID"]), PropertyID, MaxKey + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the names to IDs. An empty or null WithProperty leaves 0, which selects the
        /// append-at-end case of the ID overload.
        /// </summary>
        public void AddPropertyToAllComponentTypes(int ApplicationID, string PropertyName, string WithProperty = "")
        {
            int intPropertyID = GetPropertyID(PropertyName);
            int intWptPropertyID = 0;
            if (!string.IsNullOrEmpty(WithProperty))
            {
                intWptPropertyID = GetPropertyID(WithProperty);
            }

            AddPropertyToAllComponentTypes(ApplicationID, intPropertyID, intWptPropertyID);
        }

        public static void Log(string str)
        {
        }

        /// <summary>
        /// Builds a data sheet location from a row whose columns 1, 3, 4 and 5 hold the file name,
        /// folder, base path and web flag. Non-web paths are joined with backslashes and web
        /// locations with forward slashes. A separator goes between base and folder only when the
        /// folder lacks a leading one, and a trailing separator is added before the file name.
        /// </summary>
        internal static string GetDataSheetFilePath(System.Data.DataRow oRowArr)
        {
            string strPath = string.Empty;
            string strDsFileName = Conversions.ToString(oRowArr[1]);
            string strDsLogicalName = Conversions.ToString(oRowArr[2]);
            string strDsFileFolder = Conversions.ToString(oRowArr[3]);
            string strDsFilePath = Conversions.ToString(oRowArr[4]);
            bool blnIsWeb = Conversions.ToBoolean(oRowArr[5]);

            if (blnIsWeb == false)
            {
                if (!strDsFileFolder.StartsWith(@"\"))
                {
                    // Example: base C:\Docs and folder Sheets become C:\Docs\Sheets, and the
                    // trailing backslash and file name a.pdf then give C:\Docs\Sheets\a.pdf.
                    strPath = strDsFilePath + @"\" + strDsFileFolder;
                }

                else
                {
                    strPath = strDsFilePath + strDsFileFolder;
                }

                if (!strPath.EndsWith(@"\"))
                {
                    strPath = strPath + @"\";
                }
            }

            else
            {
                if (!strDsFileFolder.StartsWith("/"))
                {
                    // Example: base /root and folder specs become /root/specs, and then
                    // /root/specs/ followed by the file name.
                    strPath = strDsFilePath + "/" + strDsFileFolder;
                }

                else
                {
                    strPath = strDsFilePath + strDsFileFolder;
                }

                if (!strPath.EndsWith("/"))
                {
                    strPath = strPath + "/";
                }
            }

            strPath = strPath + strDsFileName;

            return strPath;
        }

        /// <summary>
        /// Creates DisplayProperties, DisplayPropertyInfo and ComponentDisplayProperties inside one
        /// transaction on oConn. Either all three are committed, or all are rolled back at the
        /// first failing statement. Column types come from MComponent.GetDataType. The tables are
        /// filled only after the commit, with model properties first and then design properties.
        /// </summary>
        public bool UpdateDatabaseForDisplayProperties()
        {
            string SQLText = "CREATE TABLE DisplayProperties (PropertyID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, InternalName " + MComponent.GetDataType("TEXT(100)") + " UNIQUE, DisplayName " + MComponent.GetDataType("TEXT(100)") + " )";
            OleDbTransaction oTrans = null;
            try
            {
                // If no transaction can be started, nothing has been created yet, and false is
                // returned.
                oTrans = oConn.BeginTransaction();
            }

            catch (Exception ex)
            {
                return false;
            }

            if (CommandExicuteNonQuery(SQLText, oTrans))
            {
                SQLText = "CREATE TABLE DisplayPropertyInfo (DisplayPropID " + MComponent.GetDataType("long") + ", PropertyID " + MComponent.GetDataType("long") + ", isDesignProperty " + MComponent.GetDataType("LOGICAL") + ", Prefix " + MComponent.GetDataType("TEXT(20)") + ", Suffix " + MComponent.GetDataType("TEXT(20)") + ", ShowUnit " + MComponent.GetDataType("LOGICAL") + ", PropIndex " + MComponent.GetDataType("Integer") + " )";
                if (CommandExicuteNonQuery(SQLText, oTrans))
                {
                    SQLText = "CREATE TABLE ComponentDisplayProperties (ComponentTypeID " + MComponent.GetDataType("long") + ", PropertyID  " + MComponent.GetDataType("long") + ", isVisible " + MComponent.GetDataType("LOGICAL") + ")";
                    if (CommandExicuteNonQuery(SQLText, oTrans))
                    {
                        oTrans.Commit();
                        oTrans.Dispose();

                        // The filling steps run outside the transaction, so rows added before a
                        // failure stay in the new tables.
                        AddDisplayPropertiesForModelProperty();
                        AddDisplayPropertiesForDesignProperty();
                        return true;
                    }

                    else
                    {
                        oTrans.Rollback();
                        oTrans.Dispose();
                        return false;
                    }
                }

                else
                {
                    oTrans.Rollback();
                    oTrans.Dispose();
                    return false;
                }
            }

            else
            {
                oTrans.Rollback();
                oTrans.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Handles each displayable design property in turn. It adds a display property row and
        /// reads its ID back by display name. It then adds the info row, marked as a design
        /// property with empty prefix and suffix, and makes it visible on each component type that
        /// uses the property. The first failing step ends the loop with false, and rows added
        /// earlier are kept.
        /// </summary>
        private bool AddDisplayPropertiesForDesignProperty()
        {
            DataTable oTbl = GetDisplayableDesignProperties();
            foreach (DataRow oRow in oTbl.Rows)
            {
                int intPropertyId = Conversions.ToInteger(oRow["PropertyID"]);
                string strInternalName = Conversions.ToString(oRow["InternalName"]);
                string strDisplayName = Conversions.ToString(oRow["DisplayName"]);
                int intProDataType = Conversions.ToInteger(oRow["PropertyDataType"]);
                bool blnIsYesNo = false;
                // Yes/no data types are flagged, and the flag is passed on to the info row.
                if (intProDataType == (int)Constants.AspenPropertyDataTypesEnum.isYesNoDataType)
                {
                    blnIsYesNo = true;
                }

                // The result is compared with true through Visual Basic object equality, and the
                // outcome is then converted to bool.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayProperty(strDisplayName, strInternalName), true, false)))
                {
                    // The new row's ID is found by display name, so the display name must identify
                    // a single row.
                    int intDispPropID = GetDisplayPropertyID(strDisplayName);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayPropertyInfo(intDispPropID, intPropertyId, true, string.Empty, string.Empty, blnIsYesNo, 1), true, false)))
                    {
                        DataTable oCompTbl = GetComponentsWithDesignProperty(intPropertyId);
                        foreach (DataRow oRow1 in oCompTbl.Rows)
                        {
                            int intComTypeID = Conversions.ToInteger(oRow1["ComponentTypeId"]);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddComponentDisplayProperty(intDispPropID, intComTypeID, true), false, false)))
                            {
                                return false;
                            }                            
                        }                        
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Follows the same sequence as AddDisplayPropertiesForDesignProperty, but for model
        /// properties. Info rows are marked as not design properties, and component types come from
        /// GetComponentsWithProperty.
        /// </summary>
        private bool AddDisplayPropertiesForModelProperty()
        {
            DataTable oTbl = GetDisplayableModelProperties();
            foreach (DataRow oRow in oTbl.Rows)
            {
                int intPropertyId = Conversions.ToInteger(oRow["PropertyID"]);
                string strInternalName = Conversions.ToString(oRow["InternalName"]);
                string strDisplayName = Conversions.ToString(oRow["DisplayName"]);
                int intProDataType = Conversions.ToInteger(oRow["PropertyDataType"]);
                bool blnIsYesNo = false;
                if (intProDataType == (int)Constants.AspenPropertyDataTypesEnum.isYesNoDataType)
                {
                    blnIsYesNo = true;
                }

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayProperty(strDisplayName, strInternalName), true, false)))
                {
                    int intDispPropID = GetDisplayPropertyID(strDisplayName);
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddDisplayPropertyInfo(intDispPropID, intPropertyId, false, string.Empty, string.Empty, blnIsYesNo, 1), true, false)))
                    {
                        DataTable oCompTbl = GetComponentsWithProperty(intPropertyId);
                        foreach (DataRow oRow1 in oCompTbl.Rows)
                        {
                            int intComTypeID = Conversions.ToInteger(oRow1["ComponentTypeId"]);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AddComponentDisplayProperty(intDispPropID, intComTypeID, true), false, false)))
                            {
                                return false;
                            }                            
                        }                        
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns all display properties sorted by display name.
        /// </summary>
        public DataTable GetDisplayProperties()
        {
            string SQLText = "Select * FROM DisplayProperties order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(SQLText, "DisplayProperties");

        }

        /// <summary>
        /// Removes the link between one display property and one component type.
        /// </summary>
        public bool DeleteDisplayPropertyCompTypelink(int compTypeID, int propertyID)
        {
            string SQLText = "Delete From ComponentDisplayProperties Where ComponentTypeID = " + compTypeID + " and PropertyID = " + propertyID;
            return TransactedCommandExicuteNonQuery(SQLText);
        }

        /// <summary>
        /// Removes the display property from every component type at once.
        /// </summary>
        public bool DeleteDisplayPropertyCompTypelink(int propertyID)
        {
            string SQLText = "Delete From ComponentDisplayProperties Where PropertyID = " + propertyID;
            return TransactedCommandExicuteNonQuery(SQLText);
        }

        /// <summary>
        /// Joins the type's links with DisplayProperties on PropertyId. It returns the ID, internal
        /// name, display name and visibility, sorted by display name.
        /// </summary>
        public DataTable GetComponentDisplayProperties(int comTypeId)
        {
            string SQLText = "Select ComponentDisplayProperties.PropertyID, InternalName,DisplayName,ComponentDisplayProperties.IsVisible FROM DisplayProperties, ComponentDisplayProperties Where ComponentDisplayProperties.ComponentTypeId=" + comTypeId;
            SQLText = SQLText + " and ComponentDisplayProperties.PropertyId=DisplayProperties.PropertyId order by DisplayName";
            return FillUsingAdapterAndReturnDataTable(SQLText, "ComponetDisplayProperties");
        }

        /// <summary>
        /// Display names serve as the lookup key here. The ID from the first matching row is
        /// returned, or 0 when none matches.
        /// </summary>
        public int GetDisplayPropertyID(string displayName)
        {
            string sqlCommandText = "Select PropertyID From DisplayProperties Where DisplayName = ?";
            return GetIntegerValueUsingCommandExecuteScalar(sqlCommandText, displayName);
        }

        /// <summary>
        /// Returns the trimmed internal name for a display name, or an empty string when no row
        /// matches.
        /// </summary>
        public string GetDisplayPropertyInternalName(string displayName)
        {
            string sqlCommandText = "Select InternalName From DisplayProperties where DisplayName = ?";
            return GetStringValueUsingCommandExecuteScalar(sqlCommandText, displayName);
        }

        #endregion "Helper Methods"
    }
}
