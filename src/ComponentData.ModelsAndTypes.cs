/*
 * Builds SQL text for the component catalogue, runs it through FillUsingAdapterAndReturnDataTable
 * and returns the resulting DataTable, with most methods returning that table as-is.
 * GetAllModelProperties and GetAllModelPropertiesNew assemble a wide query for a range of
 * properties. The range is in CheckedProperties[StartIndex..EndIndex-1]: one left join per
 * non-core property, each against a components subquery aliased finaltable, chained in nested
 * parentheses. Lookups for model lists, accessories, component types, manufacturers and property
 * values filter on flags converted by MComponent.GetBooleanValue. Some methods re-run a query with
 * a second search mode when the first one returns no rows. FormatIdList normalises comma-separated
 * IDs before they are placed in an IN list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using HyDrawSystem.Utilities;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        #region Public Methods

        /// <summary>
        /// The query is built in four strings joined in order at the end: strSelect, strFromPart,
        /// strLFT and strEndStr. Which string holds the finaltable subquery and the first ON clause
        /// depends on whether CheckedProperties[StartIndex] is a core column (ModelCode,
        /// Description, BaseModel), a linked property or a direct-table property. EndIndex is
        /// exclusive. Every open parenthesis added to strFromPart is matched by the ")" at the end
        /// of one join's ON clause.
        /// </summary>
        public DataTable GetAllModelProperties(List<string> CheckedProperties, int StartIndex, int EndIndex, string CompTypeIdstr, string Manufacture = "", string ModelCode = "", string ModelFamily = "", string PartNumber = "")
        {
            // Normalises the IDs (for example " 3, 07 " becomes "3,7") before they are inserted
            // into each "componenttypeid in (...)" subquery.
            CompTypeIdstr = FormatIdList(CompTypeIdstr);
            string strSelect = "Select finaltable.ModelCodeID,";
            string strFromPart = " From ";
            string strLFT = "";
            // Starts as " on " so that a direct-table first property, which appends only its join
            // condition to strEndStr, produces " on T.ModelCodeID =finaltable.ModelCodeID)". The
            // core and linked first cases reset it to "".
            string strEndStr = " on ";

            string strWhere = null;
            DataTable oDtProps = GetProperties();

            // Walks the properties from StartIndex through EndIndex-1. Each one adds a select
            // column and, unless it is a core column, one join.
            for (int index = StartIndex, loopTo = EndIndex - 1; index <= loopTo; index++)
            {
                // On the first pass, adds one "(" per non-core property in the range. For
                // [ModelCode, Pressure, Flow] this gives " From ((", one paren for each of the two
                // joins that follow.
                if (index == StartIndex)
                {
                    {
                        var withBlock = CheckedProperties;
                        int loopTo1 = EndIndex - 1;
                        for (int index1 = StartIndex; index1 <= loopTo1; index1++)
                        {
                            // The core check lower-cases the name, so "ModelCode" and "MODELCODE"
                            // both count as columns of finaltable itself and open no paren.
                            if (!"modelcode,description,basemodel".Split(',').Contains(withBlock[index1].ToString().ToLowerInvariant()))
                                strFromPart += "(";
                        }
                    }
                }

                string PropName = CheckedProperties[index];
                // Core columns come straight from the finaltable subquery, so they need no join.
                if ("MODELCODE,DESCRIPTION,BASEMODEL".Split(',').Contains(PropName.ToUpper()))
                {
                    if (index == StartIndex)
                    {
                        strSelect += "finaltable." + PropName;
                        // Rebuilds " From " plus the same paren count. The finaltable subquery
                        // then goes into strLFT rather than strFromPart, so no join keyword is
                        // written before it.
                        strFromPart = " From ";
                        {
                            var withBlock1 = CheckedProperties;
                            int loopTo2 = EndIndex - 1;
                            for (int index1 = StartIndex; index1 <= loopTo2; index1++)
                            {
                                if (!"modelcode,description,basemodel".Split(',').Contains(withBlock1[index1].ToString().ToLowerInvariant()))
                                    strFromPart += "(";
                            }
                        }

                        // finaltable is every component whose type is in the normalised ID list.
                        // All later joins attach to it by ModelCodeID.
                        strLFT += "(select * from components where components.componenttypeid in (" + CompTypeIdstr + ")) as finaltable ";
                        // Cleared because finaltable has no ON clause of its own. Later joins
                        // append their complete "left join ... On ...)" text here.
                        strEndStr = "";
                    }
                    else
                    {
                        strSelect += ",finaltable." + PropName;
                    }
                }
                else
                {
                    // Looks the property up by InternalName, doubling any quote for the DataTable
                    // filter expression. When there is no match, control falls to the branch that
                    // only closes the paren opened for it.
                    DataRow[] foundrows = oDtProps.Select("InternalName='" + PropName?.Replace("'", "''") + "'");
                    if (foundrows.Length != 0)
                    {
                        // Column 8 supplies the field name used in SQL, column 1 the alias, column
                        // 13 the table that carries ModelCodeId, and column 11 (in the linked
                        // case) the table that holds the values.
                        string PropInternalName = foundrows[0].ItemArray[8].ToString();
                        string PropDisplayName = foundrows[0].ItemArray[1].ToString();
                        // An alias of PortSize is emitted as Port_Size, so callers see that column
                        // name in the result.
                        if (PropDisplayName == "PortSize")
                            PropDisplayName = "Port_Size";
                        // The bitwise | evaluates both sides, so column 14 must always hold text
                        // that Conversions.ToBoolean accepts. "-1" or any true value selects the
                        // linked-table form.
                        if (foundrows[0].ItemArray[14].ToString() == "-1" | Conversions.ToBoolean(foundrows[0].ItemArray[14].ToString()))
                        {
                            // For tables which contains string values and linked to components
                            // For tables which contains boolean values and linked to components

                            string PropertyDataType = foundrows[0].ItemArray[11].ToString();
                            if (index == StartIndex)
                            {
                                strSelect += "table" + index + "." + PropDisplayName;
                                // Linked form: a subquery joins the value table to the link table
                                // on <field>Id and yields the value under the alias plus
                                // ModelCodeId, aliased table<index>. For example, index 2 gives
                                // "table2.Port_Size" in the select list.
                                strFromPart = strFromPart + "(select * from components where components.componenttypeid in (" + CompTypeIdstr + ")) as finaltable left join" + "(select " + PropertyDataType + "." + PropInternalName + " As " + PropDisplayName + "," + foundrows[0].ItemArray[13].ToString() + ".ModelCodeId from " + PropertyDataType + " left join " + foundrows[0].ItemArray[13].ToString();
                                strFromPart = strFromPart + " on " + PropertyDataType + "." + PropInternalName + "Id = " + foundrows[0].ItemArray[13].ToString() + "." + PropInternalName + "Id) As table" + index;
                                // The first linked join's ON clause goes to strLFT, which is
                                // concatenated right after strFromPart, so it directly follows "As
                                // table<index>".
                                strLFT += " on table" + index + ".ModelCodeID =finaltable.ModelCodeID)";
                                strEndStr = "";
                            }
                            else
                            {
                                strSelect += ",table" + index + "." + PropDisplayName;
                                // Later linked joins carry their own subquery, alias and ON clause
                                // in strEndStr, each ending in ")" to close one of the opening
                                // parens.
                                strEndStr = strEndStr + "left join (select " + PropertyDataType + "." + PropInternalName + " As " + PropDisplayName + "," + foundrows[0].ItemArray[13].ToString() + ".ModelCodeId from " + PropertyDataType + " left join " + foundrows[0].ItemArray[13].ToString();
                                strEndStr = strEndStr + " on " + PropertyDataType + "." + PropInternalName + "Id = " + foundrows[0].ItemArray[13].ToString() + "." + PropInternalName + "Id) As table" + index;
                                strEndStr += " On table" + index + ".ModelCodeID = finaltable.ModelCodeID)";
                            }
                        }
                        else
                        {
                            // Direct form: the property's column is read straight from a table
                            // joined to finaltable by ModelCodeID.
                            string TableName = foundrows[0].ItemArray[13].ToString();
                            if (index == StartIndex)
                            {
                                strSelect += TableName + "." + PropInternalName;
                                // The join condition for this first direct table is not written
                                // here. It comes from strEndStr, which still begins with " on ".
                                strFromPart = strFromPart + "(select * from components where components.componenttypeid in (" + CompTypeIdstr + ")) as finaltable left join " + TableName;
                                // Appends to the initial " on ", closing the first join and its
                                // paren.
                                strEndStr += TableName + ".ModelCodeID =finaltable.ModelCodeID)";
                            }
                            else
                            {
                                strSelect += "," + TableName + "." + PropInternalName;
                                // Each later direct table adds a self-contained left join that
                                // closes one paren.
                                strEndStr += " left Join " + TableName + " On " + TableName + ".ModelCodeID =finaltable.ModelCodeID)";
                            }
                        }
                    }
                    else
                    {
                        // A property missing from the properties table still had a "(" opened for
                        // it, so a lone ")" keeps the count balanced. No column is selected for
                        // it.
                        strEndStr += ")";
                    }
                }
            }

            strWhere = null;
            // Any value other than "All", including the default, adds the manufacturer join and a
            // prefix Like filter on the manufacturer name.
            if (Manufacture != "All")
            {
                // " From " is six characters long, so the extra "(" goes directly after it. The
                // manufacturer join's trailing ")" closes it.
                strFromPart = strFromPart.Insert(6, "(");
                strEndStr += " left join manufacturer on manufacturer.manufacturerid = finaltable.manufacturerId) ";
                // Every WHERE fragment ends in " And ". The joiner left on the last fragment is
                // cut off before the query is assembled.
                strWhere += " Manufacturer.Manufacturer Like '" + Manufacture?.Replace("'", "''") + "%' And ";
            }

            if (!string.IsNullOrEmpty(ModelCode))
            {
                // AddSearchByInQueryForXML receives the WHERE text built so far and its return
                // value is appended. The true argument chooses its first search mode.
                strWhere += AddSearchByInQueryForXML(ModelCode, "ModelCode", strWhere, true, false);
            }

            if (!string.IsNullOrEmpty(ModelFamily))
            {
                strWhere += AddSearchByInQueryForXML(ModelFamily, "BaseModel", strWhere, true, false);
            }

            if (!string.IsNullOrEmpty(PartNumber))
            {
                // The part-number join needs its own paren, inserted the same way as the
                // manufacturer one.
                strFromPart = strFromPart.Insert(6, "(");
                strEndStr += " left join ComponentPartNumber on ComponentPartNumber.ModelCodeId = finaltable.ModelCodeId)";
                strWhere += "ComponentPartNumber.PartNumber Like '" + PartNumber.Replace("'", "''") + "%' And ";
            }

            if (!string.IsNullOrEmpty(strWhere))
            {
                // The cut length comes from the untrimmed text, while Substring runs on the
                // trimmed text. For " M Like 'A%' And ", Trim drops two spaces, so cutting five
                // characters from the original length removes only "And". For text without a
                // leading space, the cut removes " And".
                strWhere = " Where " + strWhere.Trim().Substring(0, strWhere.Length - 5);
            }

            // Full form: Select columns, From parens and the first join, strLFT, the remaining
            // joins and filters, Where, and ordering by ModelCode.
            string strQuery = strSelect + strFromPart + strLFT + strEndStr + strWhere + " order by finaltable.ModelCode";

            return FillUsingAdapterAndReturnDataTable(strQuery, "Components");
        }

        /// <summary>
        /// Builds the same joined query as GetAllModelProperties but searches through
        /// AddSearchByInQueryForXMLNew. When the first run returns null or no rows, it keeps the
        /// select and join text and re-runs with only the WHERE clause rebuilt in the second search
        /// mode.
        /// </summary>
        public DataTable GetAllModelPropertiesNew(List<string> CheckedProperties, int StartIndex, int EndIndex, string CompTypeIdstr, string Manufacture = "", string ModelCode = "", string ModelFamily = "", string PartNumber = "")
        {
            CompTypeIdstr = FormatIdList(CompTypeIdstr);
            string strSelect = "Select finaltable.ModelCodeID,";
            string strFromPart = " From ";
            string strLFT = "";
            string strEndStr = " on ";

            string strWhere = null;
            DataTable oDtProps = GetProperties();

            for (int index = StartIndex, loopTo = EndIndex - 1; index <= loopTo; index++)
            {
                if (index == StartIndex)
                {
                    {
                        var withBlock = CheckedProperties;
                        int loopTo1 = EndIndex - 1;
                        for (int index1 = StartIndex; index1 <= loopTo1; index1++)
                        {
                            if (!"modelcode,description,basemodel".Split(',').Contains(withBlock[index1].ToString().ToLowerInvariant()))
                                strFromPart += "(";
                        }
                    }
                }

                string PropName = CheckedProperties[index];
                // Compares lower-cased names here; the other method upper-cases them. Both accept
                // the three core names in any case.
                if ("modelcode,description,basemodel".Split(',').Contains(PropName.ToLowerInvariant()))
                {
                    if (index == StartIndex)
                    {
                        strSelect += "finaltable." + PropName;
                        strFromPart = " From ";
                        {
                            var withBlock1 = CheckedProperties;
                            int loopTo2 = EndIndex - 1;
                            for (int index1 = StartIndex; index1 <= loopTo2; index1++)
                            {
                                if (!"modelcode,description,basemodel".Split(',').Contains(withBlock1[index1].ToString().ToLowerInvariant()))
                                    strFromPart += "(";
                            }
                        }

                        strLFT += "(select * from components where components.componenttypeid in (" + CompTypeIdstr + ")) as finaltable ";
                        strEndStr = "";
                    }
                    else
                    {
                        strSelect += ",finaltable." + PropName;
                    }
                }
                else
                {
                    DataRow[] foundrows = oDtProps.Select("InternalName='" + PropName?.Replace("'", "''") + "'");
                    if (foundrows.Length != 0)
                    {
                        string PropInternalName = foundrows[0].ItemArray[8].ToString();
                        string PropDisplayName = foundrows[0].ItemArray[1].ToString();
                        if (PropDisplayName == "PortSize")
                            PropDisplayName = "Port_Size";
                        if (foundrows[0].ItemArray[14].ToString() == "-1" | Conversions.ToBoolean(foundrows[0].ItemArray[14].ToString()))
                        {
                            // For tables which contains string values and linked to components
                            // For tables which contains boolean values and linked to components

                            string PropertyDataType = foundrows[0].ItemArray[11].ToString();
                            if (index == StartIndex)
                            {
                                strSelect += "table" + index + "." + PropDisplayName;
                                strFromPart = strFromPart + "(select * from components where components.componenttypeid in (" + CompTypeIdstr + ")) as finaltable left join" + "(select " + PropertyDataType + "." + PropInternalName + " As " + PropDisplayName + "," + foundrows[0].ItemArray[13].ToString() + ".ModelCodeId from " + PropertyDataType + " left join " + foundrows[0].ItemArray[13].ToString();
                                strFromPart = strFromPart + " on " + PropertyDataType + "." + PropInternalName + "Id = " + foundrows[0].ItemArray[13].ToString() + "." + PropInternalName + "Id) As table" + index;
                                strLFT += " on table" + index + ".ModelCodeID =finaltable.ModelCodeID)";
                                strEndStr = "";
                            }
                            else
                            {
                                strSelect += ",table" + index + "." + PropDisplayName;
                                strEndStr = strEndStr + "left join (select " + PropertyDataType + "." + PropInternalName + " As " + PropDisplayName + "," + foundrows[0].ItemArray[13].ToString() + ".ModelCodeId from " + PropertyDataType + " left join " + foundrows[0].ItemArray[13].ToString();
                                strEndStr = strEndStr + " on " + PropertyDataType + "." + PropInternalName + "Id = " + foundrows[0].ItemArray[13].ToString() + "." + PropInternalName + "Id) As table" + index;
                                strEndStr += " On table" + index + ".ModelCodeID = finaltable.ModelCodeID)";
                            }
                        }
                        else
                        {
                            string TableName = foundrows[0].ItemArray[13].ToString();
                            if (index == StartIndex)
                            {
                                strSelect += TableName + "." + PropInternalName;
                                strFromPart = strFromPart + "(select * from components where components.componenttypeid in (" + CompTypeIdstr + ")) as finaltable left join " + TableName;
                                strEndStr += TableName + ".ModelCodeID =finaltable.ModelCodeID)";
                            }
                            else
                            {
                                strSelect += "," + TableName + "." + PropInternalName;
                                strEndStr += " left Join " + TableName + " On " + TableName + ".ModelCodeID =finaltable.ModelCodeID)";
                            }
                        }
                    }
                    else
                    {
                        strEndStr += ")";
                    }
                }
            }

            strWhere = null;
            if (Manufacture != "All")
            {
                strFromPart = strFromPart.Insert(6, "(");
                strEndStr += " left join manufacturer on manufacturer.manufacturerid = finaltable.manufacturerId) ";
                strWhere += " Manufacturer.Manufacturer Like '" + Manufacture?.Replace("'", "''") + "%' And ";
            }

            if (!string.IsNullOrEmpty(ModelCode))
            {
                strWhere += AddSearchByInQueryForXMLNew(ModelCode, "ModelCode", strWhere, true, false);
            }

            if (!string.IsNullOrEmpty(ModelFamily))
            {
                strWhere += AddSearchByInQueryForXMLNew(ModelFamily, "BaseModel", strWhere, true, false);
            }

            if (!string.IsNullOrEmpty(PartNumber))
            {
                strFromPart = strFromPart.Insert(6, "(");
                strEndStr += " left join ComponentPartNumber on ComponentPartNumber.ModelCodeId = finaltable.ModelCodeId)";
                strWhere += "ComponentPartNumber.PartNumber Like '" + PartNumber.Replace("'", "''") + "%' And ";
            }

            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = " Where " + strWhere.Trim().Substring(0, strWhere.Length - 5);
            }

            string strQuery = strSelect + strFromPart + strLFT + strEndStr + strWhere + " order by finaltable.ModelCode";

            // The first attempt uses search mode true for model code and family.
            var dt = FillUsingAdapterAndReturnDataTable(strQuery, "Components");
            if (dt is null || dt.Rows.Count == 0)
            {
                // The retry keeps strFromPart and strEndStr, so the manufacturer and part-number
                // joins added above are still in the query. Only the filter text is rebuilt.
                strWhere = "";
                if (Manufacture != "All")
                {
                    strWhere += " Manufacturer.Manufacturer Like '" + Manufacture?.Replace("'", "''") + "%' And ";
                }

                if (!string.IsNullOrEmpty(ModelCode))
                {
                    // Passing false selects the search mode used for the retry.
                    strWhere += AddSearchByInQueryForXMLNew(ModelCode, "ModelCode", strWhere, false, false);
                }

                if (!string.IsNullOrEmpty(ModelFamily))
                {
                    strWhere += AddSearchByInQueryForXMLNew(ModelFamily, "BaseModel", strWhere, false, false);
                }

                if (!string.IsNullOrEmpty(PartNumber))
                {
                    strWhere += "ComponentPartNumber.PartNumber Like '" + PartNumber.Replace("'", "''") + "%' And ";
                }

                if (!string.IsNullOrEmpty(strWhere))
                {
                    // Trims the trailing joiner the same way as the first attempt.
                    strWhere = " Where " + strWhere.Trim().Substring(0, strWhere.Length - 5);
                }

                strQuery = strSelect + strFromPart + strLFT + strEndStr + strWhere + " order by finaltable.ModelCode";

                // The retry's result is returned even if it is also empty.
                return FillUsingAdapterAndReturnDataTable(strQuery, "Components");
            }

            return dt;
        }

        /// <summary>
        /// Lists models for one application as comma (inner) joins. When PartNumber is given,
        /// ComponentPartNumber joins in too, so only models that have a matching part number
        /// appear, once per matching part number.
        /// </summary>
        public DataTable GetModelList(int ApplicationID, int compTypeId, string manufacturer, string modelCode, bool ModelsWithSymbols = true, bool IsSubSystem = false, string ModelFamily = "", string PartNumber = "")
        {
            string strQuery = "Select Components.ModelCodeID,ModelCode,BaseModel, Description, Manufacturer";
            if (!string.IsNullOrEmpty(PartNumber))
                strQuery += " ,ComponentPartNumber.PartNumber";
            // With no PartNumber, only Components and Manufacturer are joined. The ModelCodeID
            // join condition to part numbers is also added only when that table is present.
            strQuery += " FROM Components,Manufacturer ";
            if (!string.IsNullOrEmpty(PartNumber))
                strQuery += " ,ComponentPartNumber ";
            strQuery += "   WHERE  Components.ApplicationID= " + ApplicationID.ToString();
            if (compTypeId != 0)
            {
                strQuery += " And ComponentTypeID = " + compTypeId.ToString();
            }
            else
            {
                // A compTypeId of 0 means any component type whose HasSymbol and IsSubSystems
                // flags match the two booleans.
                strQuery += " And ComponentTypeID In(Select ComponentTypeID From ComponentTypes where HasSymbol =" + MComponent.GetBooleanValue(ModelsWithSymbols).ToString() + " And IsSubSystems =" + MComponent.GetBooleanValue(IsSubSystem).ToString() + ")";
            }

            strQuery += " And Components.ManufacturerID=Manufacturer.ManufacturerID";
            if (!string.IsNullOrEmpty(PartNumber))
            {
                strQuery += " And Components.ModelCodeID=ComponentPartNumber.ModelCodeID";
            }

            if (!string.IsNullOrEmpty(manufacturer))
            {
                manufacturer = manufacturer.Replace("'", "''");
                // Manufacturer is an exact, case-as-stored match. Model code, family and part
                // number below are prefix Like matches.
                strQuery += " And manufacturer.Manufacturer='" + manufacturer + "'";
            }

            if (!string.IsNullOrEmpty(modelCode))
                strQuery += " and ModelCode Like '" + modelCode.Replace("'", "''") + "%'";
            if (!string.IsNullOrEmpty(ModelFamily))
                strQuery += " and BaseModel Like '" + ModelFamily.Replace("'", "''") + "%'";
            if (!string.IsNullOrEmpty(PartNumber))
                strQuery += " and PartNumber Like '" + PartNumber.Replace("'", "''") + "%'";

            return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentData");
        }

        /// <summary>
        /// Uses an inner join to Manufacturer and a left join to ComponentPartNumber, so models
        /// without a part number still appear with a null PartNumber. The search clauses are
        /// applied in a first mode and, when needed, a second one.
        /// </summary>
        public DataTable GetModelListWithPartNumber(int ApplicationID, int compTypeId, string manufacturer, string modelCode, bool ModelsWithSymbols, bool IsSubSystem, string ModelFamily = "", string PartNumber = "")
        {
            string strQuery = "Select Components.ModelCodeID,ModelCode,BaseModel, Description, Manufacturer,ComponentPartNumber.PartNumber";
            // The parentheses around the first join let the second join chain onto it.
            strQuery += " from ((Components INNER JOIN Manufacturer ON Components.ManufacturerID=Manufacturer.ManufacturerID )";
            strQuery += " LEFT JOIN ComponentPartNumber ON Components.ModelCodeID= ComponentPartNumber.ModelCodeID )";
            strQuery += "   WHERE  Components.ApplicationID= " + ApplicationID.ToString();
            if (compTypeId != 0)
            {
                strQuery = strQuery + " And ComponentTypeID = " + compTypeId.ToString();
            }
            else
            {
                strQuery = strQuery + " And ComponentTypeID In(Select ComponentTypeID From ComponentTypes where HasSymbol =" + MComponent.GetBooleanValue(ModelsWithSymbols).ToString() + " And IsSubSystems =" + MComponent.GetBooleanValue(IsSubSystem).ToString() + ")";
            }

            if (!string.IsNullOrEmpty(manufacturer))
            {
                manufacturer = manufacturer.Replace("'", "''");
                strQuery += " And manufacturer.Manufacturer='" + manufacturer + "'";
            }

            // Keeps the query with only the fixed filters so the retry can add its search clauses
            // to a fresh copy.
            string strCommQ = strQuery;
            if (!string.IsNullOrEmpty(modelCode))
                strQuery = AddSearchByInQuery(modelCode, "ModelCode", strQuery, true, false);
            if (!string.IsNullOrEmpty(ModelFamily))
                strQuery = AddSearchByInQuery(ModelFamily, "BaseModel", strQuery, true, false);

            if (!string.IsNullOrEmpty(PartNumber))
                strQuery = AddSearchByInQuery(PartNumber, "PartNumber", strQuery, true, false);

            var oDT = FillUsingAdapterAndReturnDataTable(strQuery, "ComponentData");
            // True when modelCode or ModelFamily has any character that is not a letter or digit.
            // For example, "PV-20" contains '-'. PartNumber is not checked.
            bool isDataContainsSpecialChar = (!string.IsNullOrWhiteSpace(modelCode) && modelCode.Any(ch => !char.IsLetterOrDigit(ch))) ||
                                             (!string.IsNullOrWhiteSpace(ModelFamily) && ModelFamily.Any(ch => !char.IsLetterOrDigit(ch)));
            // A null table, no rows, or special characters all force the second mode, so for input
            // like "PV-20" the first result is always replaced.
            if (oDT is null || oDT.Rows.Count == 0 || isDataContainsSpecialChar)
            {
                // Rebuilds from strCommQ so no clause from the first attempt carries over. When
                // modelCode is empty, the base copy is used unchanged.
                strQuery = strCommQ;
                if (!string.IsNullOrEmpty(modelCode))
                    strQuery = AddSearchByInQuery(modelCode, "ModelCode", strCommQ, false, false);
                if (!string.IsNullOrEmpty(ModelFamily))
                    strQuery = AddSearchByInQuery(ModelFamily, "BaseModel", strQuery, false, false);
                if (!string.IsNullOrEmpty(PartNumber))
                    strQuery = AddSearchByInQuery(PartNumber, "PartNumber", strQuery, false, false);
                oDT = FillUsingAdapterAndReturnDataTable(strQuery, "ComponentData");
            }

            return oDT;
        }

        /// <summary>
        /// Lists components filtered by manufacturer, component type and model-code prefix, ordered
        /// by manufacturer. If SearchCriteria is given and rows were found, it then hands the table
        /// to AddSearchProperties.
        /// </summary>
        public DataTable GetAcessoryList(int ApplicationID, int compTypeId, string modelCode, string manufacturer, string[] SearchCriteria, EnumUnitType UnitType, string[] SearchCondition)
        {
            string strCond = string.Empty;
            string strQuery = "SELECT ModelCodeID, ModelCode,BaseModel, Manufacturer, Description,ComponentTypeId";
            strQuery += " FROM Components, manufacturer";
            strQuery += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID ";
            if (!string.IsNullOrEmpty(manufacturer))
            {
                // When UseSQLLibrary is set, literals get the N prefix so they are sent as Unicode
                // strings.
                if (MComponent.UseSQLLibrary)
                    strQuery += " and manufacturer.Manufacturer=N'" + manufacturer.Replace("'", "''") + "'";
                else
                    strQuery += " and manufacturer.Manufacturer='" + manufacturer.Replace("'", "''") + "'";
            }

            // A nonzero compTypeId restricts to that one type. Zero widens the search to the
            // accessory types of the application.
            if (compTypeId != 0)
            {
                strCond += " and ComponentTypeId = " + compTypeId;
            }
            else
            {
                // The IN list starts with compTypeId, which is 0 in this branch. With no accessory
                // types it ends as "IN (0)".
                strCond += " and ComponentTypeId IN (" + compTypeId;
                // GetComponentTypeAcce returns the application's types with HasSymbol false. Their
                // IDs in column 0 are appended to the list.
                DataTable oDTAcce = GetComponentTypeAcce(ApplicationID);
                for (int i = 0, loopTo = oDTAcce.Rows.Count - 1; i <= loopTo; i++)
                {
                    if (i == 0)
                    {
                        strCond = Conversions.ToString(strCond + oDTAcce.Rows[i][0]);
                    }
                    else
                    {
                        strCond = Conversions.ToString(strCond + Operators.ConcatenateObject(",", oDTAcce.Rows[i][0]));
                    }
                }

                strCond += ")";
            }

            if (!string.IsNullOrEmpty(modelCode))
            {
                if (MComponent.UseSQLLibrary)
                    strCond += " and ModelCode Like N'" + modelCode.Replace("'", "''") + "%'";
                else
                    strCond += " and ModelCode Like '" + modelCode.Replace("'", "''") + "%'";
            }

            // strCond always holds at least the component-type condition here, so it is always
            // appended.
            if (!string.IsNullOrEmpty(strCond))
                strQuery += strCond;

            strQuery += " order by Manufacturer";


            var oDT = FillUsingAdapterAndReturnDataTable(strQuery, "ComponentData");
            // When the fill returns null, null is passed straight back and no search properties
            // are applied.
            if (oDT is null)
                return null;

            // oDT is passed by ref, so AddSearchProperties may change or replace the table that is
            // returned.
            if (SearchCriteria is not null)
            {
                if (oDT.Rows.Count > 0)
                    AddSearchProperties(ref oDT, SearchCriteria, UnitType, SearchCondition, false, "");
            }

            return oDT;
        }

        /// <summary>
        /// Returns the ModelCode column for the given application as a DataTable, typed as object.
        /// Both branches build the same filter.
        /// </summary>
        public object GetAllModelCodes(int ApplicationID)
        {
            string strQuery;
            if (MComponent.UseSQLLibrary)
                strQuery = "Select ModelCode from Components Where ApplicationID = " + ApplicationID.ToString();
            else
                strQuery = "Select ModelCode from Components Where ApplicationID =" + ApplicationID.ToString();

            return FillUsingAdapterAndReturnDataTable(strQuery, "ModelCodes");
        }

        /// <summary>
        /// Returns model codes across all applications whose component type's HasSymbol matches the
        /// flag.
        /// </summary>
        public DataTable GetModelCodes(bool ModelsWithSymbols)
        {
            string strQuery = "Select  ModelCode  FROM Components ";
            strQuery += " WHERE ComponentTypeID IN(Select ComponentTypeID From ComponentTypes where HasSymbol =" + MComponent.GetBooleanValue(ModelsWithSymbols).ToString() + ")";
            return FillUsingAdapterAndReturnDataTable(strQuery, "ModelCodes");
        }

        /// <summary>
        /// Looks up one model by exact ModelCode, not by prefix. compTypeId is not part of the SQL
        /// and only goes to PopulateOptionalProperties.
        /// </summary>
        public DataTable GetModelData(int compTypeId, string modelCode, EnumUnitType UnitType)
        {
            // A null modelCode throws on Trim. Empty or whitespace-only codes return null before
            // any query runs.
            if (string.IsNullOrEmpty(modelCode.Trim()))
                return null;

            string strQuery = "Select ModelCodeID, ModelCode ,BaseModel, Description, Manufacturer FROM Components,Manufacturer WHERE ";
            strQuery += " Components.ManufacturerID=Manufacturer.ManufacturerID";
            if (MComponent.UseSQLLibrary)
                strQuery = strQuery + " and ModelCode = N'" + modelCode.Replace("'", "''") + "'";
            else
                strQuery = strQuery + " and ModelCode = '" + modelCode.Replace("'", "''") + "'";

            var oDT = FillUsingAdapterAndReturnDataTable(strQuery, "ComponentData");

            // Adds the optional properties for the type to the table by ref. IsAccessory is false
            // here.
            PopulateOptionalProperties(ref oDT, compTypeId, false);

            // Unit conversion to UnitType runs on the table as PopulateOptionalProperties left it.
            ChangeTableValuesToCurntUnit(ref oDT, UnitType);

            return oDT;
        }

    /// <remarks>used only for app</remarks>
    public DataTable GetModelDataForApp(int compTypeId, string modelCode, EnumUnitType UnitType, bool IsAccessory = false)
    {
        // Quotes are doubled before the empty check, so the escaped code is reused in both literal
        // forms. Unlike GetModelData, no unit conversion is applied afterwards.
        modelCode = modelCode.Replace("'", "''");
        if (string.IsNullOrEmpty(modelCode.Trim()))
            return null;

        string strQuery = "Select ModelCodeID, ModelCode ,BaseModel, Description, Manufacturer FROM Components,Manufacturer WHERE ";
        strQuery += " Components.ManufacturerID=Manufacturer.ManufacturerID";
        if (MComponent.UseSQLLibrary)
            strQuery += " and ModelCode = N'" + modelCode + "'";
        else
            strQuery += " and ModelCode = '" + modelCode + "'";
        var oDT = FillUsingAdapterAndReturnDataTable(strQuery, "ComponentData");

        // IsAccessory is passed through, unlike GetModelData, which always passes false.
        PopulateOptionalProperties(ref oDT, compTypeId, IsAccessory);

        return oDT;
    }

    /// <summary>
    /// An exact-name lookup limited to one application and the IsSubSystems flag. A null Name
    /// throws on Trim; an empty Name returns every matching type, sorted by name.
    /// </summary>
    public virtual DataTable GetComponentType(int applicationID, bool IsSubsytem, string Name = "")
    {
        string strQuery = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes Where ApplicationID = " + applicationID.ToString() + " and IsSubSystems=" + MComponent.GetBooleanValue(IsSubsytem).ToString();
        if (!string.IsNullOrEmpty(Name.Trim()))
            strQuery = strQuery + " and ComponentType = '" + Name.Replace("'", "''") + "'";
        strQuery += " order by ComponentType";
        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentType");
    }

    /// <summary>
    /// The same as the overload above but without the IsSubSystems filter.
    /// </summary>
    public virtual DataTable GetComponentType(int applicationID, string Name = "")
    {
        string strQuery = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes Where ApplicationID = " + applicationID.ToString();
        if (!string.IsNullOrEmpty(Name.Trim()))
            strQuery = strQuery + " and ComponentType = '" + Name.Replace("'", "''") + "'";
        strQuery += " order by ComponentType";
        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentType");
    }

    /// <summary>
    /// Resolves component types through their group's internal name across all applications. A null
    /// name becomes an empty literal through the null-conditional Replace.
    /// </summary>
    public DataTable GetComponentTypeFromComponentGroup(string ComponentGroupInternalName)
    {
        string strQuery = "Select CT.ComponentType,CT.ComponentTypeID From ComponentTypes CT,ComponentTypeGroup CTG Where CT.ComponentTypeGroupID = CTG.ID ";
        strQuery = strQuery + " and CTG.GroupInternalName = '" + ComponentGroupInternalName?.Replace("'", "''") + "'";

        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentType");
    }

    /// <summary>
    /// The same group lookup, narrowed to one application.
    /// </summary>
    public DataTable GetCompTypeFromCompGroupAndAppID(string ComponentGroupInternalName, int ApplicationID)
    {
        string strQuery = "Select CT.ComponentType,CT.ComponentTypeID From ComponentTypes CT,ComponentTypeGroup CTG Where CT.ComponentTypeGroupID = CTG.ID ";
        strQuery = strQuery + " and CTG.GroupInternalName = '" + ComponentGroupInternalName?.Replace("'", "''") + "' and CT.ApplicationID =  " + ApplicationID.ToString();

        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentType");
    }

    /// <summary>
    /// Builds "IN (id1,id2,...)" from the ComponentTypeID column. Rows[0] is read unconditionally,
    /// so an empty table throws. For IDs 3 and 7 the list becomes "(3,7)".
    /// </summary>
    public DataTable GetComponentTypeNames(DataTable ComponentTypeID, int ApplicationID)
    {
        // Operators.ConcatenateObject applies VB string concatenation to the cell value, so a
        // numeric cell is turned into text.
        string strQuery = Conversions.ToString(Operators.ConcatenateObject("Select ComponentType From ComponentTypes" + " Where ApplicationID = " + ApplicationID.ToString() + " and ComponentTypeID IN " + " (", ComponentTypeID.Rows[0]["ComponentTypeID"]));
        if (ComponentTypeID.Rows.Count > 1)
        {
            int loopTo = ComponentTypeID.Rows.Count - 1;
            for (int i = 1; i <= loopTo; i++)
                strQuery = Conversions.ToString(strQuery + Operators.ConcatenateObject(",", ComponentTypeID.Rows[i]["ComponentTypeID"]));
        }

        strQuery += ")";
        strQuery += " order by ComponentType";

        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentTypes");
    }

    /// <summary>
    /// The same IN-list build as above but across all applications, also returning each
    /// ComponentTypeID.
    /// </summary>
    public DataTable GetComponentTypeNames(DataTable ComponentTypeID)
    {
        string strQuery = Conversions.ToString(Operators.ConcatenateObject("Select  ComponentType,ComponentTypeID From ComponentTypes" + " Where  ComponentTypeID IN " + " (", ComponentTypeID.Rows[0]["ComponentTypeID"]));
        if (ComponentTypeID.Rows.Count > 1)
        {
            int loopTo = ComponentTypeID.Rows.Count - 1;
            for (int i = 1; i <= loopTo; i++)
                strQuery = Conversions.ToString(strQuery + Operators.ConcatenateObject(",", ComponentTypeID.Rows[i]["ComponentTypeID"]));
        }

        strQuery += ")";
        strQuery += " order by ComponentType";

        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentTypes");
    }

    /// <summary>
    /// A prefix search (Like 'Name%') on component type names, unlike the exact match in
    /// GetComponentType.
    /// </summary>
    internal DataTable SearchComponentTypes(int applicationID, string Name, bool IsSubSystem)
    {
        string strQuery = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes Where ApplicationID = " + applicationID.ToString() + " and IsSubSystems=" + MComponent.GetBooleanValue(IsSubSystem).ToString();
        if (!string.IsNullOrEmpty(Name.Trim()))
            strQuery = strQuery + " and ComponentType Like '" + Name.Replace("'", "''") + "%'";
        strQuery += " order by ComponentType";
        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentType");
    }

    /// <summary>
    /// this function will return the table which contains the designproperty
    /// </summary>
    public DataTable GetDesignProperty(string componentType)
    {
        // Returns the internal name, display name and sort key of properties flagged as design
        // properties for the named component type.
        string strQuery = "Select InternalName, Displayname, Sortkey";

        strQuery += " From Properties, ComponentProperties, ComponentTypes";
        // MComponent.AddQuotes supplies the quoting of componentType, which is not escaped here.
        strQuery = strQuery + " Where Properties.PropertyID =  ComponentProperties.PropertyID and ComponentProperties.ComponentTypeID =ComponentTypes.ComponentTypeID and  DesignProperty = " + MComponent.GetBooleanValue(true).ToString() + " and ComponentTypes.ComponentType = " + MComponent.AddQuotes(componentType);
        return FillUsingAdapterAndReturnDataTable(strQuery, "DesignProperty");
    }

    /// <summary>
    /// This Function returns the componenttypeIds which are linked to the property
    /// </summary>
    public DataTable GetLinkedComponentTypeIDsForModelProperty(int PropertyID)
    {
        // One row per component type that the property is linked to through ComponentProperties.
        string strQuery = "Select ComponentTypeID From ComponentProperties Where PropertyID = " + PropertyID.ToString();
        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentTypeID");
    }

    /// <summary>
    /// This Function returns the ComponentTypeIDs Which are linked to the Design Properties
    /// </summary>
    public DataTable GetLinkedComponentTypeIDsForDesignProperty(int PropertyID)
    {
        // Reads ComponentDesignProperties instead of ComponentProperties.
        string strQuery = "Select ComponentTypeID From ComponentDesignProperties Where PropertyID = " + PropertyID.ToString();
        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentTypeID");
    }

    /// <summary>
    /// This function is applicable for desktop only.
    /// </summary>
    public DataTable GetComponentTypesWithSymbol(int applicationID, bool IsSubSystem = false)
    {
        // "HasSymbol <> 0" accepts any nonzero stored true value, such as -1 or 1.
        string strQuery = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes Where HasSymbol <> 0  and IsSubsystems = " + MComponent.GetBooleanValue(IsSubSystem).ToString() + " and ApplicationID = " + applicationID.ToString() + " order by ComponentType";
        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentType");
    }

    /// <summary>
    /// This function is applicable for desktop only.
    /// </summary>
    public DataTable GetComponentTypesWithComponentData()
    {
        // Distinct types that have at least one component row and a symbol, across all
        // applications.
        string strQuery = "Select distinct Components.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes,Components";
        strQuery += " Where ComponentTypes.ComponentTypeID = Components.ComponentTypeID and ComponentTypes.HasSymbol <> 0 order by ComponentType";
        return FillUsingAdapterAndReturnDataTable(strQuery, "Manufacturer");
    }

    /// <summary>
    /// Types without a symbol, which GetAcessoryList uses to build its accessory IN list.
    /// </summary>
    public DataTable GetComponentTypeAcce(int appID)
    {
        string strQuery = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes Where ApplicationId = " + appID.ToString() + " and HasSymbol = " + MComponent.GetBooleanValue(false).ToString() + " order by ComponentType";
        return FillUsingAdapterAndReturnDataTable(strQuery, "ComponentType");
    }

    /// <summary>
    /// This function will load all the manufacturers
    /// </summary>

    public DataTable GetManufacturers()
    {
        // All manufacturers, sorted by name, with no application filter.
        string strQuery = "Select ManufacturerID,Manufacturer From Manufacturer order by Manufacturer";
        return FillUsingAdapterAndReturnDataTable(strQuery, "Manufacturer");
    }

    public DataTable GetManufacturersbyCompType(string componentType)
    {
        // No DISTINCT, so a manufacturer appears once per component of the given type.
        string strQuery = "Select Manufacturer from Manufacturer,ComponentTypes,Components";
        strQuery = strQuery + " Where ComponentTypes.ComponentTypeId = Components.ComponentTypeId and Manufacturer.ManufacturerId = Components.ManufacturerId and ComponentTypes.ComponentType = " + MComponent.AddQuotes(componentType) + "order by Manufacturer";
        return FillUsingAdapterAndReturnDataTable(strQuery, "Manufacturer");
    }

    public DataTable GetManufacturersWithComponentData()
    {
        // Distinct manufacturers that have at least one component row.
        string strQuery = "Select distinct Components.ManufacturerID, Manufacturer.Manufacturer from Manufacturer,Components";
        strQuery += " Where Manufacturer.ManufacturerId = Components.ManufacturerId order by Manufacturer";
        return FillUsingAdapterAndReturnDataTable(strQuery, "Manufacturer");
    }

    /// <summary>
    /// This function returns the given model Dynamic property values from database
    /// </summary>
    /// <param name="PropInternalName"></param>
    public DataTable GetModelPropertyValues(string PropInternalName, DataTable oProperties = null)
    {
        // Chooses which table to list the property's values from, based on its attribute row, and
        // returns one column named after the field.
        string strQuery;
        // The en-US culture keeps the upper-casing of PropInternalName independent of the current
        // culture before it is compared with "MANUFACTURER".
        var ParseProvider = new System.Globalization.CultureInfo("en-US");
        string TableName;
        string LinkedTableName = string.Empty;
        string FieldName = string.Empty;
        // Attributes are fetched only when the caller has not supplied them. A null or empty
        // result makes the method return null.
        if (oProperties is null)
            oProperties = GetPropertyAttributes(PropInternalName);

        if (oProperties is null || oProperties.Rows.Count < 1)
            return null;

        // Only the first attribute row is read. The boolean columns go through
        // Conversions.ToBoolean, so they must hold convertible values.
        bool MasterList = Conversions.ToBoolean(oProperties.Rows[0]["UseMasterList"]);
        int PropDataType = Conversions.ToInteger(oProperties.Rows[0]["PropertyDataType"]);
        LinkedTableName = oProperties.Rows[0]["LinkedTableName"].ToString();
        FieldName = oProperties.Rows[0]["InternalFieldName"].ToString();
        TableName = oProperties.Rows[0]["TableName"].ToString();

        bool MandatoryItem = Conversions.ToBoolean(oProperties.Rows[0]["MandatoryItem"]);
        // The order of checks matters: MandatoryItem wins over MasterList, and MasterList wins
        // over the linked table.
        if (MandatoryItem)
        {
            if (PropInternalName.ToUpper(ParseProvider) != "MANUFACTURER")
            {
                // Mandatory properties other than the manufacturer are read as distinct values of
                // their column in Components.
                strQuery = "Select Distinct [" + FieldName + "] From Components";

                strQuery += " order by [" + FieldName + "]";
            }
            else
            {
                // The manufacturer, though mandatory, is listed from its own table like a master
                // list.
                strQuery = "Select [" + FieldName + "] From " + TableName;

                strQuery += " order by [" + FieldName + "]";
            }
        }
        else if (MasterList)
        {
            // A master-list property lists every row of its master table, without DISTINCT.
            strQuery = "Select [" + FieldName + "] From " + TableName;

            strQuery += " order by [" + FieldName + "]";
        }
        else
        {
            // Otherwise, distinct values come from the linked table.
            strQuery = "Select Distinct [" + FieldName + "] From " + LinkedTableName;

            strQuery += " order by [" + FieldName + "]";
        }
        // The result table is named after the field.
        return FillUsingAdapterAndReturnDataTable(strQuery, FieldName);
    }
    #endregion

    /// <summary>
    /// Normalises a comma-separated ID list. Entries are split, trimmed and stripped of empties,
    /// then each is parsed as a long with the invariant culture and written back. For example " 3,
    /// 07,,12 " becomes "3,7,12".
    /// </summary>
    private static string FormatIdList(string ids)
    {
        // Null, empty or whitespace input is returned unchanged, not parsed.
        if (string.IsNullOrWhiteSpace(ids))
            return ids;

        // Non-numeric entries throw FormatException, and values outside the long range throw
        // OverflowException, so only integer text reaches the IN list.
        return string.Join(",", ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(part => part.Trim()).Where(part => part.Length > 0)
            .Select(id => long.Parse(id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture)));
    }
}
}
