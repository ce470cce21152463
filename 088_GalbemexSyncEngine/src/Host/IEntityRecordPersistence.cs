/*
 * Host storage for per-company sync bookkeeping. It keeps snapshot ids per entity type, and
 * restore operations keyed by operation id with their status and previous snapshot id. It also
 * holds entity records looked up by entity id or by external id.
 */
using System;
using System.Collections.Generic;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host
{
  public interface IEntityRecordPersistence
  {
    /// <summary>
    /// The nullable result lets a type with no stored snapshot id come back as null rather than a
    /// number.
    /// </summary>
    long? GetSnapshotId(Company company, string type);

    void UpdateSnapshotId(Company company, string[] types, long snapshotId);

    void InsertRestoreOperation(
      Company company,
      string[] types,
      long snapshotId,
      long previousSnapshotId,
      Guid operationId,
        SyncEngineRestoreStatus status
    );

    bool DeleteRestoreOperation(Company company, Guid operationId);

    /// <summary>
    /// The previous snapshot id comes back as the result and the affected types through the out
    /// parameter, matching what InsertRestoreOperation takes.
    /// </summary>
    long? ReadPreviousSnapshotId(Company company, Guid operationId, out string[] types);

    void UpdateRestoreStatusForAll(Company company, SyncEngineRestoreStatus status);

    void UpdateRestoreStatus(Company company, Guid operationId, SyncEngineRestoreStatus status);

    SyncEngineRestoreStatus ReadRestoreStatus(Company company, Guid operationId);

    IEnumerable<Tuple<EntityId, Data.EntityRecord>> Get(
      Company company,
      IEnumerable<EntityId> entityIds);

    Tuple<EntityId, Data.EntityRecord> GetByExternalId(
      Company company,
      EntityId externalId);

    void Update(Company company, IEnumerable<Tuple<EntityId, Data.EntityRecord>> entities);

    void Delete(Company company, IEnumerable<EntityId> entityIds);
  }
}
