-- HyDrawData.sql: the general-data database <Data>\HyDrawData.mdb (HyDrawGenData, ConnectionLineData).
-- Access (Jet) SQL, the dialect the program's own DDL uses. Statements end with ';' at the end of a
-- line; a statement may run over several lines (CREATE TABLE blocks end with a line ending in ');').
-- Lines starting with '--' are comments. Yes/No values are written True/False, dates #MM/dd/yyyy HH:mm:ss#.
-- This is the post-upgrade shape: every column the upgrades (MigrateDatabase v7.00, CAD2018, CAD2019,
-- ModifyCompDocTable) add is already present, so their existence probes succeed and they do nothing.
-- In a SQL Server library this and ComponentData.sql share one catalog: no table name is used in both.

-- ========== Applications, property data types, libraries ==========
-- ApplicationID 1..3 are fixed (ComponentData.17.cs:584-622, SubSystemsData UsedWith<Application> columns).
CREATE TABLE Applications (
    ApplicationID LONG CONSTRAINT PrimaryKey PRIMARY KEY,
    Application TEXT(50)
);
INSERT INTO Applications (ApplicationID, Application) VALUES (1, 'Hydraulic');
INSERT INTO Applications (ApplicationID, Application) VALUES (2, 'Pneumatic');
INSERT INTO Applications (ApplicationID, Application) VALUES (3, 'Electrical');
-- Columns in this order (HyDrawGenData.cs:1720-1731). IDs 1..n contiguous: 1 Text, 2 Number, 3 Currency, 4 Yes/No
-- (ComponentData.7.cs:86-95, ExternalPortData.cs:1751-1827). PropertyType is the internal name the code compares.
CREATE TABLE PropertyDataType (
    PropertyTypeID LONG CONSTRAINT PrimaryKey PRIMARY KEY,
    PropertyType TEXT(50),
    DisplayName TEXT(50)
);
INSERT INTO PropertyDataType (PropertyTypeID, PropertyType, DisplayName) VALUES (1, 'Text', 'Text');
INSERT INTO PropertyDataType (PropertyTypeID, PropertyType, DisplayName) VALUES (2, 'Number', 'Number');
INSERT INTO PropertyDataType (PropertyTypeID, PropertyType, DisplayName) VALUES (3, 'Currency', 'Currency');
INSERT INTO PropertyDataType (PropertyTypeID, PropertyType, DisplayName) VALUES (4, 'Yes/No', 'Yes/No');
-- The libraries list. Read by position [0] ID, [1] LibraryName, [2] DatabaseName, [3] SymbolLibraryPath
-- (ManageModelData.cs:737,1378,1532); ParentLibraryID and IsSubSystem were appended by ALTER, so they come last.
-- A symbol library's menu database is <Symbol Library>\<LibraryName>\MenuData\<DatabaseName>;
-- the sub-system library's is <SubSystems>\MenuData\<DatabaseName> (CLibraryList.cs:198-217).
CREATE TABLE LibraryDetails (
    ID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    LibraryName TEXT(100),
    DatabaseName TEXT(255),
    SymbolLibraryPath TEXT(255),
    IsUserData YESNO,
    IsDefaultData YESNO,
    IsEvalVersion YESNO,
    DataLibrary TEXT(255),
    ParentLibraryID LONG,
    IsSubSystem YESNO
);
INSERT INTO LibraryDetails (ID, LibraryName, DatabaseName, SymbolLibraryPath, IsUserData, IsDefaultData, IsEvalVersion, DataLibrary, ParentLibraryID, IsSubSystem) VALUES (1, 'Miscellaneous Symbols', 'MiscellaneousSymbols.mdb', 'Miscellaneous Symbols', False, True, False, '', 0, False);
INSERT INTO LibraryDetails (ID, LibraryName, DatabaseName, SymbolLibraryPath, IsUserData, IsDefaultData, IsEvalVersion, DataLibrary, ParentLibraryID, IsSubSystem) VALUES (2, 'SubSystems', 'SubsystemData.mdb', 'Symbols', False, False, False, '', 0, True);

