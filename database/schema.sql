-- BrataVan database schema: the program's database, in T-SQL for SQL Server.
--
-- Every table and column the program reads or writes, taken from the SQL in
-- src/BrataVan/DataAccess/DataAccess.cs, from the Dapper-mapped entity classes
-- (src/THOR_Offline_Monitor/Entities, src/BrataVan/Entities: property name = column name)
-- and from the DataTable columns read in frmMainNewUI.cs / ctrReportComponent.cs / ctrAlarm.cs.
-- Run it once on an empty database. It has plain statements only: no GO, foreign keys,
-- indexes or procedures.
--
-- Notes on choices the code forces:
--  * Tables are joined by NAME, not by id: MachineTable.DepName = DepTable.DepName,
--    DepTable.PlantName = PlantTable.PlantName, PlantTable.SiteName = SiteTable.SiteName.
--  * Status / Rating hold colour names: 'Gray', 'Green', 'Yellow', 'Orange', 'Red'
--    (InsertReport starts a report with '-1'). They are nvarchar(100) because the program's
--    table variables copy them into nvarchar(100); the same goes for MachineName, DepName and CompName.
--  * bit columns are written from C# bool parameters and read by Dapper into bool / bool?.
--    The SQL only uses them as ISNULL(ShowDate, 1) and DEFAULT ((1)), and never compares them
--    with 'true'. Store them as 0/1.
--  * ComponentTable.VisibleInReport and ReportComponents.ShowDate are also added at start-up
--    by DataAccess.AddColumnInComponentTable (IF NOT EXISTS ... sys.columns ... ALTER TABLE ADD
--    ... bit NOT NULL DEFAULT ((1))). They are defined here in the same way, so that batch
--    does nothing. Its errors are swallowed, so the program works whether it runs or not.
--  * Reports.UpdatedOn and ReportComponents.UpdatedOn default to getdate(). The inserts leave
--    them out, but "latest row per date" is picked ORDER BY UpdatedOn DESC.
--  * RouteTable must NOT have a DepName column. GetMachinesWithStatus selects an unqualified
--    DepName from "MachineTable LEFT JOIN RouteTable", which would then be ambiguous.
--    InsertRoute writes the plant and site names and the position of each machine.
--  * KinematicTable must not have PointName/PointNumber, and PointTable must not have
--    F0/BPFO1../Units. GetKinematicToDisplay selects them unqualified from both tables.
--  * A NULL measured value or a missing OAAlarmsTable row makes calcStatus grade that value 4 (Red),
--    because the comparisons are unknown and the CASE falls to ELSE 4.
--  * GetComponentsFromMachine orders the components by ComponentTable.Date.

CREATE TABLE dbo.SiteTable (
    [SiteID]      uniqueidentifier NOT NULL PRIMARY KEY,
    [SiteName]    nvarchar(100) NULL,
    [SiteAdress]  nvarchar(255) NULL
);

CREATE TABLE dbo.PlantTable (
    [PlantID]     uniqueidentifier NOT NULL PRIMARY KEY,
    [PlantName]   nvarchar(100) NULL,
    [SiteName]    nvarchar(100) NULL
);

CREATE TABLE dbo.DepTable (
    [DepID]       uniqueidentifier NOT NULL PRIMARY KEY,
    [DepName]     nvarchar(100) NULL,
    [PlantName]   nvarchar(100) NULL
);

CREATE TABLE dbo.MachineTable (
    [MachineID]        uniqueidentifier NOT NULL PRIMARY KEY,
    [MachineName]      nvarchar(100) NULL,
    [DepName]          nvarchar(100) NULL,
    [DepID]            uniqueidentifier NULL,
    [Picture]          nvarchar(500) NULL,      -- file path of the machine picture
    [Power]            decimal(18, 2) NULL,
    [PowerUnit]        nvarchar(20) NULL,
    [Courant]          decimal(18, 2) NULL,
    [InstallationDate] datetime NULL,
    [Info]             nvarchar(max) NULL,
    [InputSpeed]       decimal(18, 2) NULL,
    [SpeedUnit]        nvarchar(20) NULL,
    [MachineNumber]    nvarchar(100) NULL,
    [type]             nvarchar(100) NULL,
    [IsoCat]           int NULL,
    [alarmState]       decimal(18, 10) NULL
);

