ALTER TABLE [Company] ADD COLUMN [PlatformCompanyId] TEXT;
INSERT INTO [Version]([DbVersion]) VALUES(6);
