/*
 * Describes an entity with serialized data and referenced ids; a list of id pairs either yields
 * rewritten data or updates the references in place.
 */
using System.Collections.Generic;

namespace Galbemex.SyncEngine.Host.Data
{
  public interface IEntity
  {
    IEnumerable<EntityId> References { get; }
    string SerializedData { get; }
    string SerializedDataWithReferencesReplaced(List<System.Tuple<EntityId, EntityId>> referencesExternalIds);
    void UpdateReferences(List<System.Tuple<EntityId, EntityId>> referencesExternalIds);
    void ValidatePayload();
  }
}
