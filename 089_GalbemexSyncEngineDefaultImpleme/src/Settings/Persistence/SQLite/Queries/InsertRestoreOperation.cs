/*
 * Writes one restore operation row for a company and a type, holding the current and previous
 * snapshot ids, a status, and the time of execution.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries
{
    internal class InsertRestoreOperation : IQuery
    {
        /// <summary>
        /// INSERT OR REPLACE deletes any existing row that collides with the new one on a
        /// uniqueness constraint and then inserts, so rerunning with the same key values overwrites
        /// instead of failing.
        /// </summary>
        private static readonly string CommandText = @"INSERT OR REPLACE INTO [RestoreOperation]([IdCompany], [IdType], [SnapshotId], [PreviousSnapshotId], [OperationId], [Created], [Status]) 
            VALUES(@idCompany, @idType, @snapshotId, @previousSnapshotId, @operationId, @created, @status);";

        private long m_idCompany;
        private long m_idType;
        private long m_previousSnapshotId;
        private Guid m_operationId;
        private long m_snapshotId;
        private int m_status;
        
        public InsertRestoreOperation(long idCompany, long idType, long snapshotId, long previousSnapshotId, Guid operationId, int status)
        {
            m_idCompany = idCompany;
            m_idType = idType;
            m_snapshotId = snapshotId;
            m_previousSnapshotId = previousSnapshotId;
            m_operationId = operationId;
            m_status = status;
        }

        public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = CommandText;
                command.Parameters.AddWithValue("@idCompany", m_idCompany);
                command.Parameters.AddWithValue("@idType", m_idType);
                command.Parameters.AddWithValue("@snapshotId", m_snapshotId);
                command.Parameters.AddWithValue("@previousSnapshotId", m_previousSnapshotId);
                command.Parameters.AddWithValue("@operationId", m_operationId.ToString());
                // Created comes from the local clock when Execute runs, not when the query object
                // is built.
                command.Parameters.AddWithValue("@created", DateTime.Now);
                command.Parameters.AddWithValue("@status", m_status);

                command.ExecuteNonQuery();
            }

            // Reports true whenever the command ran without throwing, whatever the affected row
            // count.
            return true;
        }
    }
}
