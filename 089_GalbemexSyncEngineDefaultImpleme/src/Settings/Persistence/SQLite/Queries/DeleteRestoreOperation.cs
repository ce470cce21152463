/*
 * Deletes the restore operation row matching a company and an operation id. The delete runs inside
 * the caller's transaction when one is given.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries
{
    internal class DeleteRestoreOperation : IQuery
    {
        private static readonly string CommandText = @"DELETE FROM [RestoreOperation]                         
                        WHERE [IdCompany] = @companyId AND [OperationId] = @operationId;";

        private Guid m_operationId;
        private long m_companyId;

        public DeleteRestoreOperation(long companyId, Guid operationId)
        {
            m_companyId = companyId;
            m_operationId = operationId;
        }

        public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = CommandText;
                command.Parameters.AddWithValue("@companyId", m_companyId);
                // The operation id is bound in its text form, the same form InsertRestoreOperation
                // stores.
                command.Parameters.AddWithValue("@operationId", m_operationId.ToString());

                // True when at least one row was removed, false when no row matched.
                return command.ExecuteNonQuery() > 0;
            }
        }
    }
}
