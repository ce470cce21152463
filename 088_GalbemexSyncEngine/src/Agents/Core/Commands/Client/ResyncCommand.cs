/*
 * Answers a resync request for one company and entity type by sending the external side, batch by
 * batch, the version state of each stored entity. In slave mode it then resends full data for
 * entities found out of sync. Execute expands the requested type into its chain of types and
 * resyncs each one in turn, stopping at the first notification that is not a success. For each
 * type, ids from entity persistence are loaded into record persistence in batches and resolved to
 * external ids. Each batch is written as an XmlMessage and sent through ExternalMessageSender, and
 * record state is flushed and discarded before the next batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core.Commands.Client 
{
	internal class ResyncCommand : IClientCommand
	{
		private static readonly string s_name;
		private readonly Company m_company;
		private readonly string m_type;
		private readonly CoreContext m_coreContext;
		private readonly ServiceIdentifier m_serviceIdentifier;
		private readonly IntegrationMode m_integrationMode;
		private readonly bool m_xmlSchemaValidationEnabled;
		private readonly Codec m_codec;
		/// <summary>
		/// Largest number of ids per status batch, fixed in the constructor from the integration
		/// mode.
		/// </summary>
		private readonly int m_maxBatchSize;

		static ResyncCommand()
		{
			// ReSharper disable once UseNameOfExpression
			s_name = string.Format("[{0}]", typeof(ResyncCommand).Name);
		}

		/// <summary>
		/// Only the type is taken from the change. A null codec means message bodies are sent as
		/// text; otherwise they are sent as encoded bytes.
		/// </summary>
		public ResyncCommand(Company company, Changesets.ResyncChange change, CoreContext coreContext, IntegrationMode integrationMode, bool xmlSchemaValidationEnabled, Codec codec = null)
		{
			m_company = company;
			m_type = change.Type;
			m_xmlSchemaValidationEnabled = xmlSchemaValidationEnabled;

			m_coreContext = coreContext;
			m_serviceIdentifier = m_coreContext.ServiceIdentifier;
			m_integrationMode = integrationMode;
			m_codec = codec;
			// Slave mode uses MaxSlaveResyncCount, and every other mode uses MaxRochResyncCount.
			m_maxBatchSize = IntegrationMode.Slave == integrationMode ? Constants.Messages.MaxSlaveResyncCount : Constants.Messages.MaxRochResyncCount;
		}

		public Guid OperationId { get; set; }

		public Notification Execute()
		{
			LogService.Information(m_serviceIdentifier, OperationId, "{0} Execute Resync starts with {1} Type [{2}]", s_name, m_company, m_type);

			return ExecuteInternal();
		}

		private Notification ExecuteInternal()
		{
			string[] typesToResync;
			var chainedTypes = m_coreContext.IntegrationMapper.GetChainedTypes(m_company, m_type);
			// A null or empty chain means the type stands alone. Otherwise the chain replaces the
			// requested type, so that type is resynced only if the mapper lists it in the chain.
			if (IsSimpleType(chainedTypes))
			{
				typesToResync = new[] { m_type };
			}
			else
			{
				typesToResync = chainedTypes;
			}

			return Resync(typesToResync);
		}

		private Notification Resync(string[] typesToResync)
		{
			// Types are handled in chain order. The first failing notification is returned at once
			// and the remaining types are skipped.
			foreach (var type in typesToResync)
			{
				var notification = Resync(type);
				if (!IsSuccesful(notification))
				{
					return notification;
				}
			}

			return new Notification
			{
				OperationId = OperationId.ToString(),
				NotificationData = new NotificationData
				{
					Code = "SuccessInCore",
					Description = "Resync succeeded. All entities have been processed."
				}
			};
		}

		private Notification Resync(string typeToResync)
		{
			LogService.Information(m_serviceIdentifier, OperationId, "{0} Resync {1} Type [{2}]", s_name, m_company, typeToResync);

			var ids = m_coreContext.EntityPersistence.GetIds(m_company, typeToResync);
			// The count is read separately from the ids. ResyncPopulatedPersistence uses it to
			// find the end of the last batch and to judge success, so if fewer ids are enumerated
			// than counted, a failure notification reports the remainder.
			var count = m_coreContext.EntityPersistence.Count(m_company, typeToResync);

			if (count > 0L)
			{
				return ResyncPopulatedPersistence(typeToResync, ids, count);
			}

			// A type with no entities still gets a status message with all indexes 0, so the
			// receiver learns it is empty.
			return ResyncEmptyPersistence(typeToResync);
		}

		private Notification ResyncPopulatedPersistence(string typeToResync, IEnumerable<EntityId> ids, long count)
		{
			LogService.Information(m_serviceIdentifier, OperationId, "{0} ResyncPopulatedPersistence {1} Type [{2}]", s_name, m_company, typeToResync);

			var remainingCount = count;
			var index = 0L;
			var idsOutOfSync = new List<EntityId>();
			var batchIds = new List<EntityId>();

			foreach (var id in ids)
			{
				LogService.Verbose(m_serviceIdentifier, OperationId, "{0} ResyncPopulatedPersistence [{1}] - [{2}]", s_name, id.Type, id.PublicId);

				batchIds.Add(id);

				++index;
				--remainingCount;

				// A batch is sent when it is full or when the last counted id arrives. Example:
				// count 250 with batch size 100 sends at index 100, 200 and 250.
				if (IsBatchIdsFull(batchIds) || remainingCount == 0)
				{
					m_coreContext.EntityRecordPersistence.Load(m_company, batchIds);
					m_coreContext.ResolveExternalIds(m_company, batchIds, false);

					// Begin and end are 1-based positions within the total. For the second batch
					// of 100, index is 200, so begin is 200 - 100 + 1 = 101 and end is 200.
					Process(batchIds, count, index - batchIds.Count + 1, index, typeToResync, idsOutOfSync);

					batchIds.Clear();
					// Flush persists record changes made while loading and resolving the batch,
					// and Discard then drops them so that only one batch is held at a time.
					m_coreContext.EntityRecordPersistence.Flush(m_company);
					m_coreContext.EntityRecordPersistence.Discard(m_company);

				}
			}

			// Only slave mode resends out-of-sync entities with full data, under "slave.sync" and
			// in chunks of MaxSyncCount. The last partial chunk is sent after the loop.
			if (IntegrationMode.Slave == m_integrationMode)
			{
				index = 0L;
				batchIds.Clear();

				foreach (var idOutOfSync in idsOutOfSync)
				{
					batchIds.Add(idOutOfSync);

					++index;

					if (index % Constants.Messages.MaxSyncCount == 0)
					{
						ProcessOutOfSyncBatch(batchIds, typeToResync, "slave.sync");
						batchIds.Clear();
					}
				}

				if (batchIds.Count > 0)
				{
					ProcessOutOfSyncBatch(batchIds, typeToResync, "slave.sync");
				}
			}

			// Success depends only on every counted id having been consumed by the loop.
			if (0 == remainingCount)
			{
				return new Notification
				{
					OperationId = OperationId.ToString(),
					NotificationData = new NotificationData
					{
						Code = "SuccessInCore",
						Description = "Resync succeded. " + count + " entities have been processed."
					}
				};

			}

			return new Notification
			{
				OperationId = OperationId.ToString(),
				NotificationData = new NotificationData
				{
					Code = "FailedToProcessAllEntities",
					Description = "Resync failed. " + remainingCount + " entities have not been processed out of total " + count
				}
			};

		}

		private Notification ResyncEmptyPersistence(string typeToResync)
		{
			LogService.Information(m_serviceIdentifier, OperationId, "{0} ResyncEmptyPersistence {1} Type [{2}]", s_name, m_company, typeToResync);
			var xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId) { BatchId = OperationId };
			SendResult(xmlMessage, 0, 0, 0, typeToResync);
			return new Notification
			{
				OperationId = OperationId.ToString(),
				NotificationData = new NotificationData
				{
					Code = "SuccessInCore",
					Description = "Resync succeded for empty persistence."
				}
			};
		}

		/// <summary>
		/// Each id is written under the record's external id when it has one, otherwise under its
		/// public id. A deleted record is listed, marked deleted, only when its deletion version
		/// equals its synchronized version, and live records carry a null flag. Any record whose
		/// version differs from its synchronized version is added to idsOutOfSync, whether or not
		/// it was listed.
		/// </summary>
		private void Process(List<EntityId> batchIds, long totalIndex, long beginIndex, long endIndex, string localType, List<EntityId> idsOutOfSync)
		{
			var xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId) { BatchId = OperationId };

			foreach (var batchId in batchIds)
			{
				var record = m_coreContext.EntityRecordPersistence.Get(m_company, batchId);
				var publicId = batchId.PublicId;
				if (!string.IsNullOrWhiteSpace(record.ExternalId))
				{
					publicId = record.ExternalId;
				}

				if (record.Deleted != null)
				{
					if (record.Deleted == record.SynchronizedVersion)
					{
						xmlMessage.AddEntity(publicId, record.SynchronizedVersion, record.Version, true);
					}
				}
				else
				{
					xmlMessage.AddEntity(publicId, record.SynchronizedVersion, record.Version, null);
				}

				if (record.Version != record.SynchronizedVersion)
				{
					idsOutOfSync.Add(batchId);
				}
			}

			SendResult(xmlMessage, totalIndex, beginIndex, endIndex, localType);
		}

		private void ProcessOutOfSyncBatch(List<EntityId> batchIds, string localType, string protocol)
		{
			// Entities are loaded with their records before the message is built. Both caches are
			// then discarded so that the next chunk starts empty.
			var entities = m_coreContext.EntityPersistence.Load(m_company, batchIds, true, m_xmlSchemaValidationEnabled);
			m_coreContext.EntityRecordPersistence.Load(m_company, entities);
			ProcessLoadedOutOfSyncBatch(batchIds, localType, protocol);
			m_coreContext.EntityPersistence.Discard(m_company);
			m_coreContext.EntityRecordPersistence.Discard(m_company);
		}

		private void ProcessLoadedOutOfSyncBatch(List<EntityId> batchIds, string localType, string protocol)
		{
			var xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);

			foreach (var batchId in batchIds)
			{
				// GetWithReferences also yields referenced entities, so a message can hold more
				// entities than there are ids in the batch.
				var union = m_coreContext.EntityPersistence.GetWithReferences(m_company, batchId);
				AppendTo(xmlMessage, union);
			}

			SendResult(xmlMessage, localType, protocol);
		}

		/// <summary>
		/// Adds one detail per type in the chain. The requested type gets its paging range; every
		/// other chained type gets its full stored count and no range. Example: chain [A, B] for
		/// type A gives A(total, begin, end) and B(Count(B), null, null).
		/// </summary>
		private void SendResult(XmlMessage xmlMessage, long totalIndex, long beginIndex, long endIndex, string type)
		{
			var chainedTypes = m_coreContext.IntegrationMapper.GetChainedTypes(m_company, type);
			var typesInChain = (null != chainedTypes && 0 < chainedTypes.Count()) ? chainedTypes : new[] { type };

			foreach (var typeInChain in typesInChain)
			{
				if (typeInChain == type)
				{
					xmlMessage.AddDetail(typeInChain, totalIndex, beginIndex, endIndex);
				}
				else
				{
					var typeInChainCount = m_coreContext.EntityPersistence.Count(m_company, typeInChain);
					xmlMessage.AddDetail(typeInChain, typeInChainCount, null, null);
				}
			}

			// The protocol is "slave.resync" in slave mode and "copyholder.resync" in any other
			// mode.
			var adapter = IntegrationMode.Slave == m_integrationMode ? "slave.resync" : "copyholder.resync";
			SendResult(xmlMessage, type, adapter);
		}

		private void SendResult(XmlMessage xmlMessage, string type, string protocol)
		{
			// The snapshot id is looked up for the type on each send. Replies are directed to the
			// context's input queue.
			var snapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, type);
			var externalMessage = new Changesets.ExternalMessage
			{
				OperationId = OperationId,
				Id = Guid.NewGuid(),
				Company = m_company,
				ProtocolType = protocol,
				PayloadType = type,
				IsReplyMessage = false,
				ReplyQueueName = m_coreContext.InputQueue,
				SnapshotId = snapshotId
			};

			var content = xmlMessage.Read();

			if (null == m_codec)
			{
				externalMessage.Body = content;
			}
			else
			{
				externalMessage.ByteBody = m_codec.Encode(content);
			}

			m_coreContext.ExternalMessageSender.Send(externalMessage);
		}

		bool IsSimpleType(string[] chainedTypes)
		{
			return chainedTypes == null || chainedTypes.Length == 0;
		}

		bool IsSuccesful(Notification notification)
		{
			// Only the code "SuccessInCore" counts as success; any other code stops the chain.
			return "SuccessInCore" == notification.NotificationData.Code;
		}

		private void AppendTo(XmlMessage xmlMessage, IEnumerable<EntityWrapper> entities)
		{
			if (null == entities)
			{
				return;
			}

			foreach (var entity in entities)
			{
				var entityId = entity.Id;
				var data = entity.Data;
				var record = m_coreContext.EntityRecordPersistence.Get(m_company, entityId);
				// A record counts as deleted when its synchronized version equals its deletion
				// version. Such a record is sent with its version header only, and other records
				// also carry their serialized data as an XML element.
				var isDeleted = record.SynchronizedVersion == record.Deleted;
				// An external id replaces the public id but keeps the entity's type.
				var recordId = !string.IsNullOrWhiteSpace(record.ExternalId) ? new EntityId { PublicId = record.ExternalId, Type = entity.Id.Type } : entity.Id;

				if (isDeleted)
				{
					xmlMessage.AddEntity(recordId, record.SynchronizedVersion, record.Version, isDeleted);
				}
				else
				{
					var packedData = Util.GetSerializedData(m_company, data, m_coreContext.EntityRecordPersistence);
					var e = XmlHelper.CreateElement(packedData);
					xmlMessage.AddEntity(recordId, record.SynchronizedVersion, record.Version, isDeleted, e);
				}
			}
		}

	    /// <summary>
	    /// The &gt;= check caps each batch at m_maxBatchSize ids.
	    /// </summary>
	    bool IsBatchIdsFull(List<EntityId> batchIds)
		{
			return batchIds.Count >= m_maxBatchSize;
		}
	}
}