-- ========== Units ==========
-- Unit names are stored with a trailing space; the code appends ' ' before comparing (HyDrawGenData.cs:1545-1620).
-- Description and InternalName were added by ALTER in that order (HyDrawGenData.cs:1526,1533).
CREATE TABLE Unit (
    UnitID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Unit TEXT(50),
    UnitPrecision LONG,
    Description TEXT(100),
    InternalName TEXT(100)
);
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (1, 'bar ', 1, 'Bar', 'bar');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (2, 'psi ', 0, 'Pounds per square inch', 'psi');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (3, 'MPa ', 2, 'Megapascal', 'MPa');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (4, 'kPa ', 0, 'Kilopascal', 'kPa');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (5, 'l/min ', 1, 'Litres per minute', 'lpm');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (6, 'gpm ', 2, 'US gallons per minute', 'gpm');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (7, 'm3/h ', 2, 'Cubic metres per hour', 'm3ph');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (8, 'cm3/rev ', 1, 'Cubic centimetres per revolution', 'cm3prev');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (9, 'in3/rev ', 2, 'Cubic inches per revolution', 'in3prev');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (10, 'rpm ', 0, 'Revolutions per minute', 'rpm');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (11, 'Nm ', 1, 'Newton metre', 'Nm');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (12, 'lbf ft ', 1, 'Pound-force foot', 'lbfft');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (13, 'kW ', 2, 'Kilowatt', 'kW');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (14, 'hp ', 2, 'Horsepower', 'hp');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (15, 'W ', 0, 'Watt', 'W');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (16, 'kN ', 2, 'Kilonewton', 'kN');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (17, 'N ', 0, 'Newton', 'N');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (18, 'lbf ', 0, 'Pound-force', 'lbf');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (19, 'kg ', 2, 'Kilogram', 'kg');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (20, 'lb ', 2, 'Pound', 'lb');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (21, 'l ', 1, 'Litre', 'l');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (22, 'gal ', 2, 'US gallon', 'gal');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (23, 'cm3 ', 0, 'Cubic centimetre', 'cm3');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (24, 'in3 ', 1, 'Cubic inch', 'in3');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (25, 'cm2 ', 2, 'Square centimetre', 'cm2');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (26, 'in2 ', 3, 'Square inch', 'in2');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (27, 'm/s ', 2, 'Metres per second', 'mps');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (28, 'ft/s ', 2, 'Feet per second', 'ftps');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (29, 'cSt ', 1, 'Centistokes', 'cSt');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (30, 's ', 1, 'Second', 's');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (31, 'min ', 2, 'Minute', 'min');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (32, 'V ', 1, 'Volt', 'V');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (33, 'A ', 2, 'Ampere', 'A');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (34, 'Hz ', 0, 'Hertz', 'Hz');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (35, 'deg ', 1, 'Degree', 'deg');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (36, 'mm ', 2, 'Millimetre', 'mm');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (37, 'in ', 3, 'Inch', 'inch');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (38, 'm ', 3, 'Metre', 'm');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (39, 'cm ', 2, 'Centimetre', 'cm');
INSERT INTO Unit (UnitID, Unit, UnitPrecision, Description, InternalName) VALUES (40, 'ft ', 2, 'Foot', 'ft');
-- Every category needs both a metric and an imperial unit: GetUnitDetails inner-joins both (HyDrawGenData.cs:2401-2440).
-- InternalName and IsUserData were added by ALTER in that order (HyDrawGenData.cs:1316,1330).
CREATE TABLE UnitCategory (
    UnitCategoryID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    UnitCategory TEXT(100),
    UnitIDMetric LONG,
    UnitIDImperial LONG,
    InternalName TEXT(100),
    IsUserData YESNO
);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (1, 'Pressure', 1, 2, 'Pressure', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (2, 'Flow', 5, 6, 'Flow', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (3, 'Displacement', 8, 9, 'Displacement', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (4, 'Speed', 10, 10, 'Speed', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (5, 'Torque', 11, 12, 'Torque', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (6, 'Power', 13, 14, 'Power', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (7, 'Force', 16, 18, 'Force', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (8, 'Mass', 19, 20, 'Mass', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (9, 'Volume', 21, 22, 'Volume', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (10, 'Area', 25, 26, 'Area', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (11, 'Velocity', 27, 28, 'Velocity', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (12, 'Viscosity', 29, 29, 'Viscosity', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (13, 'Time', 30, 30, 'Time', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (14, 'Voltage', 32, 32, 'Voltage', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (15, 'Current', 33, 33, 'Current', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (16, 'Frequency', 34, 34, 'Frequency', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (17, 'Angle', 35, 35, 'Angle', False);
INSERT INTO UnitCategory (UnitCategoryID, UnitCategory, UnitIDMetric, UnitIDImperial, InternalName, IsUserData) VALUES (29, 'Length', 36, 37, 'Length', False);
-- Unit <-> category link (CREATE at HyDrawGenData.cs:1289 when missing; shipped because the v7 upgrade made it).
-- The code's DDL says Number; ids are stored as LONG here.
CREATE TABLE Units (
    UnitID LONG,
    CategoryID LONG
);
INSERT INTO Units (UnitID, CategoryID) VALUES (1, 1);
INSERT INTO Units (UnitID, CategoryID) VALUES (2, 1);
INSERT INTO Units (UnitID, CategoryID) VALUES (3, 1);
INSERT INTO Units (UnitID, CategoryID) VALUES (4, 1);
INSERT INTO Units (UnitID, CategoryID) VALUES (5, 2);
INSERT INTO Units (UnitID, CategoryID) VALUES (6, 2);
INSERT INTO Units (UnitID, CategoryID) VALUES (7, 2);
INSERT INTO Units (UnitID, CategoryID) VALUES (8, 3);
INSERT INTO Units (UnitID, CategoryID) VALUES (9, 3);
INSERT INTO Units (UnitID, CategoryID) VALUES (10, 4);
INSERT INTO Units (UnitID, CategoryID) VALUES (11, 5);
INSERT INTO Units (UnitID, CategoryID) VALUES (12, 5);
INSERT INTO Units (UnitID, CategoryID) VALUES (13, 6);
INSERT INTO Units (UnitID, CategoryID) VALUES (14, 6);
INSERT INTO Units (UnitID, CategoryID) VALUES (15, 6);
INSERT INTO Units (UnitID, CategoryID) VALUES (16, 7);
INSERT INTO Units (UnitID, CategoryID) VALUES (17, 7);
INSERT INTO Units (UnitID, CategoryID) VALUES (18, 7);
INSERT INTO Units (UnitID, CategoryID) VALUES (19, 8);
INSERT INTO Units (UnitID, CategoryID) VALUES (20, 8);
INSERT INTO Units (UnitID, CategoryID) VALUES (21, 9);
INSERT INTO Units (UnitID, CategoryID) VALUES (22, 9);
INSERT INTO Units (UnitID, CategoryID) VALUES (23, 9);
INSERT INTO Units (UnitID, CategoryID) VALUES (24, 9);
INSERT INTO Units (UnitID, CategoryID) VALUES (25, 10);
INSERT INTO Units (UnitID, CategoryID) VALUES (26, 10);
INSERT INTO Units (UnitID, CategoryID) VALUES (27, 11);
INSERT INTO Units (UnitID, CategoryID) VALUES (28, 11);
INSERT INTO Units (UnitID, CategoryID) VALUES (29, 12);
INSERT INTO Units (UnitID, CategoryID) VALUES (30, 13);
INSERT INTO Units (UnitID, CategoryID) VALUES (31, 13);
INSERT INTO Units (UnitID, CategoryID) VALUES (32, 14);
INSERT INTO Units (UnitID, CategoryID) VALUES (33, 15);
INSERT INTO Units (UnitID, CategoryID) VALUES (34, 16);
INSERT INTO Units (UnitID, CategoryID) VALUES (35, 17);
INSERT INTO Units (UnitID, CategoryID) VALUES (36, 29);
INSERT INTO Units (UnitID, CategoryID) VALUES (37, 29);
INSERT INTO Units (UnitID, CategoryID) VALUES (38, 29);
INSERT INTO Units (UnitID, CategoryID) VALUES (39, 29);
INSERT INTO Units (UnitID, CategoryID) VALUES (40, 29);
-- Exactly one row (cross-joined without a condition, HyDrawGenData.cs:810,2407,2420,2515). 0 = Metric, 1 = Imperial.
CREATE TABLE UnitSetting (
    CurrentUnitType LONG
);
INSERT INTO UnitSetting (CurrentUnitType) VALUES (0);
-- value_in_To = value_in_From * MultiplicationFactor; a missing pair means 1 (HyDrawGenData.cs:748-758).
CREATE TABLE UnitConversion (
    FromUnitID LONG,
    ToUnitID LONG,
    MultiplicationFactor DOUBLE
);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (1, 2, 14.50377378);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (1, 3, 0.1);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (1, 4, 100.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (2, 1, 0.0689475729);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (2, 3, 0.00689475729);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (2, 4, 6.89475729);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (3, 1, 10.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (3, 2, 145.0377378);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (3, 4, 1000.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (4, 1, 0.01);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (4, 2, 0.1450377378);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (4, 3, 0.001);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (5, 6, 0.2641720524);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (5, 7, 0.06);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (6, 5, 3.785411784);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (6, 7, 0.227124707);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (7, 5, 16.66666667);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (7, 6, 4.402867539);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (8, 9, 0.06102374409);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (9, 8, 16.387064);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (11, 12, 0.7375621493);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (12, 11, 1.355817948);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (13, 14, 1.34102209);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (13, 15, 1000.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (14, 13, 0.7456998716);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (14, 15, 745.6998716);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (15, 13, 0.001);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (15, 14, 0.00134102209);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (16, 17, 1000.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (16, 18, 224.8089439);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (17, 16, 0.001);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (17, 18, 0.2248089439);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (18, 16, 0.0044482216);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (18, 17, 4.4482216);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (19, 20, 2.204622622);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (20, 19, 0.45359237);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (21, 22, 0.2641720524);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (21, 23, 1000.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (21, 24, 61.02374409);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (22, 21, 3.785411784);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (22, 23, 3785.411784);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (22, 24, 231.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (23, 21, 0.001);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (23, 22, 0.0002641720524);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (23, 24, 0.06102374409);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (24, 21, 0.016387064);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (24, 22, 0.004329004329);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (24, 23, 16.387064);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (25, 26, 0.15500031);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (26, 25, 6.4516);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (27, 28, 3.280839895);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (28, 27, 0.3048);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (30, 31, 0.01666666667);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (31, 30, 60.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (36, 37, 0.03937007874);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (36, 38, 0.001);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (36, 39, 0.1);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (36, 40, 0.003280839895);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (37, 36, 25.4);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (37, 38, 0.0254);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (37, 39, 2.54);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (37, 40, 0.08333333333);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (38, 36, 1000.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (38, 37, 39.37007874);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (38, 39, 100.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (38, 40, 3.280839895);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (39, 36, 10.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (39, 37, 0.3937007874);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (39, 38, 0.01);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (39, 40, 0.03280839895);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (40, 36, 304.8);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (40, 37, 12.0);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (40, 38, 0.3048);
INSERT INTO UnitConversion (FromUnitID, ToUnitID, MultiplicationFactor) VALUES (40, 39, 30.48);

-- ========== Connection line types (logical) and their properties ==========
-- Read by position [0] ConnectionTypeID, [1] ConnectionType, [3] Color (DefineConnectionLines.Designer.cs:238,371,787).
-- LineWeight 9999 means 'not set' (ConnectionLineData.2.cs:879).
CREATE TABLE ConnectionType (
    ConnectionTypeID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    ConnectionType TEXT(100),
    Layer TEXT(100),
    Color TEXT(50),
    LinePattern TEXT(100),
    LineWeight DOUBLE,
    ApplicationID LONG,
    AllowEdit YESNO,
    InternalName TEXT(100)
);
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (1, 'Pressure', 'ISO_LIN_PRE', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Pressure');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (2, 'Tank', 'ISO_LIN_RES', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Tank');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (3, 'Pilot', 'ISO_LIN_CON', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Pilot');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (4, 'Drain', 'ISO_LIN_DRA', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Drain');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (5, 'Suction', 'ISO_LIN_PRE', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Suction');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (6, 'Line1', 'Line1', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Line1');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (7, 'Line2', 'Line2', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Line2');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (8, 'Line3', 'Line3', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Line3');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (9, 'Line4', 'Line4', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Line4');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (10, 'Line5', 'Line5', 'BYLAYER', 'BYLAYER', 9999.0, 1, False, 'Line5');
INSERT INTO ConnectionType (ConnectionTypeID, ConnectionType, Layer, Color, LinePattern, LineWeight, ApplicationID, AllowEdit, InternalName) VALUES (11, 'Working', 'ISO_LIN_WOR', 'BYLAYER', 'BYLAYER', 0.008, 1, False, 'Working');
-- Model properties of connection lines. After the CAD2018 upgrade only Material, NominalSize and RatedPressure
-- are mandatory (HyDrawGenData.cs:2156-2161, which needs exactly those three rows).
-- AllowEdit is read by fConnectionModelProperties and fConnectionDesignProperties.cs:428; the inserts of a new property leave it out, so a property the user adds stays editable.
CREATE TABLE ConnectionProperty (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100),
    DisplayName TEXT(100),
    PropertyDataType LONG,
    UnitCategory LONG,
    DisplayProperty YESNO,
    AllowEdit YESNO DEFAULT True,
    MandatoryItem YESNO
);
INSERT INTO ConnectionProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (1, 'Material', 'Material', 1, 0, False, False, True);
INSERT INTO ConnectionProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (2, 'NominalSize', 'Nominal Size', 1, 0, False, False, True);
INSERT INTO ConnectionProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (3, 'RatedPressure', 'Rated Pressure', 2, 1, False, False, True);
INSERT INTO ConnectionProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (4, 'ID', 'ID', 2, 29, False, False, False);
INSERT INTO ConnectionProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (5, 'OD', 'OD', 2, 29, False, False, False);
INSERT INTO ConnectionProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (6, 'WallThickness', 'Wall Thickness', 2, 29, False, False, False);
CREATE TABLE ConnectionDesignProperty (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100),
    DisplayName TEXT(100),
    PropertyDataType LONG,
    UnitCategory LONG,
    DisplayProperty YESNO,
    AllowEdit YESNO DEFAULT True,
    MandatoryItem YESNO
);
INSERT INTO ConnectionDesignProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (1, 'DesignFlow', 'Design Flow', 2, 2, False, False, True);
INSERT INTO ConnectionDesignProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (2, 'DesignPressure', 'Design Pressure', 2, 1, False, False, True);
INSERT INTO ConnectionDesignProperty (PropertyID, InternalName, DisplayName, PropertyDataType, UnitCategory, DisplayProperty, AllowEdit, MandatoryItem) VALUES (3, 'DesignLineSize', 'Design Line Size', 2, 29, True, False, True);
CREATE TABLE LinkConnectionProperty (
    ConnectionTypeId LONG,
    PropertyID LONG,
    SortKey LONG
);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 6, 5);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 1, 0);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 2, 1);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 3, 2);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 4, 3);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 5, 4);
INSERT INTO LinkConnectionProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 6, 5);
CREATE TABLE LinkConnectionDesignProperty (
    ConnectionTypeId LONG,
    PropertyID LONG,
    SortKey LONG
);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (1, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (2, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (3, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (4, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (5, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (6, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (7, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (8, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (9, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (10, 3, 2);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 1, 0);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 2, 1);
INSERT INTO LinkConnectionDesignProperty (ConnectionTypeId, PropertyID, SortKey) VALUES (11, 3, 2);
-- Display (label) formats of connection lines; made by the v7 upgrade (ConnectionLineData.3.cs:208-237).
CREATE TABLE ConnectionDisplayProperties (
    PropertyID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    InternalName TEXT(100) UNIQUE,
    DisplayName TEXT(100)
);
INSERT INTO ConnectionDisplayProperties (PropertyID, InternalName, DisplayName) VALUES (1, 'LineSize', 'Line Size');
CREATE TABLE ConnectionDisplayPropertyInfo (
    DisplayPropID LONG,
    PropertyID LONG,
    isDesignProperty YESNO,
    Prefix TEXT(20),
    Suffix TEXT(20),
    ShowUnit YESNO,
    PropIndex LONG
);
INSERT INTO ConnectionDisplayPropertyInfo (DisplayPropID, PropertyID, isDesignProperty, Prefix, Suffix, ShowUnit, PropIndex) VALUES (1, 3, True, '', '', True, 1);
CREATE TABLE LinkConnectionDisplayProperty (
    ConnectionTypeId LONG,
    PropertyID LONG,
    isVisible YESNO
);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (1, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (2, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (3, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (4, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (5, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (6, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (7, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (8, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (9, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (10, 1, True);
INSERT INTO LinkConnectionDisplayProperty (ConnectionTypeId, PropertyID, isVisible) VALUES (11, 1, True);

-- ========== Physical line types: pipes, tubes, hoses, drill holes, wires ==========
-- Exactly these three columns in this order: HyDrawGenData.cs:2134-2140 inserts without a column list.
-- LineType is the localised name (Strings.txt), LineTypeInternalName the key the code looks up.
CREATE TABLE ConnectionLineType (
    LineTypeID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    LineType TEXT(20),
    LineTypeInternalName TEXT(50)
);
INSERT INTO ConnectionLineType (LineTypeID, LineType, LineTypeInternalName) VALUES (1, 'Pipe', 'Pipe');
INSERT INTO ConnectionLineType (LineTypeID, LineType, LineTypeInternalName) VALUES (2, 'Tube', 'Tube');
INSERT INTO ConnectionLineType (LineTypeID, LineType, LineTypeInternalName) VALUES (3, 'Hose', 'Hose');
INSERT INTO ConnectionLineType (LineTypeID, LineType, LineTypeInternalName) VALUES (4, 'Drill Hole', 'DrillHole');
INSERT INTO ConnectionLineType (LineTypeID, LineType, LineTypeInternalName) VALUES (5, 'Wire', 'Wire');
-- Which physical line types a connection type may be drawn with (no CREATE in the code).
CREATE TABLE LinkedConnectionLineWithLineType (
    ConnectionTypeID LONG,
    LineTypeID LONG
);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (1, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (1, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (1, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (1, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (2, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (2, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (2, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (2, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (3, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (3, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (3, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (3, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (4, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (4, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (4, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (4, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (5, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (5, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (5, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (5, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (6, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (6, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (6, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (6, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (7, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (7, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (7, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (7, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (8, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (8, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (8, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (8, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (9, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (9, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (9, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (9, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (10, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (10, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (10, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (10, 4);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (11, 1);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (11, 2);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (11, 3);
INSERT INTO LinkedConnectionLineWithLineType (ConnectionTypeID, LineTypeID) VALUES (11, 4);
CREATE TABLE PipeNTubeMaterial (
    MaterialID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    Material TEXT(50)
);
-- Post-CAD2018 shape: ID, OD and WallThickness live in TableNameID/OD/WallThickness (HyDrawGenData.cs:2179-2195).
CREATE TABLE PipesNTubes (
    LineID COUNTER CONSTRAINT PrimaryKey PRIMARY KEY,
    LineTypeID LONG,
    MaterialID LONG,
    RatedPressure DOUBLE,
    NominalSize TEXT(20)
);
-- Per-property value tables TableName<InternalName>(LineID, <InternalName>); columns in this order (HyDrawGenData.cs:2184-2188).
-- Tables for further properties are created when a value is first saved (ConnectionLineData.Designer.cs:155-461).
CREATE TABLE TableNameID (
    LineID LONG,
    ID DOUBLE
);
CREATE TABLE TableNameOD (
    LineID LONG,
    OD DOUBLE
);
CREATE TABLE TableNameWallThickness (
    LineID LONG,
    WallThickness DOUBLE
);
-- Their presence is what the CAD2018 upgrade probes (HyDrawGenData.cs:2108-2240); rows as that upgrade writes them.
CREATE TABLE LinkedPhysicalConnectionModelProperties (
    PropertyID LONG,
    LineTypeID LONG,
    SortKey LONG
);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 1, 0);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 2, 0);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 3, 0);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 1, 1);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 2, 1);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 3, 1);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 1, 2);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 2, 2);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 3, 2);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (4, 1, 3);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (4, 2, 3);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (4, 3, 3);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (5, 1, 4);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (5, 2, 4);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (5, 3, 4);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (6, 1, 5);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (6, 2, 5);
INSERT INTO LinkedPhysicalConnectionModelProperties (PropertyID, LineTypeID, SortKey) VALUES (6, 3, 5);
CREATE TABLE LinkedPhysicalConnectionDesignProperties (
    PropertyID LONG,
    LineTypeID LONG,
    SortKey LONG
);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 1, 0);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 2, 0);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 3, 0);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 4, 0);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (1, 5, 0);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 1, 1);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 2, 1);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 3, 1);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 4, 1);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (2, 5, 1);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 1, 2);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 2, 2);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 3, 2);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 4, 2);
INSERT INTO LinkedPhysicalConnectionDesignProperties (PropertyID, LineTypeID, SortKey) VALUES (3, 5, 2);
CREATE TABLE LinkedPhysicalConnectionDisplayProperties (
    PropertyID LONG,
    LineTypeID LONG,
    isVisible YESNO
);
INSERT INTO LinkedPhysicalConnectionDisplayProperties (PropertyID, LineTypeID, isVisible) VALUES (1, 1, True);
INSERT INTO LinkedPhysicalConnectionDisplayProperties (PropertyID, LineTypeID, isVisible) VALUES (1, 2, True);
