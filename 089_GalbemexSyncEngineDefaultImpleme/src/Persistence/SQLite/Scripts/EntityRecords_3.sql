ALTER TABLE [Company] ADD COLUMN [OdpCompanyId] INTEGER;
INSERT INTO [Version]([DbVersion]) VALUES(3);