CREATE TABLE dbo.ComponentTable (
    [ComponentID]       uniqueidentifier NOT NULL PRIMARY KEY,
    [ComponentName]     nvarchar(100) NULL,
    [ComponentNbPoints] int NULL,
    [MachineName]       nvarchar(100) NULL,
    [MachineID]         uniqueidentifier NULL,
    [Picture]           nvarchar(500) NULL,     -- selected and grouped by in GetComponentByOrder, not mapped
    [Courant]           decimal(18, 2) NULL,    -- tab position; NULL is allowed and rewritten by the program
    [InstallationDate]  datetime NULL,
    [ComponentClass]    int NULL,
    [x]                 decimal(18, 4) NULL,
    [y]                 decimal(18, 4) NULL,
    [z]                 decimal(18, 4) NULL,
    [ComponentNumber]   nvarchar(100) NULL,
    [VisibleInReport]   bit NOT NULL DEFAULT 1,
    [Date]              datetime NULL
);

CREATE TABLE dbo.PointTable (
    [PointID]        uniqueidentifier NOT NULL PRIMARY KEY,
    [PointName]      nvarchar(100) NULL,
    [PointNumber]    int NULL,
    [MachineName]    nvarchar(100) NULL,
    [MachineID]      uniqueidentifier NULL,
    [ComponentID]    uniqueidentifier NULL,
    [Fe]             float NULL,
    [RotSpeedUnit]   nvarchar(20) NULL,
    [AnalysisConfig] nvarchar(max) NULL,
    [SpeedRatio]     decimal(18, 4) NULL,
    [Shaft]          int NULL,
    [Gears1]         int NULL,
    [Gears2]         int NULL,
    [Pulley1]        int NULL,
    [Pulley2]        int NULL,
    [Z1]             decimal(18, 2) NULL,
    [Z2]             decimal(18, 2) NULL,
    [ShaftNumber]    int NULL,
    [L]              decimal(18, 2) NULL,
    [PointsOrder]    int NULL,
    [Visibility]     int NULL,
    [TriaxConfig]    int NULL,
    [Grease]         int NULL,                   -- grease-point state: 0 = done (green), 1 = to grease (red)
    [GreaseType]     nvarchar(100) NULL
);

-- Dir: 0 = RH (radial horizontal), 1 = RV (radial vertical), 2 = AX (axial).
CREATE TABLE dbo.MeasureTable (
    [MeasureID]        uniqueidentifier NOT NULL PRIMARY KEY,
    [Dir]              int NULL,
    [PointNumber]      int NULL,
    [MachineName]      nvarchar(100) NULL,
    [MachineID]        uniqueidentifier NULL,
    [MeasDate]         datetime NULL,
    [MeasPath]         nvarchar(500) NULL,
    [Annotation]       nvarchar(max) NULL,
    [PointID]          uniqueidentifier NULL,
    [CorrectionFactor] float NULL,
    [ComponentID]      uniqueidentifier NULL,
    [PointName]        nvarchar(100) NULL,
    [CompName]         nvarchar(100) NULL,
    [Speed]            float NULL,
    [Fe]               float NULL,
    [PEAK]             float NULL,
    [RMS]              float NULL,
    [OVELO]            float NULL,
    [KU]               float NULL,
    [CF]               float NULL,
    [B1]               float NULL,
    [B2]               float NULL,
    [B3]               float NULL,
    [B4]               float NULL,
    [B5]               float NULL,
    [B6]               float NULL
);

