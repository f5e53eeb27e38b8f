/*
 * Enriches a component DataTable with extra per-model property columns read from the database, and
 * provides the public lookups that build a model list and then enrich it. Every public Get method
 * fetches rows through GetModelList or GetModelListWithPartNumber. It passes a non-null table by
 * ref into PopulateOptionalProperties and then hands it to ChangeTableValuesToCurntUnit.
 * PopulateOptionalProperties reads the property definitions for the component type and builds
 * SELECT statements with nested LEFT JOIN chains, fifteen properties per statement. It runs each
 * statement through FillUsingAdapterAndReturnDataTable, merges the results on ModelCodeID, and
 * copies the values into the caller's table, turning booleans into localized Yes/No text. The
 * caller's table must have a ModelCodeID column, and its first column is read as that ID.
 */
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using VestLocalization;

namespace FenroVel
{
    /// <summary>
    /// The Database data manager.
    /// </summary>
    public partial class ComponentData : IDisposable
    {

        #region " Component Properties"

        /// <summary>
        /// Populates the optional properties for a component.
        /// </summary>
        /// <param name="compDataTable">The comp data table.</param>
        /// <param name="compTypeId">The comp type id.</param>
        /// <param name="IsAccessory">if set to <c>true</c> [is accessory].</param>
        private void PopulateOptionalProperties(ref DataTable compDataTable, int compTypeId, bool IsAccessory = false)
        {
            // Here we send a comptypeid for which want all the optional fields
            if (compTypeId == 0)
                return;
            // A null table, or one with no rows, makes the method return without any database
            // work. The caller's table is then left exactly as it was passed.
            if (compDataTable != null)
            {
                if (compDataTable.Rows.Count > 0)
                {
                    // We put this object as the primary key for all the tables
                    // This will help to create a table with common columns
                    Dictionary<string, string> masterTables = new Dictionary<string, string>();
                    // Only the first slot of this two-element key array is filled, so ModelCodeID
                    // alone becomes the primary key. The caller's rows therefore need distinct
                    // ModelCodeID values for ADO.NET to accept the key.
                    System.Data.DataColumn[] keys = new System.Data.DataColumn[2];
                    DataColumn dCol = compDataTable.Columns["ModelCodeID"];
                    dCol.ColumnName = "ModelCodeID";
                    // ADO.NET rejects a DataType change on a column that already holds data.
                    // Because the table has rows at this point, this assignment only goes through
                    // when ModelCodeID is already Int32.
                    dCol.DataType = Type.GetType("System.Int32");
                    keys[0] = dCol;
                    compDataTable.PrimaryKey = keys;
                    // Checks whether the tableName of the given CompTypedId
                    // and gets the column names of that table
                    DataTable dt = new DataTable();
                    // Each row of the returned table describes one property of the component type.
                    // The loops below read its InternalName, LinkedTableName, TableName,
                    // InternalFieldName, MandatoryItem and UseMasterList cells. The empty
                    // DataTable created on the previous line is simply replaced by this result.
                    dt = GetComponentModelProperties(compTypeId);
                    // Builds the ModelCodeID restriction from column 0 of every caller row. For
                    // IDs 12, 15 and 40 the text becomes " and Components.ModelCodeID
                    // IN(12,15,40)". It is appended to every slice query, so the database only
                    // returns models that are already in the caller's table.
                    string filterClause = " and Components.ModelCodeID IN(";
                    if (compDataTable.Rows.Count > 0)
                    {
                        for (int i = 0, loopTo = compDataTable.Rows.Count - 1; i <= loopTo; i++)
                        {
                            if (i == 0)
                            {
                                // The first ID is appended without a leading comma, so the list
                                // never starts with ",". Every later ID is prefixed with one.
                                filterClause = Conversions.ToString(filterClause + compDataTable.Rows[i][0]); // Initial
                            }
                            else // next Insert's should contain ","
                                filterClause = filterClause + "," + compDataTable.Rows[i][0] + "";
                        }

                        filterClause = filterClause + ")";
                    }

                    if (compDataTable.Rows.Count > 0)
                    {


                        // insertClause ends up holding the complete SELECT text for one slice:
                        // select list, FROM keyword, join chain, type filter and IN list.
                        string insertClause = "";
                        string selectClause = "Select Components.ModelCodeID ";
                        string fromClause = " FROM ";
                        string whereClause = "where  ComponentTypeID = " + compTypeId;
                        string JoinClause = "";
                        // bfirstLJoin is set once for the whole call, not once per slice. Only the
                        // first optional property processed anywhere opens the chain with
                        // "(Components LEFT JOIN ...)"; every later property wraps whatever
                        // JoinClause already holds.
                        bool bfirstLJoin = true;
                        // This dictionary is passed by ref into CheckInMasterTableName for every
                        // property. It is declared outside the slice loop, so whatever that method
                        // records in it accumulates across all slices of the call.
                        Dictionary<string, int> MasterTableReference = new Dictionary<string, int>();
                        // Properties are queried fifteen at a time, and each slice becomes its own
                        // SELECT. cSt is the index of the slice's first property row, and cNt is
                        // the number of property rows not yet processed.
                        int slice = 15;
                        int loopCount = 0;
                        int cNt = dt.Rows.Count;
                        int cSt = 0;
                        // This is the number of slices, rounded up. For 32 property rows, 32/15 =
                        // 2.13 and the ceiling is 3, so the slices cover rows 0-14, 15-29 and the
                        // final two rows 30-31. With no property rows loopCount is 0, no query
                        // runs and dtAll stays null.
                        loopCount = (int)Math.Round(Math.Ceiling(dt.Rows.Count / (double)slice));
                        DataTable dtAll = null;
                        for (int j = 0, loopTo1 = loopCount - 1; j <= loopTo1; j++)
                        {
                            // The select list, FROM keyword and type filter are rebuilt at the top
                            // of every slice, because both branches clear them after running their
                            // query.
                            selectClause = "Select Components.ModelCodeID ";
                            fromClause = " FROM ";
                            whereClause = "where  ComponentTypeID = " + compTypeId;
                            // A full slice of fifteen rows takes this branch. The last partial
                            // slice, with fewer than fifteen rows left, takes the else-if branch
                            // below.
                            if (cNt >= slice)
                            {
                                for (int k = cSt, loopTo2 = cSt + slice - 1; k <= loopTo2; k++)
                                {
                                    // In this overload only properties whose MandatoryItem
                                    // compares equal to false are joined in; mandatory properties
                                    // are skipped. ConditionalCompareObjectEqual performs a Visual
                                    // Basic style comparison of the boxed cell with false.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["MandatoryItem"], false, false)))
                                    {
                                        // Calling ToString on a DBNull cell gives an empty string,
                                        // so a missing name in the definition row becomes an empty
                                        // name in the SQL text.
                                        string InternalName = dt.Rows[k]["InternalName"].ToString();
                                        string s_LinkedtableName = dt.Rows[k]["LinkedTableName"].ToString();
                                        string tableName = dt.Rows[k]["TableName"].ToString();
                                        string referenceName = dt.Rows[k]["InternalFieldName"].ToString();
                                        string MasterTableName = "";
                                        // CheckInMasterTableName may fill MasterTableName by ref.
                                        // If it stays blank, the property's TableName is used
                                        // directly. If it is filled, TableName is joined under
                                        // that name as an alias, and the select and join text
                                        // refer to the alias.
                                        CheckInMasterTableName(tableName, ref MasterTableName, ref MasterTableReference);
                                        if (string.IsNullOrEmpty(MasterTableName.Trim()))
                                        {
                                            // masterTables keeps the first InternalName seen for
                                            // each table or alias. The ContainsKey checks mean
                                            // that a table repeated across properties is never
                                            // added twice, so Add does not throw.
                                            if (!masterTables.ContainsKey(tableName))
                                                masterTables.Add(tableName, InternalName);
                                        }
                                        else if (!masterTables.ContainsKey(MasterTableName))
                                            masterTables.Add(MasterTableName, InternalName);

                                        // When UseMasterList is true, the value comes from the
                                        // master table. With TableName T, InternalFieldName F and
                                        // InternalName N and no alias, this appends ", T.F as N".
                                        // Otherwise the linked table's own column is read as ",
                                        // L.[N]", and the brackets keep names with spaces valid.
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                selectClause += ", " + MasterTableName + "." + referenceName + " as " + InternalName;
                                            else
                                                selectClause += ", " + tableName + "." + referenceName + " as " + InternalName;
                                        }

                                        else

                                            selectClause += ", " + s_LinkedtableName + ".[" + InternalName + "]";

                                        // The first optional property creates "(Components LEFT
                                        // JOIN L ON Components.ModelCodeID =L.ModelCodeID)". For a
                                        // master-list property a second join wraps that, giving
                                        // "((Components LEFT JOIN L ON ...) LEFT JOIN T ON L.FID =
                                        // T.FID)". The join key is always InternalFieldName with
                                        // "ID" added, on both sides.
                                        if (bfirstLJoin)
                                        {
                                            JoinClause = "(Components LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID =" + s_LinkedtableName + ".ModelCodeID)";
                                            bfirstLJoin = false;
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false))) // build the second join command.
                                            {
                                                if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                                else
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                            }
                                        }

                                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            JoinClause = "((" + JoinClause + " LEFT JOIN " + s_LinkedtableName + "  ON Components.ModelCodeID =  " + s_LinkedtableName + ".ModelCodeID";
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                            else
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                        }

                                        else
                                            // for flat component table
                                            JoinClause = "(" + JoinClause + " LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID = " + s_LinkedtableName + ".ModelCodeID)";
                                    }
                                }

                                // Puts the slice query together. For a single flat property it
                                // reads "Select Components.ModelCodeID , L.[N] FROM (Components
                                // LEFT JOIN L ON Components.ModelCodeID =L.ModelCodeID) where
                                // ComponentTypeID = 7 and Components.ModelCodeID IN(12,15)".
                                insertClause = insertClause + selectClause + fromClause + JoinClause + " " + whereClause;
                                insertClause += filterClause;
                                // An empty chain means no optional property has been seen yet, and
                                // the query is skipped. After a full slice the chain is reset to
                                // "Components " below. Later slices therefore always run a query,
                                // even one that adds no columns and returns only ModelCodeID.
                                if (JoinClause != string.Empty)
                                {
                                    var dtCompData = FillUsingAdapterAndReturnDataTable(insertClause, "ComponentData");
                                    // Each slice result is keyed on ModelCodeID so that Merge
                                    // matches rows from different slices and gathers their columns
                                    // onto one row per model. The first slice's table becomes
                                    // dtAll itself.
                                    System.Data.DataColumn[] Columnkey = new System.Data.DataColumn[2];
                                    Columnkey[0] = dtCompData.Columns["ModelCodeID"];
                                    dtCompData.PrimaryKey = Columnkey;
                                    if (dtAll == null)
                                        dtAll = dtCompData;
                                    else
                                        dtAll.Merge(dtCompData, false);
                                }
                                // Only insertClause truly needs clearing, because it is built by
                                // appending; the other parts are rebuilt at the top of the next
                                // slice. JoinClause restarts as "Components " rather than empty.
                                // Since bfirstLJoin is already false, the next slice's first
                                // property wraps it into "(Components  LEFT JOIN L ON ...)".
                                insertClause = string.Empty;
                                selectClause = string.Empty;
                                fromClause = string.Empty;
                                whereClause = string.Empty;
                                JoinClause = "Components ";
                            }
                            else if (cNt > 0)
                            {

                                // The partial slice covers rows cSt to cSt + cNt - 1; with 32
                                // property rows that is rows 30 to 31. Each property is handled
                                // exactly as in the full-slice branch above.
                                for (int k = cSt, loopTo3 = cSt + cNt - 1; k <= loopTo3; k++)
                                {
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["MandatoryItem"], false, false)))
                                    {
                                        string InternalName = dt.Rows[k]["InternalName"].ToString();
                                        string s_LinkedtableName = dt.Rows[k]["LinkedTableName"].ToString();
                                        string tableName = dt.Rows[k]["TableName"].ToString();
                                        string referenceName = dt.Rows[k]["InternalFieldName"].ToString();
                                        string MasterTableName = "";
                                        CheckInMasterTableName(tableName, ref MasterTableName, ref MasterTableReference);
                                        if (string.IsNullOrEmpty(MasterTableName.Trim()))
                                        {
                                            if (!masterTables.ContainsKey(tableName))
                                                masterTables.Add(tableName, InternalName);
                                        }
                                        else if (!masterTables.ContainsKey(MasterTableName))
                                            masterTables.Add(MasterTableName, InternalName);

                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                selectClause += ", " + MasterTableName + "." + referenceName + " as " + InternalName;
                                            else
                                                selectClause += ", " + tableName + "." + referenceName + " as " + InternalName;
                                        }

