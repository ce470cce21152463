/*
 * Finds an entity record by company id, type id and external id and also reports which entity it
 * belongs to. The result is a Tuple of a nullable EntityId and a nullable EntityRecord: the id
 * pairs the caller's type name with the PublicId read from the row, and the record carries the
 * external id that was searched for.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class ReadEntityRecordByExternalId : IQuery
	{
		private readonly Int64 m_idCompany;
		private readonly Int64 m_idType;
		private readonly String m_externalId;
		/// <summary>
		/// Only labels the returned EntityId; the query itself filters on m_idType.
		/// </summary>
		private readonly String m_typeName;

		private static readonly string CommandText =
@"SELECT [Version], [SynchronizedVersion], [Deleted], [Details], [PublicId] FROM [EntityRecord]
WHERE [IdCompany] = @idCompany
    AND [IdType] = @idType
    AND [ExternalId] = @externalId;";

		public ReadEntityRecordByExternalId(Int64 idCompany, Int64 idType, String typeName, String externalId)
		{
			m_idCompany = idCompany;
			m_idType = idType;
			m_externalId = externalId;
			m_typeName = typeName;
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
				command.Parameters.AddWithValue("@externalId", m_externalId);

                using (var reader = command.ExecuteReader())

				while (reader.Read())
				{
				    var externalId = m_externalId;
                    var typeName = m_typeName;
                    String publicId = null;

                    var entityRecord = Util.ReadEntityRecordWithoutExternalId(reader);
				    entityRecord.ExternalId = externalId;

				    // Column 4 is PublicId here, the position where ReadEntityRecord reads
				    // ExternalId.
				    var publicIdObj = reader.GetValue(4);
				    if (publicIdObj != null)
				    {
				        publicId = publicIdObj.ToString();
				    }

                    return Tuple.Create((EntityId?)new EntityId{Type = typeName, PublicId = publicId }, (EntityRecord?)entityRecord);
				}
			}

			// No matching row gives a tuple of two nulls rather than a null tuple, so callers can
			// inspect Item1 and Item2 directly.
			return Tuple.Create((EntityId?)null, (EntityRecord?)null);
		}

		#endregion
	}
}
