/*
 * Stores entity records, per-company per-type snapshot ids and restore-operation rows in an SQLite
 * database, all through one connection opened in the constructor and closed in Dispose. Each
 * public method builds a query object, runs it through IQuery.Execute on that shared connection
 * and casts the untyped result to the expected type. Companies and entity types are first mapped
 * to numeric row ids: lookup paths return empty or null results when a mapping is missing, while
 * most write paths create the missing rows inside their own transaction. Write methods group their
 * statements in one transaction and commit only after every statement has run.
 */
using System;
using System.Linq;
namespace Galbemex.SyncEngine.DefaultImplementations
{
	public class SQLiteEntityRecordPersistence: Galbemex.SyncEngine.Host.IEntityRecordPersistence, IDisposable
	{
		/// <summary>
		/// Built from the service identifier and directory; only its ConnectionString is used here,
		/// so each service gets the database file that SQLiteFile resolves for it.
		/// </summary>
		private readonly Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.SQLiteFile m_sqliteFile;

		/// <summary>
		/// Opened once in the constructor and shared by every method for the lifetime of the
		/// instance; the methods assume it stays open until Dispose.
		/// </summary>
		private readonly System.Data.SQLite.SQLiteConnection m_connection;

		/// <summary>
		/// Opening here means a bad path or an unusable file fails at construction rather than on
		/// the first query.
		/// </summary>
		public SQLiteEntityRecordPersistence(Galbemex.SyncEngine.ServiceIdentifier serviceIdentifier, string directoryPath)
		{
			this.m_sqliteFile = new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.SQLiteFile(serviceIdentifier, directoryPath);
			this.m_connection = new System.Data.SQLite.SQLiteConnection(this.m_sqliteFile.ConnectionString);
			this.m_connection.Open();
		}

