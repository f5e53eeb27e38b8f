/*
 * Reads component, property, document and accessory data from the library database over the shared
 * oConn connection through the class's fill and scalar helpers, and upgrades the
 * ComponentDocuments table so it carries a SortOrder column. The property queries come in two
 * forms. With a SQL library, unit and data-type names are joined inside one query. Otherwise a
 * plain query runs and the private Add helpers fill same-named columns in memory from lookup
 * tables returned by mvarHyDrawGenData. The table upgrade runs every schema change in one
 * transaction and, on failure, rolls back and clears the SortOrderCheckForDocNCAD setting.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Web;
using FenroVel.My;
using HyDrawSystem;

namespace FenroVel
{
    public partial class ComponentData : IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Returns one row per design property, ordered by DisplayName, with the data type's
        /// display name and the unit and unit category for the chosen unit system. The branch
        /// depends on MComponent.UseSQLLibrary, which ModifyCompDocTable also sets.
        /// </summary>
        public DataTable GetDesignPropertyNew(string unittype)
        {
            string sql;
            if (MComponent.UseSQLLibrary)
            {
                // table1 pairs each design property with its data type through an inner join on
                // PropertyTypeID, so a property whose PropertyDataType has no match in
                // PropertyDataType is left out of the result.
                sql = "select table1.* , table2.unit , table2.UnitCategory from";
                sql += " (SELECT  PropertyDataType.DisplayName as PropertyDisplayName , DesignProperties.PropertyID ,DesignProperties.DisplayName, DesignProperties.PropertyDataType, DesignProperties.UnitCategory as UnitCategoryID, DesignProperties.AllowEdit, DesignProperties.DisplayProperty,DesignProperties.ModelPropertyID,DesignProperties.SearchLimit,DesignProperties.SearchOperator ";
                sql += " from DesignProperties , PropertyDataType ";
                sql += " where DesignProperties.PropertyDataType  = PropertyDataType.PropertyTypeID  ) table1 ";
                // A left join keeps properties whose unit category has no matching unit; their
                // Unit and UnitCategory come back null.
                sql += " Left  Join ";
                sql += " (SELECT DesignProperties.PropertyID , Unit.Unit  , UnitCategory.UnitCategory  ";
                sql += " FROM Unit,  Unitcategory ,DesignProperties ";
                // unittype is parsed as a number: "1" selects the imperial unit column, and any
                // other number (for example "2") selects the metric one. Text that is not numeric
                // makes the conversion throw before any query runs.
                if (Conversions.ToDouble(unittype) == 1)
                {
                    sql += " Where Unit.UnitId = Unitcategory.UnitIDImperial and ";
                }
                else
                {
                    sql += " Where Unit.UnitId = Unitcategory.UnitIDMetric and ";
                }
                sql += " UnitCategory.UnitCategoryID = DesignProperties.UnitCategory) table2  ";
                sql += " on table1.PropertyID  = table2.PropertyID ";
                sql += " order by table1.DisplayName  ";
                return FillUsingAdapterAndReturnDataTable(sql, "DesignPropertyInfo");
            }

            // The non-SQL path selects the raw IDs only, and the helpers below add the name and
            // unit columns, so the final column set matches the SQL branch by name.
            string sql2 = " SELECT DesignProperties.PropertyID, DesignProperties.DisplayName, DesignProperties.PropertyDataType, DesignProperties.UnitCategory as UnitCategoryID, DesignProperties.AllowEdit, DesignProperties.DisplayProperty, DesignProperties.ModelPropertyID, DesignProperties.SearchLimit, DesignProperties.SearchOperator ";
            sql2 += " FROM DesignProperties ORDER BY DisplayName ";

            DataTable DT = FillUsingAdapterAndReturnDataTable(sql2, "DesignPropertyInfo");

            // The display name is looked up from the numeric PropertyDataType column and written
            // to a new PropertyDisplayName column, the same name the SQL branch gives its alias.
            AddPropertyDisplayNameToDataTable(DT, "PropertyDisplayName");

            HyDrawSystem.Utilities.EnumUnitType unitEnum;
            // If unittype does not parse as the enum, TryParse leaves unitEnum at the enum's
            // default value, so the units come from whichever system that value selects rather
            // than from an error.
            Enum.TryParse(unittype, out unitEnum);
            AddUnitCatergoryAndUnitToDataTable(DT, unitEnum);
            return DT;
        }


        /// <summary>
        /// Returns the componenttype text of the ComponentTypes row whose ComponentTypeId equals
        /// compID, read with a scalar query.
        /// </summary>
        public string GetModelComponentTypeNew(int ModelCodeID, int compID)
        {
            string sql;
            sql = "Select componenttype";
            sql += " from ComponentTypes";
            sql = sql + " where ComponentTypeId=" + compID.ToString();
            return GetStringValueUsingCommandExecuteScalar(sql);
        }

        /// <summary>
        /// Returns every symbol-to-component link, ordered by ModelCodeID so the rows for one
        /// component sit together.
        /// </summary>
        public DataTable GetLinkedSymbol()
        {
            string sql = "Select SymbolName, ModelCodeID From symbolComponentLink order by ModelCodeID ";
            return FillUsingAdapterAndReturnDataTable(sql, "LinkedSumbols");
        }

        /// <summary>
        /// Lists each document linked to a component, with its file name, description and folder
        /// details. The implicit inner joins drop a document that lacks a description, subfolder or
        /// main folder row.
        /// </summary>
        public DataTable GetAllLinkDocs()
        {
            string sql = "Select ComponentDocuments.ModelCodeID, Document.DocumentID,FileName,Description,FolderName, FolderPath, isWebFolder";
            sql += " From Document, DocumentDescription, ComponentDocuments, DocumentSubFolders, DocumentMainFolders ";
            sql += " Where DocumentDescription.DescriptionID = Document.DescriptionID And Document.DocumentID = ComponentDocuments.DocumentID ";
            sql += " and Document.SubFolderID = DocumentSubFolders.SubFolderID and DocumentSubFolders.FolderId = DocumentMainFolders.FolderID";
            sql += " order by ComponentDocuments.ModelCodeId  ";
            return FillUsingAdapterAndReturnDataTable(sql, "LinkedDocuments");
        }

        /// <summary>
        /// Each row pairs an owning ModelCodeID with the ModelCode of one of its accessories. The
        /// join matches Components on AccessoryModelCodeID, so the code returned is the
        /// accessory's, not the owner's: an owner 10 with accessory 25 yields (10, code of 25).
        /// </summary>
        public DataTable GetAllLinkAccessoryModelCodes()
        {
            string sql = "Select ComponentAccessories.ModelCodeID, ModelCode from Components,ComponentAccessories ";
            sql += " Where  Components.ModelCodeID = ComponentAccessories.AccessoryModelCodeID Order by  ComponentAccessories.ModelCodeID ";
            return FillUsingAdapterAndReturnDataTable(sql, "AccessoryData");
        }

        /// <summary>
        /// Returns the InternalName and DisplayName pair of every Properties row, unordered.
        /// </summary>
        public DataTable GetPropertyInternalAndDisplayNames()
        {
            string sql = "Select InternalName, DisplayName From Properties";
            return FillUsingAdapterAndReturnDataTable(sql, "PropertyDisplayNames");
        }
        /// <summary>
        /// Returns true exactly when the Document table holds at least one row.
        /// </summary>
        public bool IfDocFileCountMoreThanZero()
        {
            string sql = "Select Count (*) from Document";
            int Count = GetIntegerValueUsingCommandExecuteScalar(sql);
            if (Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Probes for the SortOrder column by running a query that names it. Success means the
        /// column exists; an OleDbException from the provider is read as its absence. oConn is not
        /// opened here, so it must already be open.
        /// </summary>
        public bool IsSortOrderExist()
        {
            OleDbTransaction transaction = null;
            OleDbCommand oCommand;
            bool sortOrderExists = false;
            oCommand = new OleDbCommand("SELECT TOP 1 SortOrder FROM ComponentDocuments", oConn);
            try
            {
                oCommand.Transaction = transaction;
                oCommand.ExecuteNonQuery();
                sortOrderExists = true;
            }
            catch (OleDbException)
            {
                sortOrderExists = false;
            }

            return sortOrderExists;
        }

        /// <summary>
        /// Adds SortOrder and ID columns to ComponentDocuments and moves its primary key onto ID,
        /// unless SortOrder is already present. With HydrawUtility null a new utility object is
        /// created; otherwise the one already held in MComponent.outility is used. Any failure
        /// leaves the table unchanged and switches off the SortOrderCheckForDocNCAD setting.
        /// </summary>
        public void ModifyCompDocTable(string DataFolder = "", object HydrawUtility = null)
        {
            bool IgnoreSortOrder = false;
            if (HydrawUtility is null)
                MComponent.outility = new HyDrawLibraryManager_Utility.CUtility();

            // The library mode is copied from the utility before branching, so the choice of
            // branch here and the SQL path of GetDesignPropertyNew both follow it.
            MComponent.UseSQLLibrary = MComponent.outility.UseSQLLibrary;

            if (MComponent.UseSQLLibrary == false) // use .mdb
            {
                OleDbTransaction transaction = null;
                try
                {
                    // The connection is opened inside the outer try, so a failure to open is
                    // caught and ends with IgnoreSortOrder set.
                    if (oConn.State == ConnectionState.Closed)
                        oConn.Open();

                    // Start a transaction
                    transaction = oConn.BeginTransaction();

                    // Check if the SortOrder column already exists in the ComponentDocuments table
                    bool sortOrderExists = false; ;
                    OleDbCommand oCommand;

                    // The probe runs inside the transaction, because a command on a connection
                    // with an active transaction must be enlisted in it.
                    oCommand = new OleDbCommand("SELECT TOP 1 SortOrder FROM ComponentDocuments", oConn);

                    try
                    {
                        oCommand.Transaction = transaction;
                        oCommand.ExecuteNonQuery();
                        sortOrderExists = true;
                    }
                    catch (OleDbException)
                    {
                        sortOrderExists = false;
                    }

                    // Only make changes to table if the sort order does no already exist
                    if (sortOrderExists == false)
                    {
                        // A table can hold only one primary key, so the existing key must be
                        // removed before the new key on ID can be added.
                        oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments DROP CONSTRAINT PrimaryKey", oConn);
                        oCommand.Transaction = transaction;
                        oCommand.ExecuteNonQuery();

                        OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM ComponentDocuments", oConn);
                        adapter.SelectCommand.Transaction = transaction;
                        DataTable componentDocumentsSchema = new DataTable();
                        // FillSchema reads the table's key information from the source, so
                        // PrimaryKey shows whether the drop above took effect.
                        adapter.FillSchema(componentDocumentsSchema, SchemaType.Source);

                        // Try once more to get the primary key removed
                        if (componentDocumentsSchema.PrimaryKey.Length > 0)
                        {
                            oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments DROP CONSTRAINT PrimaryKey", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                            adapter.FillSchema(componentDocumentsSchema, SchemaType.Source);

                            // The key survived the second drop, so the upgrade is abandoned. The
                            // return still runs the finally block, which saves the cleared
                            // setting.
                            if (componentDocumentsSchema.PrimaryKey.Length > 0)
                            {
                                transaction.Rollback();
                                transaction.Dispose();
                                IgnoreSortOrder = true;
                                return;
                            }
                        }

                        try
                        {
                            // Access syntax needs the COLUMN keyword here; the SQL Server branch
                            // uses ADD without it.
                            oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments ADD COLUMN SortOrder INT;", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }

                        try
                        {
                            // Existing rows get the new column as null, so each one is given
                            // SortOrder 0 to start from.
                            oCommand = new OleDbCommand("UPDATE ComponentDocuments SET SortOrder = 0;", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }

                        // Add an autonumber column to the table
                        try
                        {
                            // AUTOINCREMENT makes ID an Access counter column, which then serves
                            // as the new key.
                            oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments ADD COLUMN ID AUTOINCREMENT;", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }

                        // Add the new primary key
                        try
                        {
                            oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments ADD CONSTRAINT PK_ComponentDocuments PRIMARY KEY (ID);", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }

                        // A final probe inside the transaction confirms that SortOrder can be read
                        // before committing; failure rolls everything back.
                        oCommand = new OleDbCommand("SELECT TOP 1 SortOrder FROM ComponentDocuments", oConn);
                        try
                        {
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                            sortOrderExists = true;
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }
                    }

                    // Commit the transaction
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The transaction may still be null if opening the connection or starting the
                    // transaction failed.
                    if (transaction is not null)
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                    }
                    IgnoreSortOrder = true;
                }
                finally
                {
                    if (transaction is not null)
                        transaction.Dispose();

                    // The finally block runs after every return above, so each failed step ends
                    // here with the setting switched off and saved.
                    if (IgnoreSortOrder == true)
                    {
                        // Turning this setting off records that the document sort order cannot be
                        // used with this library.
                        FenroVel.My.MySettings.Default.SortOrderCheckForDocNCAD = false;
                        My.MySettings.Default.Save();
                    }
                }
            }
            else
            {
                if (oConn.State == ConnectionState.Closed)
                    oConn.Open();

                // Here the connection is opened and the transaction begun outside the try, so a
                // failure at either step goes to the caller and does not change the setting.
                var transaction = oConn.BeginTransaction();
                try
                {
                    // SQL Server reports column existence through INFORMATION_SCHEMA. A count of 0
                    // means SortOrder is missing, and 1 means it exists and the table is left
                    // alone.
                    string checkColumnQuery = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'ComponentDocuments' AND COLUMN_NAME = 'SortOrder'";
                    var checkColumnCommand = new OleDbCommand(checkColumnQuery, oConn);
                    checkColumnCommand.Transaction = transaction;
                    int columnExists = Convert.ToInt32(checkColumnCommand.ExecuteScalar());

                    if (columnExists == 0)
                    {
                        // Column does not exist, so alter the table
                        OleDbCommand oCommand = new OleDbCommand("Alter Table ComponentDocuments Drop CONSTRAINT [ComponentDocuments$PrimaryKey]", oConn);
                        // The bracketed constraint name is the key name this branch expects on
                        // ComponentDocuments; if no constraint has that name the command throws,
                        // and the outer catch rolls back.
                        oCommand.Transaction = transaction;
                        oCommand.ExecuteNonQuery();

                        OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM ComponentDocuments", oConn);
                        adapter.SelectCommand.Transaction = transaction;
                        DataTable componentDocumentsSchema = new DataTable();
                        adapter.FillSchema(componentDocumentsSchema, SchemaType.Source);

                        // Try once more to get the primary key removed
                        if (componentDocumentsSchema.PrimaryKey.Length > 0)
                        {
                            // Same retry as in the Access branch: a second drop attempt, then a
                            // fresh schema read to check whether any key remains.
                            oCommand = new OleDbCommand("Alter Table ComponentDocuments Drop CONSTRAINT [ComponentDocuments$PrimaryKey]", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                            adapter.FillSchema(componentDocumentsSchema, SchemaType.Source);

                            if (componentDocumentsSchema.PrimaryKey.Length > 0)
                            {
                                transaction.Rollback();
                                transaction.Dispose();
                                IgnoreSortOrder = true;
                                return;
                            }
                        }

                        try
                        {
                            // T-SQL adds a column without the COLUMN keyword.
                            oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments ADD SortOrder INT;", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }

                        try
                        {
                            // Existing rows start with a null SortOrder, so each one is set to 0.
                            oCommand = new OleDbCommand("UPDATE ComponentDocuments SET SortOrder = 0;", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }

                        // Add an identity column to the table
                        try
                        {
                            // IDENTITY(1,1) numbers the existing rows from 1 in steps of 1 and
                            // keeps numbering new rows, which gives the new primary key unique
                            // values.
                            oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments ADD ID INT IDENTITY(1,1);", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }

                        // Add the new primary key
                        try
                        {
                            oCommand = new OleDbCommand("ALTER TABLE ComponentDocuments ADD CONSTRAINT PK_ComponentDocuments PRIMARY KEY (ID);", oConn);
                            oCommand.Transaction = transaction;
                            oCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            transaction.Dispose();
                            IgnoreSortOrder = true;
                            return;
                        }
                    }
                    // This branch commits without a final probe, since the INFORMATION_SCHEMA
                    // check has already established whether the column exists.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception from the count query or a constraint drop lands here, undoes
                    // every change made so far and marks the sort order as unusable.
                    transaction.Rollback();
                    transaction.Dispose();
                    IgnoreSortOrder = true;
                }
                finally
                {
                    transaction.Dispose();
                    // As in the Access branch, early returns reach this block too, so every
                    // failure path clears and saves the setting.
                    if (IgnoreSortOrder == true)
                    {
                        FenroVel.My.MySettings.Default.SortOrderCheckForDocNCAD = false;
                        My.MySettings.Default.Save();
                    }
                }
            }
        }
        #endregion

        #region Method: GetModelPropertyDataTable

        /// <summary>
        /// Returns one row per entry in Properties with PropertyID, DisplayName, the data type's
        /// display name in PropertyDataType, and Unit and UnitCategory for the given unit system.
        /// The static UseSQLInHyDraw picks whether the joins happen in SQL or in memory.
        /// </summary>
        public DataTable GetModelPropertyDataTable(HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            string sql;
            if (UseSQLInHyDraw)
            {
                // table1 holds each property with its data type name, and table2 holds the unit
                // and category name for each property under the chosen system. The left join keeps
                // properties that have no unit, with null Unit and UnitCategory.
                sql = "  Select table1.PropertyID , table1.DisplayName ,table1.PropertyDataType ,table2.Unit , table2.UnitCategory from";
                sql += " (SELECT properties.PropertyID,properties.DisplayName , PropertyDataType.DisplayName as PropertyDataType ";
                sql += " from PropertyDataType , Properties where PropertyDataType.PropertyTypeID = Properties.PropertyDataType) table1 ";
                sql += " LEFT JOIN ";
                sql += " (SELECT Properties.PropertyID , Unit.Unit , UnitCategory.UnitCategory FROM Unit,  Unitcategory , Properties";
                // Only Imperial reads UnitIDImperial; every other enum value falls to the metric
                // column.
                if (UnitType == HyDrawSystem.Utilities.EnumUnitType.Imperial)
                {
                    sql += " Where Unit.UnitId = Unitcategory.UnitIDImperial and ";
                }
                else
                {
                    sql += " Where Unit.UnitId = Unitcategory.UnitIDMetric and ";
                }
                sql += "UnitCategory.UnitCategoryID = Properties.UnitCategory) table2 ";
                sql += " ON table1.PropertyID = table2.PropertyID ";
                sql += " order by table1.DisplayName ";
                return FillUsingAdapterAndReturnDataTable(sql, "ModelProperty");
            }

            // The data type ID is aliased PropertyDataTypeID so that the one-argument helper can
            // write the type's display name into a new column called PropertyDataType, the same
            // name the SQL branch uses.
            string sql2 = "SELECT PropertyID, DisplayName, PropertyDataType as PropertyDataTypeID, UnitCategory AS UnitCategoryID FROM Properties ORDER BY DisplayName";

            DataTable DT = FillUsingAdapterAndReturnDataTable(sql2, "ModelProperty");

            AddPropertyDisplayNameToDataTable(DT);

            // The unit helper reads UnitCategoryID, which is why UnitCategory is aliased to that
            // name in the query above.
            AddUnitCatergoryAndUnitToDataTable(DT, UnitType);

            return DT;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds a PropertyType column holding the type name for each row's numeric
        /// PropertyDataType. A duplicate PropertyTypeID in the lookup table makes Dictionary.Add
        /// throw, and a row whose type ID is not in the lookup keeps a null PropertyType.
        /// </summary>
        private void AddPropertyTypeToDataTable(DataTable dtProperties)
        {
            DataTable dtPropertyTypes = this.mvarHyDrawGenData.GetPropertiesType();

            Dictionary<int, string> dicPropertyTypes = new Dictionary<int, string>();

            foreach (DataRow dr in dtPropertyTypes.Rows)
            {
                // Building a dictionary first makes each row lookup constant time instead of
                // scanning the type table once per property.
                dicPropertyTypes.Add(Convert.ToInt32(dr["PropertyTypeID"]), dr["PropertyType"].ToString());
            }

            DataColumn col = dtPropertyTypes.Columns["PropertyType"];

            // The new column takes the source column's data type, so the values copied in need no
            // conversion.
            dtProperties.Columns.Add("PropertyType", col.DataType);

            foreach (DataRow dr in dtProperties.Rows)
            {
                // Field<int> throws if PropertyDataType is null, so each row must carry a type ID.
                int PropertyDataType = dr.Field<int>("PropertyDataType");

                if (dicPropertyTypes.ContainsKey(PropertyDataType))
                {
                    dr["PropertyType"] = dicPropertyTypes[PropertyDataType];
                }
            }
        }
        /// <summary>
        /// Reads the numeric PropertyDataTypeID of each row and writes the matching type display
        /// name into a new PropertyDataType column. Rows whose ID has no match keep a null value
        /// there.
        /// </summary>
        private void AddPropertyDisplayNameToDataTable(DataTable dtProperties)
        {
            DataTable dtPropertyDisplayName = this.mvarHyDrawGenData.GetPropertiesType();

            Dictionary<int, string> dicPropertyTypes = new Dictionary<int, string>();

            foreach (DataRow dr in dtPropertyDisplayName.Rows)
            {
                dicPropertyTypes.Add(Convert.ToInt32(dr["PropertyTypeID"]), dr["DisplayName"].ToString());
            }

            DataColumn col = dtPropertyDisplayName.Columns["DisplayName"];
            // The column is created here, so dtProperties must not already contain a column named
            // PropertyDataType; adding a duplicate name throws.
            dtProperties.Columns.Add("PropertyDataType", col.DataType);

            foreach (DataRow dr in dtProperties.Rows)
            {
                // The source ID must be non-null, because Field<int> throws on a null value.
                int PropertyDataType = dr.Field<int>("PropertyDataTypeID");

                if (dicPropertyTypes.ContainsKey(PropertyDataType))
                {
                    dr["PropertyDataType"] = dicPropertyTypes[PropertyDataType];
                }
            }
        }

        /// <summary>
        /// Same lookup as the one-argument overload, except that it reads the ID from
        /// PropertyDataType and writes the display name into the column named by columnName;
        /// GetDesignPropertyNew passes PropertyDisplayName.
        /// </summary>
        private void AddPropertyDisplayNameToDataTable(DataTable dtProperties, string columnName)
        {
            DataTable dtPropertyDisplayName = this.mvarHyDrawGenData.GetPropertiesType();

            Dictionary<int, string> dicPropertyTypes = new Dictionary<int, string>();

            foreach (DataRow dr in dtPropertyDisplayName.Rows)
            {
                dicPropertyTypes.Add(Convert.ToInt32(dr["PropertyTypeID"]), dr["DisplayName"].ToString());
            }

            DataColumn col = dtPropertyDisplayName.Columns["DisplayName"];
            // columnName must not already exist in dtProperties, or Columns.Add throws.
            dtProperties.Columns.Add(columnName, col.DataType);

            foreach (DataRow dr in dtProperties.Rows)
            {
                int PropertyDataType = dr.Field<int>("PropertyDataType");

                if (dicPropertyTypes.ContainsKey(PropertyDataType))
                {
                    dr[columnName] = dicPropertyTypes[PropertyDataType];
                }
            }
        }

        /// <summary>
        /// Adds UnitCategory and Unit text columns by mapping each row's UnitCategoryID through the
        /// categories that mvarHyDrawGenData returns for unitType. For example, a row with
        /// UnitCategoryID 3 takes the UnitCategory and Unit text from the category row whose ID is
        /// 3.
        /// </summary>
        private void AddUnitCatergoryAndUnitToDataTable(DataTable dtProperties, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            // The category table already carries the default unit for the requested system, so a
            // single lookup table supplies both new columns.
            DataTable dtCategories = mvarHyDrawGenData.GetCategoriesWithDefaultUnits(unitType);

            Dictionary<int, string> dicUnitCategories = new Dictionary<int, string>();

            Dictionary<int, string> dicUnits = new Dictionary<int, string>();

            foreach (DataRow dr in dtCategories.Rows)
            {
                int UnitCategoryID = Convert.ToInt32(dr["UnitCategoryID"]);

                // Both dictionaries share the same key, and a duplicate UnitCategoryID in the
                // category table makes Add throw.
                dicUnitCategories.Add(UnitCategoryID, dr["UnitCategory"].ToString());

                dicUnits.Add(UnitCategoryID, dr["Unit"].ToString());
            }

            // Each new column copies the data type of its source column, so values move across
            // unchanged.
            dtProperties.Columns.Add("UnitCategory", dtCategories.Columns["UnitCategory"].DataType);

            dtProperties.Columns.Add("Unit", dtCategories.Columns["Unit"].DataType);

            foreach (DataRow dr in dtProperties.Rows)
            {
                // Rows with a null UnitCategoryID keep a null unit category and unit.
                if (dr.IsNull("UnitCategoryID"))
                    continue;
                // The null check above must come first, because Field<int> throws on a null value.
                int UnitCategoryID = dr.Field<int>("UnitCategoryID");

                // A category ID missing from the lookup leaves both new columns null for that row.
                if (dicUnitCategories.ContainsKey(UnitCategoryID))
                {
                    dr["UnitCategory"] = dicUnitCategories[UnitCategoryID];
                }

                if (dicUnits.ContainsKey(UnitCategoryID))
                {
                    dr["Unit"] = dicUnits[UnitCategoryID];
                }
            }
        }
        /// <summary>
        /// Like the category helper, but it adds Unit and UnitPrecision columns and reads the
        /// category ID from a column named UnitCategory rather than UnitCategoryID.
        /// </summary>
        private void AddUnitAndUnitPrecisionToDataTable(DataTable dtProperties, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            DataTable dtCategories = mvarHyDrawGenData.GetCategoriesWithDefaultUnits(unitType);

            Dictionary<int, string> dicUnitPrecision = new Dictionary<int, string>();

            Dictionary<int, string> dicUnits = new Dictionary<int, string>();

            foreach (DataRow dr in dtCategories.Rows)
            {
                int UnitCategoryID = Convert.ToInt32(dr["UnitCategoryID"]);

                dicUnitPrecision.Add(UnitCategoryID, dr["UnitPrecision"].ToString());

                dicUnits.Add(UnitCategoryID, dr["Unit"].ToString());
            }

            dtProperties.Columns.Add("Unit", dtCategories.Columns["Unit"].DataType);

            dtProperties.Columns.Add("UnitPrecision", dtCategories.Columns["UnitPrecision"].DataType);

            foreach (DataRow dr in dtProperties.Rows)
            {
                if (dr.IsNull("UnitCategory"))
                    continue;
                // The null check above skips rows with no category, which keep null Unit and
                // UnitPrecision.
                int UnitCategoryID = dr.Field<int>("UnitCategory");

                if (dicUnitPrecision.ContainsKey(UnitCategoryID))
                {
                    dr["UnitPrecision"] = dicUnitPrecision[UnitCategoryID];
                }

                if (dicUnits.ContainsKey(UnitCategoryID))
                {
                    dr["Unit"] = dicUnits[UnitCategoryID];
                }
            }
        }
        /// <summary>
        /// Adds only a Unit column, mapped from each row's UnitCategory ID through the default
        /// units for unitType. Rows with a null or unmatched category keep a null Unit.
        /// </summary>
        private void AddUnitToDataTable(DataTable dtProperties, HyDrawSystem.Utilities.EnumUnitType unitType)
        {
            DataTable dtCategories = mvarHyDrawGenData.GetCategoriesWithDefaultUnits(unitType);

            Dictionary<int, string> dicUnits = new Dictionary<int, string>();

            foreach (DataRow dr in dtCategories.Rows)
            {
                int UnitCategoryID = Convert.ToInt32(dr["UnitCategoryID"]);

                dicUnits.Add(UnitCategoryID, dr["Unit"].ToString());
            }

            dtProperties.Columns.Add("Unit", dtCategories.Columns["Unit"].DataType);

            foreach (DataRow dr in dtProperties.Rows)
            {
                // Field<int> below would throw on a null category, so those rows are skipped
                // first.
                if (dr.IsNull("UnitCategory"))
                    continue;
                int UnitCategoryID = dr.Field<int>("UnitCategory");

                if (dicUnits.ContainsKey(UnitCategoryID))
                {
                    dr["Unit"] = dicUnits[UnitCategoryID];
                }
            }
        }

        #endregion

        private static string PrevLibName = string.Empty;
        public static bool IsHyDrawCall = false;
        /// <summary>
        /// Static, so one value is shared by every ComponentData instance and selects the query
        /// path of GetModelPropertyDataTable for all of them.
        /// </summary>
        public static bool UseSQLInHyDraw = false;
    }
}
