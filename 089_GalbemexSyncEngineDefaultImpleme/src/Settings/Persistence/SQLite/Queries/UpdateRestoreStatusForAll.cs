/*
 * Sets one status on every restore operation of a company at once.
 */
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries
{
    internal class UpdateRestoreStatusForAll : IQuery
    {
        /// <summary>
        /// No operation id condition, so all of the company's rows are updated; a company without
        /// rows leaves the table unchanged.
        /// </summary>
        private static readonly string CommandText =
            "UPDATE [RestoreOperation] SET [Status] = @status WHERE [IdCompany] = @idCompany; ";

        private long m_idCompany;
        private int m_status;

        public UpdateRestoreStatusForAll(long idCompany, int status)
        {
            m_idCompany = idCompany;
            m_status = status;
        }

        public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                command.CommandText = CommandText;
                command.Parameters.AddWithValue("@idCompany", m_idCompany);
                command.Parameters.AddWithValue("@status", m_status);

                command.ExecuteNonQuery();
            }

            return true;
        }
    }
}
