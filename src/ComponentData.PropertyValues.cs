/*
 * Saves one property value for one model code in that property's link table, by building SQL text
 * and running it through TransactedCommandExicuteNonQuery. All three methods follow the same path:
 * a blank value deletes the link, single quotes are doubled, and a metadata row supplies the link
 * table, field and table names. Then either a master-list ID or a literal value is written.
 * IsPropertyLinkedToModelCode chooses between an UPDATE of the existing row and an INSERT of a new
 * one. The form of the literal depends on the data type, the current culture's decimal separator
 * and MComponent.UseSQLLibrary.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using HyDrawSystem;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel;

public partial class ComponentData : IDisposable
{
    /// <summary>
    /// Stores oValue as property InternalName of model code modelCodeID and returns true only if
    /// the generated statement succeeds. A rejected value returns false before any statement runs.
    /// Metadata comes from GetPropertyAttributes, and only its first row is read.
    /// </summary>
    public bool UpdatePropertyValue(string InternalName, int modelCodeID, string oValue)
    {
        // A value that is empty or only whitespace means "no value", so the link row is removed
        // rather than written. Trim is used only for this test; the number and text branches below
        // keep the untrimmed value.
        if (string.IsNullOrEmpty(oValue.Trim()))
        {
            // The result of DeletePropertyLink is returned unchanged, so deleting counts as a
            // successful update.
            return DeletePropertyLink(InternalName, modelCodeID);
        }

        // Doubling single quotes keeps the value inside the quoted SQL literals built below; for
        // example, it's becomes it''s. This runs before the master-list lookup, so
        // GetMasterPropertyID also receives the doubled form.
        oValue = oValue.Replace("'", "''");
        // The property's metadata row gives the storage layout. If there are no rows, nothing is
        // written and the method returns false.
        var oAttDataTable = GetPropertyAttributes(InternalName);
        if (oAttDataTable is not null && oAttDataTable.Rows.Count == 0)
        {
            return false;
        }

        // UseMasterList chooses between storing a master-table ID and storing the literal value
        // itself. PropertyDataType is the numeric type code passed to the number and currency
        // tests.
        var useMasterList = Conversions.ToBoolean(oAttDataTable.Rows[0]["UseMasterList"]);
        var dataType = Conversions.ToInteger(oAttDataTable.Rows[0]["PropertyDataType"]);
        var linkedTable = string.Empty;
        var linkedFieldName = string.Empty;
        // LinkedTableName is the table keyed by ModelCodeID. TableName serves two roles: in the
        // master-list path it names the master table, whose name plus "ID" is the column written;
        // in the literal path it is the column name itself.
        linkedTable = oAttDataTable.Rows[0]["LinkedTableName"].ToString();
        linkedFieldName = oAttDataTable.Rows[0]["InternalFieldName"].ToString();
        var masterTableName = oAttDataTable.Rows[0]["TableName"].ToString();
        string oSql;
        // Master-list path: the text is first resolved to an ID, and only that ID is stored in the
        // link table.
        if (useMasterList)
        {
            // GetMasterPropertyID maps the quote-doubled text to its master entry, with the extra
            // arguments passed as given. The ID is concatenated unquoted into the statement.
            var ObjectPropertyID = GetMasterPropertyID(masterTableName, linkedFieldName, oValue, "", 0, 0);
            // Checking for an existing row first means a model code that already has a link row is
            // updated rather than given a second row.
            if (IsPropertyLinkedToModelCode(linkedTable, Conversions.ToInteger(modelCodeID)))
            {
                // The column is TableName followed by "ID"; the WHERE clause limits the change to
                // rows of this model code.
                oSql = "Update " + linkedTable + " Set " + masterTableName + "ID = " + ObjectPropertyID +
                       " Where ModelCodeID = " + modelCodeID;
                if (TransactedCommandExicuteNonQuery(oSql) == true)
                {
                    return true;
                }

                return false;
            }

            // With no link row yet, a new row pairing ModelCodeID with the master ID is inserted.
            oSql = "Insert into " + linkedTable + "(ModelCodeID," + masterTableName + "ID) Values(" + modelCodeID +
                   "," + ObjectPropertyID + ")";
            if (TransactedCommandExicuteNonQuery(oSql) == true)
            {
                return true;
            }

            return false;
        }
        else
        {
            // Literal path: the value goes straight into the column named by TableName. The column
            // name is bracketed so that names with spaces or reserved words still parse.
            if (IsPropertyLinkedToModelCode(linkedTable, Conversions.ToInteger(modelCodeID)))
            {
                // Yes/No values are normalised to the words Yes or No before GetYesNoValue turns
                // them into the stored literal. In this update branch the test is given the
                // internal name; the insert branch tests the type code instead.
                if (IsYesNoProperty(InternalName))
                {
                    // Both sides are upper-cased, so the localized Yes text matches in any letter
                    // case. Any other text, including a localized No or a typo, becomes No.
                    if ((oResManager.GetString("Yes").ToUpperInvariant() ?? "") ==
                        (oValue.Trim().ToUpperInvariant() ?? ""))
                    {
                        oValue = "Yes";
                    }
                    else
                    {
                        oValue = "No";
                    }

                    // GetYesNoValue's result is concatenated unquoted, so it has to already be a
                    // complete SQL literal for the active database.
                    oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + MComponent.GetYesNoValue(oValue) +
                           " Where ModelCodeID = " + modelCodeID;
                }
                else if (IsNumericPropertyByDataType(dataType))
                {
                    // Four separator cases, tested in order, decide how a number reaches SQL. This
                    // first case covers comma-decimal cultures on the SQL library path, where the
                    // value is rewritten to dot-decimal form. The single & evaluates both sides,
                    // which here are plain reads.
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        // Example: 1.234,56 loses its grouping dot and becomes 1234,56, then the
                        // comma turns into the decimal point, giving 1234.56. The order matters:
                        // swapping the two Replace calls would delete the decimal point itself.
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        // Text that IsNumericLiteral rejects ends the method with false, so no
                        // unquoted non-number is ever placed in the statement.
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        // A comma-decimal culture without the SQL library sends the value
                        // unchanged as a quoted string, such as '12,5', so the database gets the
                        // culture's own spelling.
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        // A dot-decimal culture whose value contains a comma, such as 1,234.5, is
                        // also quoted as typed. It skips IsNumericLiteral, which only the last
                        // case reaches.
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else
                    {
                        // Remaining case: a dot-decimal culture and no comma, such as 12.5. The
                        // value has to pass IsNumericLiteral and is then written bare.
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                }
                else if (IsPropertyCurencyType(dataType))
                {
                    // Currency goes through exactly the same four separator cases as numbers. A
                    // change to one of these blocks usually needs the same change in every copy in
                    // all three methods.
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else
                    {
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                }
                else if (MComponent.UseSQLLibrary)
                {
                    // Every other type is stored as text. On the SQL library path the literal gets
                    // the N prefix, which SQL Server reads as a Unicode string, so characters
                    // outside the code page are kept.
                    oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = N'" + oValue +
                           "' Where ModelCodeID = " + modelCodeID;
                }
                else
                {
                    // Without the SQL library a plain quoted literal is used, with no Unicode
                    // prefix.
                    oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                           "' Where ModelCodeID = " + modelCodeID;
                }

                // The prepared statement runs once, and its boolean result becomes the method's
                // result.
                if (TransactedCommandExicuteNonQuery(oSql) == true)
                {
                    return true;
                }

                return false;
            }
            else
            {
                // Insert branch: the type handling matches the update branch, but the Yes/No test
                // here takes the type code from the metadata row.
                if (IsYesNoProperty(dataType))
                {
                    if ((oResManager.GetString("Yes").ToUpperInvariant() ?? "") ==
                        (oValue.Trim().ToUpperInvariant() ?? ""))
                    {
                        oValue = "Yes";
                    }
                    else
                    {
                        oValue = "No";
                    }

                    // For model code 7 the statement reads Insert into <link
                    // table>(ModelCodeID,[<column>]) Values(7,<GetYesNoValue result>).
                    oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                           modelCodeID + "," + MComponent.GetYesNoValue(oValue) + ")";
                }
                else if (IsNumericPropertyByDataType(dataType))
                {
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        // The same dot-then-comma rewrite as in the update branch: 2.500,75
                        // becomes 2500.75.
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        // In a comma-decimal culture without the SQL library the value is inserted
                        // quoted and unchanged.
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else
                    {
                        // A bare numeric literal is inserted only after IsNumericLiteral accepts
                        // it; otherwise the method returns false and inserts nothing.
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                }
                else if (IsPropertyCurencyType(dataType))
                {
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else
                    {
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                }
                else if (MComponent.UseSQLLibrary)
                {
                    // Text insert on the SQL library path, with an N-prefixed Unicode literal.
                    oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" + modelCodeID +
                           ",N'" + oValue + "')";
                }
                else
                {
                    oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" + modelCodeID +
                           ",'" + oValue + "')";
                }

                // The insert's success or failure is returned unchanged.
                if (TransactedCommandExicuteNonQuery(oSql) == true)
                {
                    return true;
                }

                return false;
            }
        }
    }

    /// <summary>
    /// In this variant the caller passes the metadata rows r and a PropertySpec, so no metadata
    /// query is made here. The type is read as a text name ("Yes/No", "Number", "Currency") and
    /// compared exactly. The update and insert statements go to a four-argument command call that
    /// also receives "GenericData", the model code and a text column length.
    /// </summary>
    public bool UpdatePropertyValueNew(DataRow[] r, string InternalName, int modelCodeID, string oValue,
        PropertySpec compProperty)
    {
        // A blank value removes the link through DeletePropertyLinkNew, which works from the
        // supplied rows rather than from the internal name.
        if (string.IsNullOrEmpty(oValue.Trim()))
        {
            return DeletePropertyLinkNew(r, modelCodeID);
        }

        // Quotes are doubled as in the other overloads, before any lookup or SQL text is built.
        oValue = oValue.Replace("'", "''");
        // An empty row array means there is no metadata, so the method returns false.
        if (r is not null && r.Length == 0)
        {
            return false;
        }

        var useMasterList = Conversions.ToBoolean(r[0]["UseMasterList"]);
        // This reads PropertyType, a text name, instead of the numeric PropertyDataType code used
        // by the other overloads.
        var dataType = Conversions.ToString(r[0]["PropertyType"]);
        var linkedTable = string.Empty;
        var linkedFieldName = string.Empty;
        linkedTable = r[0]["LinkedTableName"].ToString();
        linkedFieldName = r[0]["InternalFieldName"].ToString();
        var masterTableName = r[0]["TableName"].ToString();
        string oSql;
        if (useMasterList)
        {
            // The master-list lookup and the choice between update and insert work the same way as
            // in the first overload.
            var ObjectPropertyID = GetMasterPropertyID(masterTableName, linkedFieldName, oValue, "", 0, 0);

            // The four-argument command call is only used in the literal path below; master-list
            // writes use the plain single-argument call.
            if (IsPropertyLinkedToModelCode(linkedTable, Conversions.ToInteger(modelCodeID)))
            {
                oSql = "Update " + linkedTable + " Set " + masterTableName + "ID = " + ObjectPropertyID +
                       " Where ModelCodeID = " + modelCodeID;
                if (TransactedCommandExicuteNonQuery(oSql) == true)
                {
                    return true;
                }

                return false;
            }

            oSql = "Insert into " + linkedTable + "(ModelCodeID," + masterTableName + "ID) Values(" + modelCodeID +
                   "," + ObjectPropertyID + ")";
            if (TransactedCommandExicuteNonQuery(oSql) == true)
            {
                return true;
            }

            return false;
        }
        else
        {
            if (IsPropertyLinkedToModelCode(linkedTable, Conversions.ToInteger(modelCodeID)))
            {
                // Here Yes/No is detected by comparing the type name with "Yes/No".
                if (dataType == "Yes/No")
                {
                    // Only the user value is trimmed, and the comparison is exact. Unlike the
                    // other overloads, letter case matters: "yes" compared with a resource text of
                    // "Yes" gives No.
                    if (oResManager.GetString("Yes") ==
                        oValue.Trim())
                    {
                        oValue = "Yes";
                    }
                    else
                    {
                        oValue = "No";
                    }

                    oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + MComponent.GetYesNoValue(oValue) +
                           " Where ModelCodeID = " + modelCodeID;
                }
                else if (dataType == "Number")
                {
                    // Number values follow the same four decimal-separator cases as the other
                    // overloads, in the same order.
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else
                    {
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                }
                else if (dataType == "Currency")
                {
                    // Currency values are handled exactly like numbers.
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else
                    {
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                }
                else if (MComponent.UseSQLLibrary)
                {
                    // Any other type name is stored as a text literal, with the N prefix on the
                    // SQL library path.
                    oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = N'" + oValue +
                           "' Where ModelCodeID = " + modelCodeID;
                }
                else
                {
                    oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                           "' Where ModelCodeID = " + modelCodeID;
                }

                // fieldSize stays 0 unless the property is Text. For Text it becomes the column's
                // CHARACTER_MAXIMUM_LENGTH from GetComponentsLength, falling back to 100 when
                // there is no row or the value doesn't parse.
                var fieldSize = 0;
                try
                {
                    if (compProperty.Datatype == PropertySpec.EnumDataType.Text)
                    {
                        var dv = GetComponentsLength(linkedTable, masterTableName);
                        string len;
                        if (dv?.Rows.Count > 0)
                        {
                            // A value of 50 gives 50. DBNull converts to an empty string, which
                            // int.TryParse rejects, so the result is 100. The ?? only covers a
                            // null result.
                            len = Convert.ToString(dv.Rows[0]["CHARACTER_MAXIMUM_LENGTH"]) ?? "100";
                        }
                        else
                        {
                            len = "100";
                        }
                        fieldSize = int.TryParse(len, out var l) ? l : 100;
                    }
                }
                catch (Exception ex)
                {
                }

                // The extra arguments are "GenericData", the model code and the length found
                // above.
                if (TransactedCommandExicuteNonQuery(oSql, "GenericData", modelCodeID, fieldSize) == true)
                {
                    return true;
                }

                return false;
            }
            else
            {
                // The insert branch applies the same exact, case-sensitive Yes/No match.
                if (dataType == "Yes/No")
                {
                    if (oResManager.GetString("Yes") ==
                        oValue.Trim())
                    {
                        oValue = "Yes";
                    }
                    else
                    {
                        oValue = "No";
                    }

                    // The insert pairs ModelCodeID with the Yes/No literal, as in the first
                    // overload.
                    oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                           modelCodeID + "," + MComponent.GetYesNoValue(oValue) + ")";
                }
                else if (dataType == "Number")
                {
                    // Number inserts use the same separator cases as the update branch.
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else
                    {
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                }
                else if (dataType == "Currency")
                {
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                        MComponent.UseSQLLibrary)
                    {
                        oValue = oValue.Replace(".", "");
                        oValue = oValue.Replace(",", ".");
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                             oValue.Contains(","))
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + ",'" + oValue + "')";
                    }
                    else
                    {
                        if (!IsNumericLiteral(oValue))
                        {
                            return false;
                        }
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + oValue + ")";
                    }
                }
                else if (MComponent.UseSQLLibrary)
                {
                    // Text insert, with the N prefix on the SQL library path.
                    oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" + modelCodeID +
                           ",N'" + oValue + "')";
                }
                else
                {
                    oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" + modelCodeID +
                           ",'" + oValue + "')";
                }

                // The same column-length lookup as in the update branch.
                var fieldSize = 0;
                try
                {
                    if (compProperty.Datatype == PropertySpec.EnumDataType.Text)
                    {
                        var dv = GetComponentsLength(linkedTable, masterTableName);
                        string len;
                        if (dv?.Rows.Count > 0)
                        {
                            len = Convert.ToString(dv.Rows[0]["CHARACTER_MAXIMUM_LENGTH"]) ?? "100";
                        }
                        else
                        {
                            len = "100";
                        }
                        fieldSize = int.TryParse(len, out var l) ? l : 100;
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the update branch, a failed lookup here stops the insert: the method
                    // returns false and runs no statement.
                    return false;
                }

                // The insert runs with the same four arguments as the update.
                if (TransactedCommandExicuteNonQuery(oSql, "GenericData", modelCodeID, fieldSize) == true)
                {
                    return true;
                }

                return false;
            }
        }
    }

    /// <summary>
    /// In this overload the model code arrives as a string and is concatenated into the SQL as
    /// given. Conversions.ToInteger is used only for the link check and throws on non-numeric text.
    /// The caller's DataType decides the Yes/No test, while the row's PropertyDataType decides
    /// number and currency.
    /// </summary>
    public bool UpdatePropertyValue(string InternalName, string modelCodeID, string oValue, int DataType)
    {
        if (string.IsNullOrEmpty(oValue.Trim()))
        {
            // This goes through the DeletePropertyLink overload that takes a string model code.
            return DeletePropertyLink(InternalName, modelCodeID);
        }

        // Quote doubling comes first, as in the other overloads.
        oValue = oValue.Replace("'", "''");
        var linkedTable = string.Empty;
        var linkedFieldName = string.Empty;
        var oAttDataTable = GetPropertyAttributes(InternalName);
        // A null or empty metadata table skips everything and ends at the final return false.
        if (oAttDataTable is not null && oAttDataTable.Rows.Count > 0)
        {
            var useMasterList = Conversions.ToBoolean(oAttDataTable.Rows[0]["UseMasterList"]);
            var dataType = Conversions.ToInteger(oAttDataTable.Rows[0]["PropertyDataType"]);
            linkedTable = oAttDataTable.Rows[0]["LinkedTableName"].ToString();
            linkedFieldName = oAttDataTable.Rows[0]["InternalFieldName"].ToString();
            var masterTableName = oAttDataTable.Rows[0]["TableName"].ToString();
            var MandatoryItem = Conversions.ToBoolean(oAttDataTable.Rows[0]["MandatoryItem"]);

            string oSql;
            if (useMasterList)
            {
                // Master-list path: the same ID lookup as in the other overloads.
                var ObjectPropertyID = GetMasterPropertyID(masterTableName, linkedFieldName, oValue, "", 0, 0);
                // The string model code is converted only for this link check; the statements
                // below use the original text.
                if (IsPropertyLinkedToModelCode(linkedTable, Conversions.ToInteger(modelCodeID)))
                {
                    oSql = "Update " + linkedTable + " Set " + masterTableName + "ID = " + ObjectPropertyID +
                           " Where ModelCodeID = " + modelCodeID;
                    if (TransactedCommandExicuteNonQuery(oSql) == true)
                    {
                        return true;
                    }

                    return false;
                }

                // The insert pairs the model code text with the master ID.
                oSql = "Insert into " + linkedTable + "(ModelCodeID," + masterTableName + "ID) Values(" + modelCodeID +
                       "," + ObjectPropertyID + ")";
                if (TransactedCommandExicuteNonQuery(oSql) == true)
                {
                    return true;
                }

                return false;
            }
            else
            {
                // Literal path: whether a link row exists chooses between update and insert.
                if (IsPropertyLinkedToModelCode(linkedTable, Conversions.ToInteger(modelCodeID)))
                {
                    // The Yes/No test uses the caller's DataType argument, not the type code from
                    // the metadata row.
                    if (IsYesNoProperty(DataType))
                    {
                        // The comparison is case-insensitive, as in the first overload.
                        if ((oResManager.GetString("Yes").ToUpperInvariant() ?? "") ==
                            (oValue.Trim().ToUpperInvariant() ?? ""))
                        {
                            oValue = "Yes";
                        }
                        else
                        {
                            oValue = "No";
                        }

                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + MComponent.GetYesNoValue(oValue) +
                               " Where ModelCodeID = " + modelCodeID;
                    }
                    else if (IsNumericPropertyByDataType(dataType))
                    {
                        // Comma-decimal culture on the SQL library path: the value is rewritten to
                        // dot-decimal form.
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                            MComponent.UseSQLLibrary)
                        {
                            // 3.000,5 becomes 3000,5 and then 3000.5.
                            oValue = oValue.Replace(".", "");
                            oValue = oValue.Replace(",", ".");
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                                   " Where ModelCodeID = " + modelCodeID;
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            // Comma-decimal culture without the SQL library: the value is sent as
                            // a quoted string, unchanged.
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                                   "' Where ModelCodeID = " + modelCodeID;
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                                 oValue.Contains(","))
                        {
                            // Dot-decimal culture with a comma in the value: the value is quoted
                            // without a numeric check.
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                                   "' Where ModelCodeID = " + modelCodeID;
                        }
                        else
                        {
                            // Dot-decimal culture with no comma: the value has to pass
                            // IsNumericLiteral before it is written bare.
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                                   " Where ModelCodeID = " + modelCodeID;
                        }
                    }
                    else if (IsPropertyCurencyType(dataType))
                    {
                        // Currency follows the same four cases as numbers.
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                            MComponent.UseSQLLibrary)
                        {
                            oValue = oValue.Replace(".", "");
                            oValue = oValue.Replace(",", ".");
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                                   " Where ModelCodeID = " + modelCodeID;
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                                   "' Where ModelCodeID = " + modelCodeID;
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                                 oValue.Contains(","))
                        {
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                                   "' Where ModelCodeID = " + modelCodeID;
                        }
                        else
                        {
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = " + oValue +
                                   " Where ModelCodeID = " + modelCodeID;
                        }
                    }
                    else if (MComponent.UseSQLLibrary)
                    {
                        // Text on the SQL library path uses the N prefix.
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = N'" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }
                    else
                    {
                        oSql = "Update " + linkedTable + " Set [" + masterTableName + "] = '" + oValue +
                               "' Where ModelCodeID = " + modelCodeID;
                    }

                    // The update's boolean result is returned as is.
                    if (TransactedCommandExicuteNonQuery(oSql) == true)
                    {
                        return true;
                    }

                    return false;
                }
                else
                {
                    // The insert branch also takes the caller's DataType for the Yes/No test.
                    if (IsYesNoProperty(DataType))
                    {
                        if ((oResManager.GetString("Yes").ToUpperInvariant() ?? "") ==
                            (oValue.Trim().ToUpperInvariant() ?? ""))
                        {
                            oValue = "Yes";
                        }
                        else
                        {
                            oValue = "No";
                        }

                        // The Yes/No insert uses GetYesNoValue's literal unquoted.
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                               modelCodeID + "," + MComponent.GetYesNoValue(oValue) + ")";
                    }
                    else if (IsNumericPropertyByDataType(dataType))
                    {
                        // Number inserts use the same separator cases as the updates.
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                            MComponent.UseSQLLibrary)
                        {
                            oValue = oValue.Replace(".", "");
                            oValue = oValue.Replace(",", ".");
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + "," + oValue + ")";
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + ",'" + oValue + "')";
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                                 oValue.Contains(","))
                        {
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + ",'" + oValue + "')";
                        }
                        else
                        {
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + "," + oValue + ")";
                        }
                    }
                    else if (IsPropertyCurencyType(dataType))
                    {
                        // Currency inserts mirror the number inserts.
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," &
                            MComponent.UseSQLLibrary)
                        {
                            oValue = oValue.Replace(".", "");
                            oValue = oValue.Replace(",", ".");
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + "," + oValue + ")";
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + ",'" + oValue + "')";
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." &
                                 oValue.Contains(","))
                        {
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + ",'" + oValue + "')";
                        }
                        else
                        {
                            if (!IsNumericLiteral(oValue))
                            {
                                return false;
                            }
                            oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" +
                                   modelCodeID + "," + oValue + ")";
                        }
                    }
                    else if (MComponent.UseSQLLibrary)
                    {
                        // Text insert, with the N prefix on the SQL library path.
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" + modelCodeID +
                               ",N'" + oValue + "')";
                    }
                    else
                    {
                        oSql = "Insert into " + linkedTable + "(ModelCodeID,[" + masterTableName + "]) Values(" + modelCodeID +
                               ",'" + oValue + "')";
                    }

                    // The insert's result is returned unchanged.
                    if (TransactedCommandExicuteNonQuery(oSql) == true)
                    {
                        return true;
                    }

                    return false;
                }
            }
        }

        // This is reached only when no metadata row was found.
        return false;
    }

}
