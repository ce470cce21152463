using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Proxy
{
    /// <summary>
    /// Record reads and writes go through the cache and reach the host only on Flush; snapshot and
    /// restore calls bypass the cache.
    /// </summary>
    internal class EntityRecordPersistenceProxy
    {
        #region Variables

        private readonly IEntityRecordPersistence m_persistence;
        private readonly Cache<EntityRecord?> m_cache;

        #endregion

        #region Constructors

        public EntityRecordPersistenceProxy(IEntityRecordPersistence persistence)
        {
            //Client persisitence
            m_persistence = persistence;

            //Storage
            m_cache = new Cache<EntityRecord?>();
        }

        #endregion

        #region Interface: Persistence

        /// <summary>
        /// Gets the newest syncer snapshot id
        /// </summary>
        /// <returns>Snapshot id or 0</returns>
        public long GetSnapshotId(Company company, string type)
        {
            long? snapshotId = m_persistence.GetSnapshotId(company, type);

            // A missing snapshot id is returned as 0, so callers cannot tell "none" from an actual
            // 0.
            return snapshotId == null ? 0 : snapshotId.Value;
        }

        public void UpdateSnapshotId(Company company, string[] types, long snapshotId)
        {
            m_persistence.UpdateSnapshotId(company, types, snapshotId);
        }

        /// <summary>
        /// <para>Loads the given entityrecords into cache.</para>
        /// </summary>
        public void Load(Company company, IEnumerable<EntityId> entityIds)
        {
            //Get from client
            IEnumerable<Tuple<EntityId, EntityRecord>> records = m_persistence.Get(company, entityIds);

            //Add to cache if exists
            if (records != null)
            {
                foreach (Tuple<EntityId, EntityRecord> record in records)
                {
                    // Loading overwrites any pending change for the same id with the stored
                    // version and clears its deleted mark.
                    m_cache.Add(company, record.Item1, record.Item2);
                }
            }
        }

        /// <summary>
        /// <para>Flushes all items from cache to client.</para>
        /// </summary>
        public void Flush(Company company)
        {
            //Get list of items to create or update
            IEnumerable<Tuple<EntityId, EntityRecord>> updateData = m_cache.GetUpdateItems(company)
                .Where((tuple) =>
                {
                    // Entries cached as null are left out of the update.
                    return tuple.Item2 != null;
                })
                .Select((tuple) =>
                {
                    return new Tuple<EntityId, EntityRecord>(tuple.Item1, tuple.Item2.Value);
                });

            //Get list of items to deleted
            IEnumerable<EntityId> deleteEntityIds = m_cache.GetDeleteItems(company);

            //Only request if we have any data
            if (updateData.Any())
            {
                // Updates are sent before deletes; the cache is emptied only after both calls, so
                // if either throws the pending changes are still there.
                m_persistence.Update(company, updateData);
            }

            //Only request if we have any data
            if (deleteEntityIds.Any())
            {
                m_persistence.Delete(company, deleteEntityIds);
            }

            //Remove everything from cache
            m_cache.Discard(company);
        }

        /// <summary>
        /// <para>Discards all changes to cache.</para>
        /// </summary>
        public void Discard(Company company)
        {
            m_cache.Discard(company);
        }

        #endregion

        #region Interface: Cache

        ///<summary>
        ///Gets a entityrecord with it's primary key regardless
        ///of if the id is the primary key or an external id
        ///</summary>
        public Tuple<EntityId, EntityRecord> GetNullable(Company company, EntityId id)
        {
            // A deleted or uncached id falls back to the host's external-id lookup; the result may
            // carry a different primary id than the one asked for.
            EntityRecord? entityRecord = m_cache.Get(company, id);
            if (entityRecord == null)
            {
                // Returns null when neither the cache nor the host knows the id.
                return FindByExternalId(company, id);
            }
            return new Tuple<EntityId, EntityRecord>(id, entityRecord.Value);
        }

        /// <summary>
        /// <para>Returns entityrecord with given id.</para>
        /// </summary>
        public EntityRecord Get(Company company, EntityId id)
        {
            EntityRecord? entityRecord = m_cache.Get(company, id);

            if (entityRecord != null)
            {
                return entityRecord.Value;
            }

            // An uncached or deleted id gives default(EntityRecord), which cannot be told apart
            // from a real default record.
            return default(EntityRecord);
        }

        ///<summary>
        ///Gets a entityrecord with it's primary key regardless
        ///of if the id is the primary key or an external id
        ///</summary>
        public Tuple<EntityId, EntityRecord> GetWithExternalId(Company company, EntityId id)
        {
            EntityRecord? entityRecord = m_cache.Get(company, id);
            if (entityRecord != null)
            {
                return new Tuple<EntityId, EntityRecord>(id, entityRecord.Value);
            }

            Tuple<EntityId, EntityRecord> record = FindByExternalId(company, id);
            if (record != null)
            {
                return record;
            }

            // Not found gives a tuple of defaults rather than null, unlike GetNullable.
            return new Tuple<EntityId, EntityRecord>(default(EntityId), default(EntityRecord));
        }

        /// <summary>
        /// <para>Updates or adds given entityrecord with id.</para>
        /// </summary>
        public void Update(Company company, EntityId id, EntityRecord entityRecord)
        {
            //Update in cache
            m_cache.Update(company, id, entityRecord);
        }

        /// <summary>
        /// <para>Deletes the given entityrecord with id.</para>
        /// </summary>
        public void Delete(Company company, EntityId id)
        {
            //Delete from cache
            m_cache.Delete(company, id);
        }

        #endregion

        #region Interface: Restore

        public void InsertRestoreOperation(Company company, string[] types, long snapshotId, long previousSnapshotId, Guid operationId, SyncEngineRestoreStatus status)
        {
            m_persistence.InsertRestoreOperation(company, types, snapshotId, previousSnapshotId, operationId, status);
        }

        public void UpdateRestoreStatus(Company company, Guid guid, SyncEngineRestoreStatus status)
        {
            m_persistence.UpdateRestoreStatus(company, guid, status);
        }
        public void UpdateRestoreStatusForAll(Company company, SyncEngineRestoreStatus status)
        {
            m_persistence.UpdateRestoreStatusForAll(company, status);
        }

        public SyncEngineRestoreStatus ReadRestoreStatus(Company company, Guid guid)
        {
            SyncEngineRestoreStatus syncEngineRestoreStatus = m_persistence.ReadRestoreStatus(company, guid);
            return syncEngineRestoreStatus;
        }

        public bool DeleteRestoreOperation(Company company, Guid operationId)
        {
            return m_persistence.DeleteRestoreOperation(company, operationId);
        }

        public long? ReadPreviousSnapshotId(Company company, Guid operationId, out string[] types)
        {
            return m_persistence.ReadPreviousSnapshotId(company, operationId, out types);
        }

        #endregion
        #region Private

        private Tuple<EntityId, EntityRecord> FindByExternalId(Company company, EntityId id)
        {
            //Fetch from persistence
            Tuple<EntityId, EntityRecord> record = m_persistence.GetByExternalId(company, id);
            if (record != null)
            {
                //Add to cache with it's primarykey as the key
                EntityId primaryId = record.Item1;
                // Cached under the primary id, so later lookups by that id hit the cache while
                // lookups by the external id still go to the host. A pending update or delete of
                // that id is kept, not replaced by the stored version.
                if (m_cache.Get(company, primaryId) == null && !m_cache.GetDeleteItems(company).Contains(primaryId))
                {
                    m_cache.Add(company, primaryId, record.Item2);
                }
                return record;
            }

            return null;
        }

        #endregion
    }
}
