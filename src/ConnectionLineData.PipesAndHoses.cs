/*
 * Builds SQL text by string concatenation to read pipe, tube and hose rows and connection
 * display-property metadata, and runs each query through FillUsingAdapterAndReturnDataTable. For
 * each requested property name, a table called "TableName" plus that name is left-joined on
 * LineID, but only if CheckIfTableExists finds it. GetPipesOrTubes sends "Hose" to GetHoses. Both
 * methods hand 15 or fewer properties to their ForLessProps variant, which chains every join in
 * one FROM clause. Above 15, the joins are split into aliased SELECT * subqueries (Table1, Table2,
 * ...) joined to each other on LineID. Every pipe or hose query that returns null or no rows is
 * run once more with LineTypeInternalName replaced by LineType.
 */
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;

namespace FenroVel
{
	public partial class ConnectionLineData
	{
        private static string PrevLibName = string.Empty;

        #region Used in GetPipesOrTubes
        /// <summary>
        /// Used by GetPipesOrTubes for up to 15 properties, with all joins nested in one FROM
        /// clause. It reads oProperties[0] on every path, so an empty array throws; Material must
        /// be non-null because it is trimmed before being tested.
        /// </summary>
        public DataTable GetPipesOrTubesForLessProps(string LineType, string Material, string[] oProperties)
        {
            DataTable metbl = new DataTable();
            string TblString1;
            // Fixed columns every result has; each joined property adds one more column to this
            // select list.
            string TblString2 = "Select PipesNTubes.LineID,PipeNTubeMaterial.Material as Material,PipesNTubes.RatedPressure as RatedPressure,PipesNTubes.NominalSize as NominalSize";

            // Gains one "(" per added join, so the join chain can be nested with one level of
            // parentheses per join.
            string TblString3 = " From ";
            // The base join is already in parentheses, so with no property tables the FROM clause
            // is just this one group.
            string TblString4 = "(PipesNTubes inner join  PipeNTubeMaterial on PipesNTubes.MaterialID = PipeNTubeMaterial.MaterialID)";
            // For a single property only index 0 is tried; the else branch handles index 0 the
            // same way and then loops over the rest.
            if (oProperties.Length == 1)
            {
                string sTblName = "TableName" + oProperties[0];
                if (CheckIfTableExists(sTblName))
                {
                    TblString2 = TblString2 + "," + sTblName + "." + oProperties[0];
                    // Each "(" added here matches the ")" that closes its join below. With
                    // properties {"Length","Color"} and both tables present, FROM reads "((" +
                    // base group + " left Join TableNameLength On ...LineID) left Join
                    // TableNameColor On ...LineID)".
                    TblString3 = TblString3 + "(";
                    TblString4 = TblString4 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                }
            }
            else
            {
                string sTblName = "TableName" + oProperties[0];
                if (CheckIfTableExists(sTblName))
                {
                    TblString2 = TblString2 + "," + sTblName + "." + oProperties[0];
                    TblString3 = TblString3 + "(";
                    TblString4 = TblString4 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                }

                // Starts at 1 because index 0 was handled just above.
                for (int i = 1, loopTo = oProperties.Length - 1; i <= loopTo; i++)
                {
                    if ((oProperties[i] != "RatedPressure") | (oProperties[i] != "NominalSize"))
                    {
                        sTblName = "TableName" + oProperties[i];
                        // A property whose table does not exist is skipped silently, so the result
                        // holds fewer columns than oProperties has entries.
                        if (CheckIfTableExists("TableName" + oProperties[i]))
                        {
                            TblString2 = TblString2 + "," + sTblName + "." + oProperties[i];
                            TblString3 = TblString3 + "(";
                            TblString4 = TblString4 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                        }
                    }
                }
            }

            string LineTypeStr = MComponent.AddQuotes(LineType);
            string MaterialStr = "";
            // A blank or whitespace-only Material leaves MaterialStr empty, and the material
            // filter is then left out of the WHERE clause.
            if (!string.IsNullOrEmpty(Material.Trim()))
            {
                MaterialStr = MComponent.AddQuotes(Material);
                // When UseSQLLibrary is set, the text from AddQuotes gets an "N" prefix, and so
                // does LineTypeStr below.
                if (MComponent.UseSQLLibrary)
                    MaterialStr = "N" + MaterialStr;
            }

            if (MComponent.UseSQLLibrary)
                LineTypeStr = "N" + LineTypeStr;

            string TblString5 = " where  PipesNTubes.MaterialID = PipeNTubeMaterial.MaterialID";
            // The line type is resolved by a subquery on ConnectionLineType, matched by its
            // internal name on this first attempt.
            TblString5 = TblString5 + " And  PipesNTubes.LineTypeID =(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + LineTypeStr + ")";
            if (!string.IsNullOrEmpty(MaterialStr.Trim()))
            {
                TblString5 = TblString5 + " And  PipesNTubes.MaterialID = (Select MaterialID From PipeNTubeMaterial where Material =" + MaterialStr + ")";
            }
            // Rows come back sorted by rated pressure.
            TblString5 = TblString5 + " order by PipesNTubes.RatedPressure";
            TblString1 = TblString2 + TblString3 + TblString4 + TblString5;

