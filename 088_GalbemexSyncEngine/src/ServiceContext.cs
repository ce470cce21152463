/*
 * Turns resync, restore and sync requests into the Message objects that Service queues, after
 * checking each type against the shared IntegrationMapper. A type whose mode for the company reads
 * None is refused. Each Create stamps the instance name from the ServiceIdentifier, the company
 * and the ChangeType that matches the overload. The sync overload also checks every EntityId and
 * requires the whole batch to share exactly one type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine
{
    internal sealed class ServiceContext
    {
        private readonly string m_instanceName;
        private readonly IntegrationMapper m_integrationMapper;

        public ServiceContext(ServiceIdentifier serviceIdentifier, IntegrationMapper integrationMapper)
        {
            m_instanceName = serviceIdentifier.InstanceName;
            m_integrationMapper = integrationMapper;
        }

        public Message Create(Company company, ResyncChange change, bool xmlSchemaValidation)
        {
            Validate(company, change.Type);

            return new Message
            {
                InstanceName = m_instanceName,
                Company = company,
                ChangeType = ChangeType.Resync,
                ResyncChange = change,
                XmlSchemaValidationEnabled = xmlSchemaValidation
            };
        }

        public Message Create(Company company, RestoreChange change, bool xmlSchemaValidation)
        {
            Validate(company, change.Type);

            return new Message
            {
                InstanceName = m_instanceName,
                Company = company,
                ChangeType = ChangeType.Restore,
                RestoreChange = change,
                XmlSchemaValidationEnabled = xmlSchemaValidation
            };
        }

        /// <summary>
        /// Each change's EntityId and mapping are validated before the type count is checked, so a
        /// bad id or an unmapped type throws first. For example, types "A" and "B" give a count of
        /// 2 and the message "contain 2 different types : [A] [B] "; an empty array gives a count
        /// of 0 and also throws.
        /// </summary>
        public Message Create(Company company, SyncChange[] changes, bool syncReferences, bool xmlSchemaValidation)
        {
            var types = new HashSet<string>();
            foreach (var change in changes)
            {
                var entityId = change.EntityId;
                var type = change.EntityId.Type;
                Validate(entityId);
                Validate(company, type);
                types.Add(type);
            }

            if (types.Count != 1)
            {
                var typesStringBuilder = new System.Text.StringBuilder();
                foreach (var t in types)
                {
                    typesStringBuilder.Append("[").Append(t).Append("] ");
                }
                throw new SyncEngineException($"SyncChange-s contain {types.Count} different types : {typesStringBuilder.ToString()}");
            }

            return new Message
            {
                InstanceName = m_instanceName,
                Company = company,
                ChangeType = ChangeType.Sync,
                SyncChanges = changes,
                SyncReferences = syncReferences,
                XmlSchemaValidationEnabled = xmlSchemaValidation
            };
        }

        /// <summary>
        /// Only null or empty strings fail; a Type or PublicId made of whitespace passes.
        /// </summary>
        private void Validate(EntityId entityId)
        {
            if (string.IsNullOrEmpty(entityId.Type))
            {
                throw new ArgumentException("Type is null or empty!");
            }
            if (string.IsNullOrEmpty(entityId.PublicId))
            {
                throw new ArgumentException("PublicId is empty!");
            }
        }

        /// <summary>
        /// A type with no mapping for this company reads as None and is refused, so only
        /// registered types reach the queue.
        /// </summary>
        private void Validate(Company company, string type)
        {
            if (m_integrationMapper.GetOrReadIntegrationMode(company, type) == IntegrationMode.None)
            {
                throw new SyncEngineException($"No mapping found for the following data type : {type} from {company}");
            }
        }
    }
}
