ALTER TABLE [EntityRecord] ADD COLUMN [ExternalId] TEXT;
CREATE INDEX [IX_EntityRecord_ExternalId] ON [EntityRecord]([IdCompany], [IdType], [ExternalId]);
INSERT INTO [Version]([DbVersion]) VALUES(2);
