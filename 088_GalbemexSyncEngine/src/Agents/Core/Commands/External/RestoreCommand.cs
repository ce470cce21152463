/*
 * Restores all stored entities of one data type, or of a chain of types, from a batch and then
 * reports success or failure back. Execute goes ahead only when the received snapshot id is not
 * older than the local one. Process wraps the message body in a Cache and checks that every type
 * to restore has a valid cache and that the client accepts the restore. RestoreFrom then replaces
 * each type's stored entities, and SendResult sends a slave.restoreresult message. Entities that
 * fail are collected as misses and retried once after all slices are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Agents.Core.Caching;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    internal class RestoreCommand : IExternalCommand
    {
        static readonly string s_name;

        readonly Company m_company;
        readonly Guid m_messageId;
        readonly string m_type;
        readonly string m_body;
        readonly CoreContext m_coreContext;
        readonly ServiceIdentifier m_serviceIdentifier;
        /// <summary>
        /// Left null when the incoming message is itself a reply; it is stored in the CacheId built
        /// by UpdateCache.
        /// </summary>
        readonly string m_replyQueue;
        /// <summary>
        /// Snapshot id carried by the message. It is compared with the local one in Execute,
        /// written for all restored types in RestoreFrom, and echoed in the result message.
        /// </summary>
        readonly Int64 m_snapshotId;


        static RestoreCommand()
        {
            s_name = string.Format("[{0}]", typeof(RestoreCommand).Name);
        }

        public RestoreCommand(ExternalMessage message, CoreContext coreContext)
        {
            OperationId = message.OperationId;
            m_messageId = message.Id;
            m_company = message.Company;
            m_type = message.PayloadType;
            m_body = message.Body;
            m_snapshotId = message.SnapshotId;
            if (!message.IsReplyMessage)
            {
                m_replyQueue = message.ReplyQueueName;
            }
            m_coreContext = coreContext;
            m_serviceIdentifier = m_coreContext.ServiceIdentifier;
        }

        #region IExternalCommand Members

        public Guid OperationId { get; set; }

        public void Execute()
        {
            LogService.Information(m_serviceIdentifier, this.OperationId, "{0} MessageId [{1}] {2} Type [{3}]", s_name, m_messageId, m_company, m_type);

            Int64 localSnapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);

            // Equal or newer snapshots are processed. Local 5 with received 7, or 7 with 7,
            // restores; local 8 with received 7 is skipped with a warning, and no result is sent.
            if (localSnapshotId <= m_snapshotId)
            {
                LogService.Information(m_serviceIdentifier, this.OperationId, "{0} Starting to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]", s_name, localSnapshotId, m_snapshotId);

                Process();
            }
            else
            {
                LogService.Warning(m_serviceIdentifier, this.OperationId, "{0} Do NOT start to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]", s_name, localSnapshotId, m_snapshotId);
            }
        }
        #endregion

        void Process()
        {
            Cache cache = UpdateCache(m_body);
            // Nothing happens, and no result is sent, while the cache does not report itself
            // valid.
            if (cache.IsValid)
            {
                string[] chainedTypes = m_coreContext.IntegrationMapper.GetChainedTypes(m_company, m_type);

                string[] recursiveTypes;
                // A type with no chained types is restored on its own. Otherwise the chained type
                // list, in the order the mapper returns it, is what gets restored.
                if (IsSimpleType(chainedTypes))
                {
                    recursiveTypes = new string[] { m_type };
                }
                else
                {
                    recursiveTypes = chainedTypes;
                }

                // An inconsistent chain ends without a result message, whereas a client refusal
                // still sends a failed result.
                if (IsCacheConsistent(cache, recursiveTypes))
                {
                    bool success;
                    if (ClientAcceptsRestore(m_company, recursiveTypes))
                    {
                        success = RestoreFrom(cache.GetChainedCaches(), recursiveTypes);
                    }
                    else
                    {
                        success = false;
                    }
                    SendResult(cache.Id.Guid, success);
                }
            }

        }

        bool RestoreFrom(Cache[] caches, string[] types)
        {
            // The snapshot id is written for all types before any rows are restored. It therefore
            // stays updated even when a later type fails and the loop returns early.
            m_coreContext.EntityRecordPersistence.UpdateSnapshotId(m_company, types, m_snapshotId);

            // Order is important: rows in parent table must be added before child rows.
            foreach (string type in types)
            {
                // First throws if no cache has this type. IsCacheConsistent checks this only for
                // chains of more than one type.
                Cache cache = caches.First(c => c.Id.Type == type);
                if (!RestoreFrom(cache))
                {
                    return false;
                }
            }

            return true;
        }

        bool RestoreFrom(Cache cache)
        {
            IEnumerable<ExternalEntityGroup> union = null;
            List<ExternalEntity> misses = new List<ExternalEntity>();

            // All stored entities of this type are deleted first, so the restore replaces the data
            // rather than merging into it.
            m_coreContext.EntityPersistence.Delete(m_company, cache.Id.Type);

            foreach (var slice in cache.GetSlicesString())
            {
                var externalData = new ExternalData(m_company, slice, m_coreContext.IntegrationMapper);
                union = externalData.Groups;

                // misses collects every slice's misses, so all of them are retried below.
                misses.AddRange(RestoreFrom(union));
            }

            // Only one retry pass is made; entities that still miss after it make the type count
            // as failed.
            if (misses != null && misses.Count > 0)
            {
                // Keep trying with missing references
                union = ExternalEntityGroupStrategy.Group(misses);

                misses = RestoreFrom(union);
            }

            // Both stores are flushed whether or not misses remain.
            m_coreContext.EntityPersistence.Flush(m_company);
            m_coreContext.EntityRecordPersistence.Flush(m_company);

            return misses == null || misses.Count == 0;
        }

        List<ExternalEntity> RestoreFrom(IEnumerable<ExternalEntityGroup> groups)
        {
            List<ExternalEntity> miss = new List<ExternalEntity>();

            foreach (ExternalEntityGroup group in groups)
            {
                // failure is not reset inside a group. Once one entity fails, it and every later
                // entity of the same group are added to the misses, even those already written.
                bool failure = false;

                foreach (ExternalEntity external in group)
                {
                    // Entities with missing references are still written; only other health states
                    // count as failures.
                    if (external.Status.Health == ExternalEntityStatusEnum.Healthy || external.Status.Health == ExternalEntityStatusEnum.MissingReferences)
                    {
                        // Update DB
                        EntityId entityId = external.Id;
                        IEntity entity = external.Data;
                        EntityRecord entityRecord = CreateEntityRecord(external);

                        m_coreContext.EntityPersistence.Update(m_company, entityId, entity);
                        m_coreContext.EntityRecordPersistence.Update(m_company, entityId, entityRecord);
                    }
                    else
                    {
                        failure = true;
                    }
                    if (failure)
                    {
                        miss.Add(external);
                    }
                }
            }

            return miss;
        }

        void SendResult(Guid batchId, bool success)
        {
            // The result carries the batch id and the success flag under the BatchResult payload
            // type. ExternalTransformer routes this protocol and payload pair to
            // RestoreresultSlaveCommand.
            var result = new XmlMessage(m_serviceIdentifier, this.OperationId);
            result.AddResult(MasterDataTypes.BatchResult, batchId, success);
            string body = result.Read();

            // Replies are addressed to this engine's input queue, and the snapshot id is sent back
            // with the result.
            ExternalMessage message = new ExternalMessage()
            {
                OperationId = this.OperationId,
                Id = Guid.NewGuid(),
                Company = m_company,
                ProtocolType = "slave.restoreresult",
                PayloadType = MasterDataTypes.BatchResult,
                Body = body,
                IsReplyMessage = false,
                ReplyQueueName = m_coreContext.InputQueue,
                SnapshotId = m_snapshotId
            };

            m_coreContext.ExternalMessageSender.Send(message);
        }

        /// <summary>
        /// Parses the body once to find the batch position of m_type, then stores the body as one
        /// slice of a cache keyed by the batch id.
        /// </summary>
        Cache UpdateCache(string data)
        {
            // quick parse of data
            var externalData = new ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);

            long batchBeginIndex = 0;
            long batchEndIndex = 0;
            long batchTotalIndex = 0;

            // Only the first payload entry for m_type counts. If none matches, begin, end and
            // total stay 0, so the cache size is 0.
            foreach (var p in externalData.Details.BatchPayload)
            {
                if (m_type == p.PayloadMessageType)
                {
                    batchBeginIndex = p.BatchBeginIndex.Value;
                    batchEndIndex = p.BatchEndIndex.Value;
                    batchTotalIndex = p.BatchTotalIndex;
                    break;
                }
            }

            var cacheId = new CacheId()
            {
                Guid = (new Guid(externalData.Details.BatchId)),
                Type = m_type,
                Company = m_company,
                Size = batchTotalIndex,
                ReplyQueue = m_replyQueue,
            };

            Cache cache = new Cache(cacheId, new Persistence(m_coreContext.BinaryPersistence), new CacheCodec());
            cache.AddSliceString(batchBeginIndex, batchEndIndex, data);
            
            return cache;
        }

        /// <summary>
        /// A single type needs no further check here because Process has already tested
        /// cache.IsValid. With two or more types, each must have a chained cache that exists and is
        /// valid.
        /// </summary>
        public bool IsCacheConsistent(Cache cache, string[] typesToRestore)
        {
            if (typesToRestore.Length > 1)
            {
                Cache[] chaneidCaches = cache.GetChainedCaches();

                foreach (string type in typesToRestore)
                {
                    Cache c = chaneidCaches.FirstOrDefault(ch => ch.Id.Type == type);
                    if (c == null || !c.IsValid)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        bool ClientAcceptsRestore(Company company, string[] types)
        {
            // One RestoreChange is built per type, e.g. types A and B give two changes, and the
            // single Accept result decides for all of them.
            RestoreChange[] changes = types.Select(type => new RestoreChange()
            {
                Type = type
            }).ToArray();

            return m_coreContext.Notify.Accept(company, changes);
        }

        EntityRecord CreateEntityRecord(ExternalEntity externalEntity)
        {
            // No state change, keep the version
            long version = externalEntity.SynchronizedVersion ?? 0;

            // Version and SynchronizedVersion are set equal, e.g. a synchronized version of 12
            // gives 12 for both; null becomes 0.
            EntityRecord entityRecord = new EntityRecord()
            {
                SynchronizedVersion = version,
                Version = version,
            };

            return entityRecord;
        }

        private bool IsSimpleType(string[] chainedTypes)
        {
            // Null and empty both mean no chained types.
            return chainedTypes == null || chainedTypes.Length == 0;
        }
    }
}
