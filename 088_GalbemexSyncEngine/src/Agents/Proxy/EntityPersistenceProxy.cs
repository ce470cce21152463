using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Agents.Core;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using System.Xml.Schema;

namespace Galbemex.SyncEngine.Agents.Proxy
{
    /// <summary>
    /// Entity reads and writes go through the per-company cache; writes reach the host only on
    /// Flush, while Delete by type and the count and id queries go straight to the host.
    /// </summary>
    internal class EntityPersistenceProxy
    {
        #region Variables

        private static readonly string s_name = string.Format("[{0}]", typeof(EntityPersistenceProxy).Name);
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IEntityPersistence m_persistence;
        private readonly Cache<IEntity> m_cache;

        #endregion

        #region Constructors

        public EntityPersistenceProxy(ServiceIdentifier serviceIdentifier, IEntityPersistence persistence)
        {
            //Serviceidentifier
            m_serviceIdentifier = serviceIdentifier;

            //Client persisitence
            m_persistence = persistence;

            //Storage
            m_cache = new Cache<IEntity>();
        }

        #endregion

        #region Interface: Persistence

        /// <summary>
        /// <para>Loads the given entities into cache.</para>
        /// </summary>
        public IEnumerable<EntityId> Load(Company company, IEnumerable<EntityId> entityIds, bool withReferences = true, bool xmlSchemaValidationEnabled = false)
        {
            //Make a copy of the incoming collection
            HashSet<EntityId> loadedIds = new HashSet<EntityId>(entityIds);

            // Requested ids are in the result even if the host returns nothing for them, so the
            // result means "asked for", not "found".
            LogService.Information(m_serviceIdentifier, "{0} Load({1}, entitiIds, withReferences : {2})", s_name, company, withReferences);

            //Get from client
            IEnumerable<Tuple<EntityId, IEntity>> entities = withReferences == true ? m_persistence.Get(company, entityIds) : m_persistence.Get(company, entityIds, false);

            //Add to cache if exists
            if (entities == null)
            {
                LogService.Warning(m_serviceIdentifier, "{0} Load(...) client returned null enumerable", s_name);
            }
            else
            {
                LogService.Information(m_serviceIdentifier, "{0} Load(...) loaded entities from client", s_name);

                foreach (Tuple<EntityId, IEntity> entity in entities)
                {
                    LogService.Verbose(m_serviceIdentifier, "{0} Load(...) loaded {1}", s_name, entity.Item1);

                    if (entity.Item2 != null)
                    {
                        if (xmlSchemaValidationEnabled)
                        {
                            // Validation runs before caching, so an invalid payload throws and is
                            // not cached, but entities cached earlier in the same loop stay
                            // cached.
                            ValidatePayload(entity.Item2);
                        }
                        m_cache.Add(company, entity.Item1, entity.Item2);
                    }

                    // Ids returned with a null entity still count as loaded even though nothing is
                    // cached for them.
                    loadedIds.Add(entity.Item1);
                }
            }

            return loadedIds;
        }

