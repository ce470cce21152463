using System.Collections.Generic;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using System;

namespace Galbemex.SyncEngine.DefaultImplementations
{ 
    /// <summary>
    /// Empty implementation for situations when we do not want anything
    /// stored, including settings. The result will be that we cannot
    /// perform e.g. restore (and some other) operations, as these need some
    /// persistence.
    /// </summary>
    public abstract class EmptyEntityRecordPersistence : IEntityRecordPersistence
    {
        /// <summary>
        /// Deletes entities with specified ids from specified company.
        /// </summary>
        /// <param name="company">Company.</param>
        /// <param name="entityIds">Entity ids to delete.</param>
        public virtual void Delete(Company company, IEnumerable<EntityId> entityIds)
        {
        }

        /// <summary>
        /// Does nothing
        /// </summary>
        /// <param name="company"></param>
        /// <param name="operationId"></param>
        public virtual bool DeleteRestoreOperation(Company company, Guid operationId)
        {
            // Nothing was stored, so nothing was deleted; callers see false.
            return false;
        }

        /// <summary>
        /// Returns empty list.
        /// </summary>
        /// <param name="company">Company.</param>
        /// <param name="entityIds">Entity ids.</param>
        /// <returns>Entity tuples.</returns>
        public virtual IEnumerable<Tuple<EntityId, EntityRecord>> Get(Company company, IEnumerable<EntityId> entityIds)
        {
            // A fresh empty list rather than null, so callers can enumerate the result without a
            // null check.
            return new List<Tuple<EntityId, EntityRecord>>();
        }

        /// <summary>
        /// Returns a tuple of empty values.
        /// </summary>
        /// <param name="company">Company.</param>
        /// <param name="externalId">External id.</param>
        /// <returns>Entity tuple.</returns>
        public virtual Tuple<EntityId, EntityRecord> GetByExternalId(Company company, EntityId externalId)
        {
            // A tuple holding two empty values rather than a null tuple; callers must test Item1
            // or Item2, not the tuple itself.
            return new Tuple<EntityId, EntityRecord>(default(EntityId), default(EntityRecord));
        }

        /// <summary>
        /// Returns null.
        /// </summary>
        /// <param name="company"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual long? GetSnapshotId(Company company, string type)
        {
            // Null means no snapshot is known for the type, so every sync looks like a first one.
            return null;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        /// <param name="company"></param>
        /// <param name="types"></param>
        /// <param name="snapshotId"></param>
        /// <param name="previousSnapshotId"></param>
        /// <param name="operationId"></param>
        /// <param name="status"></param>
        public virtual void InsertRestoreOperation(Company company, string[] types, long snapshotId, long previousSnapshotId, Guid operationId, SyncEngineRestoreStatus status)
        {
        }

        /// <summary>
        /// Returns null.
        /// </summary>
        /// <param name="company"></param>
        /// <param name="operationId"></param>
        /// <returns></returns>
        public virtual long? ReadPreviousSnapshotId(Company company, Guid operationId, out string[] types)
        {
            // The out parameter must be assigned on every path; null pairs with the null return to
            // mean no restore operation was found.
            types = null;
            return null;
        }

        /// <summary>
        /// Returns Ignored Status.
        /// </summary>
        /// <param name="company"></param>
        /// <param name="operationId"></param>
        /// <returns></returns>
        public virtual SyncEngineRestoreStatus ReadRestoreStatus(Company company, Guid operationId)
        {
            // NotInProgress is reported for every operation id, since no restore state is ever kept.
            return SyncEngineRestoreStatus.NotInProgress;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        /// <param name="company">Company.</param>
        /// <param name="entities">Entities to update and information about are new entities.</param>
        public virtual void Update(Company company, IEnumerable<Tuple<EntityId, EntityRecord>> entities)
        {
        }

        /// <summary>
        /// Does nothing
        /// </summary>
        /// <param name="company"></param>
        /// <param name="operationId"></param>
        /// <param name="status"></param>
        public virtual void UpdateRestoreStatus(Company company, Guid operationId, SyncEngineRestoreStatus status)
        {
        }

        /// <summary>
        /// Does nothing
        /// </summary>
        /// <param name="company"></param>
        /// <param name="status"></param>
        public virtual void UpdateRestoreStatusForAll(Company company, SyncEngineRestoreStatus status)
        {
        }

        /// <summary>
        /// Does nothing
        /// </summary>
        /// <param name="company"></param>
        /// <param name="types"></param>
        /// <param name="snapshotId"></param>
        public virtual void UpdateSnapshotId(Company company, string[] types, long snapshotId)
        {
        }
    }
}
