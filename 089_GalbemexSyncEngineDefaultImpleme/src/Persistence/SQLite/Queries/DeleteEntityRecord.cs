/*
 * Deletes the single entity record identified by company id, type id and public id, all three
 * bound as parameters and all three required to match.
 */
using System;
using System.Data.SQLite;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class DeleteEntityRecord : IQuery
	{
		private readonly Int64 m_idCompany;
		private readonly Int64 m_idType;
		private readonly String m_publicId;

		private static readonly string CommandText =
@"DELETE FROM [EntityRecord] 
WHERE [IdCompany] = @idCompany
    AND [IdType] = @idType
    AND [PublicId] = @publicId;";

		public DeleteEntityRecord(Int64 idCompany, Int64 idType, String publicId)
		{
			m_idCompany = idCompany;
			m_idType = idType;
			m_publicId = publicId;
		}

		#region Implementation of IQuery

		public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
		{
			using (var command = connection.CreateCommand())
			{
				// A null transaction leaves the command in SQLite's autocommit mode; passing one
				// lets the delete roll back together with the caller's other queries.
				command.Transaction = transaction;
				command.CommandText = CommandText;
				command.Parameters.AddWithValue("@idCompany", m_idCompany);
				command.Parameters.AddWithValue("@idType", m_idType);
				command.Parameters.AddWithValue("@publicId", m_publicId);

                command.ExecuteNonQuery();
            }

            // True is returned even when no row matched, so callers cannot tell a delete from a
            // no-op.
            return true;
		}

		#endregion
	}
}
