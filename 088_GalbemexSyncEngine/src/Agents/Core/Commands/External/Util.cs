/*
 * Translates entity ids, and the ids referenced from entity data, between external and internal
 * forms using the record lookup by external id. The inbound direction rewrites the given external
 * entity in place and returns the stored record. The outbound direction rewrites an entity wrapper
 * through a ref parameter and returns the looked-up id with its record. Both replace only the ids
 * for which a mapping is found.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    using System;
    using System.Collections.Generic;

    using Host;

    using Proxy;

    using ExchangeData.External;

    internal class Util
    {
        internal static Host.Data.EntityRecord ConvertFromExternalToInternalEntity(Host.Data.Company company, ExchangeData.External.ExternalEntity entity, EntityRecordPersistenceProxy recordPersistence)
        {
            // Item1 is the mapped id, empty when no mapping exists; Item2 is the stored record.
            var result = recordPersistence.GetWithExternalId(company, entity.Id);
            var record = result.Item2;

            // With no mapping, the external id is kept as it is.
            if (!result.Item1.IsEmpty())
            {
                entity.Id = result.Item1;
            }

            if (entity.Data != null && entity.Data.References != null)
            {
                var references = entity.Data.References;
                var replaceIds = new List<Tuple<Host.Data.EntityId, Host.Data.EntityId>>();
                foreach (var id in references)
                {
                    var internalResult = recordPersistence.GetWithExternalId(company, id);
                    if (!internalResult.Item1.IsEmpty())
                    {
                        // Only references that map to a different id are queued, so
                        // UpdateReferences gets an empty list when nothing changes.
                        if (!internalResult.Item1.Equals(id))
                        {
                            replaceIds.Add(Tuple.Create(id, internalResult.Item1));
                        }
                    }
                }

                entity.Data.UpdateReferences(replaceIds);
            }

            return record;
        }

        internal static Tuple<Host.Data.EntityId, Host.Data.EntityRecord> ConvertFromInternalEntityToExternalEntity(Host.Data.Company company, ref EntityWrapper entity, EntityRecordPersistenceProxy recordPersistence)
        {
            var result = recordPersistence.GetWithExternalId(company, entity.Id);
            var record = result.Item2;
            var entityId = result.Item1;

            // The outbound id keeps the entity's type and swaps only the public id for the stored
            // external id.
            if (!string.IsNullOrWhiteSpace(record.ExternalId))
            {
                var externalEntityId = new Host.Data.EntityId
                {
                    PublicId = record.ExternalId,
                    Type = entity.Id.Type,
                };

                entity.Id = externalEntityId;
            }

            if (entity.Data != null && entity.Data.References != null)
            {
                var references = entity.Data.References;
                var replaceExternalIds = new List<Tuple<Host.Data.EntityId, Host.Data.EntityId>>();
                foreach (var id in references)
                {
                    var internalResult = recordPersistence.GetWithExternalId(company, id);
                    // References without a stored external id are left as they are; mapped ones
                    // take their type from the looked-up id.
                    if (!string.IsNullOrWhiteSpace(internalResult.Item2.ExternalId))
                    {
                        var internalEntityId = new Host.Data.EntityId
                        {
                            PublicId = internalResult.Item2.ExternalId,
                            Type = internalResult.Item1.Type,
                        };

                        replaceExternalIds.Add(Tuple.Create(id, internalEntityId));
                    }
                }

                entity.Data.UpdateReferences(replaceExternalIds);
            }

            // Returns the id found by the lookup, not the rewritten external one, together with
            // its record.
            return Tuple.Create(entityId, record);
        }
    }
}
