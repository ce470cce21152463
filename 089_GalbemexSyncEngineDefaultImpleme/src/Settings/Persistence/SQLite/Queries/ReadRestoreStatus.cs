/*
 * Reads the status code of one restore operation of a company, as an int.
 */
using System;
using System.Data;
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries
{
    internal class ReadRestoreStatus : IQuery
    {
        private static readonly string CommandText =
            "SELECT [Status] FROM [RestoreOperation] WHERE [IdCompany] = @idCompany AND [OperationId] = @operationId";

        private long m_idCompany;
        private Guid m_operationId;
        private string m_status;

        public ReadRestoreStatus(long idCompany, Guid operationId)
        {
            m_idCompany = idCompany;
            m_operationId = operationId;
        }

        public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
        {
            using (var command = connection.CreateCommand())
            {
                var cnt = 0;
                command.Transaction = transaction;

                command.CommandText = CommandText;

                command.Parameters.AddWithValue("@idCompany", m_idCompany);
                command.Parameters.AddWithValue("@operationId", m_operationId.ToString());

                var reader = command.ExecuteReader();

                // Only the first matching row is read; with no match the result stays 0.
                while (reader.Read())
                {
                    cnt = reader.GetInt32(0);
                    break;
                }

                // The status comes back boxed as an int, so callers must unbox it as int.
                return cnt;
            }
        }
    }
}
