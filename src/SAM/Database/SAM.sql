-- Creates the tables that SAM reads and writes, in a new or empty database.

CREATE TABLE SiteTable (
    SiteId uniqueidentifier NOT NULL PRIMARY KEY,
    SiteName varchar(100) NOT NULL
);

CREATE TABLE PlantTable (
    PlantId uniqueidentifier NOT NULL PRIMARY KEY,
    PlantName varchar(100) NOT NULL,
    SiteID uniqueidentifier NOT NULL,
    SiteName varchar(100) NULL
);

CREATE TABLE DepTable (
    DepId uniqueidentifier NOT NULL PRIMARY KEY,
    DepName varchar(100) NOT NULL,
    PlantId uniqueidentifier NOT NULL,
    PlantName varchar(100) NULL
);

CREATE TABLE MachineTable (
    MachineID uniqueidentifier NOT NULL PRIMARY KEY,
    MachineName varchar(100) NOT NULL,
    DepId uniqueidentifier NOT NULL,
    DepName varchar(100) NULL,
    TreeOrder int NULL
);

CREATE TABLE ComponentTable (
    ComponentID uniqueidentifier NOT NULL PRIMARY KEY,
    MachineID uniqueidentifier NOT NULL,
    ComponentName varchar(100) NOT NULL,
    Courant int NULL
);

CREATE TABLE PointTable (
    PointID uniqueidentifier NOT NULL PRIMARY KEY,
    MachineID uniqueidentifier NOT NULL,
    ComponentID uniqueidentifier NOT NULL,
    PointName varchar(100) NOT NULL,
    Visibility bit NULL,
    PointsOrder int NULL,
    PointNumber int NULL
);

-- Dir: 0 RH, 1 RV, 2 AX, 3 Probe X, 4 Probe Y.
CREATE TABLE MeasureTable (
    MachineName varchar(100) NOT NULL,
    PointName varchar(100) NOT NULL,
    Dir int NOT NULL,
    MeasureDate datetime NOT NULL,
    OverallVelocity float NULL,
    Peak float NULL,
    RMS float NULL,
    Kurtosis float NULL,
    CrestFactor float NULL,
    Band1 float NULL,
    Band2 float NULL,
    Band3 float NULL,
    Band4 float NULL,
    Band5 float NULL,
    Band6 float NULL
);

-- One row per point and direction: Reference, Warning, Alarm and Danger of each indicator.
CREATE TABLE AlarmTable (
    PointID uniqueidentifier NOT NULL,
    Dir int NOT NULL,
    OverallVelocity_Reference decimal(18, 6) NULL, OverallVelocity_Warning decimal(18, 6) NULL, OverallVelocity_Alarm decimal(18, 6) NULL, OverallVelocity_Danger decimal(18, 6) NULL,
    Peak_Reference decimal(18, 6) NULL, Peak_Warning decimal(18, 6) NULL, Peak_Alarm decimal(18, 6) NULL, Peak_Danger decimal(18, 6) NULL,
    RMS_Reference decimal(18, 6) NULL, RMS_Warning decimal(18, 6) NULL, RMS_Alarm decimal(18, 6) NULL, RMS_Danger decimal(18, 6) NULL,
    Kurtosis_Reference decimal(18, 6) NULL, Kurtosis_Warning decimal(18, 6) NULL, Kurtosis_Alarm decimal(18, 6) NULL, Kurtosis_Danger decimal(18, 6) NULL,
    CrestFactor_Reference decimal(18, 6) NULL, CrestFactor_Warning decimal(18, 6) NULL, CrestFactor_Alarm decimal(18, 6) NULL, CrestFactor_Danger decimal(18, 6) NULL,
    Band1_Reference decimal(18, 6) NULL, Band1_Warning decimal(18, 6) NULL, Band1_Alarm decimal(18, 6) NULL, Band1_Danger decimal(18, 6) NULL,
    Band2_Reference decimal(18, 6) NULL, Band2_Warning decimal(18, 6) NULL, Band2_Alarm decimal(18, 6) NULL, Band2_Danger decimal(18, 6) NULL,
    Band3_Reference decimal(18, 6) NULL, Band3_Warning decimal(18, 6) NULL, Band3_Alarm decimal(18, 6) NULL, Band3_Danger decimal(18, 6) NULL,
    Band4_Reference decimal(18, 6) NULL, Band4_Warning decimal(18, 6) NULL, Band4_Alarm decimal(18, 6) NULL, Band4_Danger decimal(18, 6) NULL,
    Band5_Reference decimal(18, 6) NULL, Band5_Warning decimal(18, 6) NULL, Band5_Alarm decimal(18, 6) NULL, Band5_Danger decimal(18, 6) NULL,
    Band6_Reference decimal(18, 6) NULL, Band6_Warning decimal(18, 6) NULL, Band6_Alarm decimal(18, 6) NULL, Band6_Danger decimal(18, 6) NULL,
    PRIMARY KEY (PointID, Dir)
);
