/*
 * Sets the status of the single restore operation identified by company and operation id.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries
{
    internal class UpdateRestoreStatus : IQuery
    {
        private static readonly string CommandText = "UPDATE [RestoreOperation] SET [Status] = @status WHERE [IdCompany] = @idCompany AND [OperationId] = @operationId";
        private long m_idCompany;
        private Guid m_operationId;
        private int m_status;

        public UpdateRestoreStatus(long idCompany, Guid operationId, int status)
        {
            m_idCompany = idCompany;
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
                command.Parameters.AddWithValue("@operationId", m_operationId.ToString());
                command.Parameters.AddWithValue("@status", m_status);

                command.ExecuteNonQuery();
            }

            // Returns true even when no row matched, since the affected row count is not checked.
            return true;
        }
    }
}
