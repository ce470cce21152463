/*
 * Maps a type name to its IdType by exact match on Name, returning the first id as a boxed long,
 * or null when no row has that name.
 */
using System;
using System.Data.SQLite;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class ReadIdType : IQuery
	{
		private readonly String m_typeName;

		private static readonly string CommandText =
@"SELECT [IdType]
FROM [Type]
WHERE [Name]=@typeName;";

		public ReadIdType(String typeName)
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

				// The return inside the loop stops at the first row and the using disposes the
				// reader.
				using (var reader = command.ExecuteReader())

				while (reader.Read())
				{
					var idValue = reader.GetInt64(0);

					return idValue;
				}
			}

			return null;
		}

		#endregion
	}
}
