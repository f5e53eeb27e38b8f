/*
 * Adds and maintains catalogue records through an OLE DB connection (oConn): model and design
 * property definitions with their backing tables, accessory and document links, document
 * descriptions, and document main folders and subfolders. Multi-step writes open one transaction
 * and pass it to CommandExicuteNonQuery for each statement, then commit only if the required
 * statements succeed. Single writes go through the TransactedCommandExicuteNonQuery overloads,
 * which open the connection if it is closed, wrap the statement in its own transaction and report
 * success as a bool. Lookup-backed inserts check for an existing row, insert only when the lookup
 * gives 0, then look up again to return the stored ID.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using HyDrawSystem;
using HyDrawSystem.Utilities;
using System.Windows.Forms;

namespace FenroVel
{
	public partial class ComponentData : IDisposable
	{
		/// <summary>
		/// Returns the display name on success and string.Empty on any failure. Example: if
		/// GetLastModelPropertyIDUsed returns 7 and Name is blank, the internal name is
		/// "Property8", the tables are "Property8" and "ComponentProperty8", and the display name
		/// is the localized "Property" text followed by " 8". If Name is "Max Flow", the internal
		/// and table names become "MaxFlow" and "ComponentMaxFlow", and "Max Flow" is kept as the
		/// display name.
		/// </summary>
		public string InsertModelProperty(string DataType, int UnitCategoryID = 0, bool CreateMasterValueTable = false, string Name = "")
		{
			string strStatement;
			int iLastID = GetLastModelPropertyIDUsed() + 1;
			string name = "Property" + iLastID.ToString();

			if (!string.IsNullOrEmpty(Name.Trim().ToString()))
			{
				name = Name.Replace(" ", string.Empty);
			}
			else
			{
				Name = oResManager.GetString("Property") + " " + iLastID.ToString();
			}

			string TableName = name;
			string LinkedTableName = "Component" + TableName;
			// The type ID is looked up from the caller's DataType before the lines below replace
			// DataType with a SQL column type, so this order must be kept.
			int PropertyTypeIndex = mvarHyDrawGenData.GetPropDataTypeID(DataType);
			int UnitIndex = UnitCategoryID;
			// Only "Text" and "Yes/No" are mapped through GetDataType; any other DataType string
			// is placed into the CREATE TABLE statement unchanged as the column type.
			if (DataType == "Text")
				DataType = MComponent.GetDataType("TEXT(100)");
			else if (DataType == "Yes/No")
				DataType = MComponent.GetDataType("LOGICAL");

			OleDbTransaction ole_trans = null;

			// The connection is not opened here, so a closed connection makes BeginTransaction
			// throw and the method returns string.Empty before anything is written.
			try
			{
				ole_trans = oConn.BeginTransaction();
			}
			catch (Exception)
			{
				return string.Empty;
			}

			strStatement = "Insert Into Properties(InternalName,DisplayName,PropertyDataType,UnitCategory,AllowEdit,DisplayProperty,UserData,InternalFieldName,ExternalFieldName,TableName,LinkedTableName, UseMasterList)";
			// The two branches differ only in the N prefix on the display-name literal, which
			// makes it a Unicode string literal in SQL Server syntax.
			if (MComponent.UseSQLLibrary)
			{
				strStatement = strStatement + " Values(" + MComponent.AddQuotes(name) + ",N" + MComponent.AddQuotes(Name.ToString()) + "," + PropertyTypeIndex.ToString() + "," + UnitIndex.ToString() + ", " + MComponent.GetBooleanValue(true).ToString() + " , " + MComponent.GetBooleanValue(false).ToString() + " , " + MComponent.GetBooleanValue(false).ToString() + " ," + MComponent.AddQuotes(name) + "," + MComponent.AddQuotes(name) + "," + MComponent.AddQuotes(TableName) + "," + MComponent.AddQuotes(LinkedTableName) + "," + MComponent.GetBooleanValue(CreateMasterValueTable).ToString() + ")";
			}
			else
			{
				strStatement = strStatement + " Values(" + MComponent.AddQuotes(name) + "," + MComponent.AddQuotes(Name.ToString()) + "," + PropertyTypeIndex.ToString() + "," + UnitIndex.ToString() + ", " + MComponent.GetBooleanValue(true).ToString() + " , " + MComponent.GetBooleanValue(false).ToString() + " , " + MComponent.GetBooleanValue(false).ToString() + " ," + MComponent.AddQuotes(name) + "," + MComponent.AddQuotes(name) + "," + MComponent.AddQuotes(TableName) + "," + MComponent.AddQuotes(LinkedTableName) + "," + MComponent.GetBooleanValue(CreateMasterValueTable).ToString() + ")";
			}
			if (CommandExicuteNonQuery(strStatement, ole_trans))
			{
				// With a master list, the linked table stores an ID column named after the
				// property plus "ID", and the values live in a separate table; without one, the
				// linked table stores the value itself in a column of the mapped type.
				if (CreateMasterValueTable)
				{
					strStatement = "CREATE TABLE " + LinkedTableName + " (" + "ModelCodeID " + MComponent.GetDataType("long") + " PRIMARY KEY" + "," + name + "ID " + MComponent.GetDataType("long") + ")";
				}
				else
				{
					strStatement = "CREATE TABLE " + LinkedTableName + " (" + "ModelCodeID " + MComponent.GetDataType("long") + "  PRIMARY KEY" + "," + name + " " + DataType + " )";
				}
				if (CommandExicuteNonQuery(strStatement, ole_trans))
				{
					if (CreateMasterValueTable)
					{
						// The master value table gets a COUNTER primary key, ID, plus one value
						// column named after the property.
						strStatement = "CREATE TABLE " + TableName + "(" + "ID " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, " + "  " + name + " " + DataType + " )";
						if (CommandExicuteNonQuery(strStatement, ole_trans))
						{
							// The counter moves from iLastID - 1 to iLastID only if it still holds
							// the value read at the start, for example from 7 to 8. The result of
							// this update is not checked before the commit.
							strStatement = "Update LastUsedPropertyID Set LastModelPropId = " + iLastID.ToString() + " Where LastModelPropId = " + (iLastID - 1).ToString();
							CommandExicuteNonQuery(strStatement, ole_trans);
							ole_trans.Commit();
							ole_trans.Dispose();
							return Name;
						}
						else
						{
							ole_trans.Rollback();
							ole_trans.Dispose();
							return string.Empty;
						}
					}
					else
					{
						strStatement = "Update LastUsedPropertyID Set LastModelPropId = " + iLastID.ToString() + " Where LastModelPropId = " + (iLastID - 1).ToString();
						CommandExicuteNonQuery(strStatement, ole_trans);
						ole_trans.Commit();
						ole_trans.Dispose();
						return Name;
					}
				}
				else
				{
					ole_trans.Rollback();
					ole_trans.Dispose();
					return string.Empty;
				}

			}
			else
			{
				ole_trans.Rollback();
				ole_trans.Dispose();
				return string.Empty;
			}
		}

		/// <summary>
		/// Works like the table-creating part of InsertModelProperty, but for a Properties row that
		/// already exists. It sets that row's table names, creates the tables, and returns the
		/// internal name rather than the display name. It does not advance the LastUsedPropertyID
		/// counter. A blank Name falls back to "Property" plus the next ID.
		/// </summary>
		public string CreateModelPropTables(string DataType, bool CreateMasterList, string Name)
		{
			string strStatement;
			int iLastID = GetLastModelPropertyIDUsed() + 1;
			string name = "Property" + iLastID.ToString();

			if (!string.IsNullOrEmpty(Name.Trim().ToString()))
			{
				name = Name.Replace(" ", string.Empty);
			}

			string TableName = name;
			string LinkedTableName = "Component" + TableName;
			OleDbTransaction ole_trans = null;
			try
			{
				ole_trans = oConn.BeginTransaction();
			}
			catch (Exception)
			{
				return string.Empty;
			}

			if (DataType == "Text")
				DataType = MComponent.GetDataType("TEXT(100)");
			else if (DataType == "Yes/No")
				DataType = MComponent.GetDataType("LOGICAL");
			// The row is matched by InternalName and its names are quoted directly into the
			// statement. If no row matches, the update can still succeed, and the tables are
			// created anyway.
			strStatement = "Update  Properties set TableName = '" + name + "' , LinkedTableName = 'Component" + name + "' Where InternalName = '" + name + "'";
			if (CommandExicuteNonQuery(strStatement, ole_trans))
			{
				if (CreateMasterList)
				{
					strStatement = "CREATE TABLE " + LinkedTableName + " (" + "ModelCodeID " + MComponent.GetDataType("long") + "  PRIMARY KEY" + "," + name + "ID " + MComponent.GetDataType("long") + " )";
				}
				else
				{
					strStatement = "CREATE TABLE " + LinkedTableName + " (" + "ModelCodeID " + MComponent.GetDataType("long") + "  PRIMARY KEY" + "," + name + " " + DataType + " )";
				}
				if (CommandExicuteNonQuery(strStatement, ole_trans))
				{
					if (CreateMasterList)
					{
						// Runs only in master-list mode; if creating this table fails, the whole
						// transaction is rolled back, including the Properties update and the
						// linked table.
						strStatement = "CREATE TABLE " + TableName + " (" + "ID" + "   " + MComponent.GetDataType("COUNTER") + " CONSTRAINT PrimaryKey PRIMARY KEY, " + "  " + name + " " + DataType + " )";
						if (CommandExicuteNonQuery(strStatement, ole_trans))
						{
							ole_trans.Commit();
							ole_trans.Dispose();
							return name;
						}
						else
						{
							ole_trans.Rollback();
							ole_trans.Dispose();
							return string.Empty;
						}
					}
					else
					{
						// Without a master list, the linked table is the only table needed, so the
						// transaction commits here.
						ole_trans.Commit();
						ole_trans.Dispose();
						return name;
					}

				}
				else
				{
					ole_trans.Rollback();
					ole_trans.Dispose();
					return string.Empty;
				}


			}
			else
			{
				ole_trans.Rollback();
				ole_trans.Dispose();
				return string.Empty;
			}
		}

		/// <summary>
		/// Always uses the next design-property ID for both names. The stored data type is the ID
		/// for the localized "Text" resource string. The method returns the display name, or
		/// string.Empty if the transaction cannot begin or the insert fails.
		/// </summary>
		public string InsertDesignProperty(string DataType, int UnitCategoryID = 0)
		{
			string strStatement;
			int iLastID = GetLastDesignPropertyIDUsed() + 1;
			string Name = "DesignProperty" + iLastID.ToString();
			string DisplayName = oResManager.GetString("DesignProperty") + " " + iLastID.ToString();
			int PropertyTypeIndex = mvarHyDrawGenData.GetPropDataTypeID(oResManager.GetString("Text"));
			strStatement = "Insert Into DesignProperties(InternalName,DisplayName,PropertyDataType,UnitCategory,AllowEdit,DisplayProperty)";

			if (MComponent.UseSQLLibrary)
			{
				strStatement = strStatement + " Values(" + MComponent.AddQuotes(Name) + ",N" + MComponent.AddQuotes(DisplayName) + "," + PropertyTypeIndex.ToString() + "," + UnitCategoryID.ToString() + ", " + MComponent.GetBooleanValue(true).ToString() + ", " + MComponent.GetBooleanValue(false).ToString() + ")";
			}
			else
			{
				strStatement = strStatement + " Values(" + MComponent.AddQuotes(Name) + "," + MComponent.AddQuotes(DisplayName) + "," + PropertyTypeIndex.ToString() + "," + UnitCategoryID.ToString() + ", " + MComponent.GetBooleanValue(true).ToString() + ", " + MComponent.GetBooleanValue(false).ToString() + ")";
			}
			// The statement is built before the transaction begins, so a failure to begin returns
			// string.Empty and nothing is run.
			OleDbTransaction ole_trans = null;
			try
			{
				ole_trans = oConn.BeginTransaction();
			}
			catch (Exception)
			{
				return string.Empty;
			}
			if (CommandExicuteNonQuery(strStatement, ole_trans))
			{
				// Same compare-and-advance pattern as the model counter, but on LastDesignPropID;
				// its result does not affect the commit.
				strStatement = "Update LastUsedPropertyID Set LastDesignPropID = " + iLastID.ToString() + " Where LastDesignPropID = " + (iLastID - 1).ToString();
				CommandExicuteNonQuery(strStatement, ole_trans);
				ole_trans.Commit();
				ole_trans.Dispose();
				return DisplayName;
			}
			else
			{
				ole_trans.Rollback();
				ole_trans.Dispose();
				return string.Empty;
			}
		}

		/// <summary>
		/// An existing link only has its Qty replaced, through UpdateAccessoryQty, in its own
		/// transaction. A new link is inserted and the result of that insert is returned.
		/// </summary>
		public bool InsertAccessoryLink(int modelCodeID, int AccessoryID, int Qty = 1)
		{
			string strStatement;
			if (IsAcceessoryLinkedToModel(AccessoryID, modelCodeID))
			{
				UpdateAccessoryQty(modelCodeID, AccessoryID, Qty);
			}
			else
			{
				strStatement = "Insert Into ComponentAccessories(ModelCodeID,AccessoryModelCodeID, Qty) Values(" + modelCodeID.ToString() + "," + AccessoryID.ToString() + "," + Qty.ToString() + ")";
				return TransactedCommandExicuteNonQuery(strStatement, "");
			}

			return false;
		}

		public bool InsertDocsLink(int modelCodeID, int DocsID, int ComponentDocFileID, int Index)
		{
			string strStatement;
			// ComponentDocFileID is used only on the update path; a new link stores just the
			// model, the document and Index as SortOrder.
			if (IsDocumentLinkedToModel(DocsID, modelCodeID)==false)
			{
				strStatement = "Insert into ComponentDocuments (ModelCodeID,DocumentID,SortOrder) Values(" + modelCodeID.ToString() + "," + DocsID.ToString() + "," + Index.ToString() + ")";
				// Passing "" selects the string overload that commits on its own, not the overload
				// that takes an OleDbTransaction.
				return TransactedCommandExicuteNonQuery(strStatement, "");
			}
			else
			{
				UpdateLinkDocData(DocsID.ToString(), modelCodeID, ComponentDocFileID, Index);

			}

			return false;
		}

        /// <summary>
        /// Resolves or creates the description, main folder and subfolder IDs first, then inserts
        /// the Document row that refers to them. Each of these steps commits on its own, so a
        /// failed final insert leaves any newly created description or folder rows in place.
        /// </summary>
        public bool InsertDocuments(string FileName, string description, string subFolder, string mainFolder, bool isWebFolder)
		{
			string strStatement;
			// Single quotes are doubled because the file name is placed inside a quoted SQL
			// literal.
			FileName = FileName.Replace("'", "''");

			int descId = InsertDocsDescription(description);
			int docsSubFolderId = 0;
			// The main folder is resolved first because the subfolder lookup and insert need its
			// ID.
			int docsMainFolderId = InsertDocsMainFolder(mainFolder, isWebFolder);
			docsSubFolderId = InsertDocsSubFolder(subFolder, docsMainFolderId);

			if (MComponent.UseSQLLibrary)
			{
				strStatement = "Insert Into Document(FileName,DescriptionID,SubFolderId) Values(N'" + FileName + "'," + descId.ToString() + "," + docsSubFolderId.ToString() + ")";
			}
			else
			{
				strStatement = "Insert Into Document(FileName,DescriptionID,SubFolderId) Values('" + FileName + "'," + descId.ToString() + "," + docsSubFolderId.ToString() + ")";
			}
			return TransactedCommandExicuteNonQuery(strStatement, "");

		}

		/// <summary>
		/// Returns the ID of the description, creating the row when the first lookup gives 0. The
		/// ID always comes from a second lookup, so the insert result itself is not used.
		/// </summary>
		public int InsertDocsDescription(string description)
		{

			int descId = GetDocsDescriptionId(description);
			if (descId == 0)
			{
                string strStatement;
                if (MComponent.UseSQLLibrary)
                {
                    strStatement = "Insert Into DocumentDescription(Description) Values(N'" + description.Replace("'", "''") + "')";
                }
                else
                {
                    strStatement = "Insert Into DocumentDescription(Description) Values('" + description.Replace("'", "''") + "')";
                }

                TransactedCommandExicuteNonQuery(strStatement, "");
			}

			descId = GetDocsDescriptionId(description);
			return descId;
		}

		/// <summary>
		/// Replaces Qty rather than adding to it; a pair that does not exist updates no rows.
		/// </summary>
		public bool UpdateAccessoryQty(int modelCodeID, int AccessoryID, int Qty = 1)
		{
			string strStatement;
			strStatement = "Update ComponentAccessories set Qty = " + Qty.ToString() + " where AccessoryModelCodeID = " + AccessoryID.ToString() + " and ModelCodeID = " + modelCodeID.ToString();
			return TransactedCommandExicuteNonQuery(strStatement, "");
		}

		public bool UpdateDocsDescription(string oldDescription, string description)
		{
			string strStatement;
			// Matches on the old description text, so every row with that text is renamed.
			strStatement = "Update DocumentDescription Set Description ='" + description.Replace("'", "''") + "' where Description ='" + oldDescription.Replace("'", "''") + "'";
			return TransactedCommandExicuteNonQuery(strStatement, "");
		}

		public bool DeleteDocsDescription(string description)
		{
			string strStatement;
			strStatement = "Delete from DocumentDescription where Description ='" + description.Replace("'", "''") + "'";
			return TransactedCommandExicuteNonQuery(strStatement, "");
		}

        public bool DeleteDocsRootFolder(int FolderID)
        {
            string strStatement;
            strStatement = "Delete from DocumentMainFolders Where FolderID=" + FolderID.ToString();
            // The outcome comes from GetBooleanValueUsingCommandExecuteScalar, not from a
            // transacted non-query like the other writes here.
            return GetBooleanValueUsingCommandExecuteScalar(strStatement);

        }

        public bool DeleteDocsSubFolder(int ID)
        {
            string strStatement;
            strStatement = "Delete from DocumentSubFolders Where SubFolderID=" + ID.ToString();
            return GetBooleanValueUsingCommandExecuteScalar(strStatement);

        }

        /// <summary>
        /// Resolves the path to a folder ID first, then deletes by that ID in the same way as the
        /// integer overload.
        /// </summary>
        public bool DeleteDocsRootFolder(string mainFolderPath)
        {
            int mainFolderID = GetDocsMainFolderID(mainFolderPath);
            string strStatement;
            strStatement = "Delete from DocumentMainFolders Where FolderID=" + mainFolderID.ToString();
            return GetBooleanValueUsingCommandExecuteScalar(strStatement);

        }

        public int InsertDocsMainFolder(string mainFolderPath, bool isWebFolder)
		{
			int mainFolderID = GetDocsMainFolderID(mainFolderPath);
			if (mainFolderID == 0)
			{
				string strStatement;
				strStatement = "Insert into DocumentMainFolders(FolderPath,isWebFolder) Values(?," + MComponent.GetBooleanValue(isWebFolder).ToString() + ")";
				using (OleDbCommand oleDbCommand = new OleDbCommand(strStatement))
				{
					oleDbCommand.Parameters.Add("@FolderPath", OleDbType.VarWChar).Value = mainFolderPath;
					TransactedCommandExicuteNonQuery(oleDbCommand);
				}
			}

			mainFolderID = GetDocsMainFolderID(mainFolderPath);
			return mainFolderID;
		}

		public bool UpdateDocsMainFolder(string OldFolderPath, string NewFolderPath)
		{
			int Id = GetDocsMainFolderID(OldFolderPath);
			// A path that is not found returns false without running an update.
			if (Id != 0)
			{
				string strStatement;
				strStatement = "Update DocumentMainFolders Set FolderPath ='" + NewFolderPath.Replace("'", "''") + "' where FolderPath ='" + OldFolderPath.Replace("'", "''") + "'";
				return TransactedCommandExicuteNonQuery(strStatement, "");
			}
			return false;
		}

		/// <summary>
		/// Same lookup, insert and lookup pattern as InsertDocsMainFolder, keyed on both the
		/// subfolder name and its main folder ID, so the same name can exist under different main
		/// folders.
		/// </summary>
		public int InsertDocsSubFolder(string SubFolder, int mainFolderID)
		{
			int subFolderId = GetDocSubFolderID(SubFolder, mainFolderID);
			if (subFolderId == 0)
			{
				string strStatement;
				strStatement = "Insert into DocumentSubFolders(FolderName,FolderID) Values(?," + mainFolderID.ToString() + ")";

				using (OleDbCommand oleDbCommand = new OleDbCommand(strStatement))
				{
					oleDbCommand.Parameters.Add("@FolderName", OleDbType.VarWChar).Value = SubFolder;
					TransactedCommandExicuteNonQuery(oleDbCommand);
				}
			}
			subFolderId = GetDocSubFolderID(SubFolder, mainFolderID);
			return subFolderId;
		}

		/// <summary>
		/// Sets the caller's command's Connection and Transaction and commits after it runs. The
		/// caller keeps ownership of the command and disposes it. Only OleDbException is caught and
		/// turned into false after a rollback; other exceptions propagate.
		/// </summary>
		private bool TransactedCommandExicuteNonQuery(OleDbCommand oleDbCommand)
		{
			OleDbTransaction ole_trans = null;
			try
			{
				if (oConn.State == ConnectionState.Closed)
				{
					oConn.Open();
				}
				ole_trans = oConn.BeginTransaction();
				oleDbCommand.Connection = oConn;
				oleDbCommand.Transaction = ole_trans;
				oleDbCommand.ExecuteNonQuery();
				ole_trans.Commit();
				ole_trans.Dispose();
				return true;
			}
			catch (OleDbException)
			{
				if (ole_trans != null)
				{
					ole_trans.Rollback();
					ole_trans.Dispose();
				}
				return false;
			}
		}

		/// <summary>
		/// Runs under the caller's transaction and never commits or rolls back, leaving that to the
		/// caller; an OleDbException becomes false.
		/// </summary>
		private bool TransactedCommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
		{
			try
			{
				OleDbCommand oleDbCommand = new OleDbCommand(sqlCommandText, oConn);
				oleDbCommand.Transaction = oledbtrans;
				oleDbCommand.ExecuteNonQuery();
				return true;
			}
			catch (OleDbException)
			{
				return false;
			}
		}

		/// <summary>
		/// Opens the connection if needed and runs one statement in its own transaction. When
		/// displayName is non-empty and dataType is non-zero, the error code of an OleDbException
		/// picks the response: the first two listed codes show a text-length message using
		/// maxLength, then roll back and return false; the third rolls back and returns true. With
		/// the default arguments, any OleDbException rolls back and returns false.
		/// </summary>
		private bool TransactedCommandExicuteNonQuery(string sqlCommandText, string displayName = "", int dataType = 0, int maxLength = 0)
		{
			OleDbCommand oleDbCommand;
			OleDbTransaction ole_trans = null;
			try
			{
				if (oConn.State == ConnectionState.Closed)
				{
					oConn.Open();
				}
				ole_trans = oConn.BeginTransaction();
				oleDbCommand = new OleDbCommand(sqlCommandText, oConn);
				oleDbCommand.Transaction = ole_trans;
				oleDbCommand.ExecuteNonQuery();
				ole_trans.Commit();
				ole_trans.Dispose();
				return true;
			}
			catch (OleDbException oledb_ex)
			{
				// Both sides are evaluated because & does not short-circuit; the result is the
				// same as with && here.
				if (!string.IsNullOrEmpty(displayName) & dataType != 0)
				{
					if (oledb_ex.ErrorCode == -2147217833 || oledb_ex.ErrorCode == -2147217913)
					{
						Microsoft.VisualBasic.Interaction.MsgBox(oResManager.GetString("TextLengthOf") + displayName + oResManager.GetString("ExceedsTheCharacterLimitOf") + maxLength.ToString() + ".", Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, oResManager.GetString("SaveToLibrary"));
					}
					else if (oledb_ex.ErrorCode == -2147217900)
					{
						ole_trans.Rollback();
						ole_trans.Dispose();
						return true;
					}
				}
				ole_trans.Rollback();
				ole_trans.Dispose();
				return false;
			}
		}

		/// <summary>
		/// The step used for each statement inside the multi-step transactions above; it does not
		/// open the connection and leaves rollback to the caller when it returns false.
		/// </summary>
		private bool CommandExicuteNonQuery(string sqlCommandText, OleDbTransaction oledbtrans)
		{
			try
			{
				OleDbCommand oleDbCommand = new OleDbCommand(sqlCommandText, oConn);
				oleDbCommand.Transaction = oledbtrans;
				oleDbCommand.ExecuteNonQuery();
				return true;
			}
			catch (OleDbException)
			{
				return false;
			}
		}

		/// <summary>
		/// Calls SaveAccessory for each accessory in order; a null or empty collection skips the
		/// loop, and results from SaveAccessory are not collected.
		/// </summary>
		public bool SaveAccessories(Accessories oAccesris, string Application, EnumUnitType UnitType)
		{
			if (oAccesris != null)
			{
				if (oAccesris.Count > 0)
				{
					foreach (Accessory oAccessory in oAccesris)
					{
						SaveAccessory(oAccessory, Application, UnitType);
					}
				}
			}

			return false;
		}
	}

}
