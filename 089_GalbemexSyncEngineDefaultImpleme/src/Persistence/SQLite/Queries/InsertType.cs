/*
 * Adds a Type row holding only a name; the IdType it receives is read back with ReadIdType, which
 * matches on the same Name column.
 */
using System;
using System.Data.SQLite;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class InsertType : IQuery
	{
		private readonly String m_typeName;

		private static readonly string CommandText = @"INSERT INTO [Type]([Name]) VALUES(@typeName);";

		public InsertType(String typeName)
		{
			m_typeName = typeName;
		}

		#region Implementation of IQuery

		public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
		{
			using (var command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = CommandText;
				command.Parameters.AddWithValue("@typeName", m_typeName);

                command.ExecuteNonQuery();
            }

            // True whatever happened; SQL errors surface as exceptions.
            return true;
		}

		#endregion
	}
}
