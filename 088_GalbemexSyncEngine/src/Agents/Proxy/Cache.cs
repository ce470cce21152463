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
    /// Per-company list of pending items; a lookup scans the list in order, so each operation costs
    /// time in proportion to the number of items cached for that company.
    /// </summary>
    public class Cache<T>
    {
        #region Variables

        /// <summary>
        /// A company whose value is null counts as empty; GetCompanyData replaces it with a fresh
        /// list on next access.
        /// </summary>
        private ConcurrentDictionary<Company, List<Tuple<EntityId, DataBaseItem<T>>>> m_storage;

        #endregion

        #region Constructors

        public Cache()
        {
            //Storage
            m_storage = new ConcurrentDictionary<Company, List<Tuple<EntityId, DataBaseItem<T>>>>();
        }

        #endregion

        #region Interface

        public void Add(Company company, EntityId id, T entity)
        {
            AddOrUpdateIfExists(company, id, entity);
        }

        /// <summary>
        /// Gets all items where the item is marked for deletion
        /// </summary>
        /// <param name="company">The company</param>
        /// <returns>All EntityId's for deleted items</returns>
        public IEnumerable<EntityId> GetDeleteItems(Company company)
        {
            // Returns a copied list, so callers may change the cache while enumerating the result.
            return GetCompanyData(company).Where((item) =>
            {
                return item.Item2.Deleted; ;
            }).Select((item) =>
            {
                return item.Item1;
            }).ToList<EntityId>();
        }

        /// <summary>
        /// Gets all items where the item is not marked for deletion
        /// </summary>
        /// <param name="company">The company</param>
        /// <returns>All EntityId's and payload for not deleted items</returns>
        public IEnumerable<Tuple<EntityId, T>> GetUpdateItems(Company company)
        {
            // Deleted entries are skipped, so an item that was updated after being deleted shows
            // up here again because updating clears the flag.
            return GetCompanyData(company).Where((item) =>
            {
                return !item.Item2.Deleted;
                
            }).Select((item) =>
            {
                 return Tuple.Create<EntityId, T>(item.Item1, item.Item2.Item);

            }).ToList<Tuple<EntityId, T>>();
        }

        /// <summary>
        /// Discards all unsaved changes to the cache
        /// </summary>
        /// <param name="company">The company</param>
        public void Discard(Company company)
        {
            //Empty the data cached for this company
            m_storage[company] = null;
        }

        /// <summary>
        /// Drops cached entries of one type without writing them, both pending updates and pending
        /// deletions.
        /// </summary>
        public void Flush(Company company, string type)
        {
            GetCompanyData(company).RemoveAll((item) =>
            {
                return item.Item1.Type == type;
            });
        }

        public T Get(Company company, EntityId entityId)
        {
            foreach (Tuple<EntityId, DataBaseItem<T>> entity in GetCompanyData(company))
            {
                EntityId id = entity.Item1;
                // An entry marked deleted reads as missing, the same as one that was never cached,
                // so callers get default(T).
                if (id.Equals(entityId) && entity.Item2.Deleted == false)
                {
                    return entity.Item2.Item;
                }
            }

            return default(T);
        }

        public void Update(Company company, EntityId entityId, T entity)
        {
            AddOrUpdateIfExists(company, entityId, entity);
        }

        /// <summary>
        /// <para>Marks an entity as deleted, if it exists.</para>
        /// </summary>
        public void Delete(Company company, EntityId entityId)
        {
            // Ids not in the cache are ignored, so deleting something that was never loaded or
            // added schedules no deletion.
            foreach (Tuple<EntityId, DataBaseItem<T>> entity in GetCompanyData(company))
            {
                if(entity.Item1.Equals(entityId))
                {
                    entity.Item2.Deleted = true;
                }
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// <para>Add or update data to storage if it exists.</para>
        /// </summary>
        private void AddOrUpdateIfExists(Company company, EntityId id, T entity)
        {
            List<Tuple<EntityId, DataBaseItem<T>>> data = GetCompanyData(company);

            //Create new dataentity
            DataBaseItem<T> dataEntity = new DataBaseItem<T>();
            // Writing into the existing entry rather than adding a second one keeps at most one
            // entry per id, which the first-match lookup in Get relies on.
            dataEntity.Item = entity;
            dataEntity.Deleted = false;

            bool foundExisting = false;

            foreach (Tuple<EntityId, DataBaseItem<T>> existData in data)
            {
                if (existData.Item1.Equals(id))
                {
                    existData.Item2.Item = dataEntity.Item;
                    existData.Item2.Deleted = dataEntity.Deleted;
                    foundExisting = true;

                    break;
                }
            }

            if (!foundExisting)
            {
                data.Add(new Tuple<EntityId, DataBaseItem<T>>(id, dataEntity));
            }
        }

        /// <summary>
        /// <para>Returns a collection for a company.</para>
        /// </summary>
        private List<Tuple<EntityId, DataBaseItem<T>>> GetCompanyData(Company company)
        {
            List<Tuple<EntityId, DataBaseItem<T>>> data = null;

            // Discard stores null instead of removing the key, so null has to be handled here as
            // well as a missing key.
            if (m_storage.TryGetValue(company, out data) && data != null)
            {
                return data;
            }

            data = new List<Tuple<EntityId, DataBaseItem<T>>>();
            m_storage[company] = data;

            return data;
        }

        #endregion
    }
}
