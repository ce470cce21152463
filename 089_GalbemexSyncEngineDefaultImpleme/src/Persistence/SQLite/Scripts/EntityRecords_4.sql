CREATE TABLE [RestoreOperation] (
    [IdCompany] INTEGER NOT NULL REFERENCES [Company]([IdCompany]),
    [IdType] INTEGER NOT NULL REFERENCES [Type]([IdType]),
    [SnapshotId] INTEGER NOT NULL,
    [PreviousSnapshotId] INTEGER NOT NULL,
    [OperationId] TEXT NOT NULL,
    [Created] DATETIME NOT NULL,
    PRIMARY KEY ([IdCompany], [IdType], [OperationId]));
INSERT INTO [Version]([DbVersion]) VALUES(4);