-- Three thresholds per measured value: value < PrAl -> 1, < Al -> 2, < Dg -> 3, else 4.
-- calcStatus joins on (MachineID, PointNumber, Dir), so that is the key.
CREATE TABLE dbo.OAAlarmsTable (
    [MachineID]   uniqueidentifier NOT NULL,
    [PointNumber] int NOT NULL,
    [Dir]         int NOT NULL,
    [PrAlPEAK]  float NULL, [AlPEAK]  float NULL, [DgPEAK]  float NULL,
    [PrAlRMS]   float NULL, [AlRMS]   float NULL, [DgRMS]   float NULL,
    [PrAlOVELO] float NULL, [AlOVELO] float NULL, [DgOVELO] float NULL,
    [PrAlKU]    float NULL, [AlKU]    float NULL, [DgKU]    float NULL,
    [PrAlCF]    float NULL, [AlCF]    float NULL, [DgCF]    float NULL,
    [PrAlB1]    float NULL, [AlB1]    float NULL, [DgB1]    float NULL,
    [PrAlB2]    float NULL, [AlB2]    float NULL, [DgB2]    float NULL,
    [PrAlB3]    float NULL, [AlB3]    float NULL, [DgB3]    float NULL,
    [PrAlB4]    float NULL, [AlB4]    float NULL, [DgB4]    float NULL,
    [PrAlB5]    float NULL, [AlB5]    float NULL, [DgB5]    float NULL,
    [PrAlB6]    float NULL, [AlB6]    float NULL, [DgB6]    float NULL,
    PRIMARY KEY ([MachineID], [PointNumber], [Dir])
);

-- One row per machine in a route. GetMachinesWithStatus orders by RouteName and Position.
CREATE TABLE dbo.RouteTable (
    [RouteID]   uniqueidentifier NOT NULL PRIMARY KEY,
    [RouteName] nvarchar(100) NULL,
    [MachineID] uniqueidentifier NULL,
    [Position]  int NULL,
    [PlantName] nvarchar(100) NULL,
    [SiteName]  nvarchar(100) NULL
);

CREATE TABLE dbo.BearingTable (
    [BearingID] uniqueidentifier NOT NULL PRIMARY KEY,
    [PointID]   uniqueidentifier NULL,
    [Bear1]     nvarchar(100) NULL,
    [BPFO1]     decimal(18, 4) NULL,
    [BPFI1]     decimal(18, 4) NULL,
    [BSF1]      decimal(18, 4) NULL,
    [FTF1]      decimal(18, 4) NULL,
    [Bear2]     nvarchar(100) NULL,
    [BPFO2]     decimal(18, 4) NULL,
    [BPFI2]     decimal(18, 4) NULL,
    [BSF2]      decimal(18, 4) NULL,
    [FTF2]      decimal(18, 4) NULL,
    [F0]        decimal(18, 4) NULL
);

CREATE TABLE dbo.KinematicTable (
    [KinID]       uniqueidentifier NOT NULL PRIMARY KEY,
    [MachineName] nvarchar(100) NULL,
    [MachineID]   uniqueidentifier NULL,
    [PointID]     uniqueidentifier NULL,
    [F0]          decimal(18, 4) NULL,
    [Bear1]       nvarchar(100) NULL,
    [BPFO1]       decimal(18, 4) NULL,
    [BPFI1]       decimal(18, 4) NULL,
    [BSF1]        decimal(18, 4) NULL,
    [FTF1]        decimal(18, 4) NULL,
    [Bear2]       nvarchar(100) NULL,
    [BPFO2]       decimal(18, 4) NULL,
    [BPFI2]       decimal(18, 4) NULL,
    [BSF2]        decimal(18, 4) NULL,
    [FTF2]        decimal(18, 4) NULL,
    [GMF1]        decimal(18, 4) NULL,
    [GMF2]        decimal(18, 4) NULL,
    [Fpc1]        decimal(18, 4) NULL,
    [Fpc2]        decimal(18, 4) NULL,
    [Units]       nvarchar(20) NULL
);

