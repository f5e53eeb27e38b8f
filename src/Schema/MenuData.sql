-- MenuData.sql: a symbol library's menu database <Symbol Library>\<Library>\MenuData\<DatabaseName>.mdb (LibrariesData);
-- also the parent template catalog HydraulicGenericData that CopyParentSchema copies in SQL Server mode.
-- Access (Jet) SQL, the dialect the program's own DDL uses. Statements end with ';' at the end of a
-- line; a statement may run over several lines (CREATE TABLE blocks end with a line ending in ');').
-- Lines starting with '--' are comments. Yes/No values are written True/False, dates #MM/dd/yyyy HH:mm:ss#.
-- This is the post-upgrade shape: every column the upgrades (MigrateDatabase v7.00, CAD2018, CAD2019,
-- ModifyCompDocTable) add is already present, so their existence probes succeed and they do nothing.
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
-- Kept here because CopyParentSchema (HyDrawGenData.cs:2339-2384) copies it from the template. The code only
-- UPDATEs these rows once the table exists, so the four rows are seeded (an old date: 'never').
CREATE TABLE Last_Update_Info (
    Item_Name TEXT(25),
    Update_Date DATETIME
);
INSERT INTO Last_Update_Info (Item_Name, Update_Date) VALUES ('Server_Time', #01/01/2000 00:00:00#);
INSERT INTO Last_Update_Info (Item_Name, Update_Date) VALUES ('Update_Client_Time', #01/01/2000 00:00:00#);
INSERT INTO Last_Update_Info (Item_Name, Update_Date) VALUES ('Server_Time_DWG', #01/01/2000 00:00:00#);
INSERT INTO Last_Update_Info (Item_Name, Update_Date) VALUES ('Update_Client_Time_DWG', #01/01/2000 00:00:00#);
CREATE TABLE Last_Import_Info (
    Item_Name TEXT(25),
    Update_Date DATETIME
);
INSERT INTO Last_Import_Info (Item_Name, Update_Date) VALUES ('Server_Time', #01/01/2000 00:00:00#);
INSERT INTO Last_Import_Info (Item_Name, Update_Date) VALUES ('Update_Client_Time', #01/01/2000 00:00:00#);
INSERT INTO Last_Import_Info (Item_Name, Update_Date) VALUES ('Server_Time_DWG', #01/01/2000 00:00:00#);
INSERT INTO Last_Import_Info (Item_Name, Update_Date) VALUES ('Update_Client_Time_DWG', #01/01/2000 00:00:00#);