                                        else

                                            selectClause += ", " + s_LinkedtableName + ".[" + InternalName + "]";

                                        if (bfirstLJoin)
                                        {
                                            JoinClause = "(Components LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID =" + s_LinkedtableName + ".ModelCodeID)";
                                            bfirstLJoin = false;
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false))) // build the second join command.
                                            {
                                                if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                                else
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                            }
                                        }

                                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            JoinClause = "((" + JoinClause + " LEFT JOIN " + s_LinkedtableName + "  ON Components.ModelCodeID =  " + s_LinkedtableName + ".ModelCodeID";
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                            else
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                        }

                                        else
                                            // for flat component table
                                            JoinClause = "(" + JoinClause + " LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID = " + s_LinkedtableName + ".ModelCodeID)";
                                    }
                                }

                                insertClause = insertClause + selectClause + fromClause + JoinClause + " " + whereClause;
                                insertClause += filterClause;
                                if (JoinClause != string.Empty)
                                {
                                    var dtCompData = FillUsingAdapterAndReturnDataTable(insertClause, "ComponentData");
                                    System.Data.DataColumn[] Columnkey = new System.Data.DataColumn[2];
                                    Columnkey[0] = dtCompData.Columns["ModelCodeID"];
                                    dtCompData.PrimaryKey = Columnkey;
                                    if (dtAll == null)
                                        dtAll = dtCompData;
                                    else
                                        dtAll.Merge(dtCompData, false);
                                }
                                insertClause = string.Empty;
                                selectClause = string.Empty;
                                fromClause = string.Empty;
                                whereClause = string.Empty;
                                // The chain is cleared to empty here instead of to "Components ".
                                // The partial slice is always the last iteration, so nothing reads
                                // this value afterwards.
                                JoinClause = string.Empty;
                            }

                            // Moves on to the next slice. After the final slice cNt drops to zero
                            // or below, and the loop count ends the loop at that point.
                            cSt = cSt + slice;
                            cNt = cNt - slice;
                        }

                        // When nothing was merged, because there were no property rows or no query
                        // ran, or when the merged result has no rows, the caller's table keeps its
                        // original columns and values.
                        if (dtAll != null && dtAll.Rows.Count > 0)
                        {
                            // Accessory lookups keep every optional column. Otherwise, optional
                            // columns with no value for any returned model are dropped before
                            // copying, so the caller's table does not gain columns that would stay
                            // empty.
                            if (!IsAccessory)
                            {
                                // Columns are walked from last to first, so RemoveAt never shifts
                                // the indexes that are still to be visited.
                                for (int i = dtAll.Columns.Count - 1; i >= 0; i -= 1)
                                {
                                    string fieldName = dtAll.Columns[i].ColumnName;
                                    // Only columns named after a property definition can be
                                    // removed. Columns with no matching InternalName, such as
                                    // ModelCodeID unless a property carries that name, are always
                                    // kept.
                                    var fieldDataRow = dt.Select("InternalName='" + fieldName + "'");
                                    if (fieldDataRow.Length > 0)
                                    {
                                        // A column backed by a mandatory property is never
                                        // removed, even when it is empty for every model.
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(fieldDataRow[0]["MandatoryItem"], false, false)))
                                        {
                                            bool columnHasValues = false;
                                            for (int j = 0, loopTo4 = dtAll.Rows.Count - 1; j <= loopTo4; j++)
                                            {
                                                // DBNull converts to an empty string, so a column
                                                // counts as having values as soon as one row holds
                                                // non-null, non-empty text.
                                                if (!string.IsNullOrEmpty(dtAll.Rows[j][i].ToString()))
                                                {
                                                    columnHasValues = true;
                                                    break;
                                                }
                                            }

                                            if (!columnHasValues)
                                            {
                                                dtAll.Columns.RemoveAt(i);
                                            }
                                        }
                                    }
                                }
                            }

                            // Copies merged values into the caller's rows by matching column 0 of
                            // each caller row against ModelCodeID in dtAll. Caller rows with no
                            // match keep their values, and columns newly added below are DBNull
                            // for them.
                            for (int i = 0, loopTo5 = compDataTable.Rows.Count - 1; i <= loopTo5; i++)
                            {
                                // Column 0 is read as text and converted with
                                // Conversions.ToInteger, so it has to hold a whole-number value.
                                // Like the IN list, this relies on ModelCodeID being the first
                                // column.
                                int modelCodeID = Conversions.ToInteger(compDataTable.Rows[i][0].ToString());
                                System.Data.DataRow[] MatchingRows = dtAll.Select("ModelCodeID=" + modelCodeID.ToString());
                                if (MatchingRows.Length > 0)
                                {
                                    System.Data.DataRow row = MatchingRows[0];
                                    // Starts at index 1 to skip ModelCodeID, which was first in
                                    // every slice's select list and so is column 0 of dtAll. The
                                    // indexes of ItemArray line up with dtAll.Columns because the
                                    // row belongs to dtAll.
                                    for (int j = 1, loopTo6 = row.ItemArray.Length - 1; j <= loopTo6; j++)
                                    {
                                        string colNAme = dtAll.Columns[j].ColumnName;
                                        // A missing column is added as Double only when the merged
                                        // column is Double. Every other type, including booleans,
                                        // is added as String, so boolean cells can later take the
                                        // Yes/No text. A column that already exists in the
                                        // caller's table keeps its own type.
                                        if (!compDataTable.Columns.Contains(colNAme))
                                        {

                                            // table contains null also that may be treated a s empty value. but it is not the case so modifying the column type
                                            if (dtAll.Columns[j].DataType == Type.GetType("System.Double"))
                                                compDataTable.Columns.Add(colNAme, Type.GetType("System.Double"));
                                            else
                                                compDataTable.Columns.Add(colNAme, Type.GetType("System.String"));
                                        }

                                        // Non-boolean values are copied as they are, including
                                        // DBNull, which replaces any earlier content. A boolean
                                        // cell that is DBNull converts to empty text and is
                                        // skipped, leaving the target unchanged. True and false
                                        // become the "Yes" and "No" strings from oResManager.
                                        if (dtAll.Columns[j].DataType != Type.GetType("System.Boolean"))
                                        {
                                            compDataTable.Rows[i][colNAme] = row.ItemArray[j];
                                        }
                                        else if(row.ItemArray[j] != null && !string.IsNullOrEmpty(row.ItemArray[j].ToString()))
                                        {
                                            // convert true/false to yes/no
                                                if (Conversions.ToBoolean(row.ItemArray[j].ToString()))
                                                compDataTable.Rows[i][colNAme] =oResManager.GetString("Yes");
                                            else
                                                compDataTable.Rows[i][colNAme] =oResManager.GetString("No");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Tests whether InternalName appears in SearchCriteria, ignoring case. A null entry
        /// returns true at once, so an array holding any null lets every name through: each name
        /// either matches an earlier entry or reaches the null. An empty array returns false.
        /// </summary>
        private bool ExistinSearchCriteria(string[] SearchCriteria, string InternalName)
        {
            for (int i = 0, loopTo = SearchCriteria.Length - 1; i <= loopTo; i++)
            {
                if (SearchCriteria[i] != null)
                {
                    // Both sides are upper-cased with the current culture, so the comparison
                    // follows that culture's casing rules.
                    if (SearchCriteria[i].ToString().ToUpper() == InternalName.ToString().ToUpper())
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Populates the optional properties.
        /// </summary>
        /// <param name="compDataTable">The comp data table.</param>
        /// <param name="compTypeId">The comp type id.</param>
        /// <param name="SearchCriteria">The search criteria.</param>
        private void PopulateOptionalProperties(ref DataTable compDataTable, int compTypeId, string[] SearchCriteria)
        {
            // Here we send a comptypeid for which want all the optional fields
            if (compTypeId == 0)
                return;
            // This overload differs from the one above in three ways. Definitions come from
            // GetComponentModelPropertiesForPopulateOptProps, and a property is joined when
            // ExistinSearchCriteria accepts its InternalName, whatever its MandatoryItem value.
            // Empty optional columns are always pruned, since there is no IsAccessory flag. An
            // empty criteria array returns here before any query.
            if (SearchCriteria.Length == 0)
                return;
            if (compDataTable != null)
            {
                if (compDataTable.Rows.Count > 0)
                {
                    // We put this object as the primary key for all the tables
                    // This will help to create a table with common columns
                    Dictionary<string, string> masterTables = new Dictionary<string, string>();
                    System.Data.DataColumn[] keys = new System.Data.DataColumn[2];
                    DataColumn dCol = compDataTable.Columns["ModelCodeID"];
                    dCol.ColumnName = "ModelCodeID";
                    // As in the other overload, this type assignment only succeeds with rows
                    // present when ModelCodeID is already Int32.
                    dCol.DataType = Type.GetType("System.Int32");
                    keys[0] = dCol;
                    compDataTable.PrimaryKey = keys;
                    // Checks whether the tableName of the given CompTypedId
                    // and gets the column names of that table
                    DataTable dt = new DataTable();
                    dt = GetComponentModelPropertiesForPopulateOptProps(compTypeId);
                    // A null or empty property list ends the call here, before the IN list or any
                    // query is built.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        return;
                    }

                    // The ModelCodeID IN list is built from column 0 of every caller row, the same
                    // way as in the other overload.
                    string filterClause = " and Components.ModelCodeID IN(";
                    if (compDataTable.Rows.Count > 0)
                    {
                        for (int i = 0, loopTo = compDataTable.Rows.Count - 1; i <= loopTo; i++)
                        {
                            if (i == 0)
                            {
                                filterClause = Conversions.ToString(filterClause + compDataTable.Rows[i][0]); // Initial
                            }
                            else // next Insert's should contain ","
                                filterClause = filterClause + "," + compDataTable.Rows[i][0] + "";
                        }

                        filterClause = filterClause + ")";
                    }

                    if (compDataTable.Rows.Count > 0)
                    {


                        string insertClause = "";
                        string selectClause = "Select Components.ModelCodeID ";
                        string fromClause = " FROM ";
                        string whereClause = "where  ComponentTypeID = " + compTypeId;
                        string JoinClause = "";
                        bool bfirstLJoin = true;
                        Dictionary<string, int> MasterTableReference = new Dictionary<string, int>();
                        // Slicing works as in the other overload, fifteen definitions per query.
                        // The criteria filter is applied inside each slice, so a slice whose rows
                        // all fail it adds no select columns.
                        int slice = 15;
                        int loopCount = 0;
                        int cNt = dt.Rows.Count;
                        int cSt = 0;
                        loopCount = (int)Math.Round(Math.Ceiling(dt.Rows.Count / (double)slice));
                        DataTable dtAll = null;
                        for (int j = 0, loopTo1 = loopCount - 1; j <= loopTo1; j++)
                        {
                            selectClause = "Select Components.ModelCodeID ";
                            fromClause = " FROM ";
                            whereClause = "where  ComponentTypeID = " + compTypeId;
                            if (cNt >= slice)
                            {

                                for (int k = cSt, loopTo2 = cSt + slice - 1; k <= loopTo2; k++)
                                {
                                    // Get   the optinional fields based on the selection criteria
                                    string tempInternalName = dt.Rows[k]["InternalName"].ToString();
                                    // Selection is by name only: MandatoryItem is not consulted,
                                    // so mandatory properties named in SearchCriteria are joined
                                    // in as well.
                                    if (ExistinSearchCriteria(SearchCriteria, tempInternalName))
                                    {
                                        string InternalName = dt.Rows[k]["InternalName"].ToString();
                                        string s_LinkedtableName = dt.Rows[k]["LinkedTableName"].ToString();
                                        string tableName = dt.Rows[k]["TableName"].ToString();
                                        string referenceName = dt.Rows[k]["InternalFieldName"].ToString();
                                        string MasterTableName = "";
                                        // The alias rules match the other overload. A blank
                                        // MasterTableName means TableName is used as is; otherwise
                                        // TableName is joined under that alias.
                                        CheckInMasterTableName(tableName, ref MasterTableName, ref MasterTableReference);
                                        if (string.IsNullOrEmpty(MasterTableName.Trim()))
                                        {
                                            if (!masterTables.ContainsKey(tableName))
                                                masterTables.Add(tableName, InternalName);
                                        }
                                        else if (!masterTables.ContainsKey(MasterTableName))
                                            masterTables.Add(MasterTableName, InternalName);

                                        // A master-list property selects InternalFieldName from
                                        // the master table or its alias, renamed to InternalName.
                                        // Any other property selects the bracketed InternalName
                                        // column from its linked table.
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                selectClause += ", " + MasterTableName + "." + referenceName + " as " + InternalName;
                                            else
                                                selectClause += ", " + tableName + "." + referenceName + " as " + InternalName;
                                        }

                                        else

                                            selectClause += ", " + s_LinkedtableName + ".[" + InternalName + "]";

                                        // The join chain grows by nesting, exactly as in the other
                                        // overload. The first accepted property anywhere in the
                                        // call opens it from Components, and every later one wraps
                                        // the existing chain.
                                        if (bfirstLJoin)
                                        {
                                            JoinClause = "(Components LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID =" + s_LinkedtableName + ".ModelCodeID)";
                                            bfirstLJoin = false;
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false))) // build the second join command.
                                            {
                                                if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                                else
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                            }
                                        }

                                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            JoinClause = "((" + JoinClause + " LEFT JOIN " + s_LinkedtableName + "  ON Components.ModelCodeID =  " + s_LinkedtableName + ".ModelCodeID";
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                            else
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                        }

                                        else
                                            // for flat component table
                                            JoinClause = "(" + JoinClause + " LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID = " + s_LinkedtableName + ".ModelCodeID)";
                                    }
                                }

                                // Assembles select list, FROM, join chain, type filter and the
                                // shared IN list into one SELECT for this slice.
                                insertClause = insertClause + selectClause + fromClause + JoinClause + " " + whereClause;
                                insertClause += filterClause;
                                // The query is skipped only while no property has been accepted
                                // yet. Each slice result is keyed on ModelCodeID and merged into
                                // dtAll, so columns from every slice end up on one row per model.
                                if (JoinClause != string.Empty)
                                {
                                    var dtCompData = FillUsingAdapterAndReturnDataTable(insertClause, "ComponentData");
                                    System.Data.DataColumn[] Columnkey = new System.Data.DataColumn[2];
                                    Columnkey[0] = dtCompData.Columns["ModelCodeID"];
                                    dtCompData.PrimaryKey = Columnkey;
                                    if (dtAll == null)
                                        dtAll = dtCompData;
                                    else
                                        dtAll.Merge(dtCompData, false);
                                }

                                insertClause = string.Empty;
                                selectClause = string.Empty;
                                fromClause = string.Empty;
                                whereClause = string.Empty;
                                // Resetting to "Components " lets the next slice's first accepted
                                // property wrap a base table, because bfirstLJoin stays false from
                                // here on.
                                JoinClause = "Components ";
                            }
                            else if (cNt > 0)
                            {

                                // The last partial slice covers the remaining cNt definitions,
                                // starting at cSt, with the same criteria test.
                                for (int k = cSt, loopTo3 = cSt + cNt - 1; k <= loopTo3; k++)
                                {
                                    string tempInternalName = dt.Rows[k]["InternalName"].ToString();
                                    if (ExistinSearchCriteria(SearchCriteria, tempInternalName))
                                    {
                                        string InternalName = dt.Rows[k]["InternalName"].ToString();
                                        string s_LinkedtableName = dt.Rows[k]["LinkedTableName"].ToString();
                                        string tableName = dt.Rows[k]["TableName"].ToString();
                                        string referenceName = dt.Rows[k]["InternalFieldName"].ToString();
                                        string MasterTableName = "";
                                        CheckInMasterTableName(tableName, ref MasterTableName, ref MasterTableReference);
                                        if (string.IsNullOrEmpty(MasterTableName.Trim()))
                                        {
                                            if (!masterTables.ContainsKey(tableName))
                                                masterTables.Add(tableName, InternalName);
                                        }
                                        else if (!masterTables.ContainsKey(MasterTableName))
                                            masterTables.Add(MasterTableName, InternalName);

                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                selectClause += ", " + MasterTableName + "." + referenceName + " as " + InternalName;
                                            else
                                                selectClause += ", " + tableName + "." + referenceName + " as " + InternalName;
                                        }

                                        else

                                            selectClause += ", " + s_LinkedtableName + ".[" + InternalName + "]";

                                        if (bfirstLJoin)
                                        {
                                            JoinClause = "(Components LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID =" + s_LinkedtableName + ".ModelCodeID)";
                                            bfirstLJoin = false;
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false))) // build the second join command.
                                            {
                                                if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                                else
                                                    JoinClause = "(" + JoinClause + " LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                            }
                                        }

                                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dt.Rows[k]["UseMasterList"], true, false)))
                                        {
                                            JoinClause = "((" + JoinClause + " LEFT JOIN " + s_LinkedtableName + "  ON Components.ModelCodeID =  " + s_LinkedtableName + ".ModelCodeID";
                                            if (!string.IsNullOrEmpty(MasterTableName.Trim()))
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " as " + MasterTableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + MasterTableName + "." + referenceName + "ID)";
                                            else
                                                JoinClause = JoinClause + ") LEFT JOIN " + tableName + " ON " + s_LinkedtableName + "." + referenceName + "ID = " + tableName + "." + referenceName + "ID)";
                                        }

                                        else
                                            // for flat component table
                                            JoinClause = "(" + JoinClause + " LEFT JOIN " + s_LinkedtableName + " ON Components.ModelCodeID = " + s_LinkedtableName + ".ModelCodeID)";
                                    }
                                }

                                insertClause = insertClause + selectClause + fromClause + JoinClause + " " + whereClause;
                                insertClause += filterClause;
                                if (JoinClause != string.Empty)
                                {
                                    var dtCompData = FillUsingAdapterAndReturnDataTable(insertClause, "ComponentData");
                                    System.Data.DataColumn[] Columnkey = new System.Data.DataColumn[2];
                                    Columnkey[0] = dtCompData.Columns["ModelCodeID"];
                                    dtCompData.PrimaryKey = Columnkey;
                                    if (dtAll == null)
                                        dtAll = dtCompData;
                                    else
                                        dtAll.Merge(dtCompData, false);
                                }

                                insertClause = string.Empty;
                                selectClause = string.Empty;
                                fromClause = string.Empty;
                                whereClause = string.Empty;
                                // No slice follows the partial one, so this cleared chain is never
                                // read again.
                                JoinClause = string.Empty;
                            }

                            // Moves to the next block of fifteen definitions; the loop count stops
                            // after the block that holds the last row.
                            cSt = cSt + slice;
                            cNt = cNt - slice;
                        }

                        // Pruning always runs here and removes optional columns that are empty for
                        // every returned model. A mandatory property picked by name is never
                        // removed.
                        if (dtAll != null && dtAll.Rows.Count > 0)
                        {
                            for (int i = dtAll.Columns.Count - 1; i >= 0; i -= 1)
                            {
                                string fieldName = dtAll.Columns[i].ColumnName;
                                var fieldDataRow = dt.Select("InternalName='" + fieldName + "'");
                                if (fieldDataRow.Length > 0)
                                {
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(fieldDataRow[0]["MandatoryItem"], false, false)))
                                    {
                                        bool columnHasValues = false;
                                        for (int j = 0, loopTo4 = dtAll.Rows.Count - 1; j <= loopTo4; j++)
                                        {
                                            if (!string.IsNullOrEmpty(dtAll.Rows[j][i].ToString()))
                                            {
                                                columnHasValues = true;
                                                break;
                                            }
                                        }

                                        if (!columnHasValues)
                                        {
                                            dtAll.Columns.RemoveAt(i);
                                        }
                                    }
                                }
                            }

                            for (int i = 0, loopTo5 = compDataTable.Rows.Count - 1; i <= loopTo5; i++)
                            {
                                // Caller rows are matched to merged rows by the integer in column
                                // 0. Values from column 1 onward are copied, and missing columns
                                // are created as Double or String.
                                int modelCodeID = Conversions.ToInteger(compDataTable.Rows[i][0].ToString());
                                System.Data.DataRow[] MatchingRows = dtAll.Select("ModelCodeID=" + modelCodeID.ToString());
                                if (MatchingRows.Length > 0)
                                {
                                    System.Data.DataRow row = MatchingRows[0];
                                    for (int j = 1, loopTo6 = row.ItemArray.Length - 1; j <= loopTo6; j++)
                                    {
                                        string colNAme = dtAll.Columns[j].ColumnName;
                                        if (!compDataTable.Columns.Contains(colNAme))
                                        {

                                            // table contains null also that may be treated a s empty value. but it is not the case so modifying the column type
                                            if (dtAll.Columns[j].DataType == Type.GetType("System.Double"))
                                                compDataTable.Columns.Add(colNAme, Type.GetType("System.Double"));
                                            else
                                                compDataTable.Columns.Add(colNAme, Type.GetType("System.String"));
                                        }

                                        // Booleans become localized Yes/No text, and null booleans
                                        // leave the target cell unchanged. Every other value,
                                        // including DBNull, overwrites the target.
                                        if (dtAll.Columns[j].DataType != Type.GetType("System.Boolean"))
                                        {
                                            compDataTable.Rows[i][colNAme] = row.ItemArray[j];
                                        }
                                        else if(row.ItemArray[j] != null && !string.IsNullOrEmpty(row.ItemArray[j].ToString()))
                                        {
                                            // convert true/false to yes/no
                                            if (Conversions.ToBoolean(row.ItemArray[j].ToString()))
                                                compDataTable.Rows[i][colNAme] =oResManager.GetString("Yes");
                                            else
                                                compDataTable.Rows[i][colNAme] =oResManager.GetString("No");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        #endregion

        #region " GetData"

        /// <summary>
        /// Gets the component data.
        /// </summary>
        /// <param name="ApplicationID">The application id.</param>
        /// <param name="compTypeId">The comp type id.</param>
        /// <param name="manufacturer">The manufacturer.</param>
        /// <param name="modelCode">The model code.</param>
        /// <param name="ModelFamily">The model family.</param>
        /// <param name="UnitType">Type of the unit.</param>
        /// <param name="ModelsWithSymbols">if set to <c>true</c> [models with symbols].</param>
        /// <param name="PartNumber">The part number.</param>
        /// <returns></returns>
        public DataTable GetComponentData(int ApplicationID, int compTypeId, string manufacturer, string modelCode, string ModelFamily, EnumUnitType UnitType, bool ModelsWithSymbols, string PartNumber)
        {
            // Model rows come from GetModelList, with false passed in the position where
            // GetSubSystemData passes IsSubSystem.
            DataTable dt = GetModelList(ApplicationID, compTypeId, manufacturer, modelCode, ModelsWithSymbols, false, ModelFamily, PartNumber);
            if (dt != null)
            {
                // Because dt is passed by ref, the optional columns land in the same table that is
                // returned. This overload leaves IsAccessory false, so empty optional columns are
                // pruned. Unit handling with UnitType runs only after the columns are merged in.
                PopulateOptionalProperties(ref dt, compTypeId);
                ChangeTableValuesToCurntUnit(ref dt, UnitType);
            }

            // A null model list comes back as null, with neither enrichment nor unit handling
            // applied.
            return dt;
        }

        public DataTable GetComponentDataForHLM(int ApplicationID, int compTypeId, string manufacturer, string modelCode, string ModelFamily, EnumUnitType UnitType, bool ModelsWithSymbols, string PartNumber)
        {
            // Same sequence as GetComponentData, except that the model rows come from
            // GetModelListWithPartNumber.
            DataTable dt = GetModelListWithPartNumber(ApplicationID, compTypeId, manufacturer, modelCode, ModelsWithSymbols, false, ModelFamily, PartNumber);
            if (dt != null)
            {
                PopulateOptionalProperties(ref dt, compTypeId);
                ChangeTableValuesToCurntUnit(ref dt, UnitType);
            }

            return dt;
        }

        /// <summary>
        /// Gets the component data.
        /// </summary>
        /// <param name="ApplicationID">The application id.</param>
        /// <param name="compTypeId">The comp type id.</param>
        /// <param name="manufacturer">The manufacturer.</param>
        /// <param name="modelCode">The model code.</param>
        /// <param name="UnitType">Type of the unit.</param>
        /// <param name="ModelsWithSymbols">if set to <c>true</c> [models with symbols].</param>
        /// <returns></returns>

        public DataTable GetComponentData(int ApplicationID, int compTypeId, string manufacturer, string modelCode, EnumUnitType UnitType, bool ModelsWithSymbols)
        {


            // Overload without family or part number: empty strings are passed in those positions.
            // Enrichment and unit handling are the same as in the longer overload.
            DataTable dt = GetModelList(ApplicationID, compTypeId, manufacturer, modelCode, ModelsWithSymbols, false, "", "");
            if (dt != null)
            {
                PopulateOptionalProperties(ref dt, compTypeId);
                ChangeTableValuesToCurntUnit(ref dt, UnitType);
            }

            return dt;
        }

        /// <summary>
        /// Gets the sub system data.
        /// </summary>
        /// <param name="ApplicationID">The application id.</param>
        /// <param name="compTypeId">The comp type id.</param>
        /// <param name="manufacturer">The manufacturer.</param>
        /// <param name="modelCode">The model code.</param>
        /// <param name="ModelFamily">The model family.</param>
        /// <param name="UnitType">Type of the unit.</param>
        /// <param name="IsSubSystem">if set to <c>true</c> [is sub system].</param>
        /// <param name="PartNumber">The part number.</param>
        /// <returns></returns>
        public DataTable GetSubSystemData(int ApplicationID, int compTypeId, string manufacturer, string modelCode, string ModelFamily, EnumUnitType UnitType, bool IsSubSystem, string PartNumber)
        {
            // Passes true where GetComponentData passes ModelsWithSymbols, and IsSubSystem in the
            // next position. The same enrichment and unit handling follow.
            DataTable dt = GetModelList(ApplicationID, compTypeId, manufacturer, modelCode, true, IsSubSystem, ModelFamily, PartNumber);
            if (dt != null)
            {
                PopulateOptionalProperties(ref dt, compTypeId);
                ChangeTableValuesToCurntUnit(ref dt, UnitType);
            }

            return dt;
        }

        public DataTable GetSubSystemDataForHLM(int ApplicationID, int compTypeId, string manufacturer, string modelCode, string ModelFamily, EnumUnitType UnitType, bool IsSubSystem, string PartNumber)
        {
            // The subsystem lookup built on GetModelListWithPartNumber. A null result is returned
            // unchanged.
            DataTable dt = GetModelListWithPartNumber(ApplicationID, compTypeId, manufacturer, modelCode, true, IsSubSystem, ModelFamily, PartNumber);
            if (dt != null)
            {
                PopulateOptionalProperties(ref dt, compTypeId);
                ChangeTableValuesToCurntUnit(ref dt, UnitType);
            }

            return dt;
        }

        /// <summary>
        /// Gets the sub system data.
        /// </summary>
        /// <param name="ApplicationID">The application id.</param>
        /// <param name="compTypeId">The comp type id.</param>
        /// <param name="manufacturer">The manufacturer.</param>
        /// <param name="modelCode">The model code.</param>
        /// <param name="UnitType">Type of the unit.</param>
        /// <param name="IsSubSystem">if set to <c>true</c> [is sub system].</param>
        /// <returns></returns>
        public DataTable GetSubSystemData(int ApplicationID, int compTypeId, string manufacturer, string modelCode, EnumUnitType UnitType, bool IsSubSystem)
        {
            // Subsystem overload without family or part number, passing empty strings for both.
            DataTable dt = GetModelList(ApplicationID, compTypeId, manufacturer, modelCode, true, IsSubSystem, "", "");
            if (dt != null)
            {
                PopulateOptionalProperties(ref dt, compTypeId);
                ChangeTableValuesToCurntUnit(ref dt, UnitType);
            }

            return dt;
        }
        #endregion


    }

}
