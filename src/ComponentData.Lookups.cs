/*
 * Filters component search results held in ADO.NET DataTables, and looks up single values in the
 * component library database by building SQL text and running it on the class's shared OleDb
 * connection oConn. The two filter methods narrow a table in stages, first by part-number prefix
 * and then by property criteria. When rows are copied they replace the caller's table through a
 * ref parameter; when nothing matches, the existing table is emptied in place. Most lookups build
 * one statement and pass it to a typed scalar helper, while the reader-based ones get an open
 * reader from GetDataReaderReader and close it after reading. Where a lookup checks
 * MComponent.UseSQLLibrary, text literals get the N prefix on the SQL path, and several lookups
 * chain others, such as ModelCode to ModelCodeID to ComponentTypeID to a type name.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using VestLocalization;
using HyDrawSystem;
using Microsoft.VisualBasic;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;
using HyDrawSystem.Utilities;
using ClosedXML.Excel;
using System.Linq;

namespace FenroVel;
public partial class ComponentData : IDisposable
{
    #region  "Filter code"
    /// <summary>
    /// Applies the search criteria to oDataTable and hands the narrowed table back through the ref
    /// parameter. SearchCriteria is read in triples of property name, minimum and maximum, so
    /// criterion n sits at indexes 3n, 3n+1 and 3n+2, and its operator at PropCondtion[n]. Each
    /// criterion works on the output of the previous one, so the filters combine as AND.
    /// </summary>
    void FilterSearchResults(ref DataTable oDataTable, string[] SearchCriteria, string[] PropCondtion, string oPartNumber = "")
    {
        // With no primary key, the Clone made below carries none either, so rows copied into it
        // are not checked for key uniqueness.
        oDataTable.PrimaryKey = null;
        string PropName;
        string PropMin;
        string PropMax;
        string SearchString = string.Empty;
        // Commits pending changes so every row is in the Unchanged state before Select and
        // RemoveAt run against the table.
        oDataTable.AcceptChanges();
        double PropSearchValue = 0;
        // The part-number step runs first; an empty or omitted oPartNumber skips it.
        if (!(string.IsNullOrEmpty(oPartNumber)))
        {
            try
            {
                // Prefix match: oPartNumber "AB12" keeps "AB12" and "AB12-003" but not "XAB12". If
                // Select throws, for example when the table has no PartNumber column, the catch
                // leaves the table as it was and the property filters still run.
                SearchString = "PartNumber LIKE '" + oPartNumber.Trim() + "%'";
                DataRow[] oRows = oDataTable.Select(SearchString);
                // GetUpperBound(0) is -1 for an empty array, so this is true when at least one row
                // matched.
                if (oRows.GetUpperBound(0) >= 0)
                {
                    // Clone gives an empty table with the same columns, and each matching row's
                    // values are copied column by column, because a DataRow cannot belong to two
                    // tables.
                    DataTable NewTable = oDataTable.Clone();
                    DataRow oDataRow = null;
                    for (int k = 0; k <= oRows.GetUpperBound(0); k++)
                    {
                        oDataRow = NewTable.NewRow();
                        for (int j = 0; j <= oDataTable.Columns.Count - 1; j++)
                            oDataRow[j] = oRows[k][j];
                        NewTable.Rows.Add(oDataRow);
                    }
                    // Assigning to the ref parameter replaces the caller's table with this new
                    // copy rather than changing the original object.
                    oDataTable = NewTable.Copy();
                }
                else
                {
                    // When nothing matches, the caller's existing table is emptied in place
                    // instead of replaced, so every later filter sees zero rows.
                    oDataTable.Clear();
                }
            }
            catch (Exception ex)
            {
            }
        }
        // l steps by three, visiting one criterion triple per pass; a zero-length SearchCriteria
        // skips all property filtering.
        for (int l = 0; l <= SearchCriteria.Length - 1; l += 3)
        {
            PropName = SearchCriteria[l];
            PropMin = SearchCriteria[l + 1];
            PropMax = SearchCriteria[l + 2];
            // A range filter needs both bounds as non-blank text. When both are non-null but
            // either is blank, this criterion does nothing, and the single-value branch below is
            // reached only when PropMax is null.
            if (PropMin is not null & PropMax is not null)
            {
                if (!string.IsNullOrEmpty(PropMin.Trim()) & !string.IsNullOrEmpty(PropMax.Trim()))
                {
                    // Walks the rows from last to first so that RemoveAt does not shift the
                    // indexes of rows not yet visited. PropName must be a column of the table
                    // here, since it is read without a Contains check.
                    for (int m = oDataTable.Rows.Count - 1; m >= 0; m += -1)
                    {
                        // Reset for each row so that a DBNull cell is judged as 0; a non-numeric
                        // cell also ends up as 0, because TryParse sets its output to 0 on
                        // failure.
                        PropSearchValue = 0;
                        if (!(oDataTable.Rows[m][PropName] is DBNull))
                            _ = double.TryParse(oDataTable.Rows[m][PropName].ToString(), out PropSearchValue);
                        if (!(PropSearchValue >= Conversions.ToDouble(PropMin) & PropSearchValue <= Conversions.ToDouble(PropMax)))
                        {


                            try
                            {
                                // RemoveAt drops the row from the collection rather than marking
                                // it Deleted, and the AcceptChanges in finally commits the table
                                // after each removal attempt.
                                oDataTable.Rows.RemoveAt(m);
                            }
                            catch (Exception ex)
                            {
                            }
                            finally
                            {
                                oDataTable.AcceptChanges();
                            }
                        }
                    }
                }
            }
            // Filter with Single Value
            else if (PropMin is not null && !string.IsNullOrEmpty(PropMin.Trim()) & !PropMin.ToLower().Trim().Equals("any"))
            {
                // l / 3 is integer division, so the triple at l = 6 uses PropCondtion[2]; the
                // Math.Round has nothing left to round.
                if (PropCondtion[(int)Math.Round((double)(l / 3))].Trim() == "=")
                {
                    // When IsNumericProperty reports false, a prefix LIKE is built, so "Port" with
                    // PropMin "SAE" gives Port LIKE 'SAE%'. A numeric property gets an equality
                    // instead, e.g. Pressure = 200.
                    if (!IsNumericProperty(PropName.Trim()))
                        SearchString = PropName + " LIKE '" + PropMin.Trim() + "%'";
                    else
                        SearchString = PropName + " " + PropCondtion[(int)Math.Round((double)(l / 3))].Trim() + " " + PropMin.Trim();
                    // If the column is absent, the "=" criterion is skipped and the table stays as
                    // it was.
                    if (oDataTable.Columns.Contains(PropName.Trim()))
                    {
                        // Same copy-into-clone step as the part-number filter: matching rows
                        // replace the caller's table, and an empty result clears it in place.
                        DataRow[] oRows = oDataTable.Select(SearchString);
                        if (oRows.GetUpperBound(0) >= 0)
                        {
                            DataTable NewTable = oDataTable.Clone();
                            DataRow oDataRow = null;
                            for (int k = 0; k <= oRows.GetUpperBound(0); k++)
                            {
                                oDataRow = NewTable.NewRow();
                                for (int j = 0; j <= oDataTable.Columns.Count - 1; j++)
                                    oDataRow[j] = oRows[k][j];
                                NewTable.Rows.Add(oDataRow);
                            }
                            oDataTable = NewTable.Copy();
                        }
                        else
                        {
                            oDataTable.Clear();
                        }
                    }
                }
                else
                {
                    // Writes the trimmed operator back into PropCondtion, so the caller's array
                    // holds the trimmed text after the call.
                    PropCondtion[(int)Math.Round((double)(l / 3))] = PropCondtion[(int)Math.Round((double)(l / 3))].Trim();
                    // Filter search result for >= and <=

                    double SearchValue = 0;
                    // A non-numeric PropMin leaves SearchValue at 0, so ">=" with "abc" keeps
                    // every row whose value is at least 0.
                    _ = double.TryParse(PropMin.Trim(), out SearchValue);
                    // Walks backwards for the same reason as the range filter; when PropName is
                    // not a column, no row is removed.
                    for (int k = oDataTable.Rows.Count - 1; k >= 0; k += -1)
                    {
                        if (oDataTable.Columns.Contains(PropName))
                        {
                            // DBNull and non-numeric cells both count as 0 here, as in the range
                            // filter.
                            if (!(oDataTable.Rows[k][PropName] is DBNull))
                                _ = double.TryParse(oDataTable.Rows[k][PropName].ToString(), out PropSearchValue);
                            else
                                PropSearchValue = 0;
                            // Only ">=" and "<=" remove rows in this branch, and any other
                            // operator text leaves the table unchanged. Example: ">=" with PropMin
                            // "50" keeps a value of 50 and removes 49.9.
                            if (PropCondtion[(int)Math.Round((double)(l / 3))].Trim() == ">=")
                            {
                                if (!(PropSearchValue >= SearchValue))
                                {

                                    try
                                    {
                                        oDataTable.Rows.RemoveAt(k);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    finally
                                    {
                                        oDataTable.AcceptChanges();
                                    }
                                }
                            }
                            else if (PropCondtion[(int)Math.Round((double)(l / 3))].Trim() == "<=")
                            {
                                if (!(PropSearchValue <= SearchValue))
                                {

                                    try
                                    {
                                        oDataTable.Rows.RemoveAt(k);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    finally
                                    {
                                        oDataTable.AcceptChanges();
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
    /// Narrows a search table using fixed columns: a part-number prefix, then a minimum Length,
    /// then a FrameSize substring, then a Pumpmount substring. Each step works on the previous
    /// result, and the narrowed table is returned through the ref parameter. param1value1 must not
    /// be null, since Trim is called on it directly; param2value1 and param3value1 may be null or
    /// empty to skip their steps.
    /// </summary>
    void FilterSearchResultsforPumpMotorAdaptor(ref DataTable oDataTable, string param1value1, string param2value1, string param3value1, string oPartNumber = "")
    {
        string param1 = "Length";
        string param2 = "FrameSize";
        string param3 = "Pumpmount";
        string param1operator = ">=";
        string param2operator = "=";
        string param3operator = "=";

        // Same preparation as FilterSearchResults: no primary key is carried into the clones, and
        // pending changes are committed before rows are selected or removed.
        oDataTable.PrimaryKey = null;
        string SearchString = string.Empty;
        oDataTable.AcceptChanges();
        double PropSearchValue = 0;


        if (!string.IsNullOrEmpty(oPartNumber))
        {
            // Prefix match on PartNumber; unlike in FilterSearchResults, this step has no try, so
            // an exception from Select reaches the caller.
            SearchString = "PartNumber LIKE '" + oPartNumber.Trim() + "%'";
            DataRow[] oRows = oDataTable.Select(SearchString);
            if (oRows.GetUpperBound(0) >= 0)
            {
                DataTable NewTable = oDataTable.Clone();
                DataRow oDataRow = null;
                for (int k = 0; k <= oRows.GetUpperBound(0); k++)
                {
                    oDataRow = NewTable.NewRow();
                    for (int j = 0; j <= oDataTable.Columns.Count - 1; j++)
                        oDataRow[j] = oRows[k][j];
                    NewTable.Rows.Add(oDataRow);
                }
                // Matching rows replace the caller's table with a new copy; no match clears the
                // existing table in place, leaving nothing for the later steps.
                oDataTable = NewTable.Copy();
            }
            else
            {
                oDataTable.Clear();
            }
        }
        // param1 filter
        if (!string.IsNullOrEmpty(param1value1.Trim()))
        {

            for (int k = oDataTable.Rows.Count - 1; k >= 0; k += -1)
            {
                if (!(oDataTable.Rows[k][param1] is DBNull))
                    _ = double.TryParse(oDataTable.Rows[k][param1].ToString(), out PropSearchValue);
                if (!(PropSearchValue >= Conversions.ToDouble(param1value1)))
                {


                    try
                    {
                        oDataTable.Rows.RemoveAt(k);
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        oDataTable.AcceptChanges();
                    }
                }
            }
        }
        // Filter with Single Value
        else if (!string.IsNullOrEmpty(param1value1.Trim()))
        {
            if (param1operator.Trim() == "=")
            {
                if (!IsNumericProperty(param1.Trim()))
                    SearchString = param1 + " " + param1operator.Trim() + " '" + param1value1.Trim() + "'";
                else
                    SearchString = param1 + " " + param1operator.Trim() + " " + param1value1.Trim();
                if (oDataTable.Columns.Contains(param1.Trim()))
                {
                    DataRow[] oRows = oDataTable.Select(SearchString);
                    if (oRows.GetUpperBound(0) >= 0)
                    {
                        DataTable NewTable = oDataTable.Clone();
                        DataRow oDataRow = null;
                        for (int k = 0; k <= oRows.GetUpperBound(0); k++)
                        {
                            oDataRow = NewTable.NewRow();
                            for (int j = 0; j <= oDataTable.Columns.Count - 1; j++)
                                oDataRow[j] = oRows[k][j];
                            NewTable.Rows.Add(oDataRow);
                        }
                        oDataTable = NewTable.Copy();
                    }
                    else
                    {
                        oDataTable.Clear();
                    }
                }
                else
                {
                    string param1DisplayName = GetPropertyDisplayname(param1.Trim());

                    _ = Interaction.MsgBox(oResManager.GetString("Property") + " " + param1DisplayName + " " + oResManager.GetString("DoesnotExistInModelProperty"), MsgBoxStyle.ApplicationModal, Caption);
                    return;
                }
            }
            else
            {
                // Filter search result for >= and <=
                param1operator = param1operator.Trim();
                double SearchValue = 0;
                _ = double.TryParse(param1value1.Trim(), out SearchValue);
                for (int k = oDataTable.Rows.Count - 1; k >= 0; k += -1)
                {
                    PropSearchValue = 0;
                    if (!(oDataTable.Rows[k][param1] is DBNull))
                        _ = double.TryParse(oDataTable.Rows[k][param1].ToString(), out PropSearchValue);
                    if (param1operator.Trim() == ">=")
                    {
                        if (!(PropSearchValue >= SearchValue))
                        {

                            try
                            {
                                oDataTable.Rows.RemoveAt(k);
                            }
                            catch (Exception ex)
                            {
                            }
                            finally
                            {
                                oDataTable.AcceptChanges();
                            }
                        }
                    }
                    else if (param1operator.Trim() == "<=")
                    {
                        if (!(PropSearchValue <= SearchValue))
                        {

                            try
                            {
                                oDataTable.Rows.RemoveAt(k);
                            }
                            catch (Exception ex)
                            {
                            }
                            finally
                            {
                                oDataTable.AcceptChanges();
                            }
                        }
                    }
                }
            }
        }

        // param2 filter
        if (!string.IsNullOrEmpty(param2value1))
        {
            // Substring match: param2value1 "56" keeps FrameSize values such as "56C" and
            // "145/56".
            SearchString = "FrameSize LIKE  '%" + param2value1.Trim() + "%'";
            DataRow[] oRows = oDataTable.Select(SearchString);
            if (oRows.GetUpperBound(0) >= 0)
            {
                DataTable NewTable = oDataTable.Clone();
                DataRow oDataRow = null;
                for (int k = 0; k <= oRows.GetUpperBound(0); k++)
                {
                    oDataRow = NewTable.NewRow();
                    for (int j = 0; j <= oDataTable.Columns.Count - 1; j++)
                        oDataRow[j] = oRows[k][j];
                    NewTable.Rows.Add(oDataRow);
                }
                oDataTable = NewTable.Copy();
            }
            else
            {
                oDataTable.Clear();
            }

        }


        // param3 filter
        if (!string.IsNullOrEmpty(param3value1))
        {
            // Substring match on Pumpmount, e.g. "SAE A" keeps "SAE A 2-bolt".
            SearchString = "Pumpmount LIKE '%" + param3value1.Trim() + "%'";
            DataRow[] oRows = oDataTable.Select(SearchString);
            if (oRows.GetUpperBound(0) >= 0)
            {
                DataTable NewTable = oDataTable.Clone();
                DataRow oDataRow = null;
                for (int k = 0; k <= oRows.GetUpperBound(0); k++)
                {
                    oDataRow = NewTable.NewRow();
                    for (int j = 0; j <= oDataTable.Columns.Count - 1; j++)
                        oDataRow[j] = oRows[k][j];
                    NewTable.Rows.Add(oDataRow);
                }
                // Same copy-or-clear step as before; this is the last filter, so the table left
                // here is what the caller receives.
                oDataTable = NewTable.Copy();
            }
            else
            {
                oDataTable.Clear();
            }
        }
    }


    #endregion
    /// <summary>
    /// Returns the ModelCodeIDs linked to a symbol within one library as a Microsoft.VisualBasic
    /// Collection, whose items are indexed from 1. The result is null when the reader could not be
    /// created or a value failed int.Parse, and an empty Collection when no link rows match.
    /// </summary>
    public Collection GetLinkedModelCodeID(string symbolName, int libraryID)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            // The N prefix makes SQL Server treat the literal from MComponent.AddQuotes as Unicode
            // text; the other branch sends the same text without it. libraryID is an int, so its
            // text needs no quoting.
            SQLStmt = "SELECT ModelCodeID From SymbolComponentLink Where SymbolName = N" + MComponent.AddQuotes(symbolName) + " and LibraryID =" + libraryID.ToString();
        }
        else
        {
            SQLStmt = "SELECT ModelCodeID From SymbolComponentLink Where SymbolName = " + MComponent.AddQuotes(symbolName) + " and LibraryID =" + libraryID.ToString();
        }

        // A null reader from GetDataReaderReader, as on a failed query, is passed on as null
        // before any Collection is made.
        OleDbDataReader oDataReader = GetDataReaderReader(SQLStmt);
        if (oDataReader == null)
            return null;
        Collection oModelCodeIDs = new Collection();
        try
        {
            while (oDataReader.Read())
                oModelCodeIDs.Add(int.Parse(oDataReader["ModelCodeID"].ToString()));
            oDataReader.Close();
            return oModelCodeIDs;
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    /// <summary>
    /// Same as the overload above but matches the symbol name in every library, so a name used in
    /// several libraries can return IDs from all of them.
    /// </summary>
    public Collection GetLinkedModelCodeID(string symbolName)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "SELECT ModelCodeID From SymbolComponentLink Where SymbolName = N" + MComponent.AddQuotes(symbolName);
        }
        else
        {
            SQLStmt = "SELECT ModelCodeID From SymbolComponentLink Where SymbolName = " + MComponent.AddQuotes(symbolName);
        }

        OleDbDataReader oDataReader = GetDataReaderReader(SQLStmt);
        if (oDataReader == null)
            return null;
        Collection oModelCodeIDs = new Collection();
        try
        {
            while (oDataReader.Read())
                oModelCodeIDs.Add(int.Parse(oDataReader["ModelCodeID"].ToString()));
            oDataReader.Close();
            return oModelCodeIDs;
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    /// <summary>
    /// Returns one full path per row that joins the document to its sub-folder and main folder,
    /// built as FolderPath\FolderName\FileName; "D:\Lib", "Valves" and "cv1.dwg" give
    /// "D:\Lib\Valves\cv1.dwg". No matching row gives null rather than an empty array, and a null
    /// reader makes Read throw, which the catch also turns into null.
    /// </summary>
    public string[] GetDocPath(int documentID)
    {
        string SQLStmt;
        SQLStmt = "Select FileName,DocumentSubFolders.FolderName,DocumentMainFolders.FolderPath  From Document,DocumentSubFolders,DocumentMainFolders";
        SQLStmt = SQLStmt + " Where Document.SubFolderID = DocumentSubFolders.subFolderID And DocumentSubFolders.FolderID = DocumentMainFolders.FolderID  and Document.DocumentID = " + documentID.ToString();
        OleDbDataReader oDataReader = GetDataReaderReader(SQLStmt);
        string[] Result_Array = null;
        string oPath = string.Empty;
        try
        {
            int index = 1;
            while (oDataReader.Read())
            {
                // Grows the array by one slot per row, with index being the new length;
                // Array.Resize creates the array while it is still null.
                Array.Resize(ref Result_Array, index);
                oPath = oDataReader["FolderPath"].ToString();
                oPath = oPath + @"\" + oDataReader["FolderName"].ToString();
                oPath = oPath + @"\" + oDataReader["FileName"].ToString();
                Result_Array[index - 1] = oPath;
                oPath = string.Empty;
                index += 1;
            }
            oDataReader.Close();
            return Result_Array;
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    /// <summary>
    /// Returns the main folder path of the document with this file name through the string scalar
    /// helper. Single quotes in FileName are doubled so the name stays inside the SQL literal.
    /// </summary>
    public string GetRootPath(string FileName)
    {
        string SQLStmt;
        SQLStmt = "SELECT dm.FolderPath from Document d,DocumentMainFolders dm,DocumentSubFolders ds where d.SubFolderID=ds.SubFolderID and ds.FolderID=dm.FolderID";
        SQLStmt = SQLStmt + " and d.FileName='" + FileName?.Replace("'", "''") + @"'";
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);

    }
    /// <summary>
    /// Reads TableName, LinkedTableName and InternalFieldName for a property from the first
    /// matching Properties row, returning the table name and passing the other two out through the
    /// ref parameters. When no row matches, reading a column after a false Read throws, so the
    /// method returns an empty string and leaves linkTable and FieldName as the caller passed them.
    /// </summary>
    string GetTableName(string internalName, ref string linkTable, ref string FieldName)
    {
        string SQLStmt;
        string TBLName;
        SQLStmt = "Select TableName,LinkedTableName,InternalFieldName From Properties Where InternalName ='" + internalName?.Replace("'", "''") + "'";
        OleDbDataReader oDataReader = GetDataReaderReader(SQLStmt);
        TBLName = string.Empty;
        try
        {
            _ = oDataReader.Read();
            linkTable = oDataReader["LinkedTableName"].ToString();
            FieldName = oDataReader["InternalFieldName"].ToString();
            TBLName = oDataReader["TableName"].ToString();
            oDataReader.Close();
            return TBLName;
        }
        catch (Exception ex)
        {
            // The reader may be null here when GetDataReaderReader failed, hence the
            // null-conditional Close.
            oDataReader?.Close();
            return string.Empty;
        }
    }
    /// <summary>
    /// Same Properties lookup reduced to the TableName column, read through the scalar helper
    /// instead of a reader.
    /// </summary>
    public string GetTableName(string internalName)
    {
        string SQLStmt;
        SQLStmt = "Select TableName From Properties Where InternalName ='" + internalName?.Replace("'", "''") + "'";
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }


    /// <summary>
    /// Runs a query on the class's oConn and hands back an open reader, which the caller must read
    /// and close. Any failure, such as bad SQL or a closed connection, returns null instead of
    /// throwing.
    /// </summary>
    OleDbDataReader GetDataReaderReader(string sqlCommandText)
    {
        OleDbCommand cmd;
        try
        {
            cmd = new OleDbCommand(sqlCommandText, oConn);

            OleDbDataReader dataReader = cmd.ExecuteReader();
            cmd = null;
            return dataReader;
        }
        catch (Exception ex)
        {
            cmd = null;
            return null;
        }
    }


    /// <summary>
    /// Looks up a manufacturer's ID by name; the ID comes back as text, the form GetManufacturer
    /// below takes.
    /// </summary>
    public string GetManufacturerID(string Manufacturer)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select ManufacturerID FROM Manufacturer WHERE Manufacturer =N" + MComponent.AddQuotes(Manufacturer) + "";
        }
        else
        {
            SQLStmt = "Select ManufacturerID FROM Manufacturer WHERE Manufacturer =" + MComponent.AddQuotes(Manufacturer) + "";
        }

        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    public string GetManufacturer(string ManufacturerID)
    {
        string SQLStmt;
        // ManufacturerID is inserted without quotes, so it must be numeric text;
        // GetManufacturerID's result fits directly.
        SQLStmt = "Select Manufacturer FROM Manufacturer WHERE ManufacturerID =" + ManufacturerID;
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }



    /// <summary>
    /// Chains three lookups: model code to ModelCodeID, then to ComponentTypeID, then to the type
    /// name. If the ComponentTypeID lookup gives 0, GetCompTypeFromCompTypeID returns "None"
    /// without querying.
    /// </summary>
    public string GetModelCompType(string ModelCode)
    {
        int oComponentypeID;
        int ModelCodeID;
        ModelCodeID = getModelCodeIDbyModelCode(ModelCode);
        oComponentypeID = GetCompTypeIdByModelCodeID(ModelCodeID.ToString());

        return GetCompTypeFromCompTypeID(oComponentypeID);
    }
    #region "Get Functions"
    /// <summary>
    /// Returns null rather than an empty string when the helper finds no code or an empty one.
    /// </summary>
    public string GetComponentCode(int ComponentTypeID)
    {
        string SQLStmt;
        SQLStmt = "Select ComponentCode From ComponentTypes Where ComponentTypeID = " + ComponentTypeID.ToString();
        string result = GetStringValueUsingCommandExecuteScalar(SQLStmt);
        if (!string.IsNullOrEmpty(result))
        {
            return result;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Reads one custom property value for a model, using the property's metadata from
    /// GetPropertyAttributes to decide which tables to query. Returns null when the property has no
    /// attributes row.
    /// </summary>
    public string GetCustPropDataByModelCodeID(string modelCodeID, string PropName)
    {
        string SQLStmt;
        string oLinkedTableName = string.Empty;
        string oInternalFieldName = string.Empty;
        DataTable oPropertyDataTable = GetPropertyAttributes(PropName);
        if (oPropertyDataTable.Rows.Count == 0)
            return null;
        int PropertyDataType = Conversions.ToInteger(oPropertyDataTable.Rows[0]["PropertyDataType"]);
        oLinkedTableName = oPropertyDataTable.Rows[0]["LinkedTableName"].ToString();
        oInternalFieldName = oPropertyDataTable.Rows[0]["InternalFieldName"].ToString();
        var TableName = oPropertyDataTable.Rows[0]["TableName"].ToString();
        bool UseMasterList = Conversions.ToBoolean(oPropertyDataTable.Rows[0]["UseMasterList"]);
        // Master-list properties keep their values in a table joined to the link table through a
        // column named after the table plus "ID". With TableName "Voltage" and link table
        // "ModelVoltage", the join is Voltage.VoltageID = ModelVoltage.VoltageID, filtered by
        // ModelVoltage.ModelCodeID. Otherwise the value sits in the link table itself; modelCodeID
        // is inserted unquoted and must be numeric text.
        if (UseMasterList)
        {
            // Square brackets around the field name let a name containing spaces or a reserved
            // word be selected.
            SQLStmt = "Select [" + oInternalFieldName + "]";
            SQLStmt = SQLStmt + " From " + TableName + "," + oLinkedTableName;
            SQLStmt = SQLStmt + " Where " + TableName + "." + TableName + "ID = " + oLinkedTableName + "." + TableName + "ID And " + oLinkedTableName + ".ModelCodeID = " + modelCodeID;
        }
        else
        {
            SQLStmt = "Select [" + oInternalFieldName + "]";
            SQLStmt = SQLStmt + " From " + oLinkedTableName;
            SQLStmt = SQLStmt + " Where " + oLinkedTableName + ".ModelCodeID = " + modelCodeID;
        }

        // Yes/no values come back as the text "True" or "False" and are replaced by the localized
        // Yes and No strings; any other text, including an empty result, becomes "".
        if (!IsYesNoProperty(PropertyDataType))
        {
            return GetStringValueUsingCommandExecuteScalar(SQLStmt);
        }
        else
        {
            var InternalFieldValue = GetStringValueUsingCommandExecuteScalar(SQLStmt);
            if (InternalFieldValue == "True")
            {
                return oResManager.GetString("Yes");
            }
            else if (InternalFieldValue == "False")
            {
                return oResManager.GetString("No");
            }
            else
            {
                return "";
            }
        }

    }
    /// <summary>
    /// ID 0 maps to "None" without a query; any other ID returns what the scalar helper reads for
    /// that ComponentTypeId.
    /// </summary>
    public string GetCompTypeFromCompTypeID(int compID)
    {
        if (compID == 0)
        {
            return "None";
        }
        else
        {
            string strCmd = "Select componenttype";
            strCmd = strCmd + " from ComponentTypes";
            strCmd = strCmd + " where ComponentTypeId=" + compID.ToString();
            return GetStringValueUsingCommandExecuteScalar(strCmd);
        }
    }
    /// <summary>
    /// Same query as GetCompTypeFromCompTypeID but with no special case for 0, so a model without a
    /// type gets the helper's result for ID 0 instead of "None".
    /// </summary>
    public string GetModelComponentType(int ModelCodeID)
    {
        int CompTypeId;
        CompTypeId = GetCompTypeIdByModelCodeID(ModelCodeID.ToString());

        string strCmd = "Select componenttype";
        strCmd = strCmd + " from ComponentTypes";
        strCmd = strCmd + " where ComponentTypeId=" + CompTypeId.ToString();
        return GetStringValueUsingCommandExecuteScalar(strCmd);
    }
    /// <summary>
    /// Resolves the model's ApplicationID and leaves the name lookup to
    /// mvarHyDrawGenData.GetApplicationName.
    /// </summary>
    public string GetModelApplicationName(int ModelCodeID)
    {
        int ApplicationID;
        ApplicationID = GetApplicationID(ModelCodeID.ToString());
        string retStr = mvarHyDrawGenData.GetApplicationName(ApplicationID);
        return retStr;
    }
    /// <summary>
    /// InsertCavity is called with the name and category before the ID lookup, so the select runs
    /// after whatever it writes.
    /// </summary>
    public int GetCavityID(string cavity, string Category)
    {
        InsertCavity(cavity, Category);
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select CavityNameID From CavityName Where CavityName = N" + MComponent.AddQuotes(cavity) + "";
        }
        else
        {
            SQLStmt = "Select CavityNameID From CavityName Where CavityName = " + MComponent.AddQuotes(cavity) + "";
        }

        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }

    /// <summary>
    /// Returns the DefinedBy column of the CavityName row, the same column GetMasterPropertyID
    /// fills with 'NoCategory' for new cavities.
    /// </summary>
    public string GetCavityCategory(string CavityName)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select DefinedBy From CavityName  Where CavityName =N'" + CavityName?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select DefinedBy From CavityName  Where CavityName ='" + CavityName?.Replace("'", "''") + "'";
        }

        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Get the ModelCode for the given ModelCodeID
    /// </summary>
    public string GetModelCodebyModelCodeID(int modelCodeID)
    {
        string SQLStmt = "Select ModelCode from Components Where ModelCodeID =" + modelCodeID.ToString();
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Returns BaseModel, the family name that getModelCodeIDbyBaseModel takes to list every model
    /// of that family.
    /// </summary>
    public string GetModelFamilybyModelCode(string modelCode)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select BaseModel from Components Where ModelCode =N" + MComponent.AddQuotes(modelCode) + "";
        }
        else
        {
            SQLStmt = "Select BaseModel from Components Where ModelCode =" + MComponent.AddQuotes(modelCode) + "";
        }

        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Get Displayname of Property for the given internalname
    /// </summary>
    /// <param name="internalName">internalname of property</param>
    public string GetPropertyDisplayname(string internalName, EnumUnitType unitType)
    {
        string SQLStmt = "Select DisplayName From Properties where InternalName ='" + internalName?.Replace("'", "''") + "'";
        string DisplayName = GetStringValueUsingCommandExecuteScalar(SQLStmt);
        return DisplayName;
    }
    /// <summary>
    /// Get Displayname of Property for the given internalname
    /// </summary>
    /// <param name="internalName">internalname of property</param>
    public string GetPropertyDisplayname(string internalName)
    {
        string SQLStmt = "Select DisplayName From Properties where InternalName ='" + internalName?.Replace("'", "''") + "'";
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Get Displayname of Property for the given propertyid
    /// </summary>
    /// <param name="propertyID">propertyid of property</param>
    public string GetPropertyDisplayname(int propertyID)
    {
        string SQLStmt = "Select DisplayName From Properties where propertyID =" + propertyID.ToString();
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// This overload and GetPropertyDisplayName(int, EnumUnitType) each delegate to the plain int
    /// overload of the other spelling, which queries directly, so the pair never calls back into
    /// itself.
    /// </summary>
    public string GetPropertyDisplayname(int propertyID, EnumUnitType unitType)
    {
        string DisplayName = GetPropertyDisplayName(propertyID);
        return DisplayName;
    }
    /// <summary>
    /// Get Displayname of Property for the given internalname
    /// </summary>
    /// <param name="internalName">internalname of property</param>
    public string GetPropertyDisplayName(string internalName, EnumUnitType unitType)
    {
        string SQLStmt = "Select DisplayName From Properties where InternalName ='" + internalName?.Replace("'", "''") + "'";
        string DisplayName = GetStringValueUsingCommandExecuteScalar(SQLStmt);
        return DisplayName;
    }
    /// <summary>
    /// Get Displayname of Property for the given internalname
    /// </summary>
    /// <param name="internalName">internalname of property</param>
    public string GetPropertyDisplayName(string internalName)
    {
        string SQLStmt = "Select DisplayName From Properties where InternalName ='" + internalName?.Replace("'", "''") + "'";
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Get Displayname of Property for the given propertyid
    /// </summary>
    /// <param name="propertyID">propertyid of property</param>
    public string GetPropertyDisplayName(int propertyID)
    {
        string SQLStmt = "Select DisplayName From Properties where propertyID =" + propertyID.ToString();
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    public string GetPropertyDisplayName(int propertyID, EnumUnitType unitType)
    {
        string DisplayName = GetPropertyDisplayname(propertyID);
        return DisplayName;
    }
    public string GetPropertyInternalName(int PropertyID)
    {
        string SQLStmt = "Select InternalName From Properties where PropertyID =" + PropertyID.ToString();
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Reverse lookup from display name to internal name; in this class the N prefix is applied to
    /// display-name comparisons but never to internal-name ones.
    /// </summary>
    public string GetPropertyInternalName(string DisplayName)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select InternalName From Properties where DisplayName =N'" + DisplayName?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select InternalName From Properties where DisplayName ='" + DisplayName?.Replace("'", "''") + "'";
        }

        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Design-property counterpart of the display-name lookup, read from DesignProperties instead
    /// of Properties.
    /// </summary>
    public string GetDesignPropertyDisplayName(int PropID)
    {
        string SQLStmt = "Select DisplayName From DesignProperties where PropertyID =" + PropID.ToString();
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    public string GetDesignPropertyDisplayName(string oInternalName)
    {
        string SQLStmt;
        SQLStmt = "Select DisplayName From DesignProperties where InternalName ='" + oInternalName?.Replace("'", "''") + "'";
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    public string GetDesignPropertyInternalName(string displayName)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select InternalName From DesignProperties where DisplayName =N'" + displayName?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select InternalName From DesignProperties where DisplayName ='" + displayName?.Replace("'", "''") + "'";
        }

        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    public string GetDesignPropertyInternalName(int PropID)
    {
        string SQLStmt = "Select InternalName From DesignProperties where PropertyID =" + PropID.ToString();
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Reads the HasSymbol flag of a component type through the boolean scalar helper.
    /// </summary>
    public bool HasSymbol(int CompTypeID)
    {
        string SQLStmt;
        SQLStmt = "Select HasSymbol From ComponentTypes Where ComponentTypeId = " + CompTypeID.ToString();
        return GetBooleanValueUsingCommandExecuteScalar(SQLStmt);
    }

    public string GetDesignPropSearchOperator(string DesignPropInternalName)
    {
        string SQLStmt;
        SQLStmt = "Select SearchOperator From DesignProperties Where InternalName = '" + DesignPropInternalName?.Replace("'", "''") + "'";
        return GetStringValueUsingCommandExecuteScalar(SQLStmt);
    }
    public double GetDesignPropSearchDeviation(string DesignPropInternalName)
    {
        string SQLStmt;
        SQLStmt = "Select SearchLimit From DesignProperties Where InternalName = '" + DesignPropInternalName?.Replace("'", "''") + "'";
        return Convert.ToDouble(GetValueUsingCommandExecuteScalar(SQLStmt));
    }
    /// <summary>
    /// Find-or-insert for a master-list value: returns the ID of the row in PropertyTableName whose
    /// columnName equals propertyData, inserting the value first when the lookup gives 0. The ID
    /// column is named after the table plus "ID", so "Color", "Color" and "Red" select ColorID From
    /// Color Where Color='Red'.
    /// </summary>
    internal int GetMasterPropertyID(string PropertyTableName, string columnName, string propertyData, string displayName = "", int dataType = 0, int MaxLength = 0)
    {
        // Doubles single quotes once, so both the select and the insert below use the escaped
        // value; O'Ring becomes O''Ring inside the literal.
        propertyData = propertyData?.Replace("'", "''");
        string SQLStmt;
        SQLStmt = "Select " + PropertyTableName + "ID From " + PropertyTableName + " Where " + columnName + "=";
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = SQLStmt + "N'" + propertyData + "'";
        }
        else
        {
            SQLStmt = SQLStmt + "'" + propertyData + "'";
        }

        int oRetVal = GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
        // 0 is taken to mean that no such value exists. The insert then goes through
        // TransactedCommandExicuteNonQuery with displayName, dataType and MaxLength, and the same
        // select runs again to fetch the new ID.
        if (oRetVal == 0)
        {
            string iSQLStmt;
            // CavityName rows also carry a DefinedBy value, so new cavities are stored with the
            // category 'NoCategory'.
            if (PropertyTableName == "CavityName")
            {
                iSQLStmt = "Insert Into " + PropertyTableName + "(" + columnName + ",DefinedBy) Values(";
                if (MComponent.UseSQLLibrary)
                {
                    iSQLStmt = iSQLStmt + "N'" + propertyData + "','NoCategory')";
                }
                else
                {
                    iSQLStmt = iSQLStmt + "'" + propertyData + "','NoCategory')";
                }
            }
            else
            // Insert into master table if value doesnot exists
            {

                iSQLStmt = "Insert Into " + PropertyTableName + "(" + columnName + ") Values(";
                if (MComponent.UseSQLLibrary)
                {
                    iSQLStmt = iSQLStmt + "N'" + propertyData + "')";
                }
                else
                {
                    iSQLStmt = iSQLStmt + "'" + propertyData + "')";
                }
            }

            TransactedCommandExicuteNonQuery(iSQLStmt, displayName, dataType, MaxLength);
            oRetVal = GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
        }
        return oRetVal;
    }
    /// <summary>
    /// Returns the ModelPropertyID that links a design property to a model property.
    /// </summary>
    public int GetDesignPropLinkedModelPropertyID(string DesignPropInternalName)
    {
        string SQLStmt;
        SQLStmt = "Select ModelPropertyID From DesignProperties Where InternalName = '" + DesignPropInternalName?.Replace("'", "''") + "'";
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Looks up a property's ID by display name, with the N prefix on the SQL path as in the other
    /// display-name lookups.
    /// </summary>
    public int GetPropertyID(string displayName)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select PropertyID From Properties Where DisplayName = N'" + displayName?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select PropertyID From Properties Where DisplayName = '" + displayName?.Replace("'", "''") + "'";
        }

        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    public int GetPropertyIDByInternalName(string InternalName)
    {
        string SQLStmt;
        SQLStmt = "Select PropertyID From Properties Where InternalName = '" + InternalName?.Replace("'", "''") + "'";
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    public int GetDesignPropertyID(string displayName)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select PropertyID From DesignProperties Where DisplayName = N'" + displayName?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select PropertyID From DesignProperties Where DisplayName = '" + displayName?.Replace("'", "''") + "'";
        }

        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    public int GetDesignPropertyUnitCategoryID(string InternalName)
    {
        string SQLStmt = "Select UnitCategory From DesignProperties where InternalName ='" + InternalName?.Replace("'", "''") + "'";
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    public int GetPropertyDataTypeID(int PropID)
    {
        string SQLStmt;
        SQLStmt = "Select PropertyDataType From Properties where PropertyID = " + PropID.ToString();
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }



    /// <summary>
    /// Sort keys are held per component type, so the same property can have a different SortKey for
    /// each type it belongs to.
    /// </summary>
    public int GetModelPropertySortKey(int compTypeID, int PropertyID)
    {
        string SQLStmt;
        SQLStmt = "Select SortKey From ComponentProperties Where ComponentTypeID =" + compTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    public int GetDesignPropertySortKey(int compTypeID, int PropertyID)
    {
        string SQLStmt;
        SQLStmt = "Select SortKey From ComponentDesignProperties Where ComponentTypeID =" + compTypeID.ToString() + " and PropertyID = " + PropertyID.ToString();
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// modelCodeID is inserted unquoted and must hold numeric text; GetModelComponentType passes an
    /// int's text.
    /// </summary>
    public int GetCompTypeIdByModelCodeID(string modelCodeID)
    {
        string SQLStmt;
        SQLStmt = "Select ComponentTypeID From Components Where ModelCodeID =" + modelCodeID;
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    public int GetApplicationID(string modelCodeID)
    {
        string SQLStmt;
        SQLStmt = "Select ApplicationID From Components Where ModelCodeID =" + modelCodeID;
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Unlike the other name lookups here, this one adds no N prefix in either library mode.
    /// </summary>
    public int GetApplicationIDFromComponentType(string ComponentType)
    {
        string SQLStmt;
        SQLStmt = "Select ApplicationID From ComponentTypes Where ComponentType =" + MComponent.AddQuotes(ComponentType);
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Component type names are looked up within one application, so the same name under two
    /// applications gives different IDs.
    /// </summary>
    public int GetCompTypeIDFromCompType(string compType, int ApplicationID)
    {
        string strCmd = "Select ComponentTypeID";
        strCmd = strCmd + " from ComponentTypes";
        strCmd = strCmd + " where componenttype=" + MComponent.AddQuotes(compType);
        strCmd = strCmd + " and ApplicationID=" + ApplicationID.ToString();

        return GetIntegerValueUsingCommandExecuteScalar(strCmd);
    }
    /// <summary>
    /// Maps a part number to the ModelCodeID of its component through the ComponentPartNumber
    /// table.
    /// </summary>
    public int getModelCodeIDbyPartNumber(string PartNumber)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select ModelCodeID from ComponentPartNumber Where PartNumber =N'" + PartNumber?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select ModelCodeID from ComponentPartNumber Where PartNumber ='" + PartNumber?.Replace("'", "''") + "'";
        }

        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// modelCode must not be null, because Replace is called on it directly rather than through the
    /// null-conditional operator used elsewhere in this class.
    /// </summary>
    public int getModelCodeIDbyModelCode(string modelCode)
    {
        modelCode = modelCode.Replace("'", "''");
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select ModelCodeID from Components Where ModelCode =N'" + modelCode + "'";
        }
        else
        {
            SQLStmt = "Select ModelCodeID from Components Where ModelCode ='" + modelCode + "'";
        }

        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Uses LIKE with no wildcard added, so a plain code matches exactly; a pattern character
    /// inside modelCode, such as %, widens the match, and the scalar helper returns a single ID
    /// from the matching rows.
    /// </summary>
    public int getModelCodeIDbyModelCodeOrBase(string modelCode)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select ModelCodeID from Components Where ModelCode Like N'" + modelCode?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select ModelCodeID from Components Where ModelCode Like '" + modelCode?.Replace("'", "''") + "'";
        }

        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// Returns every ModelCodeID of a base-model family as a DataTable filled through
    /// FillUsingAdapterAndReturnDataTable, instead of a single scalar.
    /// </summary>
    public DataTable getModelCodeIDbyBaseModel(string BaseModel)
    {
        string SQLStmt;
        if (MComponent.UseSQLLibrary)
        {
            SQLStmt = "Select ModelCodeID from Components Where BaseModel =N'" + BaseModel?.Replace("'", "''") + "'";
        }
        else
        {
            SQLStmt = "Select ModelCodeID from Components Where BaseModel ='" + BaseModel?.Replace("'", "''") + "'";
        }

        return FillUsingAdapterAndReturnDataTable(SQLStmt, "ModelCodeID");
    }
    /// <summary>
    /// Highest SortKey among one component type's model properties; GetMaxDesignPropertySortKey
    /// does the same for design properties.
    /// </summary>
    public int GetMaxSortKey(int compTypeId)
    {
        string SQLStmt;
        SQLStmt = "Select MAX(SortKey) from componentProperties  where ComponentTypeID=" + compTypeId.ToString();
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    public int GetMaxDesignPropertySortKey(int compTypeId)
    {
        string SQLStmt;
        SQLStmt = "Select MAX(SortKey) from componentDesignProperties  where ComponentTypeID=" + compTypeId.ToString();
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    /// <summary>
    /// String-keyed counterpart of GetPropertyDataTypeID(int), looking the property up by internal
    /// name.
    /// </summary>
    public int GetPropertyDataTypeID(string InternalName)
    {
        string SQLStmt;
        SQLStmt = "Select PropertyDataType From Properties where InternalName ='" + InternalName?.Replace("'", "''") + "'";
        return GetIntegerValueUsingCommandExecuteScalar(SQLStmt);
    }
    #endregion
}
