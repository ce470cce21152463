-- Schema of the local log database (LogsDB, connection string LogUpdateSQLiteConnection), from the
-- entity classes in src/DBUtils/Entities. Create it with: sqlite3 CalmeRoLogs.db < LogsDB.sql
CREATE TABLE IF NOT EXISTS [Component] ([ServerId] INTEGER PRIMARY KEY, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [Release] ([ServerId] INTEGER PRIMARY KEY, [Version] TEXT);
CREATE TABLE IF NOT EXISTS [LogUpdate] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Date] DATETIME NOT NULL, [Type] TEXT,
    [NotificationSent] BOOLEAN NOT NULL DEFAULT 0,
    [ComponentId] INTEGER NOT NULL REFERENCES [Component]([ServerId]), [ReleaseId] INTEGER NOT NULL REFERENCES [Release]([ServerId]));
CREATE TABLE IF NOT EXISTS [EmailSent] ([ComponentId] INTEGER NOT NULL, [Version] TEXT);
CREATE TABLE IF NOT EXISTS [Error] ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Message] TEXT, [Details] TEXT, [Date] DATETIME NOT NULL,
    [Type] TEXT, [ComponentId] INTEGER NOT NULL DEFAULT 0, [ReleaseId] INTEGER NOT NULL DEFAULT 0);
