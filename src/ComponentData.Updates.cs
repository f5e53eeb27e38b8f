/*
 * Writes component-library edits back to the database by building SQL text and handing each
 * statement to TransactedCommandExicuteNonQuery, whose boolean result many methods return. The
 * central path is InsertCompData: it checks every incoming property value against a column length,
 * inserts the Components row, looks up the new ModelCodeID, then routes each non-mandatory
 * property through UpdatePropertyValueNew. UpdatePropertyValueNew chooses between an update and an
 * insert on the property's linked table and formats the value by data type and by the current
 * culture's decimal separator. The other methods edit design and model properties, documents,
 * symbol links, component types, master lists, manufacturers and cavities, or alter column types.
 * MComponent.UseSQLLibrary is read throughout and switches to N-prefixed Unicode literals and SQL
 * Server type names.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel;

public partial class ComponentData : IDisposable
{
    #region  -------Add modify Delete from Library

    /// <summary>
    /// Update Property value in any property in the model or design data. oValue is string
    /// </summary>
    public bool UpdatePropertyValueNew(System.Data.DataRow[] r, string InternalName, string modelCodeID,
        string oValue, int DataType, ref readonly string displayName = "")
    {
        // A blank or whitespace-only value removes the property link through DeletePropertyLinkNew
        // instead of storing anything. oValue must not be null, because Trim is called on it
        // before any other check.
        if (string.IsNullOrEmpty(oValue.Trim()))
        {
            return DeletePropertyLinkNew(r, modelCodeID); // string.empty and Null insert action deleted
        }

        // Doubling single quotes lets the value sit inside a '...' literal, so O'Neil becomes
        // O''Neil. The doubled form is the one written to the database and passed on with maxLen.
        oValue = oValue.Replace("'", "''");
        string linkedTableName = string.Empty;
        string mandatoryFieldName = string.Empty;

        // A null or empty row array returns false. Only the first row is read; it carries the
        // property's table metadata.
        if (r is not ({ Length: > 0 }))
        {
            return false;
        }

        var useMasterList = Conversions.ToBoolean(r[0]["UseMasterList"]);
        var propDataType = Conversions.ToInteger(r[0]["PropertyDataType"]);
        linkedTableName = r[0]["LinkedTableName"].ToString();
        mandatoryFieldName = r[0]["InternalFieldName"].ToString(); // Such as CompSpecID...
        var tableName = r[0]["TableName"]
            .ToString(); // internalfieldName is compare with the table design sheet not with CompTypeSheet
        var isMandatory = Conversions.ToBoolean(r[0]["MandatoryItem"]);
        int maxLen = 0;
        try
        {
            // maxLen is derived here. For data type 1 (string) the column's
            // CHARACTER_MAXIMUM_LENGTH is looked up: a master-list property in column
            // InternalFieldName of TableName, any other in column TableName of LinkedTableName.
            // With no result row it defaults to 100. Type 3 gets 15 and every other type keeps 0.
            // Any exception during the lookup or the integer conversion makes the whole update
            // return false.
            switch (DataType)
            {
                case 1: // string
                    DataTable length = useMasterList
                        ? GetComponentsLength(tableName, mandatoryFieldName)
                        : GetComponentsLength(linkedTableName, tableName);
                    var strMaxLen = length is ({ Rows.Count: > 0 })
                        ? Conversions.ToString(length.Rows[0]["CHARACTER_MAXIMUM_LENGTH"])
                        : "100";
                    maxLen = Conversions.ToInteger(strMaxLen);
                    break;
                case 3: // Yes/No
                    maxLen = 15;
                    break;
            }
        }
        catch (Exception ex)
        {
            return false;
        }

        // For a master-list property the link table does not hold the value itself. It holds an ID
        // in a column named TableName plus "ID", so a TableName of Colour is written to column
        // ColourID.
        if (useMasterList) // As per Design Properiy link table is common for all comp type. 
        {
            // Resolves the text value to the master-list ID that is written into the link table.
            var id = GetMasterPropertyID(tableName, mandatoryFieldName, oValue, displayName, DataType, maxLen);
            // Whether a row for this ModelCodeID already exists decides between UPDATE and INSERT,
            // so saving the same property twice updates the existing row rather than adding a
            // second one.
            if (IsPropertyLinkedToModelCode(linkedTableName, Conversions.ToInteger(modelCodeID)))
            {
                var sql = "Update " + linkedTableName + " Set " + tableName + "ID = " + id + " Where ModelCodeID = " +
                          modelCodeID;
                if (TransactedCommandExicuteNonQuery(sql)) return true;
            }
            else
            {
                var sql = "Insert into " + linkedTableName + "(ModelCodeID," + tableName + "ID) Values(" + modelCodeID +
                          "," + id + ")";
                if (TransactedCommandExicuteNonQuery(sql)) return true;
            }

            return false;
        }

        // For an ordinary property the value goes straight into the bracketed column [TableName]
        // of LinkedTableName. The same existence check picks UPDATE here or the INSERT block
        // below.
        if (IsPropertyLinkedToModelCode(linkedTableName, Conversions.ToInteger(modelCodeID)))
        {
            string sql;
            // Target of the logic is if the property OR table is related with both design properties then change the value in all places
            if (IsYesNoProperty(DataType))
            {
                // Yes/No input is normalised against the localised "Yes" resource, ignoring case
                // and surrounding spaces. If that resource reads Ja, then "ja " becomes Yes and
                // any other text becomes No. MComponent.GetYesNoValue then supplies the database
                // literal.
                oValue = oResManager.GetString("Yes").ToUpperInvariant() == oValue.Trim().ToUpperInvariant()
                    ? "Yes"
                    : "No";
                sql = "Update " + linkedTableName + " Set [" + tableName + "] = " + MComponent.GetYesNoValue(oValue) +
                      " Where ModelCodeID = " + modelCodeID;
            }
            else if (IsNumericPropertyByDataType(propDataType))
            {
                // There are four numeric cases keyed on the culture's decimal separator. In this
                // first case (comma culture with the SQL library), dots are taken as thousands
                // separators and removed, and the comma becomes a dot: 1.234,5 becomes 1234,5 and
                // then 1234.5. The result must pass IsNumericLiteral and is written unquoted;
                // otherwise the method returns false.
                if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",", false) ==
                    0 & MComponent.UseSQLLibrary)
                {
                    // replace comma with dot
                    oValue = oValue.Replace(".", "");
                    oValue = oValue.Replace(",", ".");
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = " + oValue +
                          " Where ModelCodeID = " + modelCodeID;
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",",
                             false) == 0)
                {
                    // Comma culture without the SQL library: the value is written unchanged as a
                    // quoted literal, with no numeric check.
                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = '" + oValue +
                          "' Where ModelCodeID = " + modelCodeID;
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".",
                             false) == 0 &
                         oValue.Contains(",")) // decimal is dot and value in comma .in the text file comma used
                {
                    // Dot culture with a comma in the value, such as text-file input like 12,5:
                    // the value is also written quoted and unchecked.
                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = '" + oValue +
                          "' Where ModelCodeID = " + modelCodeID;
                }
                else
                {
                    // Dot culture and no comma: the raw text must be a numeric literal, for
                    // example 12.5, and is written unquoted. Anything else makes the method return
                    // false before any SQL runs.
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = " + oValue +
                          " Where ModelCodeID = " + modelCodeID;
                }
            }
            else if (IsPropertyCurencyType(propDataType))
            {
                // Currency values pass through the same four separator cases as numbers, with
                // identical quoting and IsNumericLiteral checks.
                if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",", false) ==
                    0 & MComponent.UseSQLLibrary)
                {
                    // replace comma with dot
                    oValue = oValue.Replace(".", "");
                    oValue = oValue.Replace(",", ".");
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = " + oValue +
                          " Where ModelCodeID = " + modelCodeID;
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",",
                             false) == 0)
                {
                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = '" + oValue +
                          "' Where ModelCodeID = " + modelCodeID;
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".",
                             false) == 0 &
                         oValue.Contains(",")) // decimal is dot and value in comma .in the text file comma used
                {
                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = '" + oValue +
                          "' Where ModelCodeID = " + modelCodeID;
                }
                else
                {
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Update " + linkedTableName + " Set [" + tableName + "] = " + oValue +
                          " Where ModelCodeID = " + modelCodeID;
                }
            }
            else if (MComponent.UseSQLLibrary)
            {
                // Text for the SQL library gets the N prefix, so SQL Server reads the literal as
                // Unicode.
                sql = "Update " + linkedTableName + " Set [" + tableName + "] = N'" + oValue +
                      "' Where ModelCodeID = " + modelCodeID;
            }
            else
            {
                sql = "Update " + linkedTableName + " Set [" + tableName + "] = '" + oValue + "' Where ModelCodeID = " +
                      modelCodeID;
            }

            // Unlike the master-list path, this overload receives displayName, DataType and maxLen
            // along with the statement.
            if (TransactedCommandExicuteNonQuery(sql, displayName, DataType, maxLen))
            {
                return true;
            }

            return false;
        }

        {
            // The insert branch mirrors the update branch. Each data type is formatted the same
            // way, and the row is created with ModelCodeID and the single property column.
            string sql;
            // Target of the logic is if the property OR table is related with both design properties then change the value in all places
            if (IsYesNoProperty(DataType))
            {
                oValue = oResManager.GetString("Yes").ToUpperInvariant() == oValue.Trim().ToUpperInvariant()
                    ? "Yes"
                    : "No";
                sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID + "," +
                      MComponent.GetYesNoValue(oValue) + ")";
            }
            else if (IsNumericPropertyByDataType(propDataType))
            {
                // Same comma-culture conversion as the update path: 1.234,5 is inserted unquoted
                // as 1234.5, and a value that fails IsNumericLiteral aborts with false.
                if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",", false) ==
                    0 & MComponent.UseSQLLibrary)
                {
                    // replace comma with dot
                    oValue = oValue.Replace(".", "");
                    oValue = oValue.Replace(",", ".");
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          "," + oValue + ")";
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",",
                             false) == 0)
                {
                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          ",'" + oValue + "')";
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".",
                             false) == 0 & oValue.Contains(","))
                {
                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          ",'" + oValue + "')";
                }
                else
                {
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          "," + oValue + ")";
                }
            }
            else if (IsPropertyCurencyType(propDataType))
            {
                if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",", false) ==
                    0 & MComponent.UseSQLLibrary)
                {
                    // replace comma with dot
                    oValue = oValue.Replace(".", "");
                    oValue = oValue.Replace(",", ".");
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          "," + oValue + ")";
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ",",
                             false) == 0)
                {
                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          ",'" + oValue + "')";
                }
                else if (Operators.CompareString(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".",
                             false) == 0 & oValue.Contains(","))
                {
                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          ",'" + oValue + "')";
                }
                else
                {
                    if (!IsNumericLiteral(oValue))
                    {
                        return false;
                    }

                    sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                          "," + oValue + ")";
                }
            }
            else if (MComponent.UseSQLLibrary)
            {
                sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                      ",N'" + oValue + "')";
            }
            else
            {
                sql = "Insert into " + linkedTableName + "(ModelCodeID,[" + tableName + "]) Values(" + modelCodeID +
                      ",'" + oValue + "')";
            }

            if (TransactedCommandExicuteNonQuery(sql, displayName, DataType, maxLen))
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    ///  Converts decimal value in  value in comma to  . ex if the comma is decimal separator 12,1 will convert to 12.1. But 1001,100 will not convert
    /// </summary>
    /// value which used for convert decimal
    private string ConvertCommaDecimalToDot(string oValue)
    {
        // The value changes only when the culture uses a dot, the value contains a comma and it
        // has no dot. 12,1 splits into 12 and 1; the last part is not three long, so it is not
        // grouping and becomes 12.1. 12,345 splits into 12 and 345, which is valid grouping, so it
        // is returned unchanged.
        try
        {
            // Get current culture's decimal separator
            string currentDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // Only proceed if decimal separator is "."
            if (currentDecimalSeparator == "." && oValue.Contains(",") && !oValue.Contains("."))
            {
                // Split value to check if comma is decimal separator (not thousand separator)
                string[] parts = oValue.Split(',');

                if (parts.Length > 1)
                {
                    // Check if it's a valid number grouping pattern
                    if (IsValidNumberGrouping(parts))
                    {
                        return oValue; // Return unchanged if it's valid thousand grouping
                    }

                    return ConvertToDotDecimal(oValue);
                }
            }
        }
        catch
        {
           // Any exception leaves the input as it was, so callers always receive a string back.
           return oValue;
        }

        return oValue; // Return original value if no conversion needed
    }

    /// <summary>
    /// Only part lengths are tested: the last part must be three long, every middle part two, and
    /// the first one to three. 12,34,567 passes, while 1,234,567 fails because its middle part has
    /// three characters.
    /// </summary>
    private bool IsValidNumberGrouping(string[] parts)
    {
        try
        {
            // Check if last part has exactly 3 digits then it is properly grouped
            //Ex: 12,34,567
            if (parts[^1].Length != 3)
            {
                return false;
            }

            // Check middle parts have exactly 2 digits
            for (int i = parts.Length - 2; i >= 1; i--)
            {
                if (parts[i].Length != 2)
                {
                    return false;
                }
            }

            return parts[0].Length >= 1 && parts[0].Length <= 3; // First part should have 1-3 digits
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Every comma becomes a dot before parsing with the invariant culture. The decimal keeps its
    /// scale, so 12,10 returns 12.10. A string that still does not parse, such as 1,2,3 turned into
    /// 1.2.3, comes back as the original input.
    /// </summary>
    private string ConvertToDotDecimal(string value)
    {
        try
        {
            string normalized = value.Replace(',', '.');

            if (decimal.TryParse(normalized, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
            {
                return result.ToString(CultureInfo.InvariantCulture);
            }
        }
        catch
        {
            // Return original if conversion fails
        }

        return value;
    }



    /// <summary>
    /// Update Design Property
    /// </summary>
    public bool UpdateDesignPropertyAttributes(string internalName, string displayName, bool isVisible, string dataType,
        string unitCategory, string ModelProperty, string SearchOperator, double searchLimit, ref string strMsg)
    {
        // The data type and unit category names are turned into their IDs first, because the
        // columns store IDs rather than names.
        int dataTypeID = mvarHyDrawGenData.GetPropDataTypeID(dataType);
        int unitCategoryID = mvarHyDrawGenData.GetUnitCategoryID(unitCategory);
        string sql = "Update DesignProperties Set ";

        // DisplayName is set only when a name is given, so an empty name leaves the stored one as
        // it is. Each optional clause ends with a comma because PropertyDataType always closes the
        // SET list.
        if (!string.IsNullOrEmpty(displayName))
        {
            sql = sql + "DisplayName = '" + EscapeSqlText(displayName) + "' ,";
        }

        sql = sql + " DisplayProperty = " + MComponent.GetBooleanValue(isVisible) + " ,";

        // The model property link is changed only for a non-blank name, which must not be null
        // because it is trimmed. GetPropertyID supplies the stored ID.
        if (!string.IsNullOrEmpty(ModelProperty.Trim()))
        {
            int modelPropID = GetPropertyID(ModelProperty);
            sql = sql + " ModelPropertyID = " + modelPropID + " ,";
        }

        // The invariant culture keeps the decimal point a dot in the SQL text, so 2.5 is written
        // as 2.5 and not 2,5 under a comma culture.
        sql = sql + " SearchLimit = " + searchLimit.ToString(CultureInfo.InvariantCulture) + " ,";
        sql = sql + " SearchOperator = '" + EscapeSqlText(SearchOperator) + "' ,";
        
        sql = sql + " UnitCategory = " + unitCategoryID + " ,";
        sql = sql + " PropertyDataType = " + dataTypeID;
        sql = sql + " Where InternalName = '" + EscapeSqlText(internalName) + "'";
        return TransactedCommandExicuteNonQuery(sql);
    }

    /// <summary>
    /// Update Design Property
    /// </summary>
    public bool UpdateDesignPropertyDisplayName(string internalName, string displayName)
    {
        // Changes only DesignProperties.DisplayName for the row matched by InternalName.
        string sql = "Update DesignProperties Set ";

        if (!string.IsNullOrEmpty(displayName))
        {
            sql = sql + "DisplayName = '" + EscapeSqlText(displayName) + "' ";
        }

        sql = sql + " Where InternalName = '" + EscapeSqlText(internalName) + "'";
        return TransactedCommandExicuteNonQuery(sql);
    }

    public object UpdateDisplayProperty(string Name, string internalName)
    {
        // Returns the executor's boolean boxed as object. The name is formatted by
        // MComponent.AddQuotes instead of EscapeSqlText.
        string SQL = "Update DisplayProperties Set DisplayName =" + MComponent.AddQuotes(Name) +
                     " where InternalName = '" + EscapeSqlText(internalName) + "'";
        return TransactedCommandExicuteNonQuery(SQL);
    }

    /// <summary>
    /// Update Model Property
    /// </summary>
    public bool UpdateModelPropertyDisplayName(string internalName, string displayName)
    {
        string sql = "Update Properties Set ";

        if (!string.IsNullOrEmpty(displayName))
        {
            sql = sql + "DisplayName = '" + EscapeSqlText(displayName) + "' ";
        }

        sql = sql + " Where InternalName = '" + EscapeSqlText(internalName) + "'";
        return TransactedCommandExicuteNonQuery(sql);
    }

    /// <summary>
    /// Works like UpdateDesignPropertyAttributes for the Properties table, but also always writes
    /// the user-data flag, the master-list flag and ExternalFieldName.
    /// </summary>
    public bool UpdateModelPropertyAttribute(string internalName, string displayName, bool isVisible, string fieldName,
        bool isUserData, string dataType, string unitCategory, bool UseMasterList)
    {
        int dataTypeID = mvarHyDrawGenData.GetPropDataTypeID(dataType);
        int unitCategoryID = mvarHyDrawGenData.GetUnitCategoryID(unitCategory);
        string sql = "Update Properties Set ";

        if (!string.IsNullOrEmpty(displayName))
        {
            sql = sql + "DisplayName = '" + EscapeSqlText(displayName) + "' ,";
        }

        sql = sql + " DisplayProperty = " + MComponent.GetBooleanValue(isVisible) + " ,";
        sql = sql + " userData = " + MComponent.GetBooleanValue(isUserData) + " ,";
        sql = sql + " UseMasterList = " + MComponent.GetBooleanValue(UseMasterList) + " ,";
        sql = sql + " ExternalFieldName = '" + EscapeSqlText(fieldName) + "',";

        sql = sql + " UnitCategory = " + unitCategoryID + " ,";
        sql = sql + " PropertyDataType = " + dataTypeID;
        sql = sql + " Where InternalName = '" + EscapeSqlText(internalName) + "'";

        return TransactedCommandExicuteNonQuery(sql);
    }

    // Update application ID which is related with component
    /// <summary>
    /// Update Application Id which is related with a component
    /// </summary>
    public void UpdateComponentApplicationID(int modelCodeID, int AppID)
    {
        // The boolean result of the update is not returned, so the caller cannot tell whether a
        // row changed.
        string sql = "Update Components Set ApplicationID=" + AppID + " Where ModelCodeID = " + modelCodeID;
        TransactedCommandExicuteNonQuery(sql);
    }

    // Update component type ID which is related with component
    /// <summary>
    /// Update component type Id which is related with a component
    /// </summary>
    public void UpdateComponentCompType(int modelCodeID, int compTypeID)
    {
        string sql = "Update Components Set ComponentTypeID=" + compTypeID + " Where ModelCodeID = " + modelCodeID;
        TransactedCommandExicuteNonQuery(sql);
    }

    /// <summary>
    /// Update property sort key which is detemined the order in Comppropertiessheet.
    /// </summary>
    public void UpdateModelPropertySortKey(int compTypeID, int PropertyID, int sortKey)
    {
        // SortKey is stored per pair of component type and property, so the same property can have
        // a different position in each type.
        string sql = "Update ComponentProperties Set SortKey=" + sortKey + " Where ComponentTypeID =" + compTypeID +
                     " and PropertyID = " + PropertyID;
        TransactedCommandExicuteNonQuery(sql);
    }

    /// <summary>
    /// Update design property sort key which is detemined the order in Compdesignpropertiessheet.
    /// </summary>
    public void UpdateDesignPropertySortKey(int compTypeID, int PropertyID, int sortKey)
    {
        string sql = "Update ComponentDesignProperties Set SortKey=" + sortKey + " Where ComponentTypeID =" +
                     compTypeID + " and PropertyID = " + PropertyID;
        TransactedCommandExicuteNonQuery(sql);
    }

    public bool UpdateDocument(string oldFileName, string FileName, string description, string subFolder,
        string mainFolder, bool isWebFolder)
    {
        // Quotes are doubled here for the literals built in this method. The description goes to
        // InsertDocsDescription unchanged.
        subFolder = subFolder.Replace("'", "''");
        FileName = FileName.Replace("'", "''");
        mainFolder = mainFolder.Replace("'", "''");
        int descriptionID = InsertDocsDescription(description);
        int subfolderID;
        // The main folder is resolved first because its ID is needed to resolve the subfolder. The
        // resulting description and subfolder IDs then replace those on the document row.
        int mainFolderID = InsertDocsMainFolder(mainFolder, isWebFolder);
        subfolderID = InsertDocsSubFolder(subFolder, mainFolderID);
        var sql = "Update Document Set FileName ='" + FileName + "',DescriptionID =" + descriptionID + ",SubFolderId =" +
                  subfolderID + " where FileName ='" + oldFileName?.Replace("'", "''") + "'";

        return TransactedCommandExicuteNonQuery(sql);
    }

    public bool UpdateDocType(string oldFolderPath, bool isWebFolder)
    {
        int mainFolderID = GetDocsMainFolderID(oldFolderPath);

        // Without a main folder ID above zero nothing is updated and false is returned.
        if (mainFolderID > 0)
        {
            var sql = "Update DocumentMainFolders Set IsWebFolder = " + MComponent.GetBooleanValue(isWebFolder) +
                      " where FolderPath ='" + EscapeSqlText(oldFolderPath) + "'";

            return TransactedCommandExicuteNonQuery(sql);
        }

        return false;
    }

    public bool AddDocsDescription(string CategoryName)
    {
        // An existing description counts as success, so calling this twice with the same name
        // inserts one row and returns true both times.
        if (!IsDocDescriptionExists(CategoryName))
        {
            var sql = "Insert Into DocumentDescription(Description) Values('" + EscapeSqlText(CategoryName) + "')";
            return TransactedCommandExicuteNonQuery(sql);
        }

        return true;
    }

    public bool LinkComponentToSymbol(string symbolname, int modelCodeID, int LibraryID)
    {
        string sql = "Insert Into SymbolComponentLink(SymbolName,ModelCodeID,LibraryId) Values(" +
                     MComponent.AddQuotes(symbolname) + "," + modelCodeID + "," + LibraryID + ")";
        return TransactedCommandExicuteNonQuery(sql);
    }

    public bool LinkPropertytoComponentType(int compTypeID, int propertyID, int SortKey)
    {
        string sql = "Insert Into ComponentProperties(ComponentTypeId,PropertyID,SortKey) Values(" + compTypeID + "," +
                     propertyID + "," + SortKey + ")";
        return TransactedCommandExicuteNonQuery(sql);
    }

    public bool LinkDesignPropertytoComponentType(int compTypeID, int propertyID, int SortKey)
    {
        string sql = "Insert Into ComponentDesignProperties(ComponentTypeId,PropertyID,SortKey) Values(" + compTypeID +
                     "," + propertyID + "," + SortKey + ")";
        return TransactedCommandExicuteNonQuery(sql);
    }

    public bool InsertComponentType(string compType, int compGroupID, string compCode, bool hasSymbol,
        int ApplicationId, bool IsSubSystem)
    {
        // Text values are escaped and the two flags are converted through
        // MComponent.GetBooleanValue.
        string sql = "INSERT INTO ComponentTypes (ComponentType,ComponentCode,HasSymbol,ApplicationID,ComponentTypeGroupID,IsSubSystems) Values('" +
                     EscapeSqlText(compType) + "','" + EscapeSqlText(compCode) + "'," + MComponent.GetBooleanValue(hasSymbol) + "," + ApplicationId +
                     ", " + compGroupID + ", " + MComponent.GetBooleanValue(IsSubSystem) + ")";

        if (TransactedCommandExicuteNonQuery(sql))
        {
            // The new type's ID is read back by its name and application, because the INSERT does
            // not return it.
            int compTypeID = GetCompTypeIDFromCompType(compType, ApplicationId);
            int sortKey = 4;
            // Model Code
            // Base model
            // Manufacturer
            // Description
            var mandatoryProps = GetMandatoryProperties();

            // This table holds the mandatory items

            for (int r = 0, loopTo = mandatoryProps.Rows.Count - 1; r <= loopTo; r++)
            {
                // Column 1 of the mandatory-property table is compared with the internal name and
                // column 0 holds the property ID. ModelCode, BaseModel, Manufacturer and
                // Description get fixed sort keys 0 to 3. Any other row gets the next key from 4
                // upward in row order, so rows ModelCode, Colour, Description and Weight give 0,
                // 4, 3 and 5.
                if (Operators.CompareString(mandatoryProps.Rows[r][1].ToString(), "ModelCode", false) == 0)
                {
                    LinkPropertytoComponentType(compTypeID, Conversions.ToInteger(mandatoryProps.Rows[r][0]), 0);
                }
                else if (Operators.CompareString(mandatoryProps.Rows[r][1].ToString(), "BaseModel", false) == 0)
                {
                    LinkPropertytoComponentType(compTypeID, Conversions.ToInteger(mandatoryProps.Rows[r][0]), 1);
                }
                else if (Operators.CompareString(mandatoryProps.Rows[r][1].ToString(), "Manufacturer", false) == 0)
                {
                    LinkPropertytoComponentType(compTypeID, Conversions.ToInteger(mandatoryProps.Rows[r][0]), 2);
                }
                else if (Operators.CompareString(mandatoryProps.Rows[r][1].ToString(), "Description", false) == 0)
                {
                    LinkPropertytoComponentType(compTypeID, Conversions.ToInteger(mandatoryProps.Rows[r][0]), 3);
                }
                else
                {
                    LinkPropertytoComponentType(compTypeID, Conversions.ToInteger(mandatoryProps.Rows[r][0]), sortKey);
                    sortKey += 1;
                }
            }

            // Once the type row is inserted the method returns true, whatever the individual link
            // inserts returned.
            return true;
        }

        return false;
    }

    /// <summary>
    /// Used in hydraw call.Insert component data from hydraw texfile Drawingdata.
    /// </summary>

    public bool InsertCompData(HyDrawSystem.Properties oCompData, int compTypeID, int ApplicationID,
        HyDrawSystem.Utilities.EnumUnitType UnitType, bool HyDrawCall = false, bool IsHyDrawUseSQL = false)
    {
        // These fields are set before any work so that methods called later in this process can
        // read the HyDraw call mode.
        IsHyDrawCall = HyDrawCall;
        UseSQLInHyDraw = IsHyDrawUseSQL;

        HyDrawSystem.PropertySpec oCompPropSpec;


        // Mandatory
        var modelCode = oCompData.Item("ModelCode").Value;
        var manufacturer = oCompData.Item("Manufacturer").Value;
        var description = oCompData.Item("Description").Value;
        string baseModel;
        baseModel = string.Empty;
        // modelCode0 is the escaped copy used inside the INSERT. The unescaped modelCode is kept
        // for the ID lookup after the insert.
        var modelCode0 = modelCode.Replace("'", "''");
        description = description.Replace("'", "''");

        try
        {
            // The item lookup throws when BaseModel is absent, which the catch absorbs, leaving an
            // empty base model.
            baseModel = oCompData.Item("BaseModel").Value;
            baseModel = baseModel.Replace("'", "''");
        }
        catch (Exception ex)
        {
            // For design section base model not exists
        }

        // The manufacturer is resolved to its master-list ID before the Components row is built,
        // because only ManufacturerID is stored there.
        int manID = GetMasterPropertyID("Manufacturer", "Manufacturer", manufacturer);
        string insertSql;
        insertSql = MComponent.UseSQLLibrary
            ? "Insert into Components (ModelCode,ManufacturerID,Description,ComponentTypeID,BaseModel,ApplicationID) Values(N'" +
              modelCode0 + "'" + " ," + manID + "," + "N'" + description + "'" + "," + compTypeID + ",N'" + baseModel +
              "'," + ApplicationID + ")"
            : "Insert into Components (ModelCode,ManufacturerID,Description,ComponentTypeID,BaseModel,ApplicationID) Values('" +
              modelCode0 + "'" + " ," + manID + "," + "'" + description + "'" + "," + compTypeID + ",'" + baseModel +
              "'," + ApplicationID + ")";

        string PropertyInternalName = string.Empty;
        int maxLength;
        try
        {
            DataTable propandpropdatatype = GetPropertyandPropertydatatype();
            // The first pass checks every value against its column length before anything is
            // written, so one over-long value stops the save before the Components row exists.
            // Mandatory fields use the Components column size with a default of 255. Other fields
            // use their property metadata, or 100 when the property is not found.
            for (int PropertyIndex = 0, loopTo = oCompData.PropertyCount - 1; PropertyIndex <= loopTo; PropertyIndex++)
            {
                oCompPropSpec = oCompData.Item(PropertyIndex);
                PropertyInternalName = oCompData.Item(PropertyIndex).InternalName.ToUpper().ToString();
                // Internal names are uppercased, so these comparisons and the property lookup use
                // uppercase names.
                bool IsmandatoryField = PropertyInternalName == "MODELCODE" || PropertyInternalName == "MANUFACTURER" ||
                                        PropertyInternalName == "DESCRIPTION" ||
                                        PropertyInternalName == "BASEMODEL"; //Mandatory Fields
                if (IsmandatoryField)
                {
                    maxLength = GetMandatoryFieldSize("Components", PropertyInternalName, 255);
                }
                else
                {
                    var propertyRows = propandpropdatatype.Select("InternalName='" + PropertyInternalName + "'");
                    maxLength = propertyRows.Length is not (0)
                        ? GetNonMandatoryFieldSize(propertyRows, (int)oCompPropSpec.Datatype)
                        : 100;
                }

                //Check each value is whether exceed the character limit
                if (!CheckPropertyValues(oCompPropSpec.InternalName, oCompPropSpec.Value, oCompPropSpec.Name,
                        (int)oCompPropSpec.Datatype, maxLength))
                {
                    return false;
                }
            }

            // The component row is inserted only after every value has passed its check.
            if (!TransactedCommandExicuteNonQuery(insertSql))
            {
                return false;
            }

            // The ID generated for the new row is found again through the unescaped model code.
            int modelCodeID = getModelCodeIDbyModelCode(modelCode);


            // The second pass writes the non-mandatory properties. Mandatory ones were already
            // stored in the Components insert.
            for (int PropertyIndex = 0, loopTo1 = oCompData.PropertyCount - 1; PropertyIndex <= loopTo1; PropertyIndex++)
            {
                oCompPropSpec = oCompData.Item(PropertyIndex);

                PropertyInternalName = oCompData.Item(PropertyIndex).InternalName.ToUpper();
                bool IsmandatoryField = PropertyInternalName == "MODELCODE" || PropertyInternalName == "MANUFACTURER" ||
                                        PropertyInternalName == "DESCRIPTION" ||
                                        PropertyInternalName == "BASEMODEL"; //Mandatory Fields
                if (!IsmandatoryField)
                {
                    // On a HyDraw call, integer and real values are normalised with
                    // ConvertCommaDecimalToDot. The converted text is written back into the item,
                    // so the value read below is the converted one.
                    if (HyDrawCall)
                    {
                        if (oCompData.Item(PropertyIndex).Datatype == HyDrawSystem.PropertySpec.EnumDataType.Integer ||
                            oCompData.Item(PropertyIndex).Datatype == HyDrawSystem.PropertySpec.EnumDataType.Real)
                        {
                            oCompData.Item(PropertyIndex).Value =
                                 ConvertCommaDecimalToDot(oCompData.Item(PropertyIndex).Value);
                        }
                    }

                    var propertyRows = propandpropdatatype.Select("InternalName='" + PropertyInternalName + "'");
                    if (propertyRows.Length is not (0))
                    {
                        // A failed property write aborts the loop and returns false without
                        // processing the remaining properties.
                        if (!UpdatePropertyValueNew(propertyRows, PropertyInternalName, modelCodeID,
                                oCompPropSpec.Value, oCompPropSpec))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // A property with no metadata row goes through UpdatePropertyValue, and
                        // its result is not checked.
                        UpdatePropertyValue(PropertyInternalName, modelCodeID, oCompPropSpec.Value);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception in either pass returns false.
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns the column's CHARACTER_MAXIMUM_LENGTH, or defaultSize when no row comes back or the
    /// value cannot be converted to an integer.
    /// </summary>
    private int GetMandatoryFieldSize(string tableName, string fieldName, int defaultSize)
    {
        try
        {
            DataTable length = GetComponentsLength(tableName, fieldName);

            if (length is ({ Rows.Count: > 0 }))
            {
                return Convert.ToInt32(length.Rows[0]["CHARACTER_MAXIMUM_LENGTH"]);
            }
        }
        catch (Exception ex)
        {
            return defaultSize;
        }

        return defaultSize;
    }

    /// <summary>
    /// Picks the table and column the same way UpdatePropertyValueNew does. For strings, a null,
    /// non-numeric or non-positive length such as -1 becomes 65535, and a missing row becomes 100.
    /// Yes/No gives 15. Other data types, and any exception, give 0.
    /// </summary>
    private int GetNonMandatoryFieldSize(DataRow[] r, int dataType)
    {
        try
        {
            string linkedTableName = r[0]["LinkedTableName"].ToString(); // Components
            string mandatoryFieldName
                = r[0]["InternalFieldName"].ToString(); // Such as CompSpecID...internalfield name compare with the Table name
            string tableName = r[0]["TableName"].ToString();
            bool useMasterList = Convert.ToBoolean(r[0]["UseMasterList"]);
            switch (dataType)
            {
                case 1: // string
                    DataTable length = useMasterList
                        ? GetComponentsLength(tableName, mandatoryFieldName)
                        : GetComponentsLength(linkedTableName, tableName);
                    if (length is ({ Rows.Count: > 0 }))
                    {
                        // SQL Server can return [NULL] instead of a value, e.g.that nullable column CHARACTER_MAXIMUM_LENGTH = -1 it means not limit return 65535
                        object raw = length.Rows[0]["CHARACTER_MAXIMUM_LENGTH"];
                        if (raw is not System.DBNull && int.TryParse(raw.ToString(), out int parsedLen) &&
                            parsedLen > 0)
                        {
                            return Convert.ToInt32(length.Rows[0]["CHARACTER_MAXIMUM_LENGTH"]);
                        }

                        return 65535;
                    }

                    return 100;
                case 3: // Yes/No
                    return 15;
            }
        }
        catch (Exception ex)
        {
            return 0;
        }

        return 0;
    }


    private bool CheckPropertyValues(string PropertyInternalName, string oValue, string displayName = "",
        int datatype = 0, int maxLength = 0)
    {
        // Quotes are doubled before measuring, matching the form that is later written. O'Neil is
        // therefore six characters but counts as seven against the limit.
        oValue = oValue.Replace("'", "''");
        // Data types 2 and 4 skip the length check. For any other type a longer value shows a
        // modal message naming the field and the limit, then returns false.
        if (oValue.Length > maxLength & datatype != 2 & datatype != 4)
        {
            Interaction.MsgBox(
                oResManager.GetString("TextLengthOf") + displayName +
                oResManager.GetString("ExceedsTheCharacterLimitOf") + maxLength + ".",
                MsgBoxStyle.ApplicationModal, oResManager.GetString("SaveToLibrary"));
            return false;
        }

        return true;
    }

    public DataTable GetPropertyandPropertydatatype()
    {
        string sql;
        // Both branches return a table named PropertywithDataType sorted by display name. With the
        // SQL library the type name comes from a join on PropertyDataType; otherwise it is added
        // afterwards by AddPropertyTypeToDataTable.
        if (MComponent.UseSQLLibrary)
        {
            sql =
                "select Properties.DisplayName, Properties.InternalName ,UseMasterList,PropertyDataType.PropertyType ,LinkedTableName,InternalFieldName,TableName from properties, PropertyDataType where Properties.PropertyDataType = PropertyDataType.PropertyTypeID order by Properties.DisplayName ";
            return FillUsingAdapterAndReturnDataTable(sql, "PropertywithDataType");
        }
        else
        {
            string sql1 =
                "SELECT DisplayName, InternalName, UseMasterList, PropertyDataType, LinkedTableName, InternalFieldName, TableName FROM Properties ORDER BY DisplayName";
            var table = FillUsingAdapterAndReturnDataTable(sql1, "PropertywithDataType");
            AddPropertyTypeToDataTable(table);
            return table;
        }
    }

    public bool InsertMasterPropertyValue(string internalName, string PropertyValue)
    {
        string tableDisplayName = string.Empty;
        string fieldName = string.Empty;
        // GetTableName returns the master table and fills the field name through the ref
        // arguments. That field receives the new value.
        string tableName = GetTableName(internalName, ref tableDisplayName, ref fieldName);
        // An existing value counts as success, so no duplicate is inserted and true is returned.
        if (!IsMasterPropertyValueExists(tableName, fieldName, PropertyValue))
        {
            string sql;
            if (MComponent.UseSQLLibrary)
            {
                sql = "Insert Into " + tableName + "(" + fieldName + ") Values(" + "N'" + EscapeSqlText(PropertyValue) + "')";
            }
            else
            {
                sql = "Insert Into " + tableName + "(" + fieldName + ") Values(" + "'" + EscapeSqlText(PropertyValue) + "')";
            }

            return TransactedCommandExicuteNonQuery(sql);
        }

        return true;
    }

    public bool InsertManufacturer(string manufacturer)
    {
        // Inserts a manufacturer only when it is missing and returns true when it already exists.
        if (!IsManufacturerExists(manufacturer))
        {
            string sql;
            if (MComponent.UseSQLLibrary)
            {
                sql = "Insert Into Manufacturer(Manufacturer) Values(" + "N'" + EscapeSqlText(manufacturer) + "')";
            }
            else
            {
                sql = "Insert Into Manufacturer(Manufacturer) Values(" + "'" + EscapeSqlText(manufacturer) + "')";
            }

            return TransactedCommandExicuteNonQuery(sql);
        }

        return true;
    }

    public bool ModifyDataType(string InternalName, string DataType, CheckBox checkBox = null)
    {
        // The user-facing type name is mapped to a column definition. Text becomes TEXT(255) when
        // the box is checked and TEXT(100) otherwise, including when no box is given. Yes/No
        // becomes LOGICAL through GetDataType. Number and Currency become Float and Money only
        // with the SQL library. Any other name is used as given.
        if (Operators.CompareString(DataType, "Text", false) == 0)
        {
            if (checkBox != null)
            {
                if (checkBox.Checked)
                {
                    DataType = MComponent.GetDataType("TEXT(255)");
                }
                else
                {
                    DataType = MComponent.GetDataType("TEXT(100)");
                }
            }
            else
            {
                DataType = MComponent.GetDataType("TEXT(100)");
            }
        }
        else if (Operators.CompareString(DataType, "Yes/No", false) == 0)
        {
            DataType = MComponent.GetDataType("LOGICAL");
        }
        else if (Operators.CompareString(DataType, "Number", false) == 0 & MComponent.outility.UseSQLLibrary)
        {
            DataType = "Float";
        }
        else if (Operators.CompareString(DataType, "Currency", false) == 0 & MComponent.outility.UseSQLLibrary)
        {
            DataType = "Money";
        }

        string tableDisplayName = string.Empty;
        string fieldName = string.Empty;
        string tableName = GetTableName(InternalName, ref tableDisplayName, ref fieldName);
        string sql;
        // A master-list property's column lives in the table GetTableName returns. For any other
        // property the table name comes back through its tableDisplayName ref argument.
        if (IsPRopertyHasMasterList(InternalName))
        {
            sql = "ALTER TABLE " + tableName + "  ALTER COLUMN " + fieldName + " " + DataType;
        }
        else
        {
            sql = "ALTER TABLE " + tableDisplayName + "  ALTER COLUMN " + fieldName + " " + DataType;
        }

        return TransactedCommandExicuteNonQuery(sql);
    }

    public bool InsertCavity(string Name, string Category)
    {
        // Category must not be null because it is trimmed. A blank category is stored as
        // Undefined.
        if (string.IsNullOrEmpty(Category.Trim()))
        {
            Category = "Undefined";
        }

        // An existing cavity name returns true without changing its stored category.
        if (!IsCavityExists(Name))
        {
            string sql = "Insert Into CavityName(CavityName,DefinedBy) Values(" + MComponent.AddQuotes(Name) +
                         "," + MComponent.AddQuotes(Category) + ")";
            return TransactedCommandExicuteNonQuery(sql);
        }

        return true;
    }

    #endregion
}
