/*
 * Builds and runs SQL against the component library to look up accessories, linked accessories,
 * component types and component type groups, and runs one-off schema steps that add the
 * ComponentTypeGroup table and its related columns. Query methods start from a base SELECT and
 * append optional filters. String values have their single quotes doubled, and literals get an N
 * prefix when MComponent.UseSQLLibrary is set. The finished text goes to
 * FillUsingAdapterAndReturnDataTable or GetStringValueUsingCommandExecuteScalar. Schema methods
 * run OleDbCommand on the shared oConn, and one also opens the file at datapath through DAO. Group
 * defaults come from Migration\ComponentTypeGroup.xml under the CUtility global settings path.
 */
using System;
using VestLocalization;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO.Pipes;
using System.Linq;
using System.Windows.Forms;
using HyDrawSystem.Utilities;
using HyDrawLibraryManager_Utility;
using System.Reflection;
using Microsoft.VisualBasic.CompilerServices;

using Microsoft.Office.Interop.Access.Dao;
using FenroVel;


namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        /// <summary>
        /// Retrieves accessories from database based on component type id, manufacturer list, model code, search criteria list and application
        /// </summary>
        /// <param name="ComponentTypeId"> 
        ///     0 = accessories of all types 
        ///     Non zero = accessories of particular type
        /// </param>
        /// <param name="manufacturers"></param>
        /// <param name="modelCode"></param>
        /// <param name="SearchCriteria"></param>
        /// <param name="ApplicationID"></param>
        /// <param name="AsComponent">
        ///     true = Accessory as a Component IsAccessory=true;
        ///     false = True Accessory ;
        /// </param>
        /// <returns></returns>
        public DataTable GetAccessories(int ComponentTypeId, string[] manufacturers, string modelCode, string[] SearchCriteria, int ApplicationID, EnumUnitType UnitType, string[] SearchCondition, bool AsComponent, bool ByModelCode)
        {
            // strWhere collects the model code and type clauses and is appended at the end, while
            // the manufacturer and part number clauses go straight into strSQL. Every clause
            // starts with " and" because the base WHERE already holds a join condition.
            string strWhere = string.Empty;
            string strSQL = "";
            // ByModelCode joins only Components and manufacturer. Otherwise ComponentPartNumber is
            // joined as well and the filter applies to part numbers, so a component with several
            // part numbers yields one row per part number.
            if (ByModelCode)
            {
                strSQL = "SELECT ModelCodeID, ModelCode,BaseModel, Manufacturer, Description,ComponentTypeId";
                strSQL += " FROM Components, manufacturer";
                strSQL += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID ";
                // On this path a null modelCode is accepted and simply adds no filter.
                if (!string.IsNullOrEmpty(modelCode))
                {

                    if (MComponent.UseSQLLibrary)
                    {
                        // This is a prefix match: modelCode O'Ring becomes Like N'O''Ring%' and
                        // matches every model code that starts with O'Ring. N marks a national
                        // character literal and is used only when MComponent.UseSQLLibrary is set.
                        strWhere = strWhere + " and ModelCode Like N'" + modelCode.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        strWhere = strWhere + " and ModelCode Like '" + modelCode.Replace("'", "''") + "%'";
                    }
                }
            }
            else
            {
                strSQL = "SELECT Components.ModelCodeID,ComponentPartNumber.PartNumber, ModelCode,BaseModel, Manufacturer, Description,ComponentTypeId";
                strSQL += " FROM Components, manufacturer,ComponentPartNumber ";
                strSQL += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID and Components.ModelCodeID = ComponentPartNumber.ModelCodeID";
                // modelCode must not be null here because Trim is called on it. A value made only
                // of spaces adds no filter.
                if (!string.IsNullOrEmpty(modelCode.Trim()))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        // The trimmed text is used as a part number prefix and is appended
                        // directly to strSQL instead of strWhere. The final statement is the same
                        // either way, because strWhere is only appended after all the strSQL
                        // clauses.
                        strSQL = strSQL + " and ComponentPartNumber.PartNumber LIKE N'" + modelCode.Trim().Replace("'", "''") + "%'";
                    }
                    else
                    {
                        strSQL = strSQL + " and ComponentPartNumber.PartNumber LIKE'" + modelCode.Trim().Replace("'", "''") + "%'";
                    }
                }
            }
            DataTable componentAccessories;
            // manufacturers must not be null. An empty array adds no manufacturer filter. One
            // entry adds an equality test unless it is blank, and two or more build an IN list.
            if (manufacturers.Length == 1)
            {
                if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        strSQL = strSQL + " and manufacturer.Manufacturer=N'" + manufacturers[0].Replace("'","''") + "'";
                    }
                    else
                    {
                        strSQL = strSQL + " and manufacturer.Manufacturer='" + manufacturers[0].Replace("'", "''") + "'";
                    }
                    
                }
            }
            else if (manufacturers.Length > 1)
            {
                // Blank names are not skipped in the IN list. For {"A","B"} the clause becomes "
                // and manufacturer.Manufacturer IN ('A','B')", with N before each quote when
                // UseSQLLibrary is set.
                if (MComponent.UseSQLLibrary)
                {
                    strSQL = strSQL + " and manufacturer.Manufacturer IN (N'" + manufacturers[0].Replace("'", "''") + "'";
                }
                else
                {
                    strSQL = strSQL + " and manufacturer.Manufacturer IN ('" + manufacturers[0].Replace("'", "''") + "'";
                }

                // The loop starts at the second entry because the first was written with the
                // opening parenthesis; each later name is preceded by a comma.
                for (int i = 1; i <= manufacturers.Length - 1; i++)
                {
                    if (MComponent.UseSQLLibrary)
                    {
                        strSQL = strSQL + ",N'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                    else
                    {
                        strSQL = strSQL + ",'" + manufacturers[i].Replace("'", "''") + "'";
                    }
                }
                strSQL += ")";
            }


            // A non-zero ComponentTypeId filters to that single type. Zero builds an IN list that
            // starts with the literal 0 and then takes the first column of every row of
            // TypeIDTable. With no rows the clause is "IN (0)".
            if (ComponentTypeId != 0)
            {
                strWhere += " and ComponentTypeId = " + ComponentTypeId;
            }
            else
            {
                strWhere += " and ComponentTypeId IN (" + ComponentTypeId;

                // This empty table is always replaced by one of the two lookups below.
                DataTable TypeIDTable = new DataTable();

                // AsComponent selects which set of type IDs is allowed. When true, the IDs come
                // from GetComponentTypesWithSymbol(ApplicationID, false); when false, they come
                // from GetComponentTypeAcce(ApplicationID). Only column 0 of the result is read.
                if (AsComponent)
                {
                    TypeIDTable = GetComponentTypesWithSymbol(ApplicationID, false);
                }
                else
                {
                    TypeIDTable = GetComponentTypeAcce(ApplicationID);
                }

                // In the first row, the value is appended directly after the leading 0, and every
                // later value gets its own comma. Conversions and Operators take the object cell
                // as it is, so no cast to a number is made.
                for (int i = 0; i <= TypeIDTable.Rows.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        strWhere = Conversions.ToString(strWhere + TypeIDTable.Rows[i][0]);
                    }
                    else
                    {
                        strWhere = Conversions.ToString(strWhere + Operators.ConcatenateObject(",", TypeIDTable.Rows[i][0]));
                    }
                }
                strWhere += ")";
            }

            
            // Both type branches above add a clause, so strWhere is never empty by this point and
            // is always appended.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSQL += strWhere;
            }
            // A null result from the fill is passed straight back to the caller as null.
            componentAccessories = FillUsingAdapterAndReturnDataTable(strSQL, "ComponentData");

            if (componentAccessories == null)
            {
                return (null);
            }
            // Search properties are added only when a specific type was requested and criteria
            // were given. The table is passed by ref, so AddSearchProperties may replace it.
            if (ComponentTypeId != 0 && SearchCriteria != null)
            {
                AddSearchProperties(ref componentAccessories, SearchCriteria, UnitType, SearchCondition, false, "");
            }

            return componentAccessories;
        }

        /// <summary>
        /// Retrieves accessories 
        /// </summary>
        /// <param name="ComponentTypeId"></param>
        /// <param name="manufacturers"></param>
        /// <param name="modelCode"></param>
        /// <param name="SearchCriteria"></param>
        /// <param name="ApplicationID"></param>
        /// <returns></returns>
        public DataTable GetComponentListAsAccessory(int ComponentTypeId, string manufacturers, string modelCode, string[] SearchCriteria, int ApplicationID, EnumUnitType UnitType, string[] SearchCondition)
        {
            // This follows the ByModelCode path of GetAccessories, with three differences: it
            // takes a single manufacturer name, always allows the symbol types from
            // GetComponentTypesWithSymbol, and sorts by Manufacturer.
            string strWhere = string.Empty;
            string strSQL = "SELECT ModelCodeID, ModelCode,BaseModel, Manufacturer, Description,ComponentTypeId";
            strSQL += " FROM Components, manufacturer";
            strSQL += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID ";
            // manufacturers must not be null because Trim is called on it. A blank name adds no
            // manufacturer filter.
            if (!string.IsNullOrEmpty(manufacturers.Trim()))
            {
                if(MComponent.UseSQLLibrary)
                {
                    strSQL = strSQL + " and manufacturer.Manufacturer=N'" + manufacturers.Replace("'", "''") + "'";
                }
                else
                {
                    strSQL = strSQL + " and manufacturer.Manufacturer='" + manufacturers.Replace("'", "''") + "'";
                }

               
            }
            DataTable componentAccessories;

            if (ComponentTypeId != 0)
            {
                strWhere += " and ComponentTypeId = " + ComponentTypeId;
            }
            else
            {
                // The zero-type case builds the same "IN (0" list from column 0 of the symbol
                // types. With an empty type table it ends as "IN (0)".
                strWhere += " and ComponentTypeId IN (" + ComponentTypeId;

                DataTable TypeIDTable = GetComponentTypesWithSymbol(ApplicationID, false);

                for (int i = 0; i <= TypeIDTable.Rows.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        strWhere = Conversions.ToString(strWhere + TypeIDTable.Rows[i][0]);
                    }
                    else
                    {
                        strWhere = Conversions.ToString(strWhere + Operators.ConcatenateObject(",", TypeIDTable.Rows[i][0]));
                    }
                }
                strWhere += ")";
            }
            // A null or empty modelCode adds no filter. Otherwise it becomes a prefix match, for
            // example ABC becomes Like 'ABC%'.
            if (!string.IsNullOrEmpty(modelCode))
            {

                if (MComponent.UseSQLLibrary)
                {
                    strWhere = strWhere + " and ModelCode Like N'" + modelCode.Replace("'", "''") + "%'";
                }
                else
                {
                    strWhere = strWhere + " and ModelCode Like '" + modelCode.Replace("'", "''") + "%'";
                }
            }

            if (!string.IsNullOrEmpty(strWhere))
            {
                strSQL += strWhere;
            }

            // ORDER BY is appended only after every filter, because it must come after the WHERE
            // clause in the statement.
            strSQL += " order by Manufacturer";
            componentAccessories = FillUsingAdapterAndReturnDataTable(strSQL, "ComponentData");

            if (componentAccessories == null)
            {
                return (null);
            }
            if (ComponentTypeId != 0 && SearchCriteria != null)
            {
                AddSearchProperties(ref componentAccessories, SearchCriteria, UnitType, SearchCondition, false, "");
            }

            return componentAccessories;
        }

        /// <summary>
        /// Retrieves linked Accessories for a ModelCode
        /// </summary>
        /// <param name="ModelCodeID"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public DataTable GetLinkedAccessoryofSameComponentType(int ModelCodeID)
        {
            // This returns the accessories linked to ModelCodeID whose component type occurs more
            // than once among that model's accessories, each with its Qty. The same ModelCodeID
            // filters both the outer query and the grouped subquery. Example: accessories of types
            // 3, 3 and 7 return only the two type-3 rows.
            string strSQL = "Select ModelCode, ComponentTypeID , ComponentAccessories.Qty From Components, ComponentAccessories Where Components.ModelCodeID = ComponentAccessories.AccessoryModelCodeID And ";
            strSQL += " ComponentAccessories.ModelCodeID =" + ModelCodeID + " ";
            strSQL += "And ComponentTypeID In (Select  Components.ComponentTypeID from Components, ComponentAccessories Where ";
            strSQL += "  Components.ModelCodeID = ComponentAccessories.AccessoryModelCodeID And ";
            strSQL += " ComponentAccessories.ModelCodeID = " + ModelCodeID + " ";
            strSQL += "GROUP BY Components.ComponentTypeID Having Count(Components.ComponentTypeID) >1)";
            return FillUsingAdapterAndReturnDataTable(strSQL, "LinkedAccessory");
        }
        /// <summary>
        /// This returns every accessory linked to ModelCodeID with its Qty, sorted by component
        /// type. There is no grouping restriction here.
        /// </summary>
        public DataTable GetLinkedAccessory(int ModelCodeID)
        {
            string strSQL = "Select ModelCode, ComponentTypeID , ComponentAccessories.Qty From Components, ComponentAccessories Where Components.ModelCodeID = ComponentAccessories.AccessoryModelCodeID And ";
            strSQL += " ComponentAccessories.ModelCodeID =" + ModelCodeID + " ";
             strSQL += "ORDER BY Components.ComponentTypeID";
            return FillUsingAdapterAndReturnDataTable(strSQL, "LinkedAccessory");
        }


        /// <summary>
        /// Retrieves the properties common to all given component types
        /// </summary>
        /// <param name="CompIDTable"> Type</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public DataTable GetAccesCommonProperties(DataTable CompIDTable)
        {
            // The result starts as the property list of the first row's type and is then narrowed
            // to the intersection over all types. Example: type A has properties {1,2,3} and type
            // B has {2,3,4}, so the result is {2,3}. An empty CompIDTable returns a new DataTable
            // with no columns. Each row must have a ComponentTypeID column.
            string strSQL;
            DataTable CommonPropTable;
            DataTable AccesCommonPropTable = new DataTable();
            for (int i = 0; i <= CompIDTable.Rows.Count - 1; i++)
            {
                strSQL = Conversions.ToString(Operators.ConcatenateObject("Select Properties.PropertyID , Properties.DisplayName ,Properties.InternalName From Properties INNER JOIN ComponentProperties ON Properties.PropertyID=ComponentProperties.PropertyID where ComponentProperties.ComponentTypeID = ", CompIDTable.Rows[i]["ComponentTypeID"]) + "");
                CommonPropTable = FillUsingAdapterAndReturnDataTable(strSQL, "ModelProperties");
                if (i == 0)
                {
                    // The first fetched table itself becomes the result, and later passes remove
                    // rows from it in place.
                    AccesCommonPropTable = CommonPropTable;
                }
                else
                {
                    try
                    {
                        // The loop walks backwards so that RemoveAt does not shift rows that are
                        // still to be checked. An exception inside a pass ends that pass, and the
                        // outer loop moves on to the next type.
                        for (int j = AccesCommonPropTable.Rows.Count - 1; j >= 0; j -= 1)
                        {
                            // This produces a DataTable filter such as "PropertyID =12", taken
                            // from column 0 of the row being kept or dropped.
                            string strSearch = Conversions.ToString(Operators.ConcatenateObject("PropertyID =", AccesCommonPropTable.Rows[j][0]));
                            DataRow[] Proprows = CommonPropTable.Select(strSearch);
                            if (Proprows.Length == 0)
                            {
                                AccesCommonPropTable.Rows.RemoveAt(j);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            return AccesCommonPropTable;
        }

        /// <summary>
        /// Retrieves the component types based on the application ID, in ComponentTypes table
        /// Returns DataTable
        /// </summary>
        /// <param name="ApplicationId"></param>
        /// <returns></returns>
        public DataTable GetAllComponentType(int ApplicationId, bool HasSymbol = true)
        {
            // HasSymbol defaults to true, so callers that omit it get only the types with a
            // symbol. MComponent.GetBooleanValue supplies the boolean literal written into the
            // SQL.
            string strSQL = "Select ComponentTypeID,ComponentType From ComponentTypes Where ApplicationID = " + ApplicationId + " And HasSymbol = " + MComponent.GetBooleanValue(HasSymbol);
            strSQL = strSQL + " order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(strSQL, "ComponentType");
        }

        /// <summary>
        /// Retrieves the component types group based on the application ID, in ComponentTypeGroup table
        /// Returns DataTable
        /// </summary>
        /// <param name="ApplicationId"></param>
        /// <returns></returns>
        public DataTable GetComponentTypeGroup(int ApplicationId, bool IsAccessory, bool IsSubSystem)
        {
            string strSQL = "";
            // ApplicationId 1 filters on IsHydraulic and 2 filters on IsPneumatic. Any other
            // value, including 0 or unknown IDs, filters on IsElectrical. In every case the
            // accessory and sub-system flags must match the arguments.
            if (ApplicationId == 1)
            {
                strSQL = "Select ID,GroupDisplayName From ComponentTypeGroup Where IsHydraulic =" + MComponent.GetBooleanValue(true) + " AND IsAccessory = " + MComponent.GetBooleanValue(IsAccessory) + " AND IsSubSystems=" + MComponent.GetBooleanValue(IsSubSystem);
                strSQL = strSQL + " order by GroupDisplayName";
            }
            else if (ApplicationId == 2)
            {
                strSQL = "Select ID,GroupDisplayName From ComponentTypeGroup Where IsPneumatic =" + MComponent.GetBooleanValue(true) + " AND IsAccessory = " + MComponent.GetBooleanValue(IsAccessory) + " AND IsSubSystems=" + MComponent.GetBooleanValue(IsSubSystem);
                strSQL = strSQL + " order by GroupDisplayName";
            }
            else
            {
                strSQL = "Select ID,GroupDisplayName From ComponentTypeGroup Where IsElectrical =" + MComponent.GetBooleanValue(true) + " AND IsAccessory = " + MComponent.GetBooleanValue(IsAccessory) + " AND IsSubSystems=" + MComponent.GetBooleanValue(IsSubSystem);
                strSQL = strSQL + " order by GroupDisplayName";
            }
            return FillUsingAdapterAndReturnDataTable(strSQL, "GroupDisplayName");
        }

        /// <summary>
        /// This overload reads the groups from the migration XML instead of the database. It uses
        /// the second table of the DataSet (index 1), sorts it by display name, and keeps five
        /// columns. Passing false to ToTable keeps duplicate rows.
        /// </summary>
        public DataTable GetComponentTypeGroup()
        {

            DataSet myDataSet = new DataSet();
            CUtility oFc = new CUtility();
            myDataSet.ReadXml(oFc.GlobalSettingsPath + @"\Migration\ComponentTypeGroup.xml");

            oFc = null;

            DataView view = new DataView(myDataSet.Tables[1]);
            view.Sort = "GroupDisplayName ASC";
            DataTable TypeGroup = view.ToTable(false, new string[] { "GroupDisplayName", "IsAccessory", "IsHydraulic", "IsPneumatic", "IsElectrical" });
            return TypeGroup;
        }

        /// <summary>
        /// Retrieves the component types group display name based on the componentType
        /// Returns DataTable
        /// </summary>
        /// <param name="ComponentType"></param>
        /// <returns></returns>
        public string GetComponentTypeGroupName(string ComponentType)
        {
            // If ComponentType is null, ?. yields null and the concatenation gives '', so the
            // query looks for an empty type name.
            string strSQL = "SELECT GroupDisplayName from ComponentTypeGroup  INNER JOIN ComponentTypes ON ComponentTypeGroup.ID=ComponentTypes.ComponentTypeGroupID where ComponentTypes.ComponentType ='" + ComponentType?.Replace("'", "''") + "'";
            return GetStringValueUsingCommandExecuteScalar(strSQL);
        }

        /// <summary>
        /// The IsAccessory argument is compared against the HasSymbol column, and ApplicationID
        /// further restricts the match.
        /// </summary>
        public string GetComponentTypeGroupName(string ComponentType, int ApplicationID, bool IsAccessory)
        {
            string strSQL = "SELECT GroupDisplayName from ComponentTypeGroup  INNER JOIN ComponentTypes ON ComponentTypeGroup.ID=ComponentTypes.ComponentTypeGroupID where ComponentTypes.ComponentType ='" + ComponentType?.Replace("'", "''") + "' And ComponentTypes.HasSymbol = " + MComponent.GetBooleanValue(IsAccessory) + " And ComponentTypes.ApplicationID = " + ApplicationID; ;
            return GetStringValueUsingCommandExecuteScalar(strSQL);
        }

        /// <summary>
        /// This is the same join as GetComponentTypeGroupName but returns GroupInternalName instead
        /// of the display name.
        /// </summary>
        public string GetComponentTypeGroupInternalName(string ComponentType)
        {
            string strSQL = "SELECT GroupInternalName from ComponentTypeGroup  INNER JOIN ComponentTypes ON ComponentTypeGroup.ID=ComponentTypes.ComponentTypeGroupID where ComponentTypes.ComponentType ='" + ComponentType?.Replace("'", "''") + "'";
            return GetStringValueUsingCommandExecuteScalar(strSQL);
        }



        /// <summary>
        /// The lookup goes from GroupDisplayName to GroupInternalName.
        /// </summary>
        public string GetComponentTypeGroupFromCompGroupInternalName(string ComponentGroup)
        {
            string strSQL = "SELECT GroupInternalName from ComponentTypeGroup  Where GroupDisplayName ='" + ComponentGroup?.Replace("'", "''") + "'";
            return GetStringValueUsingCommandExecuteScalar(strSQL);
        }

        public string GetCompTypeGroupNameByID(int ID)
        {
            // This returns the internal name for a group ID through
            // GetStringValueUsingCommandExecuteScalar.
            string strSQL = "SELECT GroupInternalName from ComponentTypeGroup  Where ID =" + ID;
            return GetStringValueUsingCommandExecuteScalar(strSQL);
        }
        /// <summary>
        /// Update the mdb file, create a new table(ComponentTypeGroup) and add the entries in ComponentTypes group table
        /// </summary>
        /// <returns></returns>
        public bool UpdateDatabaseForComponentTypeGroup()
        {
            // The steps run in order: check the schema for the table, create it through oConn if
            // it is missing, set field properties through DAO, then add the default rows. The
            // method returns true whenever it completes without throwing.
            string strSQL;
            Database db;
            Field fld;
            Field fldPneumatic;
            Field fldElectrical;
            Field fldAccessory;
            OleDbCommand command = new OleDbCommand();
            Microsoft.Office.Interop.Access.Dao.Property prp;
            DBEngine dbe = new DBEngine();
            // Retrieve the table metadata.

            string[] restrictions = { null, null, "ComponentTypeGroup", null };

            ////Check if the Table already exist
            DataTable dt = this.oConn.GetSchema("Tables", restrictions);
            // The OLE DB Tables schema takes the restrictions as catalog, schema, table name and
            // table type. Zero rows therefore means ComponentTypeGroup does not exist yet.
            if (dt.Rows.Count == 0)
            {
                // Column types are produced by MComponent.GetDataType. Because GroupInternalName
                // is UNIQUE, lookups by internal name match at most one row.
                strSQL = "CREATE TABLE ComponentTypeGroup (ID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, GroupInternalName " + MComponent.GetDataType("TEXT(100)") + " UNIQUE , GroupDisplayName " + MComponent.GetDataType("TEXT(100)") + ",IsHydraulic " + MComponent.GetDataType("YESNO") + ",IsPneumatic " + MComponent.GetDataType("YESNO") + ", IsElectrical " + MComponent.GetDataType("YESNO") + ", IsAccessory " + MComponent.GetDataType("YESNO") + ")";

                command = new OleDbCommand(strSQL, this.oConn);
                command.ExecuteNonQuery();

                // A separate DAO database is opened on datapath, and TableDefs can only be read
                // because the CREATE TABLE above has already run on oConn.
                db = dbe.OpenDatabase(datapath, Type.Missing, Type.Missing, Type.Missing);

                fld = db.TableDefs["ComponentTypeGroup"].Fields["IsHydraulic"];
                // The same DisplayControl property with value 106 is created and appended to each
                // of the four yes/no fields in turn.
                prp = fld.CreateProperty("DisplayControl", Microsoft.Office.Interop.Access.Dao.DataTypeEnum.dbInteger, 106);

                fld.Properties.Append(prp);

                fldPneumatic = db.TableDefs["ComponentTypeGroup"].Fields["IsPneumatic"];
                prp = fldPneumatic.CreateProperty("DisplayControl", Microsoft.Office.Interop.Access.Dao.DataTypeEnum.dbInteger, 106);

                fldPneumatic.Properties.Append(prp);

                fldElectrical = db.TableDefs["ComponentTypeGroup"].Fields["IsElectrical"];
                prp = fldElectrical.CreateProperty("DisplayControl", Microsoft.Office.Interop.Access.Dao.DataTypeEnum.dbInteger, 106);

                fldElectrical.Properties.Append(prp);

                fldAccessory = db.TableDefs["ComponentTypeGroup"].Fields["IsAccessory"];
                prp = fldAccessory.CreateProperty("DisplayControl", Microsoft.Office.Interop.Access.Dao.DataTypeEnum.dbInteger, 106);

                fldAccessory.Properties.Append(prp);
            }

            // This runs whether or not the table was just created, so default rows that are
            // missing are added to an existing table too.
            InsertValuesInComponentTypeGroupTable();


            command.Dispose();
            command = null;
            dt.Dispose();
            dt = null;
            db = null;
            fldAccessory = null;
            fldElectrical = null;
            fld = null;
            fldPneumatic = null;
            dbe = null;
            return true;
        }

        /// <summary>
        /// To insert deafults values for group names of component types
        /// </summary>
        /// <returns></returns>
        public bool InsertValuesInComponentTypeGroupTable()
        {
            // For each group in the XML, its GroupInternalName is counted in the table and the
            // group is inserted only if the count is zero. This makes repeated calls add only the
            // missing groups. The method returns true whenever it finishes.
            CUtility oFc = new CUtility();
            DataSet myDataSet = new DataSet();

            //Reading values(Component type & its group display name) from Compnent Type Group xml file(in Global Settings folder) and inserting those values in the DB 
            myDataSet.ReadXml(oFc.GlobalSettingsPath + @"\Migration\ComponentTypeGroup.xml");

            oFc = null;


            string strSQL;
            OleDbCommand command = new OleDbCommand();            

            // Table index 1 of the DataSet is used. Sorting by GroupInternalName sets the order in
            // which new rows are inserted.
            DataView view = new DataView(myDataSet.Tables[1]);
            view.Sort = "GroupInternalName ASC";
            DataTable TypeGroup = view.ToTable(false, new string[] { "GroupInternalName", "GroupDisplayName", "IsHydraulic", "IsPneumatic", "IsElectrical", "IsAccessory" });

            for (int i = 0; i <= TypeGroup.Rows.Count - 1; i++)
            {
                // The internal name goes into the count query exactly as read from the XML.
                strSQL = Conversions.ToString(Operators.ConcatenateObject("Select Count (*) From ComponentTypeGroup where GroupInternalName = '" + TypeGroup.Rows[i][0], "' "));
                command = new OleDbCommand(strSQL, oConn);

                //Checking if values are already present in the DB
                int RecordCount = Conversions.ToInteger(command.ExecuteScalar());
                // Skipping existing names avoids duplicate rows and keeps the UNIQUE constraint on
                // GroupInternalName from rejecting the insert.
                if (RecordCount == 0)
                {
                    // Both names are written inside single quotes, and the four flag values are
                    // written unquoted, exactly as read from the XML. The column order of
                    // TypeGroup must match the INSERT column list.
                    strSQL = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert into ComponentTypeGroup(GroupInternalName,GroupDisplayName,IsHydraulic,IsPneumatic,IsElectrical,IsAccessory) Values('", TypeGroup.Rows[i][0]), "', '"), TypeGroup.Rows[i][1]), "', "), TypeGroup.Rows[i][2]), ", "), TypeGroup.Rows[i][3]), ", "), TypeGroup.Rows[i][4]), ", "), TypeGroup.Rows[i][5]), ") "));
                    command = new OleDbCommand(strSQL, oConn);
                    command.ExecuteNonQuery();
                }
            }

            myDataSet.Dispose();
            myDataSet = null;

            view.Dispose();
            view = null;
            strSQL = null;
            TypeGroup.Dispose();
            TypeGroup = null;

            command.Dispose();
            command = null;


            return true;
        }

        /// <summary>
        /// Each component type is matched against every group, and a group matches when its display
        /// name appears anywhere in the type name, ignoring case. Example: type "Check Valve"
        /// matches a group named "Valve". If several groups match, each update overwrites the last,
        /// so the last match in TypeGroupl wins. An empty display name matches every type.
        /// Exceptions are discarded, and the method returns false on every path.
        /// </summary>
        public bool InsertComponentGroupIDInComponentTable()
        {
            try
            {
                string strSQL = "SELECT ComponentType from ComponentTypes";
                DataTable TypeCompl = new DataTable();

                OleDbCommand command = new OleDbCommand();

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, oConn);
                da.Fill(TypeCompl);
                strSQL = "SELECT ID , GroupDisplayName from ComponentTypeGroup";
                DataTable TypeGroupl = new DataTable();
                da = new OleDbDataAdapter(strSQL, oConn);
                da.Fill(TypeGroupl);

                for (int i = 0; i <= TypeCompl.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= TypeGroupl.Rows.Count - 1; j++)
                    {
                        if (TypeCompl.Rows[i][0].ToString().ToUpper().Contains(TypeGroupl.Rows[j][1].ToString().ToUpper()))
                        {
                            strSQL = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ComponentTypes set ComponentTypeGroupID = ", TypeGroupl.Rows[j][0]), " Where ComponentType = '"), TypeCompl.Rows[i][0].ToString().Replace("'", "''")), "'"));
                            command = new OleDbCommand(strSQL, oConn);
                            command.ExecuteNonQuery();
                        }
                    }
                }


            }
            catch (Exception)
            {
            }


            return false;
        }

        public bool AddColumnToTableComponentTypes()
        {
            // TOP 1 is enough because Fill creates the table's columns even when no row comes
            // back. Those columns show whether ComponentTypeGroupID exists yet.
            string strSQL = "Select TOP 1 * from ComponentTypes";
            DataTable Comptable = new DataTable();
            OleDbDataAdapter daComponent = new OleDbDataAdapter(strSQL, oConn);
            daComponent.Fill(Comptable);
            int i = Comptable.Columns.IndexOf("ComponentTypeGroupID");
            OleDbCommand command = new OleDbCommand();

            // The column is added only when it is missing, so repeated calls change nothing, and
            // the method returns true either way.
            if (i == -1)
            {
                strSQL = "ALTER TABLE ComponentTypes ADD ComponentTypeGroupID " + MComponent.GetDataType("NUMBER");
                command = new OleDbCommand(strSQL, oConn);
                command.ExecuteNonQuery();

                command.Dispose();
                command = null;
                daComponent.Dispose();
                daComponent = null;
                Comptable.Dispose();
                Comptable = null;

            }

            return true;
        }


        public bool InsertValuesOfCompGroupId(string ComponentType, string ComponentGroup)
        {
            // The group is found by display name. When no group matches, ExecuteScalar gives null
            // and Conversions.ToInteger turns it into 0, so the type's ComponentTypeGroupID is set
            // to 0.
            string strSQL = "Select ID from ComponentTypeGroup Where GroupDisplayName= '" + ComponentGroup?.Replace("'", "''") + "'";
            OleDbCommand command = new OleDbCommand(strSQL, oConn);
            int ID = Conversions.ToInteger(command.ExecuteScalar());

            // The type name here is quoted with double quotes, and embedded double quotes are
            // doubled to match that quoting.
            strSQL = "Update ComponentTypes set ComponentTypeGroupID = " + ID + " Where ComponentType=  \"" + ComponentType?.Replace("\"", "\"\"") + "\"";
            command = new OleDbCommand(strSQL, oConn);
            command.ExecuteNonQuery();

            command.Dispose();
            command = null;
            GC.Collect();


            return true;
        }


        public bool UpdateComponentTypesForMultiSelection(string CompTypeName, int CompGroup, int ApplicationId)
        {
            string strSQL;
            OleDbTransaction dbTransaction = null;

            // The type ID is resolved from its name and application, and the update then runs
            // through TransactedCommandExicuteNonQuery, whose result is returned.
            int Comptypeid = GetCompTypeIDFromCompType(CompTypeName, ApplicationId);
            strSQL = "Update ComponentTypes Set ComponentTypeGroupID=" + CompGroup + " Where ComponentTypeID = " + Comptypeid;
            return TransactedCommandExicuteNonQuery(strSQL, "", 0, 0);

        }

        public bool AddColumnInTableCompAccessories()
        {
            // This checks ComponentAccessories the same way AddColumnToTableComponentTypes checks
            // its table, adding an ID counter column only if none exists, and returns true either
            // way.
            string strSQL = "Select TOP 1 * from ComponentAccessories";
            DataTable Comptable = new DataTable();
            OleDbDataAdapter daComponent = new OleDbDataAdapter(strSQL, oConn);
            daComponent.Fill(Comptable);
            int intID = Comptable.Columns.IndexOf("ID");
            OleDbCommand command = new OleDbCommand();

            if (intID == -1)
            {
                strSQL = "ALTER TABLE ComponentAccessories ADD ID " + MComponent.GetDataType("COUNTER");
                command = new OleDbCommand(strSQL, oConn);
                command.ExecuteNonQuery();

                command.Dispose();
                command = null;
                daComponent.Dispose();
                daComponent = null;
                Comptable.Dispose();
                Comptable = null;

            }
            return true;
      
        }

        public bool isDataAlreadyMigratedIn700()
        {
            // This only probes for the ComponentTypeGroupID column. If the column is missing, the
            // query raises an OleDbException and the method returns false. Other exceptions
            // propagate. The connection is opened if it was closed and is left open.
            string strSQL = "select ComponentTypeGroupID From ComponentTypes";
            OleDbCommand command = null;
            try
            {
                if (this.oConn.State == ConnectionState.Closed)
                {
                    oConn.Open();
                }
               
                command = new OleDbCommand(strSQL, this.oConn);
                command.ExecuteScalar();
                return true;
            }
            catch (OleDbException)
            {
                return false;
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                }
                command = null;
            }
        }


        /// <summary>
        /// Inserts ComponentType (defined by user/imported xml) in the COmponent Type table 
        /// </summary>
        /// <param name="compType"></param>
        /// <param name="compGroupID"></param>
        /// <param name="compCode"></param>
        /// <param name="hasSymbol"></param>
        /// <param name="ApplicationId"></param>
        /// <returns></returns>
        public bool InsertComponentTypeManifold(string compType, int compGroupID, string compCode, bool hasSymbol, int ApplicationId)
        {
            OleDbCommand command = new OleDbCommand();
            int executed;
            // The duplicate check matches the name exactly as given, in all lower case or in all
            // upper case, and insertion happens only when none of these exist. compType must not
            // be null, while a null compCode is written as ''.
            string strSQL = "SELECT  Count (*) from ComponentTypes Where ComponentType = '" + compType.Replace("'", "''") + "' OR ComponentType= '" + compType.ToLower().Replace("'", "''") + "' OR ComponentType= '" + compType.ToUpper().Replace("'", "''") + "'";
            command = new OleDbCommand(strSQL, oConn);
            executed = Conversions.ToInteger(command.ExecuteScalar());
            if (executed == 0)
            {
                strSQL = "INSERT INTO ComponentTypes (ComponentType,ComponentCode,HasSymbol,ApplicationID,ComponentTypeGroupID) Values('" + compType.Replace("'", "''") + "','" + compCode?.Replace("'", "''") + "'," + MComponent.GetBooleanValue(hasSymbol) + "," + ApplicationId + ", " + compGroupID + ")";

                // The new type's ID is looked up after the insert. Ten standard properties are
                // then linked to it with order indexes 0 to 9, each resolved from internal name to
                // display name to property ID. The method returns true only when the insert
                // succeeded.
                if (TransactedCommandExicuteNonQuery(strSQL, "", 0, 0))
                {
                    int ID = GetCompTypeIDFromCompType(compType, ApplicationId);
                    LinkPropertytoComponentType(ID,GetPropertyID(GetPropertyDisplayname("ModelCode")),0);
                    LinkPropertytoComponentType(ID,GetPropertyID(GetPropertyDisplayname("BaseModel")),1);
                    LinkPropertytoComponentType(ID,GetPropertyID(GetPropertyDisplayname("PartNumber")),2);
                    LinkPropertytoComponentType(ID,GetPropertyID(GetPropertyDisplayname("Description")),3);
                    LinkPropertytoComponentType(ID,GetPropertyID(GetPropertyDisplayname("Manufacturer")),4);
                    LinkPropertytoComponentType(ID, GetPropertyID(GetPropertyDisplayname("Cost")),5);
                    LinkPropertytoComponentType(ID,GetPropertyID(GetPropertyDisplayname("AssemblyCost")),6);
                    LinkPropertytoComponentType(ID, GetPropertyID(GetPropertyDisplayname("ListPrice")), 7);
                    LinkPropertytoComponentType(ID, GetPropertyID(GetPropertyDisplayname("ItemType")),8);
                    LinkPropertytoComponentType(ID, GetPropertyID(GetPropertyDisplayname("CatalogNumber")),9);
                    return true;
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

        public int GetCompGroupId(string CompGroupInternalName)
        {
            // A group name that does not exist gives a null scalar, which Conversions.ToInteger
            // turns into 0.
            string strSQL = "Select ID from ComponentTypeGroup Where GroupInternalName= '" + CompGroupInternalName?.Replace("'", "''") + "'";
            OleDbCommand command = new OleDbCommand(strSQL, oConn);
            int Id = Conversions.ToInteger(command.ExecuteScalar());
            return Id;
        }
        #region "Added from Product Viewr Developent 90"
        public DataTable GetPumpMount()
        {
            // This returns every row of Pumpmount, ordered by its ID.
            string strSQL = "Select * From Pumpmount order by pumpmountID";
            return FillUsingAdapterAndReturnDataTable(strSQL, "Pumpmount");
        }

        public DataTable GetMotorFrameSize()
        {
            // This returns every frame size row, ordered by ModelCodeID.
            string strSQL = "Select * From ComponentFrameSize order by ModelCodeID";
            return FillUsingAdapterAndReturnDataTable(strSQL, "ComponentFrameSize");
        }

        public DataTable SelectPumpMotorAdaptor(double FTFLength, string Framesize, string pumpmount, int appid)
        {

            //IF Pump /Motor Mount, etc , then either of FTF dim OR Frame-size is allowed to be BLANK !!
            //Query all ComponentType with Group = "MotorPumpAdapter"(AP1290)
            string strSQL = "select C.ModelCodeID,C.ModelCode,C.Description, C.BaseModel, M.Manufacturer from components C,ComponentTypes CT,ComponentTypeGroup CG,Manufacturer M where C.componentTypeID = CT.ComponentTypeID and CT.ComponentTypeGroupID=CG.ID and C.ManufacturerID=M.ManufacturerID and CG.GroupInternalName='MotorPumpAdapter'";
            DataTable dtMotorPumpAdaptor = FillUsingAdapterAndReturnDataTable(strSQL, "Adaptor");

            // The first column of the group's first component type gives the type name, so the
            // group must have at least one component type or Rows[0] throws.
            DataTable dtCompType = GetComponentTypeFromComponentGroup("MotorPumpAdapter");
            string strCompGroup = Conversions.ToString(dtCompType.Rows[0][0]);
            int intComptypeID = GetCompTypeIDFromCompType(strCompGroup, appid);

            // Optional properties of that type are added to the table by ref. This must happen
            // before filtering so that the FTF and frame size values are present.
            PopulateOptionalProperties(ref dtMotorPumpAdaptor, intComptypeID, false);

            //Select FTF and frame size values from all motorpumpadapter
            FilterSearchResultsforPumpMotorAdaptor(ref dtMotorPumpAdaptor, FTFLength.ToString(), Framesize, pumpmount, "");

            return dtMotorPumpAdaptor;

        }
        #endregion
    }
}
