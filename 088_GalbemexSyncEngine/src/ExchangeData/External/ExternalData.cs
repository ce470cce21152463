/*
 * Parses an incoming batch XML string once, when it is constructed, and exposes three views of it
 * that are each built lazily on first access: the entity groups, the single BatchMessageDetails
 * entry and the single BatchResult entry. To build the groups, each non-details entry becomes an
 * ExternalEntity with a status, using a parser looked up per company and payload type, and the
 * list then goes to ExternalEntityGroupStrategy. The group factory captures the company and
 * mapper, so they are used only when Groups is first read. Malformed XML therefore fails in the
 * constructor, while duplicate-entry errors surface on property access.
 */
using System;
using System.Collections.Generic;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.ExchangeData.External
{
    public class ExternalData
    {
        #region Constants
        /// <summary>
        /// Type name in brackets, "[ExternalData]", used as the prefix of the exception messages
        /// thrown by GetDetails and GetResult.
        /// </summary>
        private static readonly string s_name;
        #endregion

        #region Fields
        /// <summary>
        /// Each Lazy runs its factory once, on first Value access. In the default thread-safe mode,
        /// an exception thrown by the factory is cached and rethrown on every later access.
        /// </summary>
        private readonly Lazy<List<ExternalEntityGroup>> m_groups;
        private readonly Lazy<BatchMessageDetails> m_details;
        private readonly Lazy<BatchResult> m_result;
        #endregion

        #region Constructor
        static ExternalData()
        {
            s_name = string.Format("[{0}]", typeof(ExternalData).Name);
        }
        public ExternalData(Company company, string data, IntegrationMapper integrationMapper)
        {
            Data = data;
            // Deserialized eagerly, so all three lazy factories share this one parsed object
            // instead of reparsing Data.
            var batchMessage = XmlHelper.ToBatchMessage(data);
            m_groups = new Lazy<List<ExternalEntityGroup>>(() =>
            {
                return GetGroups(company, batchMessage, integrationMapper);
            });

            m_details = new Lazy<BatchMessageDetails>(() =>
            {
                return GetDetails(batchMessage);
            });

            m_result = new Lazy<BatchResult>(() =>
            {
                return GetResult(batchMessage);
            });
        }
        #endregion

        #region Properties
        public string Data { get; private set; }
        public IEnumerable<ExternalEntityGroup> Groups
        {
            get
            {
                return m_groups.Value;
            }
        }

        public BatchMessageDetails Details
        {
            get
            {
                return m_details.Value;
            }
        }

        public BatchResult Result
        {
            get
            {
                return m_result.Value;
            }
        }

        #endregion

        #region Utilities
        /// <summary>
        /// Converts the entries to entities, then partitions them into reference-related groups.
        /// </summary>
        private List<ExternalEntityGroup> GetGroups(Company company, BatchMessage batchMessage, IntegrationMapper integrationMapper)
        {
            var entities = GetEntities(company, batchMessage, integrationMapper);
            var result = ExternalEntityGroupStrategy.Group(entities);
            return result;
        }

        /// <summary>
        /// Builds one entity per entry except BatchMessageDetails entries; BatchResult entries are
        /// not skipped and go through parser lookup like any other type. Problems do not throw out
        /// of this loop but are recorded as the entity's status. The first problem found wins,
        /// because each later check sets status only while it is still null.
        /// </summary>
        private List<ExternalEntity> GetEntities(Company company, BatchMessage batchMessage, IntegrationMapper integrationMapper)
        {
            var result = new List<ExternalEntity>();
            foreach (var singleMessage in batchMessage.SingleMessage)
            {
                if (singleMessage.PayloadMessageType != MasterDataTypes.BatchMessageDetails)
                {
                    string publicId = singleMessage.PublicId;
                    string type = singleMessage.PayloadMessageType;
                    string correlationId = singleMessage.CorrelationId;
                    bool deleted = singleMessage.Deleted;
                    long synchronizedVersion = singleMessage.SynchronizedVersion;
                    long version = singleMessage.RecordVersion;
                    ExternalEntityStatus? status = null;
                    ExternalAcknowledge? acknowledge = null;
                    EntityId id = new EntityId();
                    IEntity data = null;

                    if (publicId == null)
                    {
                        status = StatusCodes.NullPublicId;
                    }

                    if (type == null && status == null)
                    {
                        status = StatusCodes.NullPayloadMessageType;
                    }

                    id = new EntityId { Type = type, PublicId = publicId };
                    if (singleMessage.Acknowledge != null)
                    {
                        acknowledge = new ExternalAcknowledge
                        {
                            Code = singleMessage.Acknowledge.Code,
                            Description = singleMessage.Acknowledge.Description
                        };
                    }                   

                    // Lookup and parsing still run when an earlier check has already set a status;
                    // only the status assignments are guarded. Example: an entry with a null
                    // PublicId whose type has a working parser ends with Data set but Status at
                    // NullPublicId.
                    IEntityParser parser = integrationMapper.GetEntityParser(company, type);

                    if (parser == null)
                    {
                        if (status == null)
                        {
                            status = StatusCodes.NullParser;
                        }
                    }
                    else if (singleMessage.Payload == null || singleMessage.Payload.Any1 == null)
                    {
                        if (status == null)
                        {
                            status = StatusCodes.NullPayload;
                        }
                    }
                    else
                    {
                        try
                        {
                            // The parser receives the payload's outer XML as a string. A null
                            // result and a thrown exception are both turned into statuses rather
                            // than propagated.
                            data = parser.Parse(singleMessage.Payload.Any1.OuterXml);
                            if (data == null)
                            {
                                if (status == null)
                                {
                                    status = StatusCodes.ParserCouldNotParsePayload;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (status == null)
                            {
                                status = StatusCodes.ParserException(ex);
                            }
                        }
                    }

                    // Reaching this point with no status means every check passed, so status is
                    // never null when .Value reads it below.
                    if (status == null)
                    {
                        status = StatusCodes.Healthy;
                    }


                    // Deleted and both versions come from non-nullable message fields, so these
                    // nullable properties are always set on entities built here.
                    var entity = new ExternalEntity
                    {
                        Id = id,
                        CorrelationId = correlationId,
                        Deleted = deleted,
                        SynchronizedVersion = synchronizedVersion,
                        RecordVersion = version,
                        Data = data,
                        Acknowledge = acknowledge,
                        Status = status.Value,
                    };
                    result.Add(entity);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when the batch has no details entry, and throws SyncEngineException with a
        /// message like "[ExternalData] More than one ..." when it has two or more.
        /// </summary>
        private BatchMessageDetails GetDetails(BatchMessage batchMessage)
        {
            BatchMessageDetails batchMessageDetails = null;
            foreach (var singleMessage in batchMessage.SingleMessage)
            {
                if (singleMessage.PayloadMessageType == MasterDataTypes.BatchMessageDetails)
                {
                    if (batchMessageDetails != null)
                    {
                        throw new SyncEngineException(string.Format("{0} More than one {1}", s_name, MasterDataTypes.BatchMessageDetails));
                    }

                    batchMessageDetails = XmlHelper.ToBatchMessageDetails(singleMessage.Payload.Any1);
                }
            }
            return batchMessageDetails;
        }

        /// <summary>
        /// Applies the same at-most-one rule as GetDetails to BatchResult entries; a batch with
        /// none yields null.
        /// </summary>
        private BatchResult GetResult(BatchMessage batchMessage)
        {
            BatchResult batchResult = null;
            foreach (var singleMessage in batchMessage.SingleMessage)
            {
                if (singleMessage.PayloadMessageType == MasterDataTypes.BatchResult)
                {
                    if (batchResult != null)
                    {
                        throw new SyncEngineException(string.Format("{0} More than one {1}", s_name, MasterDataTypes.BatchResult));
                    }

                    batchResult = XmlHelper.ToBatchResult(singleMessage.Payload.Any1);
                }
            }
            return batchResult;
        }
        #endregion
    }
}