-- Report header, one per machine and date. Status = machine colour, Rating = rating colour.
CREATE TABLE dbo.Reports (
    [ReportId]       uniqueidentifier NOT NULL PRIMARY KEY,
    [MachineName]    nvarchar(100) NULL,
    [MachineID]      uniqueidentifier NULL,
    [Site]           nvarchar(100) NULL,
    [Plant]          nvarchar(100) NULL,
    [Department]     nvarchar(100) NULL,
    [SiteID]         uniqueidentifier NULL,
    [PlantID]        uniqueidentifier NULL,
    [DepID]          uniqueidentifier NULL,
    [Status]         nvarchar(100) NULL,
    [Rating]         nvarchar(100) NULL,
    [Abstract]       nvarchar(max) NULL,
    [Observation]    nvarchar(max) NULL,
    [Diagnostic]     nvarchar(max) NULL,
    [Recommendation] nvarchar(max) NULL,
    [Action]         nvarchar(max) NULL,
    [Date]           datetime NULL,
    [Picture]        varbinary(max) NULL,
    [Path]           nvarchar(500) NULL,
    [UpdatedBy]      nvarchar(100) NULL,
    [UpdatedOn]      datetime NULL DEFAULT getdate()
);

-- Per-component entry of a report. Date is a copy of Reports.Date, and the program matches
-- the two exactly.
CREATE TABLE dbo.ReportComponents (
    [ReportComponentId] uniqueidentifier NOT NULL PRIMARY KEY,
    [ReportID]          uniqueidentifier NULL,
    [CompID]            uniqueidentifier NULL,
    [CompName]          nvarchar(100) NULL,
    [Status]            nvarchar(100) NULL,
    [Rating]            nvarchar(100) NULL,
    [Observation]       nvarchar(max) NULL,
    [Diagnostic]        nvarchar(max) NULL,
    [Recommendation]    nvarchar(max) NULL,
    [Action]            nvarchar(max) NULL,
    [Date]              datetime NULL,
    [Picture]           varbinary(max) NULL,
    [UpdatedBy]         nvarchar(100) NULL,
    [UpdatedOn]         datetime NULL DEFAULT getdate(),
    [ShowDate]          bit NOT NULL DEFAULT 1
);

CREATE TABLE dbo.ReportComponentAttachments (
    [ReportComponentAttachmentId] uniqueidentifier NOT NULL PRIMARY KEY,
    [ReportComponentId]           uniqueidentifier NULL,
    [Name]                        nvarchar(100) NULL,
    [Point]                       nvarchar(100) NULL,
    [Dir]                         int NULL,
    [Type]                        nvarchar(100) NULL,
    [TypeDetails]                 nvarchar(100) NULL,
    [Picture]                     varbinary(max) NULL,
    [Annotation]                  nvarchar(max) NULL,
    [ShowImageReport]             bit NULL,
    [OrderImage]                  int NULL
);

-- InterventionType: 'wo' = work order (work history grid), 'ref' = corrective action.
CREATE TABLE dbo.InterventionTable (
    [ID]               uniqueidentifier NOT NULL PRIMARY KEY,
    [ComponentID]      uniqueidentifier NULL,
    [DateOpened]       datetime NULL,
    [DateClosed]       datetime NULL,
    [InterventionType] nvarchar(20) NULL,
    [Responsible]      nvarchar(100) NULL,
    [Details]          nvarchar(max) NULL,
    [Summary]          nvarchar(max) NULL
);

-- Only used by the program's write test (InsertTypeBrisTable inserts a row and deletes it again).
CREATE TABLE dbo.TypeBrisTable (
    [TypeID]   uniqueidentifier NOT NULL PRIMARY KEY,
    [TypeBris] nvarchar(max) NULL
);

-- Spectra of a measurement. The program only deletes from it by MeasureID.
CREATE TABLE dbo.SpectrumTable (
    [SpectrumID] uniqueidentifier NOT NULL PRIMARY KEY,
    [MeasureID]  uniqueidentifier NULL,
    [Dir]        int NULL,
    [Data]       varbinary(max) NULL
);
