/*
 * Finds component models with SQL text built from a manufacturer list, component type IDs, a
 * base-model family and a wildcard search code, then narrows the returned DataTable with property
 * search criteria. The single-value overloads wrap their arguments into one-element arrays and
 * forward them to the array overloads, which hold all the logic. GetSearchDataBaseModel runs up to
 * three queries, first part number or model code as a prefix and then base model as a contains
 * match, and reports through ref SearchBy which mode produced the rows. ProcessModelCode turns the
 * user's pattern into a LIKE pattern that the AddSearchByInQuery variants compare against columns
 * with separators stripped. AddSearchProperties then filters the rows in place, and the caller
 * drops key columns only after that, because the filtering reads ModelCodeID from column 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VestLocalization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using System.Linq.Expressions;
using HyDrawSystem;
namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        /// <summary>
        /// Wraps the single component type and manufacturer into one-element arrays; an empty or
        /// blank manufacturer then adds no manufacturer condition, because the array overload skips
        /// a one-element list whose only name trims to empty.
        /// </summary>
        public DataTable GetModelsLinkedByModelFamily(int ComponentTypeId, string manufacturer, string BaseModel, string[] SearchCriteria, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SearchCondition)
        {
            string[] manufacturers = { manufacturer };
            int[] ComponentTypeIds = { ComponentTypeId };
            return GetModelsLinkedByModelFamily(ComponentTypeIds, manufacturers, BaseModel, SearchCriteria, ApplicationID, UnitType, SearchCondition);
        }

        /// <summary>
        /// Wraps only the manufacturer; the type array is passed through unchanged, and an empty
        /// type array adds no type condition.
        /// </summary>
        public DataTable GetModelsLinkedByModelFamily(int[] ComponentTypeIds, string manufacturer, string BaseModel, string[] SearchCriteria, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SearchCondition)
        {
            string[] manufacturers = { manufacturer };
            return GetModelsLinkedByModelFamily(ComponentTypeIds, manufacturers, BaseModel, SearchCriteria, ApplicationID, UnitType, SearchCondition);
        }

        /// <summary>
        /// Returns null both when the query yields no table and when it yields no rows, so callers
        /// cannot tell a failed query from an empty match. The returned table starts with
        /// ModelCode, because ModelCodeID is removed at the end.
        /// </summary>
        public DataTable GetModelsLinkedByModelFamily(int[] ComponentTypeId, string[] manufacturers, string BaseModel, string[] SearchCriteria, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SearchCondtition)
        {
            string strFilter = string.Empty;
            // Column order matters: ModelCodeID must stay at index 0, because AddSearchProperties
            // builds its ID list from column 0 and the removal at the end drops index 0.
            string sql = "SELECT ModelCodeID, ModelCode, Manufacturer, Description,ComponentTypeId";
            sql += " FROM Components, manufacturer";
            sql += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID ";

            // The linked table's first column is read as model code IDs. If it has no rows, no ID
            // restriction is added at all, so the search is not limited to the family's linked
            // models.
            DataTable tempTable = GetLinkedModelCodeIDByModelFamily(BaseModel);
            if (Conversions.ToBoolean(tempTable.Rows.Count))
            {
                // Example: linked rows 12, 15 and 20 produce " and ModelCodeID IN (12,15,20)"; the
                // first ID is written without a leading comma.
                strFilter = strFilter + " and ModelCodeID IN (";
                int iLoop = 0;
                var loopTo = tempTable.Rows.Count - 1;
                for (iLoop = 0; iLoop <= loopTo; iLoop++)
                {
                    if (iLoop == 0)
                    {
                        strFilter = Conversions.ToString(strFilter + tempTable.Rows[iLoop][0]?.ToString());
                    }
                    else
                    {
                        strFilter = Conversions.ToString(strFilter + Conversions.ToString(Operators.ConcatenateObject(",", tempTable.Rows[iLoop][0])));
                    }
                }
                strFilter += ")";
            }

            // A single non-blank name becomes an equality test and two or more names become an IN
            // list; every name has its single quotes doubled, so O'Neil is written as 'O''Neil'.
            // An empty array adds nothing.
            if (manufacturers.Length == 1)
            {
                if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                {
                    // The N prefix makes SQL Server read the literal as a Unicode string; the
                    // other branch writes a plain quoted literal.
                    if (MComponent.UseSQLLibrary)
                    {
                        sql = sql + " and manufacturer.Manufacturer=N'" + manufacturers[0].Replace("'", "''") + "'";
                    }
                    else
                    {
                        sql = sql + " and manufacturer.Manufacturer='" + manufacturers[0].Replace("'", "''") + "'";
                    }
                }

            }
            else if (manufacturers.Length > 1)
            {
                if (MComponent.UseSQLLibrary)
                {
                    sql = sql + " and manufacturer.Manufacturer IN (N'" + manufacturers[0].Replace("'", "''") + "'";
                }
                else
                {
                    sql = sql + " and manufacturer.Manufacturer IN ('" + manufacturers[0].Replace("'", "''") + "'";
                }
                // Example: {"A","B","C"} with the N prefix gives " and manufacturer.Manufacturer
                // IN (N'A',N'B',N'C')".
                var loopTo40 = manufacturers.Length - 1;
                for (int i = 1; i <= loopTo40; i++)
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        sql = sql + ",N'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                    else
                    {
                        sql = sql + ",'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                }
                sql += ")";
            }

            // Example: {3,7} gives " and ComponentTypeId IN (3,7)", and {3} gives " and
            // ComponentTypeId = 3"; an empty array adds no type condition.
            if (ComponentTypeId.Length == 1)
            {
                strFilter = strFilter + " and ComponentTypeId = " + Conversions.ToString(ComponentTypeId[0]);
            }
            else if (ComponentTypeId.Length > 1)
            {
                strFilter = strFilter + " and ComponentTypeId IN (" + Conversions.ToString(ComponentTypeId[0]);
                var loopTo50 = ComponentTypeId.Length - 1;
                for (int i = 1; i <= loopTo50; i++)
                {
                    strFilter = strFilter + "," + Conversions.ToString(ComponentTypeId[i]);
                }
                strFilter += ")";
            }

            // BaseModel is matched exactly here, with no wildcard processing, unlike the LIKE
            // searches built by AddSearchByInQuery.
            if (!string.IsNullOrEmpty(BaseModel))
            {
                if (MComponent.UseSQLLibrary)
                {
                    strFilter = strFilter + " and BaseModel = N'" + BaseModel.Replace("'", "''") + "'";
                }
                else
                {
                    strFilter = strFilter + " and BaseModel = '" + BaseModel.Replace("'", "''") + "'";
                }
            }

            // Every fragment starts with " and", so the filter only works appended after the WHERE
            // clause already in sql.
            if (!string.IsNullOrEmpty(strFilter))
            {
                sql += strFilter;
            }

            DataTable tblManuf = FillUsingAdapterAndReturnDataTable(sql, "ComponentData");


            if (tblManuf == null)
            {
                return null;
            }

            if (tblManuf.Rows.Count == 0)
            {
                return null;
            }

            // A null SearchCriteria skips property filtering entirely; the table is still returned
            // without its ModelCodeID column.
            if (SearchCriteria != null)
            {
                AddSearchProperties(ref tblManuf, SearchCriteria, UnitType, SearchCondtition);
            }
            // The ID column is dropped only after AddSearchProperties, which needs it as a key and
            // as the source of its ID list. It applies to whichever table AddSearchProperties left
            // in tblManuf.
            tblManuf.Columns.RemoveAt(0);
            return tblManuf;
        }

        /// <summary>
        /// Returns a boxed true as soon as a row's BaseModel differs from the first non-empty
        /// BaseModel seen. Example: "A","A","B" returns true on the third row. Leading empty values
        /// are skipped, since prevBase is reassigned while it is still empty.
        /// </summary>
        private object IsMultipleModelFamilyExists(DataTable tempTable)
        {
            string prevBase = "";

            foreach (DataRow row in tempTable.Rows)
            {
                if (string.IsNullOrEmpty(prevBase))
                {
                    prevBase = Conversions.ToString(row["BaseModel"]);
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(row["BaseModel"], prevBase, false)))
                {
                    // Any later row with a different family decides the result, so the remaining
                    // rows are not read.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns a boxed true as soon as a BaseModel value repeats, and false when every row has
        /// a distinct one. Example: "A","B","A" returns true on the third row; "A","B" returns
        /// false. The Collection is used only for its key lookup, and the stored item is always 0.
        /// </summary>
        private object NewIsMultipleModelFamilyExists(DataTable tempTable)
        {
            Collection baseCol = new Collection();
            foreach (DataRow row in tempTable.Rows)
            {
                if (!baseCol.Contains(Conversions.ToString(row["BaseModel"])))
                {
                    baseCol.Add(0, Conversions.ToString(row["BaseModel"]));
                }
                else
                {
                    return true;
                }
            }

            return false;
        }





        /// <summary>
        /// SearchBy is passed by ref only to this overload's own parameter, so a caller of this
        /// overload does not see the mode the search switched to; IsMultipleModelFamily does reach
        /// the caller.
        /// </summary>
        public DataTable GetSearchDataBaseModel(int ComponentTypeId, string manufacturer, string modelCode, string[] SearchCriteria, string SearchBy, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SeachCondition, ref bool IsMultipleModelFamily)
        {
            string[] manufacturers = { manufacturer };
            int[] ComponentTypeIds = { ComponentTypeId };
            return GetSearchDataBaseModel(ComponentTypeIds, manufacturers, modelCode, ref SearchBy, ApplicationID, UnitType, SearchCriteria, SeachCondition, ref IsMultipleModelFamily);
        }

        /// <summary>
        /// Like the overload above, this one only wraps the manufacturer and reorders the arguments
        /// for the array overload.
        /// </summary>
        public DataTable GetSearchDataBaseModel(int[] ComponentTypeIds, string manufacturer, string modelCode, string[] SearchCriteria, string SearchBy, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SeachCondition, ref bool IsMultipleModelFamily)
        {
            string[] manufacturers = { manufacturer };
            return GetSearchDataBaseModel(ComponentTypeIds, manufacturers, modelCode, ref SearchBy, ApplicationID, UnitType, SearchCriteria, SeachCondition, ref IsMultipleModelFamily);
        }

        /// <summary>
        /// Part searches try part number, then model code, and finish with a base-model contains
        /// search; other modes start with their own prefix search and then fall back to that
        /// base-model search. SearchBy is rewritten to the mode that produced the rows, and the
        /// columns left in the result depend on that final mode.
        /// </summary>
        public DataTable GetSearchDataBaseModel(int[] ComponentTypeId, string[] manufacturers, string modelCode, ref string SearchBy, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SearchCriteria, string[] PropCondition, ref bool MultipleModelFamily)
        {
            string strFilter = string.Empty;
            string SSQL;
            string SQLtmp;
            // The part query joins ComponentPartNumber and qualifies ModelCodeID with Components,
            // because both tables carry that column. PartNumber becomes the last column, after
            // ModelCodeID, ModelCode, BaseModel, Manufacturer, Description and ComponentTypeId.
            if (SearchBy.Contains("Part"))
            {
                SSQL = "SELECT Components.ModelCodeID, ModelCode,BaseModel, Manufacturer, Description,ComponentTypeId,ComponentPartNumber.PartNumber FROM Components, manufacturer,ComponentPartNumber";
                SSQL += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID  and ComponentPartNumber.ModelCodeID=Components.ModelCodeID";
            }
            else
            {
                SSQL = "SELECT ModelCodeID, ModelCode,BaseModel, Manufacturer, Description,ComponentTypeId FROM Components, manufacturer";
                SSQL += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID";

            }
            if (manufacturers.Length == 1)
            {
                if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        SSQL = SSQL + " and manufacturer.Manufacturer=N'" + manufacturers[0].Replace("'", "''") + "'";
                    }
                    else
                    {
                        SSQL = SSQL + " and manufacturer.Manufacturer='" + manufacturers[0].Replace("'", "''") + "'";
                    }
                }

            }
            else if (manufacturers.Length > 1)
            {
                if (MComponent.UseSQLLibrary)
                {
                    SSQL = SSQL + " and manufacturer.Manufacturer IN (N'" + manufacturers[0].Replace("'", "''") + "'";

                }
                else
                {
                    SSQL = SSQL + " and manufacturer.Manufacturer IN ('" + manufacturers[0].Replace("'", "''") + "'";

                }

                // Appends the remaining names to the IN list opened above, with quotes doubled,
                // then closes the list.
                var loopTo40 = manufacturers.Length - 1;
                for (int i = 1; i <= loopTo40; i++)
                    SSQL = SSQL + ",'" + manufacturers[i].Replace("'", "''") + "'";
                SSQL += ")";
            }

            if (ComponentTypeId.Length == 1)
            {
                strFilter = strFilter + " and ComponentTypeId = " + Conversions.ToString(ComponentTypeId[0]);
            }
            else if (ComponentTypeId.Length > 1)
            {
                // strFilter is still empty at this point, so assigning and appending produce the
                // same text.
                strFilter = " and ComponentTypeId IN (" + Conversions.ToString(ComponentTypeId[0]);
                var loopTo50 = ComponentTypeId.Length - 1;
                for (int i = 1; i <= loopTo50; i++)
                {
                    strFilter = strFilter + "," + Conversions.ToString(ComponentTypeId[i]);
                }
                strFilter += ")";
            }
            if (!string.IsNullOrEmpty(strFilter))
            {
                SSQL += strFilter;
            }

            // Keeps the query without any search-code condition, so each fallback attempt adds its
            // own LIKE and ORDER BY to the same base instead of stacking on the previous attempt.
            SQLtmp = SSQL;


            // The first attempt passes true, so the code must match the start of the normalized
            // column.
            SSQL = AddSearchByInQuery(modelCode, SearchBy, SQLtmp, true);

            DataTable tblManuf = FillUsingAdapterAndReturnDataTable(SSQL, "ComponentData");

            // The retry uses SQLtmp, which for a part search still contains the
            // ComponentPartNumber join, so the model-code retry only finds models that have a
            // part-number row.
            if (tblManuf == null || tblManuf.Rows.Count == 0)
            {
                if (SearchBy.Contains("Part"))
                {
                    SearchBy = "Model Code";
                    SSQL = AddSearchByInQuery(modelCode, SearchBy, SQLtmp, true);
                    tblManuf = FillUsingAdapterAndReturnDataTable(SSQL, "ComponentData");
                }
                if (tblManuf == null || tblManuf.Rows.Count == 0)
                {
                    if (SearchBy.Contains("Part"))
                    {
                        return tblManuf;
                    }
                    else
                    {
                        // The last attempt passes false, so the code may appear anywhere in the
                        // normalized BaseModel; if that also finds nothing, the method returns
                        // null.
                        SearchBy = "Base";
                        SSQL = AddSearchByInQuery(modelCode, SearchBy, SQLtmp, false);
                        tblManuf = FillUsingAdapterAndReturnDataTable(SSQL, "ComponentData");
                        if (tblManuf == null || tblManuf.Rows.Count == 0)
                        {
                            return null;
                        }
                    }
                }
            }


            // Part mode passes extra arguments, but both calls filter the same table by reference,
            // so the column removal below sees the filtered rows.
            if (SearchCriteria != null)
            {
                if (SearchBy.Contains("Part"))
                {
                    AddSearchProperties(ref tblManuf, SearchCriteria, UnitType, PropCondition, true, modelCode);
                }
                else
                {
                    AddSearchProperties(ref tblManuf, SearchCriteria, UnitType, PropCondition);
                }


            }


            // Because && short-circuits, IsMultipleModelFamily runs only for model-code searches
            // with more than 20 rows. When it returns true it has already reduced tblManuf to one
            // row per family, manufacturer and type, and the result is shown as base models.
            // Example: 25 rows from 3 families become 3 rows in Base mode.
            if (SearchBy.ToUpperInvariant().Contains("MODEL") && tblManuf.Rows.Count > 20 && IsMultipleModelFamily(ref tblManuf))
            {
                SearchBy = "Base";
            }
            // This flag is computed on the table as it now stands, possibly already reduced to one
            // row per family key by IsMultipleModelFamily.
            MultipleModelFamily = Conversions.ToBoolean(NewIsMultipleModelFamilyExists(tblManuf));
            // The indices refer to the fixed leading SELECT columns, and the higher index is
            // removed first so the lower one does not shift. Base mode drops ModelCode and
            // ModelCodeID, then ToTable(true) keeps only distinct rows.
            if (SearchBy.Contains("Base"))
            {
                tblManuf.Columns.RemoveAt(1);
                tblManuf.Columns.RemoveAt(0);
                tblManuf = tblManuf.DefaultView.ToTable(true);
            }
            else if (SearchBy.Contains("Part"))
            {
                // Drops BaseModel and ModelCodeID, moves PartNumber to the front and removes
                // duplicate rows; this branch runs only when the first part-number query returned
                // rows.
                tblManuf.Columns.RemoveAt(2);
                tblManuf.Columns.RemoveAt(0);
                tblManuf.Columns["PartNumber"].SetOrdinal(0);
                tblManuf = tblManuf.DefaultView.ToTable(true);
            }
            else if (SearchBy.Contains("SubSystem"))
            {
                // SubSystem mode drops only ModelCodeID and keeps both ModelCode and BaseModel.
                tblManuf.Columns.RemoveAt(0);
            }
            else
            {
                // Model-code mode drops BaseModel and ModelCodeID and keeps duplicate rows.
                tblManuf.Columns.RemoveAt(2);
                tblManuf.Columns.RemoveAt(0);
            }
            return tblManuf;
        }

        /// <summary>
        /// The column is stripped of '-', '/', '*', space, '|' and '\' by nested REPLACE calls, and
        /// ProcessModelCode strips the same characters from the pattern, so "AB-12" matches a
        /// stored "AB 12" or "AB/12". An empty code becomes "%", which matches every row.
        /// </summary>
        private string AddSearchByInQuery(string modelCode, string SearchBy, string osql, bool isStartsWith, bool OrderBy = true)
        {
            modelCode = ProcessModelCode(modelCode, isStartsWith);

            if (!string.IsNullOrEmpty(modelCode))
            {
                if (SearchBy.Contains("Base"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " and REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(BaseModel, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "'";
                    }
                    else
                    {
                        osql = osql + " and REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(BaseModel, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "'";
                    }
                    // ORDER BY is appended after the condition, so nothing may be added to the
                    // returned query.
                    if (OrderBy)
                        osql += " order by BaseModel";
                }
                else if (!SearchBy.Contains("Part"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " and REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ModelCode, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "'";
                    }
                    else
                    {
                        osql = osql + " and REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ModelCode, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "'";
                    }
                    if (OrderBy)
                        osql += " order by ModelCode";
                }
                else if (SearchBy.Contains("Part"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " and REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ComponentPartNumber.PartNumber, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "'";
                    }
                    else
                    {
                        osql = osql + " and REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ComponentPartNumber.PartNumber, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "'";
                    }
                    if (OrderBy)
                        osql += " order by ComponentPartNumber.PartNumber";
                }
            }

            return osql;
        }

        /// <summary>
        /// Writes a condition for a query that aliases its table as finaltable: there is no leading
        /// "and", and a trailing " And " is left for the caller to complete.
        /// </summary>
        private string AddSearchByInQueryForXML(string modelCode, string SearchBy, string osql, bool isStartsWith, bool OrderBy = true)
        {
            modelCode = ProcessModelCode(modelCode, isStartsWith);

            // Outside Base mode a leading % is forced, so model-code and part-number searches
            // become contains matches even when isStartsWith is true. Example: "AB" becomes "AB%"
            // and then "%AB%".
            if (!(modelCode.StartsWith("%")) & !SearchBy.Contains("Base"))
                modelCode = "%" + modelCode;


            if (!string.IsNullOrEmpty(modelCode))
            {
                if (SearchBy.Contains("Base"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.BaseModel, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "' And ";
                    }
                    else
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.BaseModel, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "' And ";
                    }
                    if (OrderBy)
                        osql += " order by finaltable.BaseModel";
                }
                else if (!SearchBy.Contains("Part"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.ModelCode, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "' And ";
                    }
                    else
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.ModelCode, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "' And ";
                    }
                    if (OrderBy)
                        osql += " order by finaltable.ModelCode";
                }
                else if (SearchBy.Contains("Part"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ComponentPartNumber.PartNumber, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "' And ";
                    }
                    else
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ComponentPartNumber.PartNumber, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "' And ";
                    }
                    if (OrderBy)
                        osql += " order by ComponentPartNumber.PartNumber";
                }
            }

            return osql;
        }

        /// <summary>
        /// Same as AddSearchByInQueryForXML, but without forcing a leading %, so a prefix match is
        /// kept when isStartsWith is true.
        /// </summary>
        private string AddSearchByInQueryForXMLNew(string modelCode, string SearchBy, string osql, bool isStartsWith, bool OrderBy = true)
        {
            modelCode = ProcessModelCode(modelCode, isStartsWith);
            if (!string.IsNullOrEmpty(modelCode))
            {
                if (SearchBy.Contains("Base"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.BaseModel, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "' And ";
                    }
                    else
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.BaseModel, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "' And ";
                    }
                    if (OrderBy)
                        osql += " order by finaltable.BaseModel";
                }
                else if (!SearchBy.Contains("Part"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.ModelCode, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "' And ";
                    }
                    else
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(finaltable.ModelCode, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "' And ";
                    }
                    if (OrderBy)
                        osql += " order by finaltable.ModelCode";
                }
                else if (SearchBy.Contains("Part"))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ComponentPartNumber.PartNumber, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE N'" + modelCode + "' And ";
                    }
                    else
                    {
                        osql = osql + " REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(ComponentPartNumber.PartNumber, '-', ''), '/', ''),'*',''),' ',''),'|',''),'\\','') LIKE '" + modelCode + "' And ";
                    }
                    if (OrderBy)
                        osql += " order by ComponentPartNumber.PartNumber";
                }
            }
            return osql;
        }

        /// <summary>
        /// Converts a user pattern into a LIKE pattern whose quotes are already doubled. ModelCode
        /// must not be null, since StartsWith is called on it.
        /// </summary>
        private string ProcessModelCode(string ModelCode, bool isStartsWith)
        {
            string strModelCode = string.Empty;
            // A leading '*' means "contains" and overrides isStartsWith.
            if (ModelCode.StartsWith("*"))
            {
                isStartsWith = false;
                ModelCode = ModelCode.Remove(0, 1);
            }
            if (!isStartsWith)
            {
                ModelCode = "%" + ModelCode;
            }

            // Wildcards are converted before the separators are stripped, so a '*' in the middle
            // becomes % instead of being removed.
            ModelCode = ModelCode.Replace("*", "%");
            ModelCode = ModelCode.Replace("?", "_");
            // Together the two checks guarantee a trailing %, so the result is never empty.
            // Example: "*ab-1?" becomes "ab-1?", then "%ab-1?", then "%ab-1_", then "%ab-1_%", and
            // finally "%ab1_%". "AB*" ends as "AB%%", which LIKE treats the same as "AB%".
            if (!(ModelCode.EndsWith("_")))
                ModelCode = ModelCode + "%";

            if (!(ModelCode.EndsWith("%")))
                ModelCode = ModelCode + "%";

            ModelCode = ModelCode.Replace("-", "").Replace("/", "").Replace(" ", "").Replace("\\", "").Replace("|", "").Replace("'", "''");
            return ModelCode;
        }
        /// <summary>
        /// Removes duplicate rows that share BaseModel, Manufacturer and ComponentTypeId, through
        /// the ref table. If exactly one row is left, the untouched copy is restored and false is
        /// returned; otherwise the reduced table stays and true is returned.
        /// </summary>
        private bool IsMultipleModelFamily(ref DataTable otable)
        {
            DataTable TblClone = otable.Copy();
            List<string> oList = new List<string>();

            string baseM = string.Empty;
            string man = string.Empty;
            string ctid = string.Empty;
            // Walking backwards lets rows be removed without shifting the indices still to be
            // visited; for each key, the row kept is the last one in table order.
            for (int i = otable.Rows.Count - 1; i >= 0; i -= 1)
            {
                baseM = Conversions.ToString(otable.Rows[i]["BaseModel"]);
                man = Conversions.ToString(otable.Rows[i]["Manufacturer"]);
                ctid = Conversions.ToString(otable.Rows[i]["ComponentTypeId"]);

                // The key joins the three values with "|", e.g. "X10|Acme|4".
                if (oList.Contains(baseM + "|" + man + "|" + ctid))
                {
                    otable.Rows.Remove(otable.Rows[i]);
                }
                else
                {
                    oList.Add(baseM + "|" + man + "|" + ctid);
                }
            }

            if (otable.Rows.Count == 1)
            {
                otable = TblClone;
                return false;
            }

            return true;

        }

        /// <summary>
        /// Reads the property's storage from the first row that GetPropertyAttributes returns, so
        /// that call must return at least one row. modelCodeIds must be a comma-separated list such
        /// as "12,15".
        /// </summary>
        private DataTable GetPropertyValuesWithModelCodeID(string PropertyName, string modelCodeIds)
        {
            DataTable tblPropAttributes = GetPropertyAttributes(PropertyName);
            string strLinkTableName = tblPropAttributes.Rows[0]["LinkedTableName"].ToString();
            string strTableName = tblPropAttributes.Rows[0]["TableName"].ToString();
            string strInternalName = tblPropAttributes.Rows[0]["InternalName"].ToString();
            string strInternalFieldName = tblPropAttributes.Rows[0]["InternalFieldName"].ToString();
            string sql;
            string sqlfilter = " where ModelCodeID IN (" + modelCodeIds + ")";
            // local props
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(tblPropAttributes.Rows[0]["UseMasterList"], false, false)))
            {
                // When UseMasterList is false, the value column is read directly from the link
                // table.
                sql = "Select ModelCodeID," + strInternalName + " from " + strLinkTableName + " where ModelCodeID IN (" + modelCodeIds + ")";
            }
            else
            {
                // Otherwise the link table is joined to the master table on a column named after
                // InternalFieldName plus "ID", and the master value is aliased as InternalName.
                // Example: fields F, link L and table T give "Select ModelCodeID,F as N from L,T
                // where T.FID = L.FID and ModelCodeID IN (12,15)".
                sql = "Select ModelCodeID," + strInternalFieldName + " as " + strInternalName + " from " + strLinkTableName + "," + strTableName;
                sql = sql + " where " + strTableName + "." + strInternalFieldName + "ID = " + strLinkTableName + "." + strInternalFieldName + "ID ";
                sql = sql + " and ModelCodeID IN (" + modelCodeIds + ")";

            }

            DataTable retTable = FillUsingAdapterAndReturnDataTable(sql, PropertyName);
            return retTable;
        }
        /// <summary>
        /// Narrows tempTable by SearchCriteria, read as triples of property name, minimum and
        /// maximum, with PropCond holding one operator per triple. The table may be replaced by a
        /// filtered copy, which the caller sees through ref. Any exception ends the filtering
        /// silently and leaves the rows removed so far.
        /// </summary>
        private void AddSearchProperties(ref DataTable tempTable, string[] SearchCriteria, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] PropCond, bool oSearchPartNumber = false, string oPartNumber = "")
        {
            var DColumn = new DataColumn[2];
            // Uses ModelCodeID as a one-column primary key; DColumn has two slots, but only the
            // first is set.
            DataColumn tCol = tempTable.Columns["ModelCodeID"];
            tCol.ColumnName = "ModelCodeID";
            tCol.DataType = Type.GetType("System.Int32");
            DColumn[0] = tCol;
            tempTable.PrimaryKey = DColumn;

            try
            {
                string PropName;
                var COperator = string.Empty;
                string Sval;
                string prev;
                string strwhere = string.Empty;
                var lCompType = new int[1];
                var CompTypeColl = new Collection();
                try
                {
                    // Builds a comma-separated list of the column-0 IDs and collects each distinct
                    // component type once, using the Collection keyed by the type's string form.
                    // lCompType starts with one slot holding 0 and grows as new types are found.
                    var loopTo1 = tempTable.Rows.Count - 1;
                    for (int i = 0; i <= loopTo1; i++)
                    {
                        if (i == 0)
                        {
                            strwhere = Conversions.ToString(tempTable.Rows[i][0]);
                        }
                        else
                        {
                            strwhere = Conversions.ToString(strwhere + Conversions.ToString(Operators.ConcatenateObject(",", tempTable.Rows[i][0])));
                        }
                        if (!CompTypeColl.Contains(Conversions.ToString(tempTable.Rows[i]["componenttypeid"])))
                        {
                            CompTypeColl.Add(tempTable.Rows[i]["componenttypeid"], Conversions.ToString(tempTable.Rows[i]["componenttypeid"]));
                            Array.Resize(ref lCompType, CompTypeColl.Count);
                            lCompType[CompTypeColl.Count - 1] = Conversions.ToInteger(tempTable.Rows[i]["componenttypeid"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                // Optional properties are filled in only when every row has the same component
                // type.
                if (lCompType.Length == 1)
                {
                    PopulateOptionalProperties(ref tempTable, lCompType[0], SearchCriteria);
                }



                if (!string.IsNullOrEmpty(strwhere))
                {
                    // The primary key set above is in place only while PopulateOptionalProperties
                    // runs, and is removed before the rows are filtered.
                    tempTable.PrimaryKey = null;
                    tempTable.AcceptChanges();
                    int ijk;
                    double dd;
                    // SearchCriteria must hold whole triples, and PropCond needs one entry per
                    // triple. A shorter array throws an index error, which the outer catch
                    // swallows, and the remaining criteria are skipped.
                    var loopTo2 = SearchCriteria.Length - 1;

                    for (int i = 0; i <= loopTo2; i += 3)
                    {
                        PropName = SearchCriteria[i];
                        Sval = SearchCriteria[checked(i + 1)];
                        prev = SearchCriteria[checked(i + 2)];
                        dd = 0d;

                        // filter property values
                        if (!string.IsNullOrEmpty(Sval) & !string.IsNullOrEmpty(prev))
                        {
                            // With both bounds given, rows are removed from last to first. A
                            // DBNull or unparsable value counts as 0. Example: bounds 10 and 20
                            // keep 15, and remove 25 and a null value. A bound that is not numeric
                            // throws and stops all filtering through the outer catch.
                            var loopTo3 = tempTable.Rows.Count - 1;
                            for (ijk = loopTo3; ijk >= 0; ijk += -1)
                            {
                                dd = 0d;
                                if (!(tempTable.Rows[ijk][PropName] is DBNull))
                                {
                                    double.TryParse(tempTable.Rows[ijk][PropName].ToString(), out dd);
                                }
                                if (!(dd >= Conversions.ToDouble(Sval) & dd <= Conversions.ToDouble(prev)))
                                {
                                    try
                                    {
                                        tempTable.Rows.RemoveAt(ijk);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    // Commits the table's row states after each removal.
                                    tempTable.AcceptChanges();
                                }
                            }
                        }
                        // if only min value is entered then filter property values only with min values
                        else if (!string.IsNullOrEmpty(Sval))
                        {
                            // serch criteria value can be numeric or yes/no or any TCH like Serpentine, etc. we need to know the type. Operator sign '=' with string type value will show queer results.
                            int iDataType = GetPropertyDataTypeID(PropName);
                            // A criterion with only a maximum matches neither branch and is
                            // ignored.
                            DataRow[] dr;
                            //check if current property data type is Yes/No, if YES, convert the Sval to 'YES' and 'NO' for Yes/No Type
                            if (MComponent.IsYesNoDataType(iDataType))
                            {
                                // Example: "yes", "True" and any value other than no/false all
                                // filter for 'YES'.
                                if (Sval.Trim().ToUpper() == "YES" | Sval.Trim().ToUpper() == "TRUE")
                                {
                                    COperator = PropName + "='YES'";
                                }
                                else if (Sval.Trim().ToUpper() == "NO" | Sval.Trim().ToUpper() == "FALSE")
                                {
                                    COperator = PropName + "='NO'";
                                }
                                else
                                {
                                    // if data type is of Yes/No but other than YES/NO is picked as value, just ignore Operator and Min Val, Max Val inputs.
                                    COperator = PropName + "='YES'";
                                }
                            }
                            // if current property data type is of Numeric Type or TCH type
                            else if (Conversions.ToInteger(IsNumericPropertyByDataType(iDataType)) == 1)
                            {
                                // i is always a multiple of 3, so i / 3 is exact and indexes the
                                // operator for this triple. An "=" on a numeric property becomes a
                                // text prefix match, e.g. "10" also matches 105.
                                if (PropCond[(int)Math.Round(i / 3d)] == "=")
                                {
                                    COperator = PropName + " LIKE '" + Sval.Trim() + "%'";
                                }
                                else
                                {
                                    COperator = PropName + PropCond[(int)Math.Round(i / 3d)] + "'" + Sval.Trim() + "'";
                                }

                            }
                            else if (IsPropertyCurencyType(iDataType))
                            {
                                // An unparsable value becomes 0, and the column is converted to a
                                // number inside the DataTable expression so the comparison is
                                // numeric.
                                double cVal;
                                double.TryParse(Sval.Trim(), out cVal);
                                COperator = "Convert(" + PropName + ",System.Double)" + PropCond[(int)Math.Round(i / 3d)] + " " + cVal.ToString();

                            }
                            // if current property data type is of other types(string, etc)
                            else
                            {
                                // Building the filter for the remaining data types is left to
                                // ExpressionBuild.
                                COperator = ExpressionBuild(PropCond[(int)Math.Round(i / 3d)], Sval, PropName);

                            }

                            // any case, filter should get criteria(filter) condition modified with primary(or key) filter.
                            if (!tempTable.Columns.Contains(PropName))
                            {
                                // A missing column is added as an empty text column so that Select
                                // can name it; tests against its empty values then match no rows.
                                tempTable.Columns.Add(PropName);
                            }
                            // Select works on the table's current rows and returns the matches as
                            // an array.
                            dr = tempTable.Select(COperator);
                            if (dr.GetUpperBound(0) >= 0)
                            {
                                // since we are adding columns and rows to results tempTable, in the end we will get filtered data only with minimum of requested columns and requested rows in the results data. To avoid this we are copying filtered temp table to another temp table and passing this new temp table as results.
                                DataTable newtable = tempTable.Clone();
                                // Matches are copied column by column into a clone, which keeps
                                // every column, including the ones added above.
                                DataRow dr1 = null;
                                int o;
                                var loopTo4 = dr.GetUpperBound(0);
                                for (o = 0; o <= loopTo4; o++)
                                {
                                    dr1 = newtable.NewRow();
                                    int o1;
                                    var loopTo5 = tempTable.Columns.Count - 1;
                                    for (o1 = 0; o1 <= loopTo5; o1++)
                                        dr1[o1] = dr[o][o1];
                                    newtable.Rows.Add(dr1);
                                }
                                // The copy replaces the caller's table through ref; with no match,
                                // Clear below empties the rows but keeps the columns.
                                tempTable = newtable.Copy();
                            }
                            else
                            {
                                tempTable.Clear();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }


    }
}
