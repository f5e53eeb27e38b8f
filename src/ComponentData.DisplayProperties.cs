/*
 * Reads and writes the tables behind display properties, their component-type links and the
 * ordered property lists of component types. It builds SQL text and hands it to shared
 * ComponentData helpers that run scalar queries, fill DataTables or execute non-queries. A display
 * property is a DisplayProperties row whose parts live in DisplayPropertyInfo ordered by
 * PropIndex, and ComponentDisplayProperties records which component types show it. Model and
 * design properties link to component types through ComponentProperties and
 * ComponentDesignProperties, each row carrying a SortKey that the insert methods shift to open a
 * slot. The MComponent.UseSQLLibrary flag decides whether text literals get the N prefix that SQL
 * Server reads as Unicode.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using FenroVel;
using System.Data;
using System.Data.OleDb;
using HyDrawSystem;

namespace FenroVel
{
    
    public partial class ComponentData : IDisposable
    {
            
        //Function to return the display name
        public string GetDisplayPropertyDisplayName(string InternalName)
        {
            string sQuery = Constants.vbNullString;
            // Doubling each single quote keeps the name inside the quoted literal, so Pump's is
            // sent as Pump''s and still matches the stored InternalName.
            sQuery = "Select DisplayName From DisplayProperties where  InternalName='" + InternalName?.Replace("'", "''") + "'";
            return GetStringValueUsingCommandExecuteScalar(sQuery);
        }
        /// <summary>
        /// Inserts one ComponentDisplayProperties row and passes oTrans on to the executor so the
        /// insert joins the caller's transaction. The VALUES list puts ComponentTypeID first and
        /// displayPropID second, the reverse of the parameter order. isVisible is written as
        /// whatever MComponent.GetBooleanValue turns the flag into.
        /// </summary>
        public object LinkDisplayPropertyToComponent(int displayPropID, int ComponentTypeID, bool isVisible, OleDbTransaction oTrans)
        {
            string sQuery = Constants.vbNullString;
            sQuery = "Insert Into ComponentDisplayProperties(ComponentTypeID,PropertyID,isVisible) Values(" + ComponentTypeID.ToString() + "," + displayPropID.ToString() + "," + MComponent.GetBooleanValue(isVisible).ToString() + ")";
            return TransactedCommandExicuteNonQuery(sQuery, oTrans);
        }

        //Insert a link between display property and component type
        public object LinkDisplayPropertyToComponent(int displayPropID, int ComponentTypeID, bool isVisible)
        {
            // Builds the same insert as the transactional overload, but the executor receives an
            // empty string in place of an OleDbTransaction.
            string sQuery = Constants.vbNullString;
            sQuery = "Insert Into ComponentDisplayProperties(ComponentTypeID,PropertyID,isVisible) Values(" + ComponentTypeID.ToString() + "," + displayPropID.ToString() + "," + MComponent.GetBooleanValue(isVisible).ToString() + ")";
            return TransactedCommandExicuteNonQuery(sQuery, "");
        }

        /// <summary>
        /// Builds exactly the same ComponentDisplayProperties insert as the non-transactional
        /// LinkDisplayPropertyToComponent and executes it the same way, with an empty string
        /// instead of a transaction.
        /// </summary>
        public object AddComponentDisplayProperty(int displayPropID, int ComponentTypeID, bool isVisible)
        {
            string sQuery = Constants.vbNullString;
            sQuery = "Insert Into ComponentDisplayProperties(ComponentTypeID,PropertyID,isVisible) Values(" + ComponentTypeID.ToString() + "," + displayPropID.ToString() + "," + MComponent.GetBooleanValue(isVisible).ToString() + ")";
            return TransactedCommandExicuteNonQuery(sQuery, "");
        }


        /*
    'This function will insert into the DisplayPropertyInfo all the properties that are linked to 
    'DisplayProperty.For example : MaterialofConstruction and Air implies  MaterialofConstruction Air, where
    'MaterialofConstruction and Air are design properties linked to Display Property MaterialofConstruction 
    */
     
        //Function to insert the Properties liked to DisplayProperty
        public object AddDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex, OleDbTransaction oTrans)
        {
            string sQuery;
            // With UseSQLLibrary set, Prefix and Suffix get an N before their quoted text so SQL
            // Server treats them as Unicode literals; otherwise the same statement is built
            // without the N. Both boolean columns go through GetBooleanValue. PropIndex fixes this
            // part's position within the display property, and GetDisplayPropertyInfo later sorts
            // by it.
            if (MComponent.UseSQLLibrary) sQuery = "Insert Into DisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID.ToString() + "," + PropertyID.ToString() + "," + MComponent.GetBooleanValue(isDesignProp).ToString() + ",N" + MComponent.AddQuotes(Prefix) + ",N" + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex.ToString() + ")";else
                sQuery = "Insert Into DisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID.ToString() + "," + PropertyID.ToString() + "," + MComponent.GetBooleanValue(isDesignProp).ToString() + "," + MComponent.AddQuotes(Prefix) + "," + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex.ToString() + ")";
            // oTrans is handed on so the part row is written within the caller's transaction,
            // alongside any other statements issued under it.
            return TransactedCommandExicuteNonQuery(sQuery, oTrans);
        }

        /// <summary>
        /// Builds the same insert as the transactional overload and runs it with an empty string
        /// instead of a transaction.
        /// </summary>
        public object AddDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex)
        {
            string sQuery;
            if (MComponent.UseSQLLibrary) sQuery = "Insert Into DisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID.ToString() + "," + PropertyID.ToString() + "," + MComponent.GetBooleanValue(isDesignProp).ToString() + ",N" + MComponent.AddQuotes(Prefix) + ",N" + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex.ToString() + ")";
            else
                sQuery = "Insert Into DisplayPropertyInfo(DisplayPropID,PropertyID,isDesignProperty,Prefix,Suffix,ShowUnit,PropIndex) Values(" + displayPropID.ToString() + "," + PropertyID.ToString() + "," + MComponent.GetBooleanValue(isDesignProp).ToString() + "," + MComponent.AddQuotes(Prefix) + "," + MComponent.AddQuotes(Suffix) + "," + MComponent.GetBooleanValue(ShowUnit) + "," + PropIndex.ToString() + ")";
            return TransactedCommandExicuteNonQuery(sQuery,"");
        }

        //'This function will insert a display property into the DisplayProperty table
        public object AddDisplayProperty(string Name, string IntName, OleDbTransaction oTrans)
        {
            string sQuery;
            // InternalName is quoted without the N prefix in both branches, while DisplayName gets
            // N when UseSQLLibrary is set, so only the display text is sent as a Unicode literal.
            // PropertyID is not in the column list, so the row receives whatever ID the database
            // assigns. DeleteDisplayProperty later resolves that ID from the name through
            // GetDisplayPropertyID.
            if(MComponent.UseSQLLibrary) sQuery = "Insert Into DisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + ",N" + MComponent.AddQuotes(Name) + ")"; 
            else  sQuery = "Insert Into DisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(Name) + ")"; 
            return TransactedCommandExicuteNonQuery(sQuery, oTrans);
        }

        /// <summary>
        /// Non-transactional twin of the overload above; the executor receives an empty string in
        /// place of a transaction.
        /// </summary>
        public object AddDisplayProperty(string Name, string IntName)
        {
            string sQuery;
            if(MComponent.UseSQLLibrary)
                sQuery = "Insert Into DisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + ",N" + MComponent.AddQuotes(Name) + ")"; 
            else
                sQuery = "Insert Into DisplayProperties(InternalName,DisplayName) Values(" + MComponent.AddQuotes(IntName) + "," + MComponent.AddQuotes(Name) + ")"; 
            return TransactedCommandExicuteNonQuery(sQuery,"");
        }

        /// <summary>
        /// Changes only DisplayName of the row whose PropertyID matches; InternalName stays as
        /// inserted, so lookups by internal name keep working after a rename. An ID with no row
        /// makes the update touch nothing.
        /// </summary>
        public object UpdateDisplayProperty(string Name, int PropertyID)
        {
            string sQuery;
            if(MComponent.UseSQLLibrary)
                sQuery = "Update DisplayProperties Set DisplayName =N" + MComponent.AddQuotes(Name) + " where PropertyID =" + PropertyID.ToString(); 
            else
                sQuery = "Update DisplayProperties Set DisplayName =" + MComponent.AddQuotes(Name) + " where PropertyID =" + PropertyID.ToString(); 
            return TransactedCommandExicuteNonQuery(sQuery,"");
        }

        //Get All the components that has this property as its property
        public DataTable GetComponentsWithProperty(int PropertyID)
        {
            // Returns one ComponentTypeId per ComponentProperties row that links the model
            // property. Without DISTINCT, a type linked twice appears twice.
            string sQuery = "Select ComponentTypeId FROM  ComponentProperties Where PropertyId= " + PropertyID.ToString();
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentsWithDesignProperty");
        }

        //Get all the components that has this design property as its property
        public DataTable GetComponentsWithDesignProperty(int DesignPropertyID)
        {
            // Runs the same lookup against ComponentDesignProperties, the table that links design
            // properties to component types.
            string sQuery = "Select ComponentTypeId FROM  ComponentDesignProperties Where PropertyId= " + DesignPropertyID.ToString();
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentsWithDesignProperty");
        }

        //This function checks if the DisplayProperty is linked to a perticular component type or not
        public bool IsDisplayPropertyLinkedToComponentType(int comptypeID, int PropertyID)
        {
            // Counts link rows for the component type and property pair; any count above zero,
            // duplicates included, yields true.
            string sQuery = "Select Count(*) From ComponentDisplayProperties where  ComponentTypeID =" + comptypeID.ToString() + " and PropertyID = " + PropertyID.ToString();
            int count = GetIntegerValueUsingCommandExecuteScalar(sQuery);
            if (count == 0) return false;
            else
                return true;
        }
        
        //Function to return all the components types with display properties 
        public DataTable GetComponentDisplayPropertiesNew()
        {
            // Reads every link row without a filter, so callers get all component types together
            // with their display property IDs and the ComponentTypeID, PropertyID and isVisible
            // columns that the insert methods write.
            string sQuery = "Select * From ComponentDisplayProperties";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentDisplayProperties");
        }

        //Function to update the display property
        public object UpdateDisplayPropertyInfo(int displayPropID, int PropertyID, bool isDesignProp, string Prefix, string Suffix, bool ShowUnit, int PropIndex)
        {
            string sQuery;
            // The row is found by DisplayPropID and PropIndex, so this rewrites the part at that
            // position and cannot move it; PropertyID, isDesignProperty, Prefix, Suffix and
            // ShowUnit are all replaced. Prefix and Suffix are quoted inline with doubled single
            // quotes, for example 5' becomes 5'', and they get the N prefix under UseSQLLibrary.
            if (MComponent.UseSQLLibrary)
                sQuery = "Update DisplayPropertyInfo Set PropertyID = " + PropertyID.ToString() + ",isDesignProperty =" + MComponent.GetBooleanValue(isDesignProp).ToString() + ",Prefix =N'" + Prefix?.Replace("'", "''") + "',Suffix =N'" + Suffix?.Replace("'", "''") + "',ShowUnit =" + MComponent.GetBooleanValue(ShowUnit) + " where DisplayPropID = " + displayPropID.ToString() + " and PropIndex =" + PropIndex.ToString(); 
            else
                sQuery = "Update DisplayPropertyInfo Set PropertyID = " + PropertyID.ToString() + ",isDesignProperty =" + MComponent.GetBooleanValue(isDesignProp).ToString() + ",Prefix ='" + Prefix?.Replace("'", "''") + "',Suffix ='" + Suffix?.Replace("'", "''") + "',ShowUnit =" + MComponent.GetBooleanValue(ShowUnit) + " where DisplayPropID = " + displayPropID.ToString() + " and PropIndex =" + PropIndex.ToString(); 
            return TransactedCommandExicuteNonQuery(sQuery,"");
        }

        //Delete display Property from the DisplayProperties table
        public bool DeleteDisplayProperty(string PropName)
        {
            // The name is resolved to an ID first, and only a positive ID leads to any delete, so
            // an unknown name changes nothing.
            int displayPropID = GetDisplayPropertyID(PropName);
            if (displayPropID > 0)
            {
                // Dependent rows go first: component-type links, then the DisplayPropertyInfo
                // parts, and the DisplayProperties row last. Once all three steps have run, no
                // link or part row refers to the deleted ID.
                DeleteDisplayPropertyCompTypelink(displayPropID);
                DeleteDisplayPropertyInfo(displayPropID);
                string sQuery = "Delete From DisplayProperties where PropertyID = " + displayPropID.ToString();
                TransactedCommandExicuteNonQuery(sQuery,"");
            }
            return false;
        }
        //Delete Display Property Information from the DisplayPropertyInfo Table
        public bool DeleteDisplayPropertyInfo(int DisplayPropID, int PropertyIndex)
        {
            // Removes only the part at one PropIndex. The remaining parts keep their indexes, so
            // deleting index 1 of 0, 1, 2 leaves 0 and 2.
            string sQuery = "Delete From DisplayPropertyInfo where DisplayPropID = " + DisplayPropID.ToString() + " and PropIndex =" + PropertyIndex.ToString();
            TransactedCommandExicuteNonQuery(sQuery,"");
            return false;
        }
        //Delete Display Property Information from the DisplayPropertyInfo Table
        public bool DeleteDisplayPropertyInfo(int DisplayPropID)
        {
            // Removes every part of the display property regardless of PropIndex.
            // DeleteDisplayProperty calls this before it removes the parent row.
            string sQuery = "Delete From DisplayPropertyInfo where DisplayPropID = " + DisplayPropID.ToString();
            TransactedCommandExicuteNonQuery(sQuery, "");
            return false;
        }
    

        //Checks to see if the DisplayPropertyInfo Exists
        public bool DisplayPropertyInfoExist(int DisplayPropID, int PropertyIndex)
        {
            string sQuery = "Select * From DisplayPropertyInfo where DisplayPropID = " + DisplayPropID.ToString() + " and PropIndex =" + PropertyIndex.ToString();
            int count = GetIntegerValueUsingCommandExecuteScalar(sQuery);
            if (count == 0) return false;
            else
                return true;
        }
        
        //Function to return the DisplayPropertyInfo
        public DataTable GetDisplayPropertyInfo(int displayPropID)
        {
            // Sorting by PropIndex returns the parts in composition order, so parts stored with
            // indexes 2, 0, 1 come back as 0, 1, 2.
            string sQuery = "Select * From DisplayPropertyInfo where DisplayPropID = " + displayPropID.ToString()+ " order by PropIndex";
            return FillUsingAdapterAndReturnDataTable(sQuery, "DisplayPropertyInfo");
        }

        //Insert new ModelProperty link to the existing componentType
        public bool InsertModelPropertyLinktoComponentType(int compTypeID, int propertyID, int BelowPropertyID)
        {
            string sQuery = Constants.vbNullString;
            int sortKey;
            // A BelowPropertyID of zero means append: sortKey takes the current highest SortKey,
            // and the new row is stored one above it, so a highest key of 7 gives 8.
            if (BelowPropertyID == 0) //Add it to end of parameter list
            {
                sortKey = GetMaxSortKey(compTypeID);
            }
            else
            {
                // Otherwise the new row goes directly after BelowPropertyID, and every row with a
                // larger SortKey moves up by one to free the slot. With keys 1 to 4 and the anchor
                // at 2, rows 3 and 4 become 4 and 5 and the new link gets 3.
                sortKey = GetModelPropertySortKey(compTypeID, BelowPropertyID);
                DataTable dt =  GetModelPropertiesBelowSortKey(compTypeID,  sortKey);
                foreach (DataRow dr in dt.Rows)
                {
                    int propID = Conversions.ToInteger(dr["PropertyID"]);
                    int sKey = Conversions.ToInteger(dr["SortKey"]);
                    UpdateModelPropertySortKey(compTypeID, propID,sKey + 1);
                }
            }
            // Both paths store sortKey + 1, so sortKey holds the key that the new row follows, not
            // the new row's own key.
            sQuery = "Insert Into ComponentProperties(ComponentTypeId,PropertyID,SortKey) Values(" + compTypeID.ToString() + "," + propertyID.ToString() + "," + (sortKey + 1).ToString() + ")";
            return TransactedCommandExicuteNonQuery(sQuery, "");
        }

        public DataTable GetModelPropertiesBelowSortKey(int compTypeID, int sortKey )
        {
            // The strict greater-than leaves the anchor row itself unshifted and returns only the
            // later rows of this component type.
            string sQuery = "Select PropertyID, SortKey  from ComponentProperties Where SortKey >" + sortKey.ToString() + " and ComponentTypeID =" + compTypeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sQuery, "ModelProperties");
        }

        /// <summary>
        /// Design-property twin of InsertModelPropertyLinktoComponentType. It runs the same
        /// append-or-shift scheme against ComponentDesignProperties with the design sort-key
        /// helpers; for example, appending after a highest key of 3 stores 4.
        /// </summary>
        public bool InsertDesignPropertyLinktoComponentType(int compTypeID, int propertyID, int BelowPropertyID)
        {
            string sQuery = Constants.vbNullString;
            int sortKey;
            if (BelowPropertyID == 0) //Add it to end of parameter list
            {
                sortKey = GetMaxDesignPropertySortKey(compTypeID);
            }
            else
            {
                sortKey = GetDesignPropertySortKey(compTypeID, BelowPropertyID);
                DataTable dt = GetDesignPropertiesBelowSortKey(compTypeID, sortKey);
                foreach (DataRow dr in dt.Rows)
                {
                    int propID = Conversions.ToInteger(dr["PropertyID"]);
                    int sKey = Conversions.ToInteger(dr["SortKey"]);
                    UpdateDesignPropertySortKey(compTypeID, propID, sKey + 1);
                }
            }
            sQuery = "Insert Into ComponentDesignProperties(ComponentTypeId,PropertyID,SortKey) Values(" + compTypeID.ToString() + "," + propertyID.ToString() + "," + (sortKey + 1).ToString() + ")";
            return TransactedCommandExicuteNonQuery(sQuery, "");
        }

        public DataTable GetDesignPropertiesBelowSortKey(int compTypeID, int sortKey)
        {
            // Uses the same strict greater-than selection as the model version, over the
            // design-property links of one component type.
            string sQuery = "Select PropertyID, SortKey from ComponentDesignProperties Where SortKey >" + sortKey.ToString() + " and ComponentTypeID =" + compTypeID.ToString();
            return FillUsingAdapterAndReturnDataTable(sQuery, "ModelProperties");
        }

        ///This function will return the component types which are not Linked to perticular model property
        public DataTable GetComponentTypesNotLinkedToModelPropertyWithSubSystem(int applicationID, int PropertyID, bool IsSubsystems)
        {
            // Lists the application's component types that have the given IsSubsystems flag and no
            // ComponentProperties row for the property, sorted by name. The subquery's parenthesis
            // is closed by the text appended two statements later.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes where ApplicationID = " + applicationID.ToString() + " and IsSubsystems =" + MComponent.GetBooleanValue(IsSubsystems).ToString();
            sQuery = sQuery + " and ComponentTypeID NOT IN (Select ComponentTypeID from ComponentProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }

        /// <summary>
        /// Runs the same NOT IN selection without the IsSubsystems filter, so subsystem and
        /// non-subsystem types both appear.
        /// </summary>
        public DataTable GetComponentTypesNotLinkedToModelProperty(int applicationID, int PropertyID)
        {
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes where ApplicationID = " + applicationID.ToString();
            sQuery = sQuery + " and ComponentTypeID NOT IN (Select ComponentTypeID from ComponentProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }

        //Get Component Types Linked to a Perticular Model Property
        public DataTable GetComponentTypesLinkedToModelPropertyWithSubsystem(int applicationID, int PropertyID, bool IsSubSystem)
        {
            // Uses IN instead of NOT IN with the same application and IsSubsystems filters,
            // returning the types that do have a ComponentProperties row for the property.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes where ApplicationID = " + applicationID.ToString() + " and IsSubsystems =" + MComponent.GetBooleanValue(IsSubSystem).ToString();
            sQuery = sQuery + " and ComponentTypeID  IN (Select ComponentTypeID from ComponentProperties where PropertyID = " + PropertyID .ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }
        /// <summary>
        /// IN counterpart of GetComponentTypesNotLinkedToModelProperty, filtered by application
        /// only.
        /// </summary>
        public DataTable GetComponentTypesLinkedToModelProperty(int applicationID, int PropertyID)
        {
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes where ApplicationID = " + applicationID.ToString();
            sQuery = sQuery + " and ComponentTypeID  IN (Select ComponentTypeID from ComponentProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }

        //Get Component Types Not Linked to a Perticular Model Property
        public DataTable GetComponentTypesNotLinkedToModelPropertyWithSubsystemHasSymbol(int applicationID, int PropertyID, bool IsSubSystem, bool HasSymbol)
        {
            // Adds a HasSymbol filter on top of the application and IsSubsystems filters before
            // excluding types linked to the model property.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes where ApplicationID = " + applicationID.ToString() + " and IsSubsystems =" + MComponent.GetBooleanValue(IsSubSystem).ToString() + " and HasSymbol =" + MComponent.GetBooleanValue(HasSymbol).ToString();
            sQuery = sQuery + " and ComponentTypeID NOT IN (Select ComponentTypeID from ComponentProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }
        //Get Component Types Linked to a Perticular Model Property
        public DataTable GetComponentTypesLinkedToModelPropertyWithSubsystemHasSymbol(int applicationID, int PropertyID, bool IsSubSystem, bool HasSymbol)
        {
            // IN counterpart of the HasSymbol variant above, returning only linked types that
            // match both flags.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes where ApplicationID = " + applicationID.ToString() + " and IsSubsystems =" + MComponent.GetBooleanValue(IsSubSystem).ToString() + " and HasSymbol =" + MComponent.GetBooleanValue(HasSymbol).ToString();
            sQuery = sQuery + " and ComponentTypeID  IN (Select ComponentTypeID from ComponentProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }


        //Get Component Types Linked to a Perticular Design Property
        public DataTable GetComponentTypesLinkedToDesignPropertyWithSubSystem(int applicationID, int PropertyID, bool IsSubSystem)
        {
            // The design-property lists require HasSymbol to equal GetBooleanValue(true), so a
            // type without a symbol is never listed here even when linked. The subquery reads
            // ComponentDesignProperties instead of ComponentProperties.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes "+
                " Where HasSymbol = " + MComponent.GetBooleanValue(true).ToString() + " and ApplicationID = " + applicationID.ToString() + " and IsSubsystems =" + MComponent.GetBooleanValue(IsSubSystem).ToString();
            sQuery = sQuery + " and ComponentTypeID IN (Select ComponentTypeID from ComponentDesignProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }
        public DataTable GetComponentTypesLinkedToDesignProperty(int applicationID, int PropertyID)
        {
            // Same linked design-property list as above, without the IsSubsystems filter.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes " +
                " Where HasSymbol = " + MComponent.GetBooleanValue(true).ToString() + " and ApplicationID = " + applicationID.ToString();
            sQuery = sQuery + " and ComponentTypeID IN (Select ComponentTypeID from ComponentDesignProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }
        public DataTable GetComponentTypesNotLinkedToDesignPropertyWithSubSystem(int applicationID, int PropertyID, bool IsSubsystems)
        {
            // NOT IN over ComponentDesignProperties, still limited to types with a symbol, so a
            // symbol-less type shows up in neither the linked nor the unlinked design lists.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes "+
                " Where HasSymbol = " + MComponent.GetBooleanValue(true).ToString() + " and ApplicationID = " + applicationID.ToString() + " and IsSubsystems =" + MComponent.GetBooleanValue(IsSubsystems).ToString();
            sQuery = sQuery + " and ComponentTypeID NOT IN (Select ComponentTypeID from ComponentDesignProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }
        public DataTable GetComponentTypesNotLinkedToDesignProperty(int applicationID, int PropertyID)
        {
            // Unlinked design-property types for the application, with IsSubsystems ignored.
            string sQuery = "Select ComponentTypes.ComponentTypeID, ComponentTypes.ComponentType from ComponentTypes " +
                " Where HasSymbol = " + MComponent.GetBooleanValue(true).ToString() + " and ApplicationID = " + applicationID.ToString();
            sQuery = sQuery + " and ComponentTypeID NOT IN (Select ComponentTypeID from ComponentDesignProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentTypes");
        }


        //This function will return the count of component types that are not linked to the model property
        public int ComponentTypesNotLinkedToModelPropertyCount(int PropertyID)
        {
            // No ApplicationID filter is applied, so this counts unlinked types across all
            // applications and can exceed the row count that
            // GetComponentTypesNotLinkedToModelProperty gives for one application.
            string sQuery = "Select Count(*) from ComponentTypes where ComponentTypeID NOT IN";
            sQuery = sQuery + " (Select ComponentTypeID from ComponentProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) ";
            return GetIntegerValueUsingCommandExecuteScalar(sQuery);
        }
        public int ComponentTypesNotLinkedToDesignPropertyCount(int PropertyID)
        {
            // Works like the model count but only over types with a symbol, matching the HasSymbol
            // rule of the design-property lists.
            string sQuery = "Select Count(*) from ComponentTypes where  HasSymbol = " + MComponent.GetBooleanValue(true).ToString()+" and ComponentTypeID NOT IN";
            sQuery = sQuery + " (Select ComponentTypeID from ComponentDesignProperties where PropertyID = " + PropertyID.ToString();
            sQuery += " ) ";
            return GetIntegerValueUsingCommandExecuteScalar(sQuery);
        }

        //Function to get allType
        public System.Data.DataTable GetAllComponentType()
        {
            // Returns every component type of every application with its HasSymbol flag, sorted by
            // name.
            string sQuery = "Select ComponentTypeID,ComponentType,HasSymbol From ComponentTypes";
            sQuery += " order by ComponentType";
            return FillUsingAdapterAndReturnDataTable(sQuery, "ComponentType");
        }

        //Get the symbols linked to the perticular part number
        public DataTable GetSymbolNamesFromPartNumber(string PartNumber)
        {
            // Matches PartNumber exactly, unlike the LIKE prefix match in
            // GetLinkedCompDataByPartNumber. DISTINCT folds repeated symbol and library pairs when
            // several models share the part number.
            string sQuery = "Select Distinct SymbolName, LibraryID From symbolComponentLink ";
            sQuery += " Where ModelCodeId IN(Select ModelCodeID From ComponentPartNumber ";
            sQuery = sQuery + " Where ComponentPartNumber.PartNumber = '" + PartNumber?.Replace("'", "''") + "')";
            return FillUsingAdapterAndReturnDataTable(sQuery, "SymbolName");
        }


        //Overloaded function
        public DataTable GetModelsLinkedByPartNumber(int ComponentTypeId, string manufacturer, string PartNumber, string[] SearchCriteria, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SearchCondition)
        {
            // Wraps the single manufacturer in a one-element array, which the array overload
            // handles in its single-manufacturer branch.
            string[] manufacturers = new string[] { manufacturer };
            return GetModelsLinkedByPartNumber(ComponentTypeId, manufacturers, PartNumber, SearchCriteria, ApplicationID, UnitType, SearchCondition);
        }

        public DataTable GetModelsLinkedByPartNumber(int ComponentTypeId, string[] manufacturers, string PartNumber, string[] SearchCriteria, int ApplicationID, HyDrawSystem.Utilities.EnumUnitType UnitType, string[] SearchCondition)
        {
            // sConstraint collects the model-code and component-type conditions, while
            // manufacturer conditions go straight into sQuery. Both end up after the join
            // condition.
            string sConstraint = string.Empty;
            string sQuery = "SELECT ModelCodeID, ModelCode, Manufacturer, Description,ComponentTypeId";
            sQuery += " FROM Components, manufacturer";
            sQuery += " WHERE Manufacturer.ManufacturerID = Components.ManufacturerID ";
            //Get the condition for part number
            sConstraint += " and ModelCodeID IN (";
            // The first column of each row from GetLinkedModelCodeIDByPartNumber becomes one entry
            // of the IN list, with commas from the second entry on, so rows 12 and 15 give
            // ModelCodeID IN (12,15).
            DataTable dt = GetLinkedModelCodeIDByPartNumber(PartNumber);
            for (int i = 0, loopTo = dt.Rows.Count - 1; i <= loopTo; i++)
            {
                if (i == 0)
                {
                    sConstraint = Conversions.ToString(sConstraint + dt.Rows[i][0]?.ToString());
                }
                else
                {
                    sConstraint = Conversions.ToString(sConstraint + Operators.ConcatenateObject(",", dt.Rows[i][0])?.ToString());
                }
            }

            // With no linked models the list becomes IN (NULL), which no row satisfies, so the
            // query returns no components instead of containing an empty IN ().
            if (dt.Rows.Count == 0)
                sConstraint += "NULL";
            sConstraint += ")";
            //Get the condition for the manufacturers
            if (manufacturers.Length == 1)
            {
                // A single blank or whitespace-only manufacturer adds no filter. A zero-length
                // array reaches neither branch and also leaves manufacturers unfiltered.
                if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                {
                    sQuery += " and manufacturer.Manufacturer='" + manufacturers[0].Replace("'", "''") + "'";
                }
            }
            else if (manufacturers.Length > 1)
            {
                // Two or more names become a quoted IN list with each single quote doubled; this
                // method adds no N prefix, whatever UseSQLLibrary says.
                sQuery += " and manufacturer.Manufacturer IN ('" + manufacturers[0]?.Replace("'", "''") + "'";
                for (int i = 1, loopTo1 = manufacturers.Length - 1; i <= loopTo1; i++)
                    sQuery += ",'" + manufacturers[i]?.Replace("'", "''") + "'";
                sQuery += ")";
            }

            //Get the condition for component type
            if (ComponentTypeId != 0)
            {
                // A nonzero ComponentTypeId restricts the result to that one type.
                sConstraint = sConstraint + " and ComponentTypeId = " + ComponentTypeId.ToString();
            }
            else
            {
                // For zero, the IN list is built from the first column of the rows that
                // GetComponentType returns for ApplicationID with an empty second argument.
                sConstraint = sConstraint + " and ComponentTypeId IN (" + ComponentTypeId.ToString();
                DataTable dt1 = GetComponentType(ApplicationID, "");
                for (int i = 0, loopTo2 = dt1.Rows.Count - 1; i <= loopTo2; i++)
                {
                    if (i == 0)
                    {
                        sConstraint = Conversions.ToString(sConstraint + dt1.Rows[i][0]?.ToString());
                    }
                    else
                    {
                        sConstraint = Conversions.ToString(sConstraint + Operators.ConcatenateObject(",", dt1.Rows[i][0])?.ToString());
                    }
                }

                sConstraint += ")";
            }

            if (!string.IsNullOrEmpty(sConstraint))
            {
                sQuery += sConstraint;
            }

            // A null table from the fill helper is passed back as null without any further work.
            DataTable dtComp = FillUsingAdapterAndReturnDataTable(sQuery, "ComponentData");
            if (dtComp == null)
                return null;
            if (SearchCriteria != null)
            {
                // AddSearchProperties receives the table by ref, so it may hand back a different
                // instance, and it also gets PartNumber. It runs only when SearchCriteria is
                // non-null.
                AddSearchProperties(ref dtComp, SearchCriteria, UnitType, SearchCondition, true, PartNumber);
            }

            // Column 0 is ModelCodeID, the first selected column. It is dropped only after
            // AddSearchProperties has run, so it is present during that call and callers never
            // receive it.
            dtComp.Columns.RemoveAt(0);
            return dtComp;
        }
        /// <summary>
        /// Converts the string type ID with Conversions.ToInteger, which throws for text that is
        /// not a number. It then runs the single-manufacturer search and filters the rows only when
        /// some came back, so an empty table is returned untouched.
        /// </summary>
        public DataTable GetLinkedCompDataForApplicatoionByPartNumber(string compTypeId, string manufacturer, string PartNumber, string symbolName, int libraryID, string[] SearchCriteria, string[] SearchCondtion, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            //'Criteria will be like UnitProperty, Unit Type, Sign
            DataTable tempDataTable = GetLinkedCompDataByPartNumber(Conversions.ToInteger(compTypeId), manufacturer, PartNumber, symbolName, libraryID, UnitType);
            if (tempDataTable.Rows.Count > 0)
            {
                FilterSearchResults(ref tempDataTable, SearchCriteria, SearchCondtion, PartNumber);
            }
            return tempDataTable;
        }
        /// <summary>
        /// Array twin of the overload above: the flow is identical, but several manufacturers can
        /// be passed.
        /// </summary>
        public DataTable GetLinkedCompDataForApplicatoionByPartNumber(string compTypeId, string[] manufacturers, string PartNumber, string symbolName, int libraryID, string[] SearchCriteria, string[] SearchCondtion, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            //'Criteria will be like UnitProperty, Unit Type, Sign
            DataTable tempDataTable = GetLinkedCompDataByPartNumber(Conversions.ToInteger(compTypeId), manufacturers, PartNumber, symbolName, libraryID, UnitType);
            if (tempDataTable.Rows.Count > 0)
            {
                FilterSearchResults(ref tempDataTable, SearchCriteria, SearchCondtion, PartNumber);
            }
            return tempDataTable;
        }
        public DataTable GetLinkedCompDataByPartNumber(int compTypeId, string manufacturer, string PartNumber, string symbolName, int libraryID, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            // Wraps the single name in a one-element array for the array overload.
            string[] manufacturers = new string[] { manufacturer };
            return GetLinkedCompDataByPartNumber(compTypeId, manufacturers, PartNumber, symbolName, libraryID, UnitType);
        }


        public DataTable GetLinkedCompDataByPartNumber(int compTypeId, string[] manufacturers, string PartNumber, string symbolName, int libraryID, HyDrawSystem.Utilities.EnumUnitType UnitType)
        {
            // ComponentPartNumber joins the FROM list only when a non-blank part number is given,
            // so without one the query reads only Components and Manufacturer.
            string sQuery = "Select Components.ModelCodeID, ModelCode , Description, Manufacturer, BaseModel FROM Components,Manufacturer";
            if (!string.IsNullOrEmpty(PartNumber.Trim()))
            {
                sQuery += ",ComponentPartNumber";
            }

            sQuery = sQuery + " WHERE ComponentTypeID= " + compTypeId.ToString() + "and Components.ManufacturerID=Manufacturer.ManufacturerID";

            // Get the model code ID for the filtered part number
            if (!string.IsNullOrEmpty(PartNumber.Trim()))
            {
                // LIKE with a trailing % matches part numbers that start with the trimmed text, so
                // AB12 matches AB12 and AB123; under UseSQLLibrary the pattern is an N literal.
                // Without DISTINCT, a component with several matching part numbers comes back once
                // per match.
                sQuery += " and Components.ModelCodeID=ComponentPartNumber.ModelCodeID";
                if(MComponent.UseSQLLibrary)
                    sQuery = sQuery + " and ComponentPartNumber.PartNumber LIKE N'" + PartNumber.Trim().Replace("'", "''") + "%'";
                else
                    sQuery = sQuery + " and ComponentPartNumber.PartNumber LIKE'" + PartNumber.Trim().Replace("'", "''") + "%'";
            }
            
            //get the condition for manufacturer
            if (!(manufacturers.Length == 0))
            {
                // A zero-length array skips manufacturer filtering, and so does a single blank
                // name. One name adds an equality test and more names add an IN list. Every name
                // has its single quotes doubled and gets the N prefix under UseSQLLibrary.
                if (manufacturers.Length == 1)
                {
                    if (!string.IsNullOrEmpty(manufacturers[0].Trim()))
                    {
                        if(MComponent.UseSQLLibrary)
                            sQuery = sQuery + " and manufacturer.Manufacturer=N'" + manufacturers[0].Replace("'", "''")+"'";
                        else
                            sQuery = sQuery + " and manufacturer.Manufacturer='" + manufacturers[0].Replace("'", "''") + "'";
                    }
                }
                else if (!(manufacturers.Length <= 1))
                {
                    if(MComponent.UseSQLLibrary)
                        sQuery = sQuery + " and manufacturer.Manufacturer IN (N'" + manufacturers[0].Replace("'", "''") + "'";
                    else
                        sQuery = sQuery + " and manufacturer.Manufacturer IN ('" + manufacturers[0].Replace("'", "''") + "'";
                    for (int i = 1, loopTo = manufacturers.Length - 1; i <= loopTo; i++)
                        if (MComponent.UseSQLLibrary)
                            sQuery = sQuery + ",N'" + manufacturers[i].Replace("'", "''")+"'";
                        else
                            sQuery = sQuery + ",'" + manufacturers[i].Replace("'", "''") + "'";
                    sQuery += ")";
                }
            }
            //Get the filterd symbol condition
            if (!string.IsNullOrEmpty(symbolName.Trim()))
            {
                // GetLinkedModelCodeID returns a Visual Basic Collection, which is indexed from 1,
                // so the loop runs from 1 to Count and writes a comma before every entry except
                // the first.
                Collection col_sy = GetLinkedModelCodeID(symbolName);
                sQuery += " and Components.ModelCodeID IN (";
                if (!(col_sy == null) && col_sy.Count > 0)
                {
                    for (int i = 1, loopTo1 = col_sy.Count; i <= loopTo1; i++)
                    {
                        if (i != 1)
                            sQuery += ",";
                        sQuery = Conversions.ToString(sQuery + col_sy[i]?.ToString());
                    }
                }
                else
                {
                    // A null or empty collection yields IN (NULL), so a symbol with no linked
                    // models returns no components.
                    sQuery += "NULL";
                }

                sQuery += ")";
            }

            DataTable tempDataTable = FillUsingAdapterAndReturnDataTable(sQuery, "ComponentData");
            // Optional properties and data sheet details are added only when rows came back, both
            // through ref, so the table may be replaced; an empty result is returned exactly as
            // filled.
            if (tempDataTable.Rows.Count > 0)
            {
                PopulateOptionalProperties(ref tempDataTable, compTypeId,false);
                PopulateDataSheet(ref tempDataTable);
            }

            return tempDataTable;
        }
    }
}