        /// <summary>
        /// <para>Flushes all items from cache to client.</para>
        /// </summary>
        public void Flush(Company company)
        {
            //Get list of items to create or update
            IEnumerable<Tuple<EntityId, IEntity>> updateData = m_cache.GetUpdateItems(company);

            //Get list of items to deleted
            IEnumerable<EntityId> deleteEntityIds = m_cache.GetDeleteItems(company);

            //Only request if we have any data
            if (updateData.Any())
            {
                // Same order as the record proxy: updates, then deletes, then clearing the cache;
                // a throw leaves the pending changes cached.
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

        /// <summary>
        /// <para>Count items with type T from client.</para>
        /// </summary>
        public long Count(Company company, string type)
        {
            return m_persistence.Count(company, type);
        }

        /// <summary>
        /// <para>Gets entityid's with type T from client.</para>
        /// </summary>
        public IEnumerable<EntityId> GetIds(Company company, string type)
        {
			IEnumerable<EntityId> entites = m_persistence.GetIds(company, type);
			
			if (entites == null)
			{
				// A null result from the host becomes an empty list so callers can always
				// enumerate.
				return new List<EntityId>();
			}

            return entites.ToList<EntityId>();
        }

        /// <summary>
        /// <para>Gets all items with type T from client.</para>
        /// </summary>
        public IEnumerable<EntityId> LoadAll(Company company, string type, bool includeReferences = true, bool xmlSchemaValidationEnabled = false)
        {
            //List of entityids loaded
            List<EntityId> loadedEntityIds = new List<EntityId>();

            LogService.Information(m_serviceIdentifier, "{0} Get({1}, entitiIds, withReferences : {2})", s_name, company, includeReferences);

            //Get from client
            IEnumerable<Tuple<EntityId, IEntity>> entities = m_persistence.Get(company, type, includeReferences);

            //Add to cache if exists
            if (entities == null)
            {
                LogService.Warning(m_serviceIdentifier, "{0} Load(...) client returned null enumerable", s_name);
            }
            else
            {
                LogService.Information(m_serviceIdentifier, "{0} Load(...) loaded entities from client", s_name);

                foreach (Tuple<EntityId, IEntity> entity in entities)
                {
                    LogService.Verbose(m_serviceIdentifier, "{0} Load(...) loaded {1}", s_name, entity.Item1);

                    if (entity.Item2 != null)
                    {
                        if (xmlSchemaValidationEnabled)
                        {
                            ValidatePayload(entity.Item2);
                        }
                        m_cache.Add(company, entity.Item1, entity.Item2);
                    }

                    loadedEntityIds.Add(entity.Item1);
                }
            }

            return loadedEntityIds;
        }

        /// <summary>
        /// <para>Deletes the given type.</para>
        /// </summary>
        public void Delete(Company company, string type)
        {
            // Host rows are deleted first; then the cached entries of that type are dropped so a
            // later flush does not write them back.
            m_persistence.Delete(company, type);
            m_cache.Flush(company, type);
        }

        #endregion

        #region Interface: Cache

        /// <summary>
        /// <para>Gets entity with given id. If it's not there it will return null</para>
        /// </summary>
        public EntityWrapper? GetNullable(Company company, EntityId id)
        {
            IEntity entity = m_cache.Get(company, id);

            if (entity != null)
            {
                return new EntityWrapper() { Id = id, Data = entity };
            }

            return null;
        }

        /// <summary>
        /// <para>Gets entity with given id.</para>
        /// </summary>
        public EntityWrapper Get(Company company, EntityId id)
        {
            IEntity entity = m_cache.Get(company, id);

            if (entity == null)
            {
                // Unlike GetNullable this throws when the id is missing or marked deleted.
                throw new SyncEngineException(string.Format("Unable to find IEntity for EntityId [{0}] on Company [{1}]", id, company));
            }

            return new EntityWrapper() { Id = id, Data = entity };
        }

        /// <summary>
        /// <para>Gets entity with given id and optionally with referenced entities.</para>
        /// </summary>
        public IEnumerable<EntityWrapper> GetWithReferences(Company company, EntityId id)
        {
            List<EntityWrapper> result = new List<EntityWrapper>();

            //Start with the root entityid
            ComputeWithReferences(company, id, result);

            return result;
        }

        /// <summary>
        /// <para>Updates or adds given entity with id.</para>
        /// </summary>
        public void Update(Company company, EntityId entityId, IEntity entity)
        {
            //Update in cache
            m_cache.Update(company, entityId, entity);
        }

        /// <summary>
        /// <para>Deletes the given entity with id.</para>
        /// </summary>
        public void Delete(Company company, EntityId entityId)
        {
            //Delete from chache
            m_cache.Delete(company, entityId);
        }

        /// <summary>
        /// <para>Gets wrapper for given entityid if it exists.</para>
        /// </summary>
        public bool GetIfExists(Company company, EntityId id, ref EntityWrapper wrapper)
        {
            //Try get from cache
            IEntity entity = m_cache.Get(company, id);

            //If null, there is no data for the entityid
            if (entity == null)
            {
                return false;
            }

            //Set the result
            wrapper = new EntityWrapper() { Id = id, Data = entity };

            return true;
        }

        /// <summary>
        /// <para>Gets references for all given entities.</para>
        /// </summary>
        public IEnumerable<EntityId> GetFirstLevelReferences(Company company, IEnumerable<EntityId> entityIds)
        {
            List<EntityId> result = new List<EntityId>();

            foreach (EntityId entityId in entityIds)
            {
                //If not in cache throw exception
                IEntity entity = m_cache.Get(company, entityId);
                if (entity == null)
                {
                    throw new SyncEngineException(string.Format("Unable to find IEntity for EntityId [{0}] on Company [{1}]", entityId, company));
                }

                //Add all references if not null
                IEnumerable<EntityId> referenceIds = entity.References;
                if (referenceIds != null)
                {
                    // Concat plus ToList copies the result list each time; duplicates are removed
                    // only at the end.
                    result = result.Concat(referenceIds).ToList();
                }
            }

            // Distinct runs lazily, but the list it reads is not touched again, so the result is
            // stable.
            return result.Distinct<EntityId>();
        }

        #endregion

        #region Private

        /// <summary>
        /// <para>Gets all entities recursivly with references.</para>
        /// </summary>
        private void ComputeWithReferences(Company company, EntityId entityId, IList<EntityWrapper> result)
        {
            //If not in cache throw exception
            IEntity entity = m_cache.Get(company, entityId);
            // Every reference must already be cached; one missing reference throws, and wrappers
            // already added to result stay there.
            if (entity == null)
            {
                throw new SyncEngineException(string.Format("Unable to find IEntity for EntityId [{0}] on Company [{1}]", entityId, company));
            }

            //Add current item if not already added
            if (!result.Any((resultEntity) =>
            {
                return entityId.Equals(resultEntity.Id);
            }))
            {
                //Add to result
                result.Add(new EntityWrapper() { Id = entityId, Data = entity });
            }

            //Add all references if not null
            IEnumerable<EntityId> referenceIds = entity.References;
            if (referenceIds != null)
            {
                foreach (EntityId referenceId in referenceIds)
                {
                    //Do not add an already added item
                    if (!result.Any((resultEntity) =>
                    {
                        return referenceId.Equals(resultEntity.Id);
                    }))
                    {
                        //Recursivly fetch
                        ComputeWithReferences(company, referenceId, result);
                    }
                }
            }
        }

        private void ValidatePayload(IEntity entity)
        {
            LogService.Verbose(m_serviceIdentifier, "{0} Validate entity", s_name);
            try
            {
                // Compare payload with schema
                entity.ValidatePayload();
            }
            catch (XmlSchemaValidationException e)
            {
                // Only schema errors are wrapped; any other exception from the entity passes
                // through unchanged.
                throw new SyncEngineException("The payload of the provided entity does not match the schema", e);
            }
        }

        #endregion
    }
}
