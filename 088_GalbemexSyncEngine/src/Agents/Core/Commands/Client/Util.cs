/*
 * Produces an entity's serialized text with each reference switched to its external id wherever
 * the stored record for that reference has one. Each reference is read through the record
 * persistence proxy. References whose record has a blank ExternalId are left as they are. When
 * nothing needs replacing, the original SerializedData is returned without calling the replacement
 * routine.
 */
using System;
using System.Collections.Generic;

using Galbemex.SyncEngine.Agents.Proxy;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Agents.Core.Commands.Client
{
    internal class Util
    {
        internal static string GetSerializedData(Company company, IEntity data,
                                                 EntityRecordPersistenceProxy recordPersistence)
        {
            string result = data.SerializedData;

            if (data.References != null)
            {
                var replacements = new List<Tuple<EntityId, EntityId>>();
                foreach (var reference in data.References)
                {
                    // Do reference lookup
                    EntityRecord referenceRecord = recordPersistence.Get(company, reference);

                    // Convert it to external id if the internal reference has one !
                    if(!string.IsNullOrWhiteSpace(referenceRecord.ExternalId))
                    {
                        // The replacement keeps the reference's own type and swaps only PublicId,
                        // so the pair maps the internal id to the external one.
                        var replacement = new EntityId
                        {
                            PublicId = referenceRecord.ExternalId,
                            Type = reference.Type
                        };
                        replacements.Add(Tuple.Create(reference, replacement));
                    }
                }

                // Skipping the call when the list is empty returns the untouched text.
                if(replacements.Count > 0)
                {
                    result = data.SerializedDataWithReferencesReplaced(replacements);
                }
            }

            return result;
        }
    }
}
