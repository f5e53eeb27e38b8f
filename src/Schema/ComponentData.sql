-- ComponentData.sql: the component (model) database <Data>\ComponentData.mdb (ComponentData, ExternalPortData, GeometryData).
-- Access (Jet) SQL, the dialect the program's own DDL uses. Statements end with ';' at the end of a
-- line; a statement may run over several lines (CREATE TABLE blocks end with a line ending in ');').
-- Lines starting with '--' are comments. Yes/No values are written True/False, dates #MM/dd/yyyy HH:mm:ss#.
-- This is the post-upgrade shape: every column the upgrades (MigrateDatabase v7.00, CAD2018, CAD2019,
-- ModifyCompDocTable) add is already present, so their existence probes succeed and they do nothing.
-- In a SQL Server library this and HyDrawData.sql share one catalog: no table name is used in both.

-- ========== Models ==========
-- One row per model. The mandatory properties ModelCode, BaseModel, Description and Manufacturer live here.
CREATE TABLE Components (
    ModelCodeID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    ModelCode TEXT(100),
    BaseModel TEXT(100),
    Description TEXT(255),
    ManufacturerID LONG,
    ComponentTypeID LONG,
    ApplicationID LONG
);
CREATE TABLE Manufacturer (
    ManufacturerID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Manufacturer TEXT(100)
);
-- CREATE as ComponentData.16.cs:498, then IsSubSystems (CD17:276) and MediumCode (CD17:483, the CAD2019 marker).
CREATE TABLE ComponentTypeGroup (
    ID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    GroupInternalName TEXT(100) UNIQUE,
    GroupDisplayName TEXT(100),
    IsHydraulic YESNO,
    IsPneumatic YESNO,
    IsElectrical YESNO,
    IsAccessory YESNO,
    IsSubSystems YESNO,
    MediumCode TEXT(10)
);
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (1, 'Pump', 'Pump', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (2, 'Motor', 'Motor', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (3, 'Cylinder', 'Cylinder', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (4, 'DirectionalValve', 'Directional Valve', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (5, 'PressureValve', 'Pressure Valve', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (6, 'FlowValve', 'Flow Valve', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (7, 'CheckValve', 'Check Valve', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (8, 'ProportionalValve', 'Proportional Valve', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (9, 'CartridgeValve', 'Cartridge Valve', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (10, 'Filter', 'Filter', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (11, 'Accumulator', 'Accumulator', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (12, 'Reservoir', 'Reservoir', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (13, 'HeatExchanger', 'Heat Exchanger', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (14, 'Instrument', 'Instrument', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (15, 'Envelope', 'Envelope', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (16, 'MotorPumpAdapter', 'Motor Pump Adapter', True, False, False, False, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (17, 'Compressor', 'Compressor', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (18, 'AirTreatment', 'Air Treatment', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (19, 'ElectricMotor', 'Electric Motor', False, False, True, False, False, 'E');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (20, 'Switch', 'Switch', False, False, True, False, False, 'E');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (21, 'Relay', 'Relay', False, False, True, False, False, 'E');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (22, 'PowerSupply', 'Power Supply', False, False, True, False, False, 'E');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (23, 'Controller', 'Controller', False, False, True, False, False, 'E');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (24, 'Fitting', 'Fitting', True, False, False, True, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (25, 'Seal', 'Seal', True, False, False, True, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (26, 'Coil', 'Coil', True, False, False, True, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (27, 'Mounting', 'Mounting', True, False, False, True, False, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (28, 'Connector', 'Connector', False, False, True, True, False, 'E');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (29, 'ManifoldAssembly', 'Manifold Assembly', True, False, False, False, True, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (30, 'PowerUnit', 'Power Unit', True, False, False, False, True, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (31, 'SectionalValveAssembly', 'Sectional Valve Assembly', True, False, False, False, True, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (32, 'PumpMotorAssembly', 'Pump Motor Assembly', True, False, False, False, True, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (33, 'ValveStackAssembly', 'Valve Stack Assembly', True, False, False, False, True, 'H');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (34, 'MotorP', 'Motor', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (35, 'CylinderP', 'Cylinder', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (36, 'DirectionalValveP', 'Directional Valve', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (37, 'PressureValveP', 'Pressure Valve', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (38, 'FlowValveP', 'Flow Valve', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (39, 'CheckValveP', 'Check Valve', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (40, 'ProportionalValveP', 'Proportional Valve', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (41, 'FilterP', 'Filter', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (42, 'InstrumentP', 'Instrument', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (43, 'InstrumentE', 'Instrument', False, False, True, False, False, 'E');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (44, 'EnvelopeP', 'Envelope', False, True, False, False, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (45, 'FittingP', 'Fitting', False, True, False, True, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (46, 'SealP', 'Seal', False, True, False, True, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (47, 'CoilP', 'Coil', False, True, False, True, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (48, 'MountingP', 'Mounting', False, True, False, True, False, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (49, 'ManifoldAssemblyP', 'Manifold Assembly', False, True, False, False, True, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (50, 'PowerUnitP', 'Power Unit', False, True, False, False, True, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (51, 'SectionalValveAssemblyP', 'Sectional Valve Assembly', False, True, False, False, True, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (52, 'PumpMotorAssemblyP', 'Pump Motor Assembly', False, True, False, False, True, 'P');
INSERT INTO ComponentTypeGroup (ID, GroupInternalName, GroupDisplayName, IsHydraulic, IsPneumatic, IsElectrical, IsAccessory, IsSubSystems, MediumCode) VALUES (53, 'ValveStackAssemblyP', 'Valve Stack Assembly', False, True, False, False, True, 'P');
-- ComponentTypeGroupID is the v7.00 marker (ComponentData.16.cs:757), IsSubSystems the CAD2018 marker (CD18:308).
CREATE TABLE ComponentTypes (
    ComponentTypeID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    ComponentType TEXT(100),
    ComponentCode TEXT(50),
    HasSymbol YESNO,
    ApplicationID LONG,
    ComponentTypeGroupID LONG,
    IsSubSystems YESNO
);
-- Model-property catalogue. Column order matters: SELECT * is read by position [1] InternalName, [8] InternalFieldName,
-- [11] TableName, [13] LinkedTableName, [14] UseMasterList (ComponentData.3.cs:91-104, 262-271; CD9:618).
-- A plain property's value is <LinkedTableName>.<TableName> keyed by ModelCodeID; a master-list property's is
-- <TableName>.<InternalFieldName> joined on <InternalFieldName>ID (ComponentData.3.cs:108-135, ComponentData.9.cs:40-80).
CREATE TABLE Properties (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100),
    DisplayName TEXT(100),
    PropertyDataType LONG,
    UnitCategory LONG,
    AllowEdit YESNO,
    DisplayProperty YESNO,
    UserData YESNO,
    InternalFieldName TEXT(100),
    ExternalFieldName TEXT(100),
    MandatoryItem YESNO,
    TableName TEXT(100),
    DesignProperty YESNO,
    LinkedTableName TEXT(100),
    UseMasterList YESNO
);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (1, 'ModelCode', 'Model Code', 1, 0, False, True, False, 'ModelCode', 'ModelCode', True, 'Components', False, 'Components', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (2, 'BaseModel', 'Base Model', 1, 0, False, False, False, 'BaseModel', 'BaseModel', True, 'Components', False, 'Components', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (3, 'Manufacturer', 'Manufacturer', 1, 0, False, True, False, 'Manufacturer', 'Manufacturer', True, 'Manufacturer', False, 'Components', True);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (4, 'Description', 'Description', 1, 0, False, True, False, 'Description', 'Description', True, 'Components', False, 'Components', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (5, 'PartNumber', 'Part Number', 1, 0, False, True, False, 'PartNumber', 'PartNumber', False, 'PartNumber', False, 'ComponentPartNumber', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (6, 'Cost', 'Cost', 3, 0, False, False, False, 'Cost', 'Cost', False, 'Cost', False, 'ComponentCost', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (7, 'AssemblyCost', 'Assembly Cost', 3, 0, False, False, False, 'AssemblyCost', 'AssemblyCost', False, 'AssemblyCost', False, 'ComponentAssemblyCost', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (8, 'ListPrice', 'List Price', 3, 0, False, False, False, 'ListPrice', 'ListPrice', False, 'ListPrice', False, 'ComponentListPrice', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (9, 'ItemType', 'Item Type', 1, 0, False, False, False, 'ItemType', 'ItemType', False, 'ItemType', False, 'ComponentItemType', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (10, 'CatalogNumber', 'Catalog Number', 1, 0, False, False, False, 'CatalogNumber', 'CatalogNumber', False, 'CatalogNumber', False, 'ComponentCatalogNumber', False);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (11, 'CavityName', 'Cavity Name', 1, 0, False, False, False, 'CavityName', 'CavityName', False, 'CavityName', False, 'ComponentCavityName', True);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (12, 'PortSize', 'Port Size', 1, 0, False, False, False, 'PortSize', 'PortSize', False, 'PortSize', False, 'ComponentPortSize', True);
INSERT INTO Properties (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, AllowEdit, DisplayProperty, UserData, InternalFieldName, ExternalFieldName, MandatoryItem, TableName, DesignProperty, LinkedTableName, UseMasterList) VALUES (13, 'PortSizeLoadSense', 'Port Size Load Sense', 1, 0, False, False, False, 'PortSize', 'PortSizeLoadSense', False, 'PortSize', False, 'ComponentPortSizeLoadSense', True);
CREATE TABLE ComponentProperties (
    ComponentTypeID LONG,
    PropertyID LONG,
    SortKey LONG,
    IsVisible YESNO DEFAULT True
);
CREATE TABLE DesignProperties (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100),
    DisplayName TEXT(100),
    PropertyDataType LONG,
    UnitCategory LONG,
    AllowEdit YESNO,
    DisplayProperty YESNO,
    ModelPropertyID LONG,
    SearchLimit DOUBLE,
    SearchOperator TEXT(20)
);
CREATE TABLE ComponentDesignProperties (
    ComponentTypeID LONG,
    PropertyID LONG,
    SortKey LONG,
    IsVisible YESNO
);
-- One row: the numbers behind the generated names Property<n> / DesignProperty<n> (ComponentData.10.cs:14-240).
CREATE TABLE LastUsedPropertyID (
    LastModelPropId LONG,
    LastDesignPropId LONG
);
INSERT INTO LastUsedPropertyID (LastModelPropId, LastDesignPropId) VALUES (0, 0);
-- ID is the column the v7 upgrade adds (ComponentData.16.cs:734).
CREATE TABLE ComponentAccessories (
    ModelCodeID LONG,
    AccessoryModelCodeID LONG,
    Qty LONG,
    ID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY
);
CREATE TABLE ComponentCategories (
    CategoryID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    CategoryName TEXT(100)
);
-- LibraryID is LibraryDetails.ID in HyDrawData.
CREATE TABLE SymbolComponentLink (
    SymbolName TEXT(100),
    ModelCodeID LONG,
    LibraryID LONG
);

-- ========== Per-property value tables of the seeded properties ==========
-- Further ones are created with their property (ComponentData.10.cs:14-190): Component<name>(ModelCodeID, <name>)
-- or, for a master list, Component<name>(ModelCodeID, <name>ID) plus <name>(ID, <name>).
CREATE TABLE ComponentPartNumber (
    ModelCodeID LONG PRIMARY KEY,
    PartNumber TEXT(100)
);
CREATE TABLE ComponentCost (
    ModelCodeID LONG PRIMARY KEY,
    Cost CURRENCY
);
CREATE TABLE ComponentAssemblyCost (
    ModelCodeID LONG PRIMARY KEY,
    AssemblyCost CURRENCY
);
CREATE TABLE ComponentListPrice (
    ModelCodeID LONG PRIMARY KEY,
    ListPrice CURRENCY
);
CREATE TABLE ComponentItemType (
    ModelCodeID LONG PRIMARY KEY,
    ItemType TEXT(100)
);
CREATE TABLE ComponentCatalogNumber (
    ModelCodeID LONG PRIMARY KEY,
    CatalogNumber TEXT(100)
);
-- Master list of the property CavityName, also the port cavity footprint (PortSize.CavityFootprintName).
CREATE TABLE CavityName (
    CavityNameID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    CavityName TEXT(100),
    DefinedBy TEXT(100)
);
CREATE TABLE ComponentCavityName (
    ModelCodeID LONG PRIMARY KEY,
    CavityNameID LONG
);
CREATE TABLE ComponentPortSize (
    ModelCodeID LONG PRIMARY KEY,
    PortSizeID LONG
);
CREATE TABLE ComponentPortSizeLoadSense (
    ModelCodeID LONG PRIMARY KEY,
    PortSizeID LONG
);

-- ========== Display (label) formats of models ==========
-- Made by the v7 upgrade (ComponentData.14.cs:1131-1149); its presence is isDataAlreadyMigrated (ComponentData.cs:119).
-- One format per displayable seeded property, as UpdateDatabaseForDisplayProperties makes them.
CREATE TABLE DisplayProperties (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100) UNIQUE,
    DisplayName TEXT(100)
);
INSERT INTO DisplayProperties (PropertyID, InternalName, DisplayName) VALUES (1, 'ModelCode', 'Model Code');
INSERT INTO DisplayProperties (PropertyID, InternalName, DisplayName) VALUES (2, 'Manufacturer', 'Manufacturer');
INSERT INTO DisplayProperties (PropertyID, InternalName, DisplayName) VALUES (3, 'Description', 'Description');
INSERT INTO DisplayProperties (PropertyID, InternalName, DisplayName) VALUES (4, 'PartNumber', 'Part Number');
CREATE TABLE DisplayPropertyInfo (
    DisplayPropID LONG,
    PropertyID LONG,
    isDesignProperty YESNO,
    Prefix TEXT(20),
    Suffix TEXT(20),
    ShowUnit YESNO,
    PropIndex LONG
);
INSERT INTO DisplayPropertyInfo (DisplayPropID, PropertyID, isDesignProperty, Prefix, Suffix, ShowUnit, PropIndex) VALUES (1, 1, False, '', '', False, 1);
INSERT INTO DisplayPropertyInfo (DisplayPropID, PropertyID, isDesignProperty, Prefix, Suffix, ShowUnit, PropIndex) VALUES (2, 3, False, '', '', False, 1);
INSERT INTO DisplayPropertyInfo (DisplayPropID, PropertyID, isDesignProperty, Prefix, Suffix, ShowUnit, PropIndex) VALUES (3, 4, False, '', '', False, 1);
INSERT INTO DisplayPropertyInfo (DisplayPropID, PropertyID, isDesignProperty, Prefix, Suffix, ShowUnit, PropIndex) VALUES (4, 5, False, '', '', False, 1);
CREATE TABLE ComponentDisplayProperties (
    ComponentTypeID LONG,
    PropertyID LONG,
    isVisible YESNO
);

-- ========== Documents ==========
-- Root folders: a LAN path or, with isWebFolder, a web address.
CREATE TABLE DocumentMainFolders (
    FolderID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    FolderPath TEXT(255),
    isWebFolder YESNO
);
CREATE TABLE DocumentSubFolders (
    SubFolderID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    FolderName TEXT(255),
    FolderID LONG
);
CREATE TABLE DocumentDescription (
    DescriptionID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Description TEXT(255)
);
CREATE TABLE Document (
    DocumentID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    FileName TEXT(255),
    DescriptionID LONG,
    SubFolderID LONG
);
-- Shape after ModifyCompDocTable (ComponentData.20.cs:153-300): SortOrder and the key ID, named as that upgrade names it.
CREATE TABLE ComponentDocuments (
    ModelCodeID LONG,
    DocumentID LONG,
    SortOrder LONG,
    ID COUNTER CONSTRAINT PK_ComponentDocuments PRIMARY KEY
);

-- ========== CAD-file links (HyDrawDataManagerForApp.GeometryData) ==========
-- The CAD-file twin of the document tables above. GetLinkDataByModelCodeID returns
-- CADFileID, FileName, Description, FolderName, FolderPath, isWebFolder, ComponentCADFiles.ID (read by position [1]..[6]),
-- ordered by SortOrder; GetAllLinkCADFileData returns CompID, isWebFolder, FolderPath, FolderName, FileName ordered by CompID.
-- Root folders of CAD files: a LAN path or, with isWebFolder, a web address.
CREATE TABLE CADFileFolders (
    FolderID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    FolderPath TEXT(255),
    isWebFolder YESNO
);
-- CAD-file register: the file, its description, its folder below the root CADFileFolders.FolderID.
CREATE TABLE CADFiles (
    CADFileID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    FileName TEXT(255),
    Description TEXT(255),
    FolderName TEXT(255),
    FolderID LONG
);
-- Model <-> CAD file link: CompID = Components.ModelCodeID, SortOrder = position in the model's list,
-- ID = the link row (LinkedDocument.LinkedTableFileID). Already in the shape ModifyCompCADTable upgrades to.
CREATE TABLE ComponentCADFiles (
    CompID LONG,
    CADFileID LONG,
    SortOrder LONG,
    ID COUNTER CONSTRAINT PK_ComponentCADFiles PRIMARY KEY
);

-- ========== Empty cavities (interface) ==========
-- One 'EmptyCavity' type per application, as AddEmptyCavityType (ComponentData.19.cs:313-327) inserts it.
CREATE TABLE InterfaceEmptyCavityType (
    TypeID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    TypeName TEXT(100),
    InternalName TEXT(100),
    ApplicationID LONG,
    SymbolPath TEXT(255)
);
INSERT INTO InterfaceEmptyCavityType (TypeID, TypeName, InternalName, ApplicationID, SymbolPath) VALUES (1, 'Empty Cavity', 'EmptyCavity', 1, 'Miscellaneous Symbols');
INSERT INTO InterfaceEmptyCavityType (TypeID, TypeName, InternalName, ApplicationID, SymbolPath) VALUES (2, 'Empty Cavity', 'EmptyCavity', 2, 'Miscellaneous Symbols');
INSERT INTO InterfaceEmptyCavityType (TypeID, TypeName, InternalName, ApplicationID, SymbolPath) VALUES (3, 'Empty Cavity', 'EmptyCavity', 3, 'Miscellaneous Symbols');
CREATE TABLE InterfaceEmptyCavityProperties (
    TypeID LONG,
    PropID LONG,
    SortKey LONG
);
CREATE TABLE InterfaceEmptyCategory (
    CategoryID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Category TEXT(100),
    TypeID LONG,
    Description TEXT(255)
);
CREATE TABLE InterfaceEmptyCavity (
    InterfaceCavityID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Name TEXT(100),
    CategoryID LONG,
    Description TEXT(255),
    CavityNameID LONG,
    SymbolName TEXT(100)
);
CREATE TABLE InterfaceCavityPropertyValue (
    InterfaceCavityID LONG,
    PropertyID LONG,
    PropertyValue TEXT(255)
);

-- ========== External ports (ExternalPortData) ==========
CREATE TABLE PortType (
    PortTypeID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    PortType TEXT(50)
);
-- Mounting, NominalID, WithOring, WithThroughBoltHoles are the columns AddNewMandatoryProperties adds (ExternalPortData.cs:1844-1865).
-- CavityFootprintName is CavityName.CavityNameID.
CREATE TABLE PortSize (
    PortSizeId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    PortSize TEXT(50),
    Description TEXT(255),
    PortTypeID LONG,
    RatedPressure DOUBLE,
    PressureLineMaxFlow DOUBLE,
    ReturnLineMaxFlow DOUBLE,
    CavityFootprintName LONG,
    Mounting TEXT(50),
    NominalID DOUBLE,
    WithOring YESNO,
    WithThroughBoltHoles YESNO
);
-- One row per port column: the port grid takes its headers and unit categories from here (fManageExternalPorts.cs:195-219)
-- and the CAD side reads the values through these names (ExternalPortData.cs:921-950).
CREATE TABLE PortProperty (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100),
    DisplayName TEXT(100),
    PropertyDataType LONG,
    UnitCategory LONG,
    DisplayProperty YESNO,
    MandatoryItem YESNO,
    SortKey LONG
);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (1, 'PortSize', 'Port Size', 1, 0, False, True, 0);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (2, 'Description', 'Description', 1, 0, False, True, 1);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (3, 'PortType', 'Port Type', 1, 0, False, True, 2);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (4, 'RatedPressure', 'Rated Pressure', 2, 1, False, True, 3);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (5, 'PressureLineMaxFlow', 'Pressure Line Max Flow', 2, 2, False, True, 4);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (6, 'ReturnLineMaxFlow', 'Return Line Max Flow', 2, 2, False, True, 5);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (7, 'CavityName', 'Cavity Name', 1, 0, False, True, 6);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (8, 'Mounting', 'Mounting', 1, 0, False, True, 7);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (9, 'NominalID', 'Nominal ID', 2, 29, False, True, 8);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (10, 'WithOring', 'With O-ring', 4, 0, False, True, 9);
INSERT INTO PortProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, MandatoryItem, SortKey) VALUES (11, 'WithThroughBoltHoles', 'With Through Bolt Holes', 4, 0, False, True, 10);
-- AllowEdit is read by fPortDesignProperties.cs:346; the inserts leave it out, so a property the user adds stays editable.
CREATE TABLE PortDesignProperty (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100),
    DisplayName TEXT(100),
    PropertyDataType LONG,
    UnitCategory LONG,
    DisplayProperty YESNO,
    AllowEdit YESNO DEFAULT True,
    MandatoryItem YESNO,
    SortKey LONG
);
-- Made by the v7 upgrade (ExternalPortData.cs:1885-1897); probed at ExternalPortData.cs:85.
CREATE TABLE PortDisplayProperties (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100) UNIQUE,
    DisplayName TEXT(100)
);
CREATE TABLE PortDisplayPropertyInfo (
    DisplayPropID LONG,
    PropertyID LONG,
    isDesignProperty YESNO,
    Prefix TEXT(20),
    Suffix TEXT(20),
    ShowUnit YESNO,
    PropIndex LONG
);