		/// <summary>
		/// Returns null when the query finds no stored snapshot id for this company and type; the
		/// company object is passed as is, not as a row id.
		/// </summary>
		public long? GetSnapshotId(Galbemex.SyncEngine.Host.Data.Company company, string type)
		{
			return (long?)((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.ReadSnapshotId(company, type)).Execute(this.m_connection, null);
		}

		/// <summary>
		/// All types receive the same snapshotId, for example types {"A","B"} with 42 writes two
		/// upserts of 42, and missing company or type rows are created first.
		/// </summary>
		public void UpdateSnapshotId(Galbemex.SyncEngine.Host.Data.Company company, string[] types, long snapshotId)
		{
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				long iDCompany_CreateIfNotPresent = this.GetIdCompany_CreateIfNotPresent(company, sQLiteTransaction);
				string[] array = types;
				for (int i = 0; i < array.Length; i++)
				{
					string type = array[i];
					long iDType_CreateIfNotPresent = this.GetIdType_CreateIfNotPresent(type, sQLiteTransaction);
					((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.UpsertSnapshotId(iDCompany_CreateIfNotPresent, iDType_CreateIfNotPresent, snapshotId)).Execute(this.m_connection, sQLiteTransaction);
				}
				// Disposing the transaction without reaching Commit, as when an upsert throws,
				// leaves none of the inserts or upserts in the database.
				sQLiteTransaction.Commit();
			}
		}

		/// <summary>
		/// Returns only ids that have a stored record; unknown companies, unknown types and missing
		/// records are left out rather than reported as errors.
		/// </summary>
		public System.Collections.Generic.IEnumerable<System.Tuple<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord>> Get(Galbemex.SyncEngine.Host.Data.Company company, System.Collections.Generic.IEnumerable<Galbemex.SyncEngine.Host.Data.EntityId> entityIds)
		{
			// Keyed by EntityId, so an id passed twice yields one tuple, and the output order
			// follows this dictionary rather than the input.
			System.Collections.Generic.Dictionary<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord> result = new System.Collections.Generic.Dictionary<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord>();
			// Caches type row ids per call, null included, so an unknown type is looked up once.
			// For example, inputs of types A, A and B cause two ReadIdType queries.
			System.Collections.Generic.Dictionary<string, long?> dictionary = new System.Collections.Generic.Dictionary<string, long?>();
			// No company row means nothing was ever stored for it, so the result stays empty and
			// no type lookups run.
			long? iDCompany = this.GetIdCompany(company);
			if (iDCompany.HasValue)
			{
				foreach (Galbemex.SyncEngine.Host.Data.EntityId current in entityIds)
				{
					long? num;
					string type = current.Type;
					if (dictionary.ContainsKey(type))
					{
						num = dictionary[type];
					}
					else
					{
						num = this.GetIdType(type);
						dictionary[type] = num;
					}
					if (num.HasValue)
					{
						Galbemex.SyncEngine.Host.Data.EntityRecord? entityRecord = (Galbemex.SyncEngine.Host.Data.EntityRecord?)((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.ReadEntityRecord(iDCompany.Value, num.Value, current.PublicId)).Execute(this.m_connection, null);
						if (entityRecord.HasValue)
						{
							result[current] = entityRecord.Value;
						}
					}
				}
			}
			// ToList runs the projection before returning, so the caller gets a finished list.
			return (
				from kv in result
				select System.Tuple.Create<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord>(kv.Key, kv.Value)).ToList<System.Tuple<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord>>();
		}

		/// <summary>
		/// Looks a record up by an external id and returns the stored entity id paired with its
		/// record, or null when anything is missing.
		/// </summary>
		public System.Tuple<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord> GetByExternalId(Galbemex.SyncEngine.Host.Data.Company company, Galbemex.SyncEngine.Host.Data.EntityId externalId)
		{
			System.Collections.Generic.Dictionary<string, long?> dictionary = new System.Collections.Generic.Dictionary<string, long?>();
			long? iDCompany = this.GetIdCompany(company);
			if (iDCompany.HasValue)
			{
				long? num;
				string type = externalId.Type;
				// The dictionary is new on every call, so this branch always takes the lookup
				// path; it mirrors the type-id caching pattern used by the batch methods.
				if (dictionary.ContainsKey(type))
				{
					num = dictionary[type];
				}
				else
				{
					num = this.GetIdType(type);
					dictionary[type] = num;
				}
				if (num.HasValue)
				{
					// The type string is passed alongside its row id, and the query returns
					// nullable parts that are checked below.
					System.Tuple<Galbemex.SyncEngine.Host.Data.EntityId?, Galbemex.SyncEngine.Host.Data.EntityRecord?> tuple = (System.Tuple<Galbemex.SyncEngine.Host.Data.EntityId?, Galbemex.SyncEngine.Host.Data.EntityRecord?>)((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.ReadEntityRecordByExternalId(iDCompany.Value, num.Value, type, externalId.PublicId)).Execute(this.m_connection, null);
					// Both parts must have values; a row that returns only one of them is treated
					// as not found.
					if (tuple != null && tuple.Item2.HasValue && tuple.Item1.HasValue)
					{
						return System.Tuple.Create<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord>(tuple.Item1.Value, tuple.Item2.Value);
					}
				}
			}
			return null;
		}

		public void Update(Galbemex.SyncEngine.Host.Data.Company company, System.Collections.Generic.IEnumerable<System.Tuple<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord>> entities)
		{
			// Holds non-null ids only, since each miss is resolved by creating the type row in
			// this transaction.
			System.Collections.Generic.Dictionary<string, long> dictionary = new System.Collections.Generic.Dictionary<string, long>();
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				long iDCompany_CreateIfNotPresent = this.GetIdCompany_CreateIfNotPresent(company, sQLiteTransaction);
				foreach (System.Tuple<Galbemex.SyncEngine.Host.Data.EntityId, Galbemex.SyncEngine.Host.Data.EntityRecord> current in entities)
				{
					Galbemex.SyncEngine.Host.Data.EntityId item = current.Item1;
					Galbemex.SyncEngine.Host.Data.EntityRecord item2 = current.Item2;
					string type = item.Type;
					string publicId = item.PublicId;
					long iDType_CreateIfNotPresent;
					// A type created earlier in this loop is reused from the cache, so for types
					// A, B, A the create-if-missing path runs twice, not three times.
					if (dictionary.ContainsKey(type))
					{
						iDType_CreateIfNotPresent = dictionary[type];
					}
					else
					{
						iDType_CreateIfNotPresent = this.GetIdType_CreateIfNotPresent(type, sQLiteTransaction);
						dictionary[type] = iDType_CreateIfNotPresent;
					}
					((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.UpsertEntityRecord(iDCompany_CreateIfNotPresent, iDType_CreateIfNotPresent, publicId, item2)).Execute(this.m_connection, sQLiteTransaction);
				}
				// Every upsert in the batch is committed together; an exception part way through
				// leaves none of them stored.
				sQLiteTransaction.Commit();
			}
		}

		/// <summary>
		/// Only existing company and type rows are looked up, so deleting ids that were never
		/// stored creates nothing and is silently skipped.
		/// </summary>
		public void Delete(Galbemex.SyncEngine.Host.Data.Company company, System.Collections.Generic.IEnumerable<Galbemex.SyncEngine.Host.Data.EntityId> entityIds)
		{
			System.Collections.Generic.Dictionary<string, long?> dictionary = new System.Collections.Generic.Dictionary<string, long?>();
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				// The lookup runs with a null transaction argument while this method's transaction
				// is open on the same connection.
				long? iDCompany = this.GetIdCompany(company);
				if (iDCompany.HasValue)
				{
					foreach (Galbemex.SyncEngine.Host.Data.EntityId current in entityIds)
					{
						string type = current.Type;
						string publicId = current.PublicId;
						long? num;
						if (dictionary.ContainsKey(type))
						{
							num = dictionary[type];
						}
						else
						{
							num = this.GetIdType(type);
							dictionary[type] = num;
						}
						if (num.HasValue)
						{
							((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.DeleteEntityRecord(iDCompany.Value, num.Value, publicId)).Execute(this.m_connection, sQLiteTransaction);
						}
					}
				}
				// Commits even when the company is unknown and no delete was issued.
				sQLiteTransaction.Commit();
			}
		}

		/// <summary>
		/// Writes one restore-operation row per type, all carrying the same snapshot ids, operation
		/// id and converted status, creating company and type rows as needed.
		/// </summary>
		public void InsertRestoreOperation(Galbemex.SyncEngine.Host.Data.Company company, string[] types, long snapshotId, long previousSnapshotId, System.Guid operationId, Galbemex.SyncEngine.Host.Data.SyncEngineRestoreStatus status)
		{
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				long iDCompany_CreateIfNotPresent = this.GetIdCompany_CreateIfNotPresent(company, sQLiteTransaction);
				string[] array = types;
				for (int i = 0; i < array.Length; i++)
				{
					string type = array[i];
					long iDType_CreateIfNotPresent = this.GetIdType_CreateIfNotPresent(type, sQLiteTransaction);
					((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries.InsertRestoreOperation(iDCompany_CreateIfNotPresent, iDType_CreateIfNotPresent, snapshotId, previousSnapshotId, operationId, Galbemex.SyncEngine.Host.Data.RestoreStatusConverter.ConvertValue(status))).Execute(this.m_connection, sQLiteTransaction);
				}
				sQLiteTransaction.Commit();
			}
		}

		/// <summary>
		/// Returns false for an unknown company without writing anything; otherwise returns
		/// whatever boolean the delete query reports.
		/// </summary>
		public bool DeleteRestoreOperation(Galbemex.SyncEngine.Host.Data.Company company, System.Guid operationId)
		{
			bool result;
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				long? iDCompany = this.GetIdCompany(company);
				// Leaving the using block without Commit ends the transaction with no changes.
				if (!iDCompany.HasValue)
				{
					result = false;
				}
				else
				{
					bool flag = (bool)((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries.DeleteRestoreOperation(iDCompany.Value, operationId)).Execute(this.m_connection, sQLiteTransaction);
					sQLiteTransaction.Commit();
					result = flag;
				}
			}
			return result;
		}

		/// <summary>
		/// Unlike most methods, passes the company object straight to the query instead of
		/// resolving a row id first.
		/// </summary>
		public long? ReadPreviousSnapshotId(Galbemex.SyncEngine.Host.Data.Company company, System.Guid operationId, out string[] types)
		{
			Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries.ReadPreviousSnapshotId readPreviousSnapshotId = new Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries.ReadPreviousSnapshotId(company, operationId);
			object obj = readPreviousSnapshotId.Execute(this.m_connection, null);
			long? result;
			// A null result means no stored operation matched; both out value and return are then
			// set to their empty forms.
			if (obj != null)
			{
				Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.WrapperRestoreOperation wrapperRestoreOperation = (Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.WrapperRestoreOperation)obj;
				types = wrapperRestoreOperation.Types;
				result = wrapperRestoreOperation.PreviousSnapshotId;
			}
			else
			{
				// Callers get an empty array rather than null when nothing matches, so they can
				// iterate without a check.
				types = new string[0];
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Creates the company row if needed before updating, so calling this for an unknown
		/// company still inserts that company.
		/// </summary>
		public void UpdateRestoreStatus(Galbemex.SyncEngine.Host.Data.Company company, System.Guid operationId, Galbemex.SyncEngine.Host.Data.SyncEngineRestoreStatus status)
		{
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				long iDCompany_CreateIfNotPresent = this.GetIdCompany_CreateIfNotPresent(company, sQLiteTransaction);
				((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries.UpdateRestoreStatus(iDCompany_CreateIfNotPresent, operationId, Galbemex.SyncEngine.Host.Data.RestoreStatusConverter.ConvertValue(status))).Execute(this.m_connection, sQLiteTransaction);
				sQLiteTransaction.Commit();
			}
		}

		/// <summary>
		/// Sets one status on every restore operation of the company in a single statement.
		/// </summary>
		public void UpdateRestoreStatusForAll(Galbemex.SyncEngine.Host.Data.Company company, Galbemex.SyncEngine.Host.Data.SyncEngineRestoreStatus status)
		{
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				long iDCompany_CreateIfNotPresent = this.GetIdCompany_CreateIfNotPresent(company, sQLiteTransaction);
				((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries.UpdateRestoreStatusForAll(iDCompany_CreateIfNotPresent, Galbemex.SyncEngine.Host.Data.RestoreStatusConverter.ConvertValue(status))).Execute(this.m_connection, sQLiteTransaction);
				sQLiteTransaction.Commit();
			}
		}

		/// <summary>
		/// Reads inside a transaction because a missing company row is created before the status is
		/// read.
		/// </summary>
		public Galbemex.SyncEngine.Host.Data.SyncEngineRestoreStatus ReadRestoreStatus(Galbemex.SyncEngine.Host.Data.Company company, System.Guid operationId)
		{
			Galbemex.SyncEngine.Host.Data.SyncEngineRestoreStatus result = Galbemex.SyncEngine.Host.Data.SyncEngineRestoreStatus.NotInProgress;
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				long iDCompany_CreateIfNotPresent = this.GetIdCompany_CreateIfNotPresent(company, sQLiteTransaction);
				// The cast to int assumes the query always yields a value; the NotInProgress default
				// above is only returned if this line does not replace it.
				result = Galbemex.SyncEngine.Host.Data.RestoreStatusConverter.ConvertValue((int)((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries.ReadRestoreStatus(iDCompany_CreateIfNotPresent, operationId)).Execute(this.m_connection, sQLiteTransaction));
			}
			// The transaction is never committed, so a company row inserted above is discarded
			// when the using block disposes it.
			return result;
		}

		/// <summary>
		/// Closes then disposes the shared connection; every other method needs it open, so none
		/// may be called afterwards.
		/// </summary>
		public void Dispose()
		{
			if (this.m_connection != null)
			{
				this.m_connection.Close();
				this.m_connection.Dispose();
			}
		}

		/// <summary>
		/// Plain lookup without a transaction; returns null when the company has no row.
		/// </summary>
		private long? GetIdCompany(Galbemex.SyncEngine.Host.Data.Company company)
		{
			return (long?)((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.ReadIdCompany(company)).Execute(this.m_connection, null);
		}

		/// <summary>
		/// Plain lookup without a transaction; returns null when the type has no row.
		/// </summary>
		private long? GetIdType(string type)
		{
			return (long?)((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.ReadIdType(type)).Execute(this.m_connection, null);
		}

		/// <summary>
		/// Reads the row id, inserts the company only when it is absent, then reads again within
		/// the same transaction to get the newly assigned id.
		/// </summary>
		private long GetIdCompany_CreateIfNotPresent(Galbemex.SyncEngine.Host.Data.Company company, System.Data.SQLite.SQLiteTransaction transaction)
		{
			Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery iQuery = new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.ReadIdCompany(company);
			long? num = (long?)iQuery.Execute(this.m_connection, transaction);
			if (!num.HasValue)
			{
				((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.InsertCompany(company)).Execute(this.m_connection, transaction);
				num = (long?)iQuery.Execute(this.m_connection, transaction);
			}
			// Value throws InvalidOperationException if the second read still finds no row.
			return num.Value;
		}

		/// <summary>
		/// Same read, insert, re-read sequence as for companies, applied to type names.
		/// </summary>
		private long GetIdType_CreateIfNotPresent(string type, System.Data.SQLite.SQLiteTransaction transaction)
		{
			Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery iQuery = new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.ReadIdType(type);
			long? num = (long?)iQuery.Execute(this.m_connection, transaction);
			if (!num.HasValue)
			{
				((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.InsertType(type)).Execute(this.m_connection, transaction);
				num = (long?)iQuery.Execute(this.m_connection, transaction);
			}
			// Throws InvalidOperationException if the insert did not produce a readable row.
			return num.Value;
		}

		/// <summary>
		/// Runs the single DeleteAllData statement in its own transaction; this class gives no way
		/// to undo it once committed.
		/// </summary>
		public void DeletaAllData()
		{
			using (System.Data.SQLite.SQLiteTransaction sQLiteTransaction = this.m_connection.BeginTransaction())
			{
				((Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.IQuery)new Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries.DeleteAllData()).Execute(this.m_connection, sQLiteTransaction);
				sQLiteTransaction.Commit();
			}
		}
	}
}
