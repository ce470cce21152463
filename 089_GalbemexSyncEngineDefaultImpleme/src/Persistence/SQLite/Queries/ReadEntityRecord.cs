/*
 * Looks up one entity record by company id, type id and public id and returns it as a boxed
 * EntityRecord, or null when no row matches. Util.ReadEntityRecordWithoutExternalId fills the
 * record from the current row, and this query adds the external id from the fifth selected column.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class ReadEntityRecord : IQuery
	{
		private readonly Int64 m_idCompany;
		private readonly Int64 m_idType;
		private readonly String m_publicId;

		private static readonly string CommandText =
@"SELECT [Version], [SynchronizedVersion], [Deleted], [Details], [ExternalId] 
FROM [EntityRecord]
WHERE [IdCompany] = @idCompany
    AND [IdType] = @idType
    AND [PublicId] = @publicId;";

		public ReadEntityRecord(Int64 idCompany, Int64 idType, String publicId)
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
				command.Transaction = transaction;
				command.CommandText = CommandText;
				command.Parameters.AddWithValue("@idCompany", m_idCompany);
				command.Parameters.AddWithValue("@idType", m_idType);
				command.Parameters.AddWithValue("@publicId", m_publicId);

                // The return inside the loop means at most the first row is read, and the using
                // disposes the reader on that return.
                using (var reader = command.ExecuteReader())

				while (reader.Read())
				{
                    String externalId = null;

					var entityRecord = Util.ReadEntityRecordWithoutExternalId(reader);

				    // Index 4 is ExternalId in the SELECT column order, so the select list and
				    // this index must change together.
				    var externalIdObj = reader.GetValue(4);
				    if (externalIdObj != null)
				    {
				        externalId = externalIdObj.ToString();
				    }

				    entityRecord.ExternalId = externalId; 

                    return entityRecord;
				}
			}

			return null;
		}

		#endregion
	}
}
