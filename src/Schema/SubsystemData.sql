-- SubsystemData.sql: the sub-system database <SubSystems>\MenuData\SubsystemData.mdb (SubSystemsData, and
-- LibrariesData for the 'SubSystems' library).
-- Access (Jet) SQL, the dialect the program's own DDL uses. Statements end with ';' at the end of a
-- line; a statement may run over several lines (CREATE TABLE blocks end with a line ending in ');').
-- Lines starting with '--' are comments. Yes/No values are written True/False, dates #MM/dd/yyyy HH:mm:ss#.
-- This is the post-upgrade shape: every column the upgrades (MigrateDatabase v7.00, CAD2018, CAD2019,
-- ModifyCompDocTable) add is already present, so their existence probes succeed and they do nothing.

-- ========== Menu tables (as in MenuData.sql) ==========
-- The symbol folder tree; ParentID 0 = a root folder. FolderID is written as Guid.ToString() text (LibrariesData.cs:623).
-- GUID is the Jet type the code itself uses for it (SubSystemsData.cs:427, LibrariesData.cs:744).
CREATE TABLE MenuData (
    NodeID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    NodeName TEXT(50),
    ParentID LONG,
    IsStackable YESNO,
    SortOrder LONG,
    FolderID GUID
);
-- One row per symbol. Order of SubSystemsData.cs:453, then the columns added later: DisplayOrder (LibrariesData.cs:1271),
-- ModifiedBy and VESTModified (LibrariesData.cs:2449-2478); SymbolName is read at LibrariesData.cs:2661.
CREATE TABLE GN_PAGEDATA (
    DrawingName TEXT(50),
    NodeID LONG,
    Path TEXT(100),
    IsStackable YESNO,
    ComponentTypeID LONG,
    ApplicationID LONG,
    DateCreated DATETIME,
    DateModified DATETIME,
    DisplayOrder LONG,
    ModifiedBy TEXT(50),
    VESTModified DATETIME,
    SymbolName TEXT(50)
);
-- Read at LibrariesData.cs:1913.
CREATE TABLE LibraryName (
    Library TEXT(100)
);
-- The root folders UpdateTablesToHyDrawDataForHyDrawCAD2018SubSystem (SubSystemsData.cs:425-447) makes with the table.
INSERT INTO MenuData (NodeID, NodeName, ParentID, IsStackable, SortOrder, FolderID) VALUES (1, 'Power Unit', 0, False, 0, 'a91044b7-7ef4-5d7e-99a1-9ae7a3ce0184');
INSERT INTO MenuData (NodeID, NodeName, ParentID, IsStackable, SortOrder, FolderID) VALUES (2, 'Manifold Assembly', 0, False, 1, '61056284-e68b-5586-a16b-ee4ba68d49e4');
INSERT INTO MenuData (NodeID, NodeName, ParentID, IsStackable, SortOrder, FolderID) VALUES (3, 'Valve Stack Assembly', 0, False, 2, '47b8fc0f-a376-58cf-a8f8-1c8eaee83e08');
INSERT INTO MenuData (NodeID, NodeName, ParentID, IsStackable, SortOrder, FolderID) VALUES (4, 'Sectional Valve Assembly', 0, False, 3, '88762604-f987-5aa4-accd-610a2cc1f528');
INSERT INTO MenuData (NodeID, NodeName, ParentID, IsStackable, SortOrder, FolderID) VALUES (5, 'Pump Motor Assembly', 0, False, 4, '4e9e3ea8-484f-511d-a62c-556197e148a9');

-- ========== Sub-system data (legacy store, SubSystemsData) ==========
-- Read by position [0]..[6] in this order (SubSystemsData.cs:488-520).
CREATE TABLE Subsystems (
    SubsystemID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    CategoryID LONG,
    ModelCode TEXT(100),
    Description TEXT(255),
    ManufacturerID LONG,
    DrawingName TEXT(50),
    ApplicationID LONG
);
CREATE TABLE Category (
    CategoryID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Category TEXT(100)
);
CREATE TABLE StackCategory (
    StackCategoryID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    StackCategory TEXT(100)
);
CREATE TABLE Manufacturer (
    ManufacturerID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Manufacturer TEXT(100)
);
-- Sub-system property catalogue; UsedWith<Applications.Application> (SubSystemsData.cs:1338,1355).
-- A non-mandatory property's values live in <LinkedTableName>(SubSystemID, <InternalName>).
-- AllowEdit is read by fSubsystemProperties (populateDataGridViewWithProperty).
CREATE TABLE Properties (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100),
    DisplayName TEXT(100),
    PropertyDataType LONG,
    UnitCategory LONG,
    SortKey LONG,
    MandatoryItem YESNO,
    LinkedTableName TEXT(100),
    UsedWithHydraulic YESNO,
    UsedWithPneumatic YESNO,
    UsedWithElectrical YESNO,
    AllowEdit YESNO
);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, SortKey, MandatoryItem, LinkedTableName, UsedWithHydraulic, UsedWithPneumatic, UsedWithElectrical) VALUES (1, 'ModelCode', 'Model Code', 1, 0, 0, True, 'Subsystems', True, True, True);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, SortKey, MandatoryItem, LinkedTableName, UsedWithHydraulic, UsedWithPneumatic, UsedWithElectrical) VALUES (2, 'Manufacturer', 'Manufacturer', 1, 0, 1, True, 'Subsystems', True, True, True);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, SortKey, MandatoryItem, LinkedTableName, UsedWithHydraulic, UsedWithPneumatic, UsedWithElectrical) VALUES (3, 'Description', 'Description', 1, 0, 2, True, 'Subsystems', True, True, True);
