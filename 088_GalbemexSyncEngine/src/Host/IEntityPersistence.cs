/*
 * Host storage of entities per company, addressed either by type or by entity id. Lookups return
 * id-entity pairs, optionally with references included. Count and GetIds report what is stored for
 * a type, and Delete removes either a whole type or the given ids.
 */
using System;
using System.Collections.Generic;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host
{
  public interface IEntityPersistence
  {
    long Count(Company company, string type);
    IEnumerable<EntityId> GetIds(Company company, string type);

    IEnumerable<Tuple<EntityId, Data.IEntity>> Get(
      Company company,
      string type,
      bool includeReferences);

    void Delete(Company company, string type);

    /// <summary>
    /// Obsolete makes callers of this overload get a compiler warning; the overload taking
    /// includeReferences is the one without it.
    /// </summary>
    [Obsolete("This method is deprecated, will be removed in further versions.")]
    IEnumerable<Tuple<EntityId, Data.IEntity>> Get(Company company, IEnumerable<EntityId> entityIds);

    IEnumerable<Tuple<EntityId, Data.IEntity>> Get(
      Company company,
      IEnumerable<EntityId> entityIds,
      bool includeReferences);

    void Update(Company company, IEnumerable<Tuple<EntityId, Data.IEntity>> entities);
    void Delete(Company company, IEnumerable<EntityId> entityIds);
  }
}
