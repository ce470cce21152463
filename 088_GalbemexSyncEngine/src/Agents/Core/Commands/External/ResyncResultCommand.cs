/*
 * Answers a resync request by sending the current local state back as sync messages. Execute
 * applies the snapshot guard; Process stores the body as one slice of a batch cache and, once the
 * cache reports valid, reads the public ids from every stored slice. The ids are handled in
 * batches of Constants.Messages.MaxSyncCount. Each id is mapped to an internal id, loaded with its
 * references, converted back to external ids and appended to an XML message. That message is sent
 * whenever it reaches the limit, and once more at the end. Master mode replies to the requester's
 * queue; other modes post to the core input queue.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    using System;
    using System.Collections.Generic;

    using Host;

    using Host.Data;

    using Misc.Logging;
    using Misc.Util;

    internal class ResyncResultCommand : IExternalCommand
    {
        private static readonly string s_name = string.Format("[{0}]", typeof(ResyncResultCommand).Name);

        private readonly Host.Data.Company m_company;
        private readonly Guid m_messageId;
        private readonly string m_type;
        private readonly string m_body;

        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;

        private readonly IntegrationMode m_integrationMode;
        /// <summary>
        /// Set only when the incoming message is not itself a reply; otherwise it stays null, both
        /// in the cache id and in master replies.
        /// </summary>
        private readonly string m_replyQueue;
        private readonly long m_snapshotId;

        public ResyncResultCommand(Changesets.ExternalMessage message, CoreContext coreContext, IntegrationMode integrationMode)
        {
            OperationId = message.OperationId;

            m_messageId = message.Id;

            m_company = message.Company;
            m_type = message.PayloadType;
            m_body = message.Body;
            m_coreContext = coreContext;
            m_serviceIdentifier = m_coreContext.ServiceIdentifier;
            m_snapshotId = message.SnapshotId;
            if (!message.IsReplyMessage)
            {
                m_replyQueue = message.ReplyQueueName;
            }
            // None is rejected after the other fields are set, so the constructor throws and no
            // command is obtained.
            if (integrationMode == Host.IntegrationMode.None)
            {
                throw new ArgumentException("integrationMode");
            }

            m_integrationMode = integrationMode;
        }

        public Guid OperationId { get; set; }

        public void Execute()
        {
            Misc.Logging.LogService.Information(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] {2} Type [{3}] IntegrationMode [{4}]", s_name, m_messageId, m_company, m_type, m_integrationMode);
            var localSnapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);
            // A newer local snapshot means the request is ignored.
            if (localSnapshotId <= m_snapshotId)
            {
                Misc.Logging.LogService.Information(m_serviceIdentifier, OperationId, "{0} Starting to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]", s_name, localSnapshotId, m_snapshotId);
                Process();
            }
            else
            {
                Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, "{0} Do NOT start to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]", s_name, localSnapshotId, m_snapshotId);
            }
        }

        private void Process()
        {
            var cache = UpdateCache(m_body);
            // Until the cache reports valid, this slice is only stored and nothing is sent.
            if (cache.IsValid)
            {
                var externalItems = GetExternalItems(cache);
                Process(externalItems);
            }
        }

        private void Process(IEnumerable<string> externalItems)
        {
            var batchIds = new List<EntityId>();

            foreach (var id in externalItems)
            {
                // Ids are wrapped with this command's payload type, whatever type the entity in
                // the slice had.
                batchIds.Add(new EntityId { Type = m_type, PublicId = id });

                // With a limit of 100 and 250 ids, ProcessBatchIds runs on 100, then 100, and the
                // loop below sends the remaining 50.
                if (batchIds.Count >= Constants.Messages.MaxSyncCount)
                {
                    ProcessBatchIds(batchIds);
                    // The list is reused; ProcessBatchIds copies the ids it needs into its own
                    // list before this clears it.
                    batchIds.Clear();
                }
            }

            if (batchIds.Count > 0)
            {
                ProcessBatchIds(batchIds);
                batchIds.Clear();
            }
        }

        private void ProcessBatchIds(IEnumerable<EntityId> batchIds)
        {
            var internalIds = new List<EntityId>();

            foreach (var id in batchIds)
            {
                var internalId = m_coreContext.EntityRecordPersistence.GetWithExternalId(m_company, id).Item1;
                // Ids with no stored mapping are kept as given.
                if (internalId.IsEmpty())
                {
                    internalId = id;
                }
                internalIds.Add(internalId);
            }

            // Entities and records for the whole batch are loaded in one call before the per-id
            // lookups below.
            var entityIds = m_coreContext.EntityPersistence.Load(m_company, internalIds, true, false);
            m_coreContext.EntityRecordPersistence.Load(m_company, entityIds);

            var xmlMessage = new ExchangeData.Util.XmlMessage(m_serviceIdentifier, OperationId);

            foreach (var entityId in internalIds)
            {
                IEnumerable<EntityWrapper> entities = null;
                try
                {
                    entities = m_coreContext.EntityPersistence.GetWithReferences(m_company, entityId);
                }
                catch (SyncEngineException exception)
                {
                    LogService.Error(m_serviceIdentifier, OperationId, "{0} Exception occured [{1}]", s_name, exception);
                    continue;
                }

                if (entities != null)
                {
                    AppendTo(xmlMessage, entities);
                }
                else
                {
                    continue;
                }

                // The size check runs only after an id and all its references have been appended,
                // then a fresh message is started.
                if (xmlMessage.Count >= Constants.Messages.MaxSyncCount)
                {
                    // Master answers as a reply to the requester's queue; otherwise a non-reply
                    // goes to the core's own input queue.
                    if (m_integrationMode == IntegrationMode.Master)
                    {
                        SendResult(xmlMessage, "master.sync", true, m_replyQueue);
                    }
                    else
                    {
                        SendResult(xmlMessage, "slave.sync", false, m_coreContext.InputQueue);
                    }

                    xmlMessage = new ExchangeData.Util.XmlMessage(m_serviceIdentifier, OperationId);
                }
            }

            // Sends the final partial message if anything was appended since the last send.
            if (!xmlMessage.IsEmpty)
            {
                if (m_integrationMode == IntegrationMode.Master)
                {
                    SendResult(xmlMessage, "master.sync", true, m_replyQueue);
                }
                else
                {
                    SendResult(xmlMessage, "slave.sync", false, m_coreContext.InputQueue);
                }
            }

            // Loaded state is discarded, not flushed, because nothing here writes entities or
            // records.
            m_coreContext.EntityPersistence.Discard(m_company);
            m_coreContext.EntityRecordPersistence.Discard(m_company);
        }

        private void SendResult(ExchangeData.Util.XmlMessage xmlMessage, string protocol, bool isReplyMessage, string replyQueue)
        {
            // The snapshot id is read at send time for each outgoing message; each message gets a
            // new id but keeps the operation id.
            var snapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);

            var messageAsString = xmlMessage.Read();

            var exchangeMessage = new Changesets.ExternalMessage
            {
                OperationId = this.OperationId,
                Id = Guid.NewGuid(),
                Company = m_company,
                ProtocolType = protocol,
                PayloadType = m_type,
                Body = messageAsString,
                IsReplyMessage = isReplyMessage,
                ReplyQueueName = replyQueue,
                SnapshotId = snapshotId
            };

            m_coreContext.ExternalMessageSender.Send(exchangeMessage);
        }

        private Caching.Cache UpdateCache(string data)
        {
            // Parses m_body, not the data parameter, for the batch details; Process passes m_body
            // as data, so both hold the same text.
            var externalData = new ExchangeData.External.ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);

            var start = 0L;
            var end = 0L;
            var size = 0L;
            // Takes the range of the first batch payload whose type matches; if none matches,
            // start, end and size stay 0.
            foreach (var batchPayload in externalData.Details.BatchPayload)
            {
                if (m_type == batchPayload.PayloadMessageType)
                {
                    start = (long)batchPayload.BatchBeginIndex;
                    end = (long)batchPayload.BatchEndIndex;
                    size = batchPayload.BatchTotalIndex;

                    break;
                }
            }

            // The cache is keyed by batch id, payload type, company, total size and reply queue;
            // new Guid throws a FormatException if BatchId is not a GUID string.
            var cacheId = new Caching.CacheId
            {
                Guid = new Guid(externalData.Details.BatchId),
                Type = m_type,
                Company = m_company,
                Size = size,
                ReplyQueue = m_replyQueue
            };

            var cache = new Caching.Cache(cacheId, new Caching.Persistence(m_coreContext.BinaryPersistence), new Caching.CacheCodec());

            cache.AddSliceString(start, end, data);

            return cache;
        }

        /// <summary>
        /// Lazy iterator: each stored slice is parsed only as the caller pulls ids, and the public
        /// id of every entity in every group is yielded in order.
        /// </summary>
        private IEnumerable<string> GetExternalItems(Caching.Cache cache)
        {
            foreach (var item in cache.GetSlicesString())
            {
                var externalData = new ExchangeData.External.ExternalData(m_company, item, m_coreContext.IntegrationMapper);
                foreach (var externalEntityGroup in externalData.Groups)
                {
                    foreach (var externalEntity in externalEntityGroup)
                    {
                        yield return externalEntity.Id.PublicId;
                    }
                }
            }
        }

        private void AppendTo(ExchangeData.Util.XmlMessage xmlMessage, IEnumerable<EntityWrapper> entities)
        {
            if (entities == null)
            {
                return;
            }

            foreach (var internalEntityWrapper in entities)
            {
                // Copied to a local because a foreach variable cannot be passed by ref; the call
                // may replace its id with the external one.
                var entityWrapper = internalEntityWrapper;
                var externalEntityRecord = Util.ConvertFromInternalEntityToExternalEntity(m_company, ref entityWrapper, m_coreContext.EntityRecordPersistence).Item2;

                var entityData = entityWrapper.Data;
                // An entity counts as deleted when its synchronized version equals its delete
                // version; a null Deleted makes the comparison false.
                var entityDeleted = (externalEntityRecord.SynchronizedVersion == externalEntityRecord.Deleted);

                // Deleted entities are sent without data.
                if (entityDeleted)
                {
                    xmlMessage.AddEntity(entityWrapper.Id, externalEntityRecord.SynchronizedVersion, externalEntityRecord.Version, entityDeleted, null, null);
                }
                else
                {
                    var xmlData = ExchangeData.Util.XmlHelper.CreateElement(entityData.SerializedData);
                    xmlMessage.AddEntity(entityWrapper.Id, externalEntityRecord.SynchronizedVersion, externalEntityRecord.Version, entityDeleted, xmlData, null);
                }
            }
        }
    }
}
