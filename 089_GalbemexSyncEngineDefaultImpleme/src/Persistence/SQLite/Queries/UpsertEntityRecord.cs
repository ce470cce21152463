/*
 * Writes an entity record under its company id, type id and public id using INSERT OR REPLACE.
 * When the new row conflicts with an existing one on a unique or primary key, SQLite deletes the
 * old row and inserts this one, so every column, ExternalId included, takes the new values rather
 * than being merged.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class UpsertEntityRecord : IQuery
	{
		private readonly Int64 m_idCompany;
		private readonly Int64 m_idType;
		private readonly String m_publicId;

		private readonly Int64 m_version;
		private readonly Int64 m_synchronizedVersion;
		private readonly Int64? m_deleted;
		private readonly String m_details;
		private readonly String m_externalId;

		private static readonly string CommandText =
@"INSERT OR REPLACE INTO [EntityRecord]([IdCompany], [IdType], [PublicId], [Version], [SynchronizedVersion], [Deleted], [Details], [ExternalId])
VALUES(@idCompany, @idType, @publicId, @version, @synchronizedVersion, @deleted, @details, @externalId);";

		/// <summary>
		/// The record's fields are copied here, so changes made to it after construction do not
		/// reach the database.
		/// </summary>
		public UpsertEntityRecord(Int64 idCompany, Int64 idType, String publicId, EntityRecord entityRecord)
		{
			m_idCompany = idCompany;
			m_idType = idType;
			m_publicId = publicId;

			m_version = entityRecord.Version;
			m_synchronizedVersion = entityRecord.SynchronizedVersion;
			m_deleted = entityRecord.Deleted;
            m_details = entityRecord.Details;
			m_externalId = entityRecord.ExternalId;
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
				command.Parameters.AddWithValue("@publicId", m_publicId);

				command.Parameters.AddWithValue("@version", m_version);
				command.Parameters.AddWithValue("@synchronizedVersion", m_synchronizedVersion);
				command.Parameters.AddWithValue("@deleted", m_deleted);
				command.Parameters.AddWithValue("@details", m_details);
				command.Parameters.AddWithValue("@externalId", m_externalId);

                // ReadEntityRecordByExternalId matches on the ExternalId written here, so changing
                // it changes which external-id lookups find the record.
                command.ExecuteNonQuery();
            }

            return true;
		}

		#endregion
	}
}