            metbl = FillUsingAdapterAndReturnDataTable(TblString1, "PipesNTubes");

            // For Hose - NominalSize key not found error is resolved
            if (metbl == null || metbl.Rows.Count == 0)
            {
                // The fallback matches on the LineType column instead of LineTypeInternalName.
                // Replace changes every occurrence, and here the name appears only in the
                // line-type subquery.
                TblString1 = TblString1.Replace("LineTypeInternalName", "LineType");
                metbl = FillUsingAdapterAndReturnDataTable(TblString1, "PipesNTubes");
            }

            return metbl;
        }
        #endregion



        #region "Pipes and Tubes Functions"
        /// <summary>
        /// Entry point for pipes, tubes and hoses. "Hose" goes to GetHoses and ignores Material; up
        /// to 15 properties go to GetPipesOrTubesForLessProps; only larger sets use the chunked
        /// subquery form built below.
        /// </summary>
        public DataTable GetPipesOrTubes(string LineType, string Material, string[] oProperties)
        {
            if (LineType == "Hose")
            {
                return GetHoses(LineType, oProperties);
            }

            string sSQLStr;
            string Table2 = null;
            string Table3 = null;
            string Table4 = null;
            string Table5;
            string Alias = "Table1";
            // Past this point oProperties.Length is at least 16, so the single-property branch
            // below is never taken for calls that reach it.
            if (oProperties.Length > 15)
            {
                // Prefix for the fixed columns and the WHERE clause, so they always come from the
                // first subquery, Table1.
                Table5 = Alias + ".";
            }
            else
            {
                return GetPipesOrTubesForLessProps(LineType, Material, oProperties);
            }

            DataTable metbl = new DataTable();

            string TblString1 = "Select " + Table5 + "PipesNTubes.LineID as LineID, " + Table5 + "PipeNTubeMaterial.Material as Material, "+ Table5 + "PipesNTubes.RatedPressure as RatedPressure, " + Table5 + "PipesNTubes.NominalSize as NominalSize";
            // Base join text for each subquery. Its trailing ")" pairs with one of the two "(" in
            // the " (( SELECT * From " prefix.
            string TblString2 = "PipesNTubes inner join  PipeNTubeMaterial on PipesNTubes.MaterialID = PipeNTubeMaterial.MaterialID)";
            if (oProperties.Length == 1)
            {
                string sTblName = "TableName" + oProperties[0];
                if (CheckIfTableExists(sTblName))
                {
                    TblString1 = ", " + sTblName + "." + oProperties[0];
                    Table2 = Table2 + "(";
                    Table4 = TblString2 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                }
            }
            else
            {
                string tempTable = null;
                // Prefix for the current subquery. It gets one more "(" per property join
                // collected in Table1, and both are reset when a new subquery starts.
                Table2 = " (( SELECT * From ";
                // Remembers the previous subquery alias, so the next subquery can be joined to it
                // on LineID.
                string tempString = Alias;
                string Table1 = TblString2;
                for (int i = 0, loopTo = oProperties.Length - 1; i <= loopTo; i++)
                {
                    if (i == 0)
                    {
                        string sTblName = "TableName" + oProperties[0];
                        if (CheckIfTableExists(sTblName))
                        {
                            // Property columns are qualified with the current alias, e.g.
                            // "Table2.TableNameColor.Color" for a property that falls in the
                            // second subquery.
                            TblString1 = TblString1 + ", " + Alias + "." + sTblName + "." + oProperties[0];
                            Table2 = Table2 + "(";
                            Table1 = Table1 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                        }
                    }
                    else if ((oProperties[i] != "RatedPressure") | (oProperties[i] != "NominalSize"))
                    {
                        string sTblName = "TableName" + oProperties[i];
                        if (CheckIfTableExists("TableName" + oProperties[i]))
                        {
                            TblString1 = TblString1 + ", " + Alias + "." + sTblName + "." + oProperties[i];
                            Table2 = Table2 + "(";
                            Table1 = Table1 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                        }
                    }
                    // Closes a subquery at i = 15, 30, 45, ... and at the last index. Because the
                    // join for index i is added first, the first subquery covers indices 0–15 and
                    // each later one covers the next 15.
                    if ((i > 0 & i % 15 == 0) | i == oProperties.Length - 1)
                    {
                        // Wraps the collected joins as "(( SELECT * From ... As TableN)".
                        Table4 = Table4 + Table2 + Table1 + " As " + Alias + ")";
                        if (oProperties.Length > 15)
                        {
                            // The first subquery (i = 15, where 15/15 is not above 1) gets no ON
                            // clause because nothing precedes it. From i = 30, or at the last
                            // index, an ON on LineID links the previous alias to the current one,
                            // and a matching "(" is saved in Table3.
                            if ((Math.Floor((decimal)i) / (decimal)15 > decimal.One) | (i == oProperties.Length - 1))
                            {
                                Table3 = Table3 + "(";
                                Table4 = Table4 + " On " + tempString + ".PipesNTubes.LineID = " + Alias + ".PipesNTubes.LineID) ";
                            }
                            // At the last index no trailing " left Join " is written, so the FROM
                            // clause ends with the last ON clause.
                            if (i != oProperties.Length - 1)
                            {
                                Table4 = Table4 + " left Join ";
                                // Next alias number is floor(i/15)+1: at i = 15 the next subquery
                                // becomes Table2, and at i = 30 it becomes Table3.
                                tempTable = Conversions.ToString(Math.Floor(i / 15d) > 0d ? (object)(Math.Floor(i / 15d) + 1d) : tempTable);
                                tempString = Alias;
                                Alias = "Table" + tempTable;
                                Table2 = " (( SELECT * From ";
                                Table1 = TblString2;
                            }
                        }
                    }
                }
            }

            // The "(" collected in Table3, one per ON clause, go in front so each ") " after an ON
            // has a partner. With 20 properties: "(" + Table1 subquery + " left Join " + Table2
            // subquery + " On Table1.PipesNTubes.LineID = Table2.PipesNTubes.LineID) ".
            Table4 = Table3 + Table4;

            string LineTypeStr = MComponent.AddQuotes(LineType);
            string MaterialStr = "";
            if (!string.IsNullOrEmpty(Material.Trim()))
            {
                MaterialStr = MComponent.AddQuotes(Material);
                if (MComponent.UseSQLLibrary)
                    MaterialStr = "N" + MaterialStr;
            }

            if (MComponent.UseSQLLibrary)
                LineTypeStr = "N" + LineTypeStr;

            // Filters reference Table1's columns through the Table5 prefix, since every subquery
            // is SELECT * over the same base join.
            string WhereStr = " where " + Table5 + "PipesNTubes.MaterialID = " + Table5 + "PipeNTubeMaterial.MaterialID";
            WhereStr = WhereStr + " And " + Table5 + "PipesNTubes.LineTypeID =(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + LineTypeStr + ")";
            if (!string.IsNullOrEmpty(MaterialStr.Trim()))
            {
                WhereStr = WhereStr + " And " + Table5 + "PipesNTubes.MaterialID = (Select MaterialID From PipeNTubeMaterial where Material =" + MaterialStr + ")";
            }
            WhereStr = WhereStr + " order by " + Table5 + "PipesNTubes.RatedPressure";
            sSQLStr = TblString1 + " From " + Table4 + WhereStr;

