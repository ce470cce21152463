/*
 * Accumulates entries for an outgoing batch and serializes them into one BatchMessage XML string.
 * Entity entries are de-duplicated by type and trimmed public id through m_typesPublicIds, while
 * result entries are appended without checks. Detail records are held apart until Read wraps them
 * in a single BatchMessageDetails entry at the end. Read appends that entry to the shared list, so
 * call it only once: a second call adds another details entry, and ExternalData.GetDetails throws
 * on a batch with more than one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.ExchangeData.Util
{
    internal sealed class XmlMessage
    {
        #region Constants
        /// <summary>
        /// The service and operation identifiers are used only in the duplicate-entry log messages.
        /// </summary>
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly System.Guid m_operationId;
        /// <summary>
        /// Maps each type key to the trimmed public ids added under it; the type-less AddEntity
        /// overload files its ids under the empty string.
        /// </summary>
        private readonly Dictionary<string, HashSet<string>> m_typesPublicIds;
        private readonly List<SingleMessage> m_singleMessages;
        private readonly List<BatchPayload> m_batchPayloads;
        #endregion

        #region Constructor
        public XmlMessage(ServiceIdentifier serviceIdentifier, Guid operationId)
        {
            m_serviceIdentifier = serviceIdentifier;
            m_operationId = operationId;
            m_typesPublicIds = new Dictionary<string, HashSet<string>>();
            m_singleMessages = new List<SingleMessage>();
            m_batchPayloads = new List<BatchPayload>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Counts entity entries only: result entries and the details entry are not included, and
        /// skipped duplicates do not increase it.
        /// </summary>
        public int Count { get; private set; }

        public System.Guid BatchId { get; set; }

        /// <summary>
        /// Stays true until any entry is added, including a result entry; detail records alone do
        /// not count.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return m_singleMessages.Count == 0;
            }
        }
        #endregion
        #region Methods
        public void AddEntity(string publicId, long? synchronizedVersion = null, long? version = null, bool? deleted = null)
        {
            // Trimming happens before the duplicate check, so " a" and "a" count as the same id; a
            // null publicId throws NullReferenceException here.
            var trimmedPublicId = publicId.Trim();
            if (AlreadyAdded(string.Empty, trimmedPublicId))
            {
                LogService.Information(m_serviceIdentifier, m_operationId, "PublicId [{0}] already added to the message", trimmedPublicId);
                return;
            }

            XmlMessagePopulateWith(string.Empty, trimmedPublicId);

            Count++;
            var singleMessage = new SingleMessage();

            singleMessage.PublicId = trimmedPublicId;

            // Each value is written only together with its Specified flag, so XmlSerializer leaves
            // the element out entirely when the argument is null.
            if (synchronizedVersion != null)
            {
                singleMessage.SynchronizedVersion = synchronizedVersion.Value;
                singleMessage.SynchronizedVersionSpecified = true;
            }
            if (version != null)
            {
                singleMessage.RecordVersion = version.Value;
                singleMessage.RecordVersionSpecified = true;
            }
            if (deleted != null)
            {
                singleMessage.Deleted = deleted.Value;
                singleMessage.DeletedSpecified = true;
            }

            m_singleMessages.Add(singleMessage);

        }

        public void AddEntity(EntityId id, long synchronizedVersion, long version, bool deleted = false, XmlElement payload = null, string correlationId = null, ExternalAcknowledge? acknowledge = null)
        {
            var trimmedPublicId = id.PublicId.Trim();
            // Duplicates are keyed by type. The same public id under two different types is added
            // twice, and a type-less entry never collides with a typed one.
            if (AlreadyAdded(id.Type, trimmedPublicId))
            {
                LogService.Information(m_serviceIdentifier, m_operationId, "EntityId [{0}] already added to the message", id);
                return;
            }

            XmlMessagePopulateWith(id.Type, trimmedPublicId);

            Count++;
            var singleMessage = new SingleMessage();

            singleMessage.PublicId = trimmedPublicId;
            singleMessage.PayloadMessageType = id.Type;
            // Unlike the other overload, this one always marks the versions and the deleted flag
            // as specified, so they are always serialized.
            singleMessage.SynchronizedVersion = synchronizedVersion;
            singleMessage.SynchronizedVersionSpecified = true;
            singleMessage.RecordVersion = version;
            singleMessage.RecordVersionSpecified = true;
            singleMessage.Deleted = deleted;
            singleMessage.DeletedSpecified = true;
            singleMessage.CorrelationId = correlationId;

            if (payload != null)
            {
                singleMessage.Payload = new Any();
                singleMessage.Payload.Any1 = payload;
            }

            if (acknowledge != null)
            {
                singleMessage.Acknowledge = new Acknowledge()
                {
                    Code = acknowledge.Value.Code,
                    Description = acknowledge.Value.Description
                };
            }

            m_singleMessages.Add(singleMessage);
        }

        public void AddDetail(string payloadMessageType, long batchTotalIndex, long? batchBeginIndex=null, long? batchEndIndex=null)
        {
            var batchPayload = new BatchPayload();
            batchPayload.PayloadMessageType = payloadMessageType;
            batchPayload.BatchTotalIndex = batchTotalIndex;
            batchPayload.BatchBeginIndex = batchBeginIndex;
            batchPayload.BatchEndIndex = batchEndIndex;
            m_batchPayloads.Add(batchPayload);
        }

        public void AddResult(string payloadMessageType, Guid batchId, bool success)
        {
            // Result entries carry no public id and bypass both the duplicate check and Count.
            var singleMessage = new SingleMessage() { PayloadMessageType = payloadMessageType };

            var batchResult = new BatchResult()
            {
                batchId = batchId.ToString(),
                success = success,
                resultSent = DateTime.Now
            };

            // The BatchResult, stamped with local time from DateTime.Now, is serialized to an
            // element and stored as the entry's payload.
            var batchResultElement = XmlHelper.CreateElement(batchResult, typeof(BatchResult));
            singleMessage.Payload = new Any() { Any1 = batchResultElement };

            m_singleMessages.Add(singleMessage);
        }

        public string Read()
        {
            // A details entry is emitted only if AddDetail was called. It carries BatchId and
            // becomes the last entry of this serialization.
            if (m_batchPayloads.Count != 0)
            {
                var batchMessageDetails = new BatchMessageDetails();

                batchMessageDetails.BatchId = BatchId.ToString();
                batchMessageDetails.BatchPayload = m_batchPayloads.ToArray();
                var element = XmlHelper.CreateElement(batchMessageDetails, typeof(BatchMessageDetails));
                var payload = new Any() { Any1 = element };

                var singleMessageDetail = new SingleMessage()
                {
                    PayloadMessageType = MasterDataTypes.BatchMessageDetails,
                    Payload = payload
                };

                m_singleMessages.Add(singleMessageDetail);
            }

            var batchMessage = new BatchMessage();

            batchMessage.SingleMessage = m_singleMessages.ToArray();

            var serialized = XmlHelper.ToString(batchMessage);

            return serialized;
        }

        public string ListWithPublicIds()
        {
            var builder = new StringBuilder();
            foreach (SingleMessage singleMessage in m_singleMessages)
            {
                // Example: ids "a" and "b" give "a, b, " with a trailing separator, and each
                // result entry adds an empty item.
                builder.Append(singleMessage.PublicId).Append(", ");
            }
            return builder.ToString();
        }

        public bool AlreadyAdded(string type, string publicId)
        {
            HashSet<string> publicIds = null;
            // Returns false when no id has yet been added under this type.
            return m_typesPublicIds.TryGetValue(type, out publicIds) &&
                   publicIds.Contains(publicId);
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Creates the set for a type on first use, so AlreadyAdded later finds the id under the
        /// same key.
        /// </summary>
        private void XmlMessagePopulateWith(string type, string publicId)
        {
            HashSet<string> publicIds = null;
            if (!m_typesPublicIds.TryGetValue(type, out publicIds))
            {
                publicIds = new HashSet<string>();
                publicIds.Add(publicId);
                m_typesPublicIds[type] = publicIds;

            }
            publicIds.Add(publicId);
        }
        #endregion
    }
}
