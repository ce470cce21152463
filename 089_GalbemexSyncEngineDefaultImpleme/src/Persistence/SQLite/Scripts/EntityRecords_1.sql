CREATE TABLE [Version] ([DbVersion] INTEGER NOT NULL);
CREATE TABLE [Company] (
    [IdCompany] INTEGER PRIMARY KEY AUTOINCREMENT,
    [OdpOrganizationNumber] TEXT,
    [OdpCountryCode] TEXT);
CREATE TABLE [Type] (
    [IdType] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT NOT NULL UNIQUE);
CREATE TABLE [EntityRecord] (
    [IdCompany] INTEGER NOT NULL REFERENCES [Company]([IdCompany]),
    [IdType] INTEGER NOT NULL REFERENCES [Type]([IdType]),
    [PublicId] TEXT NOT NULL,
    [Version] INTEGER NOT NULL,
    [SynchronizedVersion] INTEGER NOT NULL,
    [Deleted] INTEGER,
    [Details] TEXT,
    PRIMARY KEY ([IdCompany], [IdType], [PublicId]));
CREATE TABLE [Metadata] (
    [IdCompany] INTEGER NOT NULL REFERENCES [Company]([IdCompany]),
    [IdType] INTEGER NOT NULL REFERENCES [Type]([IdType]),
    [SnapshotId] INTEGER NOT NULL,
    PRIMARY KEY ([IdCompany], [IdType]));
INSERT INTO [Version]([DbVersion]) VALUES(1);
