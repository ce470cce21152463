/*
 * Stores the snapshot id for a company id and type id in Metadata; a row that conflicts on a
 * unique key is replaced, so the last write wins. ReadSnapshotId reads the value back by company
 * identifiers and type name.
 */
using System;
using System.Data.SQLite;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class UpsertSnapshotId : IQuery
	{
		private readonly Int64 m_idCompany;
		private readonly Int64 m_idType;
		private readonly Int64 m_snapshotId;

        private static readonly string CommandText =
@"INSERT OR REPLACE INTO [Metadata]([IdCompany], [IdType], [SnapshotId]) 
VALUES(@idCompany, @idType, @snapshotId);";

		/// <summary>
		/// Takes database ids, unlike ReadSnapshotId, which accepts a Company and a type name.
		/// </summary>
		public UpsertSnapshotId(Int64 idCompany, Int64 idType, Int64 snapshotId)
		{
			m_idCompany = idCompany;
			m_idType = idType;
			m_snapshotId = snapshotId;
		}

		#region Implementation of IQuery

		public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
		{
			using (var command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = CommandText;

				command.Parameters.AddWithValue("@idCompany", m_idCompany);
				command.Parameters.AddWithValue("@idType", m_idType);
				command.Parameters.AddWithValue("@snapshotId", m_snapshotId);

                command.ExecuteNonQuery();
            }

            // True whatever the outcome; errors arrive as exceptions.
            return true;
		}

		#endregion
	}
}
