/*
 * Reconciles the local entities of one payload type against a resync snapshot sent by the other
 * side. Each incoming message carries one slice of a batch. UpdateCache adds that slice to a Cache
 * keyed by the batch id, and only when the cache reports IsValid does Process go on. It then
 * streams every cached external id with its synchronized version and compares each one, in
 * preloaded batches, with the local entity and its entity record. This sorts the ids into ones to
 * send and ones to request. Local ids that are newer or never matched go out as sync messages, and
 * older or unknown ones are requested in resync-result messages, before the cache is cleaned up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Agents.Core.Caching;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
	internal class ResyncCommand : IExternalCommand
	{
		/// <summary>
		/// Class name in brackets, used as a prefix on log lines.
		/// </summary>
		private static readonly string s_name;
		private readonly Company m_company;
		private readonly Guid m_messageId;
		private readonly string m_type;
		private readonly string m_body;
		private readonly CoreContext m_coreContext;
		private readonly ServiceIdentifier m_serviceIdentifier;
		private readonly IntegrationMode m_integrationMode;
		/// <summary>
		/// Null when the incoming message was itself a reply; it is the destination for every
		/// outgoing message in master mode.
		/// </summary>
		private readonly string m_replyQueue;
		private readonly long m_snapshotId;

		static ResyncCommand()
		{
			s_name = string.Format("[{0}]", typeof(ResyncCommand).Name);
		}

		#region Constructor(s)

		public ResyncCommand(Changesets.ExternalMessage message, CoreContext coreContext, IntegrationMode integrationMode)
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
			// The fields are assigned before this check, but a None mode still makes the
			// constructor throw.
			if (integrationMode == IntegrationMode.None)
			{
				throw new ArgumentException("integrationMode");
			}
			m_integrationMode = integrationMode;
		}

		#endregion Constructor(s)

		#region IExternalCommand

		public Guid OperationId { get; set; }

		public void Execute()
		{
			LogService.Information(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] {2} Type [{3}] IntegrationMode [{4}]",
				s_name, m_messageId, m_company, m_type, m_integrationMode);
			Process();
		}

		#endregion IExternalCommand

		#region Working Methods

		private void Process()
		{
			// This message's slice is always added first; the reconciliation below only runs when
			// cache.IsValid is true, otherwise the slice just stays in the cache.
			var cache = UpdateCache(m_body);
			if (cache.IsValid)
			{
				LogService.Information(m_serviceIdentifier, OperationId, "Cache is valid. Starting to process received and cached data.");
				// Lazy sequence: slices are parsed only as the loop below pulls items from it.
				var externalItems = GetExternalItems(cache);

				// Every local id starts as false, and Process flips an id to true when the
				// snapshot has a matching entity record for it.
				var clientItems = GetClientItems(m_coreContext);
				var itemsToSend = new List<string>();
				var itemsToRequest = new List<string>();

				var batchExternalItems = new List<Tuple<string, long>>();

				// Items are grouped into batches of MaxSyncCount so that entities and records are
				// loaded with one call per batch; a final partial batch is handled after the loop.
				foreach (var item in externalItems)
				{
					batchExternalItems.Add(item);
					if (IsBatchExternalFull(batchExternalItems))
					{
						ProcessBatchExternalItems(batchExternalItems, clientItems, itemsToSend, itemsToRequest);
						batchExternalItems.Clear();
					}
				}
				if (IsBatchExternalPopulated(batchExternalItems))
				{
					ProcessBatchExternalItems(batchExternalItems, clientItems, itemsToSend, itemsToRequest);
					batchExternalItems.Clear();
				}

				// Ids still false were never matched by any snapshot item. The query is lazy, so
				// it reads clientItems only when Send enumerates it, after all batches are done.
				var itemsNotOnServerAnymore = clientItems
					.Where(keyValue => !keyValue.Value)
					.Select(keyValue => keyValue.Key);
				Send(itemsToSend);
				Send(itemsNotOnServerAnymore);
				Request(itemsToRequest);
				cache.CleanUp();
			}
		}

		/// <summary>
		/// Loads the batch's entities and their records up front, before the per-item lookups in
		/// Process, then discards what is held for the company so the next batch starts fresh.
		/// </summary>
		private void ProcessBatchExternalItems(List<Tuple<string, long>> batchExternalItems, Dictionary<string, bool> clientItems, List<string> itemsToSend, List<string> itemsToRequest)
		{
			var entityIds = batchExternalItems.Select(tuple => new EntityId { Type = m_type, PublicId = tuple.Item1 }).ToList();
			var entities = m_coreContext.EntityPersistence.Load(m_company, entityIds, true, false);
			m_coreContext.EntityRecordPersistence.Load(m_company, entities);

			foreach (var item in batchExternalItems)
			{
				var externalId = new EntityId { Type = m_type, PublicId = item.Item1 };
				var externalSynchronizedVersion = item.Item2;
				Process(externalId, externalSynchronizedVersion, clientItems, itemsToSend, itemsToRequest);
			}
			m_coreContext.EntityPersistence.Discard(m_company);
			m_coreContext.EntityRecordPersistence.Discard(m_company);
		}

		/// <summary>
		/// Decides the outcome for one external item. The record lookup may map the external id to
		/// a different internal id, which is then used for the entity lookup, clientItems and
		/// sending, while requests always use the external public id. With no record, the item is
		/// requested whether or not the entity exists. With a record, the id is marked as seen and
		/// the versions are compared: record 2 against snapshot 5 requests it, 5 against 2 sends
		/// it, and equal versions do nothing.
		/// </summary>
		private void Process(EntityId externalId, long externalSynchronizedVersion, Dictionary<string, bool> clientItems, List<string> itemsToSend, List<string> itemsToRequest)
		{
			EntityRecord? entityRecord = null;
			var entityId = new EntityId { PublicId = externalId.PublicId, Type = externalId.Type };

			var tuple = GetEntityRecord(m_company, externalId);
			if (tuple != null)
			{
				entityRecord = tuple.Item2;
				if (!tuple.Item1.IsEmpty())
				{
					entityId = tuple.Item1;
				}
			}
			var entity = GetEntity(m_company, entityId);
			// The -1 applies only when there is no record, and both of those paths return before
			// any comparison.
			long EROClientVersion = entityRecord.HasValue ? entityRecord.Value.SynchronizedVersion : -1;
			if (!entity.HasValue)
			{
				if (!entityRecord.HasValue)
				{
					itemsToRequest.Add(externalId.PublicId);
					return;
				}
				else
				{
					// Assigning through the indexer adds the id if it was not among the local ids.
					clientItems[entityId.PublicId] = true;
					//Scenario A
					if (EROClientVersion < externalSynchronizedVersion)
					{
						itemsToRequest.Add(externalId.PublicId);
						return;
					}
					//Scenario B
					else if (EROClientVersion > externalSynchronizedVersion)
					{
						itemsToSend.Add(entityId.PublicId);
						return;
					}
				}
			}
			else
			{
				if (!entityRecord.HasValue)
				{
					itemsToRequest.Add(externalId.PublicId);
					return;
				}
				else
				{
					clientItems[entityId.PublicId] = true;
					//Scenario A
					if (EROClientVersion < externalSynchronizedVersion)
					{
						itemsToRequest.Add(externalId.PublicId);
						return;
					}
					//Scenario B
					else if (EROClientVersion > externalSynchronizedVersion)
					{
						itemsToSend.Add(entityId.PublicId);
					}
				}
			}
		}

		/// <summary>
		/// Splits the ids into chunks of MaxSyncCount before loading them; an empty sequence sends
		/// nothing.
		/// </summary>
		private void Send(IEnumerable<string> items)
		{
			var ids = new List<EntityId>();
			foreach (var item in items)
			{
				var tmpId = new EntityId { Type = m_type, PublicId = item };
				ids.Add(tmpId);
				if (ids.Count >= Constants.Messages.MaxSyncCount)
				{
					SendBatch(ids);
					ids.Clear();
				}
			}
			if (ids.Count > 0)
			{
				SendBatch(ids);
				ids.Clear();
			}
		}

		/// <summary>
		/// Appends each id together with its referenced entities, and flushes the message whenever
		/// its Count reaches MaxSyncCount, with the remainder sent after the loop. Master mode
		/// sends master.sync as a reply to m_replyQueue; other modes send slave.sync, not as a
		/// reply, to the core input queue.
		/// </summary>
		private void SendBatch(IEnumerable<EntityId> batchIds)
		{
			var entities = m_coreContext.EntityPersistence.Load(m_company, batchIds, true, false);
			m_coreContext.EntityRecordPersistence.Load(m_company, entities);
			XmlMessage xmlMessage = new ExchangeData.Util.XmlMessage(m_serviceIdentifier, OperationId);
			foreach (var id in batchIds)
			{
				var externalEntities = m_coreContext.EntityPersistence.GetWithReferences(m_company, id);
				AppendTo(xmlMessage, externalEntities);
				if (xmlMessage.Count >= Constants.Messages.MaxSyncCount)
				{
					if (m_integrationMode == IntegrationMode.Master)
					{
						SendResult(xmlMessage, "master.sync", true, m_replyQueue);
					}
					else
					{
						SendResult(xmlMessage, "slave.sync", false, m_coreContext.InputQueue);
					}
					xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);
				}
			}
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
		}

		/// <summary>
		/// Requests the ids in chunks of MaxSlaveResyncCount, all sharing one batch id.
		/// BatchEndIndex is the 1-based position of the latest id and BatchBeginIndex counts the
		/// ids in the current chunk, so End - Begin + 1 gives the chunk's first position. With 5
		/// ids and a limit of 2, the chunks are 1-2, 3-4 and then 5-5 when rest reaches 0.
		/// </summary>
		private void Request(IEnumerable<string> items)
		{
			Guid batchID = Guid.NewGuid();
			// The count is taken up front so that rest reaching 0 marks the final id.
			long Total = items.Count();
			long rest = Total;
			long BatchBeginIndex = 0;
			long BatchEndIndex = 0;
			XmlMessage xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);
			xmlMessage.BatchId = batchID;
			foreach (var item in items)
			{
				xmlMessage.AddEntity(item, null, null, null);
				BatchEndIndex++;
				BatchBeginIndex++;
				rest--;
				if (BatchBeginIndex == Constants.Messages.MaxSlaveResyncCount || rest == 0)
				{
					if (m_integrationMode == IntegrationMode.Master)
					{
						SendResult(xmlMessage, Total, BatchEndIndex - BatchBeginIndex + 1, BatchEndIndex, "master.resyncresult", true, m_replyQueue);
					}
					else
					{
						SendResult(xmlMessage, Total, BatchEndIndex - BatchBeginIndex + 1, BatchEndIndex, "slave.resyncresult", false, m_coreContext.InputQueue);
					}
					BatchBeginIndex = 0;
					xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);
					xmlMessage.BatchId = batchID;
				}
			}
			if (!xmlMessage.IsEmpty)
			{
				if (m_integrationMode == IntegrationMode.Master)
				{
					SendResult(xmlMessage, Total, BatchEndIndex - BatchBeginIndex + 1, BatchEndIndex, "master.resyncresult", true, m_replyQueue);
				}
				else
				{
					SendResult(xmlMessage, Total, BatchEndIndex - BatchBeginIndex + 1, BatchEndIndex, "slave.resyncresult", false, m_coreContext.InputQueue);
				}
			}
		}

		/// <summary>
		/// Master mode only: a record never synchronized (SynchronizedVersion 0) gets both counters
		/// raised by one, so Version 3 and SynchronizedVersion 0 become 4 and 1. Because the
		/// parameter is passed by ref, the caller's copy changes.
		/// </summary>
		private void ComputeVersioningRule(ref EntityRecord entityRecord)
		{
			if (m_integrationMode == IntegrationMode.Master && entityRecord.SynchronizedVersion == 0)
			{
				entityRecord.Version += 1;
				entityRecord.SynchronizedVersion += 1;
			}
		}

		/// <summary>
		/// Adds the batch detail (type, total, first and last position) before the common send.
		/// </summary>
		private void SendResult(XmlMessage xmlMessage, long totalIndex, long beginIndex, long endIndex,
			string protocol, bool isReplyMessage, string replyQueue)
		{
			xmlMessage.AddDetail(m_type, totalIndex, beginIndex, endIndex);
			SendResult(xmlMessage, protocol, isReplyMessage, replyQueue);
		}

		private void SendResult(XmlMessage xmlMessage, string protocol, bool isReplyMessage, string replyQueue)
		{
			// Each outgoing message gets a fresh Id and the current snapshot id for the company
			// and type, but keeps this command's OperationId.
			var snapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);
			var body = xmlMessage.Read();
			var externalMessage = new Changesets.ExternalMessage
			{
				OperationId = OperationId,
				Id = Guid.NewGuid(),
				Company = m_company,
				ProtocolType = protocol,
				PayloadType = m_type,
				Body = body,
				IsReplyMessage = isReplyMessage,
				ReplyQueueName = replyQueue,
				SnapshotId = snapshotId
			};
			m_coreContext.ExternalMessageSender.Send(externalMessage);
		}

		/// <summary>
		/// Finds the batch detail for this payload type to learn the slice's position and the total
		/// batch size. If no detail matches, all three stay 0, and .Value throws when an index is
		/// missing.
		/// </summary>
		private Cache UpdateCache(string data)
		{
			//Parse
			var externalData = new ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);
			long start = 0, end = 0, total = 0;
			foreach (BatchPayload item in externalData.Details.BatchPayload)
			{
				if (m_type == item.PayloadMessageType)
				{
					start = item.BatchBeginIndex.Value;
					end = item.BatchEndIndex.Value;
					total = item.BatchTotalIndex;
					break;
				}
			}

			//Update Slice
			var cacheId = new CacheId { Guid = new Guid(externalData.Details.BatchId), Type = m_type, Company = m_company, Size = total, ReplyQueue = m_replyQueue };
			var cache = new Cache(cacheId, new Persistence(m_coreContext.BinaryPersistence), new CacheCodec());
			cache.AddSliceString(start, end, data);
			return cache;
		}

		private Dictionary<string, bool> GetClientItems(CoreContext coreContext)
		{
			var returnValue = new Dictionary<string, bool>();
			foreach (var item in coreContext.EntityPersistence.GetIds(m_company, m_type))
			{
				returnValue.Add(item.PublicId, false);
			}
			return returnValue;
		}

		/// <summary>
		/// Iterator that re-parses each cached slice and yields each public id with its
		/// synchronized version; .Value throws if a version is missing.
		/// </summary>
		private IEnumerable<Tuple<string, long>> GetExternalItems(Cache cache)
		{
			foreach (var slice in cache.GetSlicesString())
			{
				var externalData = new ExternalData(m_company, slice, m_coreContext.IntegrationMapper);
				foreach (var externalGroup in externalData.Groups)
				{
					foreach (var item in externalGroup)
					{
						yield return new Tuple<string, long>(item.Id.PublicId, item.SynchronizedVersion.Value);
					}
				}
			}
		}

		private EntityWrapper? GetEntity(Company company, EntityId id)
		{
			return m_coreContext.EntityPersistence.GetNullable(company, id);
		}

		private Tuple<EntityId, EntityRecord> GetEntityRecord(Company company, EntityId id)
		{
			return m_coreContext.EntityRecordPersistence.GetNullable(company, id);
		}

		/// <summary>
		/// Converts each entity to its external form, possibly with a remapped id, and appends it
		/// with its record's versions. A record whose SynchronizedVersion equals Deleted is sent as
		/// deleted and left unchanged. Other records go through the versioning rule and are saved
		/// before the entity is written to the message.
		/// </summary>
		private void AppendTo(XmlMessage xmlMessage, IEnumerable<EntityWrapper> entities)
		{
			if (entities == null)
			{
				return;
			}
			foreach (var item in entities)
			{
				var id = new EntityId { PublicId = item.Id.PublicId, Type = item.Id.Type };

				EntityWrapper current = item;
				var tuple = Util.ConvertFromInternalEntityToExternalEntity(m_company, ref current, m_coreContext.EntityRecordPersistence);
				var entityRecord = tuple.Item2;
				if (!tuple.Item1.IsEmpty())
				{
					id = tuple.Item1;
				}

				var data = current.Data;
				var isDeleted = (entityRecord.SynchronizedVersion == entityRecord.Deleted) ? true : false;
				if (!isDeleted)
				{
					ComputeVersioningRule(ref entityRecord);
					m_coreContext.EntityRecordPersistence.Update(m_company, id, entityRecord);
				}
				var xmlElement = XmlHelper.CreateElement(data.SerializedData);
				xmlMessage.AddEntity(current.Id, entityRecord.SynchronizedVersion, entityRecord.Version, isDeleted, xmlElement);
			}
		}

		#endregion Working Methods

		#region Helper Methods

		private bool IsBatchExternalFull(List<Tuple<string, long>> batchExternalItems)
		{
			return (batchExternalItems.Count >= Constants.Messages.MaxSyncCount);
		}

		private bool IsBatchExternalPopulated(List<Tuple<string, long>> batchExternalItems)
		{
			return (batchExternalItems.Count > 0);
		}

		#endregion Helper Methods
	}
}