            metbl = FillUsingAdapterAndReturnDataTable(sSQLStr, "PipesNTubes");

            // For Hose - NominalSize key not found error is resolved
            if (metbl == null || metbl.Rows.Count == 0)
            {
                // Same LineType fallback as in GetPipesOrTubesForLessProps.
                sSQLStr = sSQLStr.Replace("LineTypeInternalName", "LineType");
                metbl = FillUsingAdapterAndReturnDataTable(sSQLStr, "PipesNTubes");
            }

            return metbl;
        }

        /// <summary>
        /// Hose form of GetPipesOrTubes. It reads only PipesNTubes with no material join or
        /// material filter, sorts by LineID, and sends 15 or fewer properties to
        /// GetHosesForLessProps.
        /// </summary>
        public DataTable GetHoses(string LineType, string[] oProperties)
        {
            string sSQLStr;
            string Table2 = null;
            string Table3 = null;
            string Table4 = null;
            string Table5 = null;
            string Table6 = null;
            string TableAlias = "Table1";
            if (oProperties.Length > 15)
            {
                Table6 = TableAlias + ".";
            }
            else
            {
                return GetHosesForLessProps(LineType, oProperties);
            }

            DataTable metbl = new DataTable();

            string TblString1 = "Select " + Table6 + "PipesNTubes.LineID, " + Table6 + "PipesNTubes.RatedPressure as RatedPressure, " + Table6 + "PipesNTubes.NominalSize as NominalSize";
            // Unlike the pipe version, the base is the bare table name with no closing
            // parenthesis, which is why an extra "(" is removed before each subquery is closed.
            string TblString2 = "PipesNTubes";
            if (oProperties.Length == 1)
            {
                string sTblName = "TableName" + oProperties[0];
                if (CheckIfTableExists(sTblName))
                {
                    TblString1 = TblString1 + ", " + sTblName + "." + oProperties[0];
                    Table2 = Table2 + "(";
                    Table4 = TblString2 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                }
            }
            else
            {
                Table2 = " (( SELECT * From ";
                string tempString = TableAlias;
                string Table1 = TblString2;
                for (int i = 0, loopTo = oProperties.Length - 1; i <= loopTo; i++)
                {
                    if (i == 0)
                    {
                        string sTblName = "TableName" + oProperties[0];
                        if (CheckIfTableExists(sTblName))
                        {
                            TblString1 = TblString1 + ", " + TableAlias + "." + sTblName + "." + oProperties[0];
                            Table2 = Table2 + "(";
                            Table1 = Table1 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                        }
                    }
                    else if ((oProperties[i] != "RatedPressure") | (oProperties[i] != "NominalSize"))
                    {
                        string sTblName = "TableName" + oProperties[i];
                        if (CheckIfTableExists("TableName" + oProperties[i]))
                        {
                            TblString1 = TblString1 + ", " + TableAlias + "." + sTblName + "." + oProperties[i];
                            Table2 = Table2 + "(";
                            Table1 = Table1 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                        }
                    }
                    // Same chunk boundaries as in GetPipesOrTubes: the first subquery covers
                    // indices 0–15, and each later one covers the next 15.
                    if ((i > 0 & i % 15 == 0) | i == oProperties.Length - 1)
                    {
                        // Only true once at least one join added a "(", because the reset prefix
                        // ends in a space. Trim drops the leading space, so index Length-2 of the
                        // untrimmed string is the last character of the trimmed one, and that one
                        // "(" is removed.
                        if (Table2.EndsWith("("))
                            Table2 = Table2.Trim().Remove(Table2.Length - 2, 1);
                        Table4 = Table4 + Table2 + Table1 + " As " + TableAlias + ")";
                        if (oProperties.Length > 15)
                        {
                            if ((Math.Floor((decimal)i) / (decimal)15 > decimal.One) | (i == oProperties.Length - 1))
                            {
                                Table3 = Table3 + "(";
                                Table4 = Table4 + " On " + tempString + ".PipesNTubes.LineID = " + TableAlias + ".PipesNTubes.LineID) ";
                            }
                            if (i != oProperties.Length - 1)
                            {
                                Table4 = Table4 + " left Join ";
                                // Next alias number, floor(i/15)+1, kept in Table5; in this method
                                // Table5 holds only that number, not a prefix.
                                Table5 = Conversions.ToString(Math.Floor(i / 15d) > 0d ? (object)(Math.Floor(i / 15d) + 1d) : Table5);
                                tempString = TableAlias;
                                TableAlias = "Table" + Table5;
                                Table2 = " (( SELECT * From ";
                                Table1 = TblString2;
                            }
                        }
                    }
                }
            }

            Table4 = Table3 + Table4;

            string LineTypeStr = MComponent.AddQuotes(LineType);
            if (MComponent.UseSQLLibrary)
                LineTypeStr = "N" + LineTypeStr;

            // Only the line type filters hoses; Table6 plays the part that Table5 has in
            // GetPipesOrTubes.
            string WhereStr = " where " + Table6 + "PipesNTubes.LineTypeID =(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + LineTypeStr + ")";
            WhereStr = WhereStr + " order by " + Table6 + "PipesNTubes.LineID";
            sSQLStr = TblString1 + " From " + Table4 + WhereStr;

            metbl = FillUsingAdapterAndReturnDataTable(sSQLStr, "PipesNTubes");

            // For Hose - NominalSize key not found error is resolved
            if (metbl == null || metbl.Rows.Count == 0)
            {
                sSQLStr = sSQLStr.Replace("LineTypeInternalName", "LineType");
                metbl = FillUsingAdapterAndReturnDataTable(sSQLStr, "PipesNTubes");
            }

            return metbl;
        }

        /// <summary>
        /// Flat-join hose query for up to 15 properties. It mirrors GetPipesOrTubesForLessProps but
        /// without PipeNTubeMaterial or a material filter, and it also needs at least one element
        /// in oProperties.
        /// </summary>
        public DataTable GetHosesForLessProps(string LineType, string[] oProperties)
        {
            DataTable metbl = new DataTable();
            string TblString1;
            string TblString2 = "Select PipesNTubes.LineID, PipesNTubes.RatedPressure as RatedPressure, PipesNTubes.NominalSize as NominalSize ";

            string TblString3 = " From ";
            // With no joins, FROM is just "PipesNTubes"; each join adds a "(" to TblString3 and
            // closes with ")" after its ON clause.
            string TblString4 = "PipesNTubes";
            if (oProperties.Length == 1)
            {
                string sTblName = "TableName" + oProperties[0];
                if (CheckIfTableExists(sTblName))
                {
                    TblString2 = TblString2 + "," + sTblName + "." + oProperties[0];
                    TblString3 = TblString3 + "(";
                    TblString4 = TblString4 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                }
            }
            else
            {
                string sTblName = "TableName" + oProperties[0];
                if (CheckIfTableExists(sTblName))
                {
                    TblString2 = TblString2 + "," + sTblName + "." + oProperties[0];
                    TblString3 = TblString3 + "(";
                    TblString4 = TblString4 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                }

                for (int i = 1, loopTo = oProperties.Length - 1; i <= loopTo; i++)
                {
                    if ((oProperties[i] != "RatedPressure") | (oProperties[i] != "NominalSize"))
                    {
                        sTblName = "TableName" + oProperties[i];
                        if (CheckIfTableExists("TableName" + oProperties[i]))
                        {
                            TblString2 = TblString2 + "," + sTblName + "." + oProperties[i];
                            TblString3 = TblString3 + "(";
                            TblString4 = TblString4 + " left Join " + sTblName + " On PipesNTubes.LineID = " + sTblName + ".LineID)";
                        }
                    }
                }
            }

            string LineTypeStr = MComponent.AddQuotes(LineType);
            if (MComponent.UseSQLLibrary)
                LineTypeStr = "N" + LineTypeStr;

            // Sorted by LineID rather than rated pressure.
            string TblString5 = " where PipesNTubes.LineTypeID =(Select LineTypeID From ConnectionLineType where LineTypeInternalName =" + LineTypeStr + ")";
            TblString5 = TblString5 + " order by PipesNTubes.LineID";
            TblString1 = TblString2 + TblString3 + TblString4 + TblString5;

            metbl = FillUsingAdapterAndReturnDataTable(TblString1, "PipesNTubes");

            // For Hose - NominalSize key not found error is resolved
            if (metbl == null || metbl.Rows.Count == 0)
            {
                // Same LineType fallback as the other queries in this file.
                TblString1 = TblString1.Replace("LineTypeInternalName", "LineType");
                metbl = FillUsingAdapterAndReturnDataTable(TblString1, "PipesNTubes");
            }

            return metbl;
        }

        #endregion



        #region "Display Property Functions"
        /// <summary>
        /// Takes display-property IDs from the first column of each row and returns their info
        /// joined to property, design-property and display-properties data, ordered by PropIndex.
        /// </summary>
        public DataTable GetDisplayPropertyInfoWithPropDetails(DataTable DisplayPropIDs)
        {
            string SQLStr;
            bool isDesignProp = false;
            string strKeys = string.Empty;

            // Builds a comma list such as "3,7,9" for the IN clauses. The values are inserted
            // unquoted, so they must be numeric IDs; with zero rows the list stays empty.
            if (DisplayPropIDs.Rows.Count == 1)
            {
                strKeys += DisplayPropIDs.Rows[0][0].ToString();
            }
            else if (DisplayPropIDs.Rows.Count > 1)
            {
                strKeys += DisplayPropIDs.Rows[0][0].ToString();
                for (int i = 1, loopTo = DisplayPropIDs.Rows.Count - 1; i <= loopTo; i++)
                    strKeys = strKeys + "," + DisplayPropIDs.Rows[i][0].ToString();
            }
            // A first query checks whether any of the requested IDs is flagged as a design
            // property.
            string sql = "Select * from ConnectionDisplayPropertyInfo where DisplayPropID In (" + strKeys + ") and isDesignProperty <> 0";
            DataTable dt = FillUsingAdapterAndReturnDataTable(sql, "isDesignProperty");
            if (dt.Rows.Count > 0)
            {
                isDesignProp = true;
            }
            SQLStr = "Select  ConnectionDisplayPropertyInfo.DisplayPropID ,ConnectionDisplayPropertyInfo.isDesignProperty,ConnectionDisplayPropertyInfo.Prefix,";
            SQLStr += " ConnectionDisplayPropertyInfo.Suffix, ConnectionDisplayPropertyInfo.ShowUnit, ConnectionDisplayPropertyInfo.PropIndex,ConnectionProperty.PropertyID, ConnectionProperty.InternalName,";
            SQLStr += " ConnectionProperty.DisplayName, ConnectionProperty.PropertyDataType, ConnectionProperty.UnitCategory, ";
            SQLStr += " ConnectionDesignProperty.InternalName as DesignInternalName, ConnectionDesignProperty.DisplayName As DesignDispName,";
            SQLStr += " ConnectionDesignProperty.UnitCategory as DesignUnitCat FROM ConnectionDisplayProperties INNER JOIN ";
            // If any requested ID is a design property, ConnectionProperty is left-joined, so rows
            // with no matching ConnectionProperty are kept. Otherwise an inner join drops such
            // rows.
            if (isDesignProp)
            {
                SQLStr += "((ConnectionDisplayPropertyInfo LEFT JOIN ConnectionProperty ON ConnectionDisplayPropertyInfo.PropertyID = ConnectionProperty.PropertyID) ";
            }
            else
            {
                SQLStr += "((ConnectionDisplayPropertyInfo INNER JOIN ConnectionProperty ON ConnectionDisplayPropertyInfo.PropertyID = ConnectionProperty.PropertyID) ";
            }
            // Design-property names and unit category come from this left join and are null for
            // ordinary properties.
            SQLStr += "LEFT JOIN ConnectionDesignProperty ON ConnectionDisplayPropertyInfo.PropertyID = ConnectionDesignProperty.PropertyID) ";
            SQLStr = SQLStr + "ON ConnectionDisplayProperties.PropertyID = ConnectionDisplayPropertyInfo.DisplayPropID WHERE DisplayPropID In (" + strKeys;
            SQLStr += ") order by PropIndex";
            return FillUsingAdapterAndReturnDataTable(SQLStr, "DisplayPropertyInfo");
        }

        /// <summary>
        /// Counts ConnectionDesignProperty rows with this internal name;
        /// GetBooleanValueUsingCommandExecuteScalar turns that scalar into the returned bool.
        /// </summary>
        public bool isDesignProperty(string internalName)
        {
            string SQlString = "Select Count (*) From ConnectionDesignProperty Where InternalName = " + MComponent.AddQuotes(internalName);
            return GetBooleanValueUsingCommandExecuteScalar(SQlString);
        }

        public DataTable GetConnetionProperty()
        {
            string SQLString = "Select * From ConnectionProperty";
            return FillUsingAdapterAndReturnDataTable(SQLString, "ConnetionProperty");
        }

        public DataTable GetUnitCategorywithInternalName()
        {
            // Lists the unit category of every connection property by internal name, with no
            // filter.
            string strSQL = "Select UnitCategory, InternalName From ConnectionProperty ";
            return FillUsingAdapterAndReturnDataTable(strSQL, "ConnetionProperty");
        }

        /// <summary>
        /// Same columns as GetUnitCategorywithInternalName, limited to three internal names; a null
        /// argument throws at Trim.
        /// </summary>
        public DataTable GetUnitCategorywithInternalNameForDisplayFormat(string prop1, string prop2, string prop3)
        {
            // Each name is trimmed and its single quotes are doubled inside the literal, so O'Ring
            // becomes 'O''Ring'.
            string strSQL = "select unitcategory ,internalname from ConnectionProperty where internalname in  ('" + prop1.Trim().Replace("'", "''") + "','" + prop2.Trim().Replace("'", "''") + "','" + prop3.Trim().Replace("'", "''") + "') ";
            return FillUsingAdapterAndReturnDataTable(strSQL, "ConnetionProperty");
        }

        /// <summary>
        /// Lists each display property with its property details and the unit that matches
        /// unittype; the unit comes from a left join, so properties without a unit category still
        /// appear with a null unit.
        /// </summary>
        public DataTable GetDisplayProperty(string unittype)
        {
            string SQLStr;
            EnumUnitType unitType;
            // The SQL library path builds its own copy of the query and returns here; all other
            // cases fall through to the query below.
            if (MComponent.UseSQLLibrary)
            {
                SQLStr = "select  table1.*, table2.unit from";
                SQLStr += " (SELECT DisplayPropID , ConnectionDisplayPropertyInfo.PropertyID, isDesignProperty, Prefix , Suffix, ConnectionProperty.UnitCategory  , ShowUnit , PropIndex ,DisplayName ";
                SQLStr += " FROM ConnectionDisplayPropertyInfo , ConnectionProperty";
                SQLStr += " where ConnectionDisplayPropertyInfo.PropertyID = ConnectionProperty.PropertyID ) As table1 ";
                SQLStr += " Left  Join ";
                SQLStr += " (Select Unit.unit , UnitCategory.UnitCategoryID ,ConnectionProperty.PropertyID ";
                SQLStr += " From ConnectionProperty, Unit, UnitCategory ";
                // Enum.TryParse is case-sensitive here, so the text must match an EnumUnitType
                // member name exactly. Imperial selects UnitIDImperial, and any other parsed value
                // selects UnitIDMetric.
                if (Enum.TryParse<EnumUnitType>(unittype, out unitType))
                {
                    if (unitType == EnumUnitType.Imperial)
                        SQLStr += "WHERE Unit.UnitId = UnitCategory.UnitIDImperial AND ";
                    else
                        SQLStr += "WHERE Unit.UnitId = UnitCategory.UnitIDMetric AND ";
                }
                SQLStr += " UnitCategory.UnitCategoryID = ConnectionProperty.UnitCategory) As table2 ";
                SQLStr += " on table1.PropertyID  = table2.PropertyID ";
                SQLStr += " order by table1.DisplayPropID ";
                return FillUsingAdapterAndReturnDataTable(SQLStr, "DisplayPropertyInfo");
            }

            // Query for the non-SQL-library case, with the same structure and the same unit
            // selection as the branch above.
            string strSQL = "select  table1.*, table2.unit from";
            strSQL += " (SELECT DisplayPropID , ConnectionDisplayPropertyInfo.PropertyID, isDesignProperty, Prefix , Suffix, ConnectionProperty.UnitCategory  , ShowUnit , PropIndex ,DisplayName ";
            strSQL += " FROM ConnectionDisplayPropertyInfo , ConnectionProperty ";
            strSQL += " where ConnectionDisplayPropertyInfo.PropertyID = ConnectionProperty.PropertyID ) As table1 ";
            strSQL += " Left  Join ";
            strSQL += " (Select Unit.unit , UnitCategory.UnitCategoryID ,ConnectionProperty.PropertyID ";
            strSQL += " From ConnectionProperty, Unit, UnitCategory ";
            EnumUnitType accessUnitType;
            if (Enum.TryParse<EnumUnitType>(unittype, out accessUnitType))
            {
                if (accessUnitType == EnumUnitType.Imperial)
                    strSQL += "WHERE Unit.UnitId = UnitCategory.UnitIDImperial AND ";
                else
                    strSQL += "WHERE Unit.UnitId = UnitCategory.UnitIDMetric AND ";
            }
            strSQL += " UnitCategory.UnitCategoryID = ConnectionProperty.UnitCategory) As table2 ";
            strSQL += " on table1.PropertyID  = table2.PropertyID ";
            strSQL += " order by table1.DisplayPropID ";
            return FillUsingAdapterAndReturnDataTable(strSQL, "DisplayPropertyInfo");
        }
        #endregion


    }
}
