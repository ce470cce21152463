/*
 * Looks up, for each entity in a change context, the public id that a remote master-data service
 * holds for it, matching entities by natural keys. GetExternalIdMapping goes through the context's
 * types one at a time. For each type it fetches the natural key definitions, computes every
 * entity's key values by running the definitions' XPath expressions over its serialized XML, and
 * posts the keyed entities in batches to a public-id endpoint. Returned entries are matched back
 * to entity ids by comparing key sets. Entities whose type has no definitions, or whose keys are
 * all blank, receive ExternalIdEntity.EMPTY.
 */
namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.XPath;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    using Galbemex.SyncEngine.Agents.Core;
    using Galbemex.SyncEngine.Changesets;
    using Galbemex.SyncEngine.Host.Data;
    using Galbemex.SyncEngine.Misc;
    using Galbemex.SyncEngine.Misc.Logging;

    public class ExternalIdDelegate
    {
        private readonly string m_userEmail;
        private readonly string m_userPassword;
        private readonly ChangeContext m_changeContext;
        private readonly Uri m_uri;
        private readonly List<Tuple<string, string>> m_headers;
        private readonly X509Certificate2 m_cert;
        private readonly ServiceIdentifier m_serviceId;

        private const int Max = 100;

        public ExternalIdDelegate(string userEmail, string userPassword, ChangeContext changeContext, Uri uri, List<Tuple<string,string>> headers, ServiceIdentifier identifier, X509Certificate2 cert)
        {
            m_userEmail = userEmail;
            m_userPassword = userPassword;
            m_changeContext = changeContext;
            m_uri = uri;
            
            // The headers are copied into a new list, so adding or removing items in the caller's
            // list later does not change what is sent.
            m_headers = new List<Tuple<string, string>>();
            m_headers.AddRange(headers);

            m_serviceId = identifier;
            m_cert = cert;
        }

        /// <summary>
        /// Set by the callback passed to each CallWithRetry call, so it holds the value reported by
        /// the most recent request only, whether that was a definitions GET or a public-id POST.
        /// </summary>
        public int LastCallAttempts
        {
            get; 
            private set;
        }

        /// <summary>
        /// Results follow the order of m_changeContext.Types. A definitions request is made for
        /// every type, even one with no entities. Entities whose type is not listed in Types never
        /// appear in the result.
        /// </summary>
        public async Task<List<Tuple<EntityId, ExternalIdEntity>>> GetExternalIdMapping()
        {
            var mapping = new List<Tuple<EntityId, ExternalIdEntity>>();

            var baseUri = CreateBaseUriForNaturalKeys();
            var baseUriForDefinitions = CreateBaseUriForDefinitions();

            foreach (var type in m_changeContext.Types)
            {
                // For type "Customer", the request goes to
                // "{m_uri}/masterData/naturalKeyDefinitions/masterDataType/Customer", with the
                // type escaped as a single path segment.
                var definitions = await GetNaturalKeyDefinition(baseUriForDefinitions + Uri.EscapeDataString(type));
                // Type matching uses string.CompareTo, which is a culture-sensitive comparison.
                var entities = m_changeContext.Entities.Where(e => e.Id.Type.CompareTo(type) == 0);

                // Without definitions no key can be computed, so each entity of this type is
                // mapped to EMPTY and no public-id request is sent.
                if (definitions.Count == 0)
                {
                    foreach (var entity in entities)
                    {
                        mapping.Add(new Tuple<EntityId, ExternalIdEntity>(entity.Id, ExternalIdEntity.EMPTY));
                    }

                    continue;                   
                }    

                var uriBuilder = new UriBuilder(baseUri + Uri.EscapeDataString(type));
                
                var bodyObject = new PublicIdsRequest();
                bodyObject.TypeName = type;

                var externalIds = await ResolveExternalIdsForType(entities, definitions, uriBuilder, bodyObject);
                mapping.AddRange(externalIds);
            }
            
            return mapping;
        }

        private string CreateBaseUriForDefinitions()
        {
            var uri = new StringBuilder();
            uri.Append(m_uri).Append("/masterData/naturalKeyDefinitions/masterDataType/");

            return uri.ToString();
        }

        /// <summary>
        /// The company path is chosen in this order: PlatformCompanyId first, then CompanyId, then
        /// country code with organisation number. For example, with no PlatformCompanyId and
        /// CompanyId 42, the result is
        /// "{m_uri}/masterData/publicIdForNaturalKeys/company/42/masterDataType/", and the caller
        /// appends the type.
        /// </summary>
        private string CreateBaseUriForNaturalKeys()
        {
            var uri = new StringBuilder();
            uri.Append(m_uri).Append("/masterData/publicIdForNaturalKeys");

            if (!string.IsNullOrWhiteSpace(m_changeContext.Company.PlatformCompanyId))
            {
                uri.Append("/countryCode/")
                   .Append("NO")
                   .Append("/organisationNumber/")
                   .Append(m_changeContext.Company.PlatformCompanyId);                   
            }
            else if (m_changeContext.Company.CompanyId.HasValue)
            {
                uri.Append("/company/").Append(Uri.EscapeDataString(m_changeContext.Company.CompanyId.ToString()));
            }
            else
            {
                uri.Append("/countryCode/")
                   .Append(Uri.EscapeDataString(m_changeContext.Company.CountryCode))
                   .Append("/organisationNumber/")
                   .Append(Uri.EscapeDataString(m_changeContext.Company.OrganisationNumber));
            }
            
            uri.Append("/masterDataType/");
            return uri.ToString();
        }

        /// <summary>
        /// Entities whose keys are all blank get EMPTY at once and are not sent. Keyed entities are
        /// collected into bodyObject and posted whenever Max of them have accumulated, with the
        /// rest posted at the end. For example, 250 keyed entities produce requests of 100, 100 and
        /// 50. mapIdAndNaturalKeys keeps growing across batches and is passed whole, so any entity
        /// whose key set equals a returned entry receives that entry's id.
        /// </summary>
        private async Task<List<Tuple<EntityId, ExternalIdEntity>>> ResolveExternalIdsForType(IEnumerable<EntityWrapper> entities, List<NaturalKeyDefinition> definitions, UriBuilder uriBuilder, PublicIdsRequest bodyObject)
        {
            var result = new List<Tuple<EntityId, ExternalIdEntity>>();
            var mapIdAndNaturalKeys = new Dictionary<EntityId, List<NaturalKeyValue>>();
            
            // bodyEntities refers to the same list as bodyObject.Entities, so the Clear below also
            // empties it.
            bodyObject.Entities = new List<Entity>();
            var bodyEntities = bodyObject.Entities;

            foreach(var entity in entities)
            {
                if (bodyEntities.Count() == Max)
                {
                    if (bodyEntities.Any(e => e.NaturalKeyValues.Count() != 0))
                    {
                        result.AddRange(await GetPublicIds(uriBuilder.Uri, mapIdAndNaturalKeys, bodyObject));
                    }

                    bodyObject.Entities.Clear();
                }

                var naturalKeys = new List<NaturalKeyValue>();
                // Dictionary.Add throws if the same entity id occurs twice among the entities.
                mapIdAndNaturalKeys.Add(entity.Id, naturalKeys);

                // One value per definition, in definition order. Values that were not found are
                // kept as empty strings, so every key list has the same length as the definition
                // list.
                foreach (var definition in definitions)
                {
                    var naturalKeyValue = ComputeNaturalKeyValue(entity, definition);
                    naturalKeys.Add(naturalKeyValue);
                }

                if (HasValue(naturalKeys))
                {
                    LogNaturalKeysForEntity(entity.Id, naturalKeys);

                    var newEntity = new Entity();
                    newEntity.NaturalKeyValues = naturalKeys;

                    bodyObject.Entities.Add(newEntity);                    
                }
                else
                {
                    result.Add(new Tuple<EntityId, ExternalIdEntity>(entity.Id, ExternalIdEntity.EMPTY));
                }
            }

            // Posts the last, partly filled batch.
            if (bodyEntities.Count() != 0)
            {
                if (bodyEntities.Any(e => e.NaturalKeyValues != null))
                {
                    result.AddRange(await GetPublicIds(uriBuilder.Uri, mapIdAndNaturalKeys, bodyObject));
                }
            }

            return result;
        }

        /// <summary>
        /// Pairs are appended as id:value back to back, with no separator between them.
        /// </summary>
        private void LogNaturalKeysForEntity(EntityId entityId, List<NaturalKeyValue> naturalKeys)
        {
            var naturalKeysStr = new StringBuilder("Natural keys for entity Id [ ");
            naturalKeysStr.Append(entityId).Append("] : ");

            foreach (var value in naturalKeys)
            {
                naturalKeysStr.Append(value.Id).Append(":").Append(value.Value);
            }            

            LogService.Information(m_serviceId, naturalKeysStr.ToString());
        }

        /// <summary>
        /// Serializes the batch as JSON and POSTs it. The response must contain an "entities"
        /// array, and each entry must carry "naturalKeyValues" and "publicIds". It is protected
        /// virtual, so a subclass can replace the remote call.
        /// </summary>
        protected virtual async Task<IEnumerable<Tuple<EntityId, ExternalIdEntity>>> GetPublicIds(Uri uri, Dictionary<EntityId, List<NaturalKeyValue>> mapping, PublicIdsRequest bodyObject)
        {
            LogService.Verbose(m_serviceId, "Get public ids request: {0}", uri);

            var externalIds = new List<Tuple<EntityId, ExternalIdEntity>>();
            var callHelper = new WsMethodCallHelper(m_serviceId);
            
            var bodyObjectString = JsonConvert.SerializeObject(bodyObject);

            string response = await callHelper.CallWithRetry(uri, m_userEmail, m_userPassword, m_headers, m_cert, "POST", value => LastCallAttempts = value, bodyObjectString);
            var json = JObject.Parse(response);
            LogService.Verbose(m_serviceId, "Response: {0}", json);
            var entities = json["entities"].Children().ToList();

            // One list is reused for every response entry. It is only compared and never stored,
            // so clearing it leaves earlier results unchanged.
            var naturalKeys = new List<NaturalKeyValue>();
            foreach (var entity in entities)
            {
                naturalKeys.Clear();
                foreach (var jToken in entity["naturalKeyValues"].Children().ToList())
                {
                    var naturalKeyValue = JsonConvert.DeserializeObject<NaturalKeyValue>(jToken.ToString());
                    naturalKeys.Add(naturalKeyValue);
                }
                
                var externalIdEntity = ExternalIdEntity.EMPTY;
                var publicIdsElements = entity["publicIds"].Children().ToList();
                
                // Ids flagged as deleted are dropped. If none remain, the entry keeps EMPTY.
                var externalIdsNotDeleted = TransformIntoExternalIdEntities(publicIdsElements).Where(e => e.IsDeleted == false);
                // With several live ids the most recent one is chosen. With exactly one, that one
                // is used.
                if (externalIdsNotDeleted.Count() > 1)
                {
                    externalIdEntity = ChooseLatestEntity(externalIdsNotDeleted);
                    LogService.Information(m_serviceId, "Multiple not deleted external public ids found for: {0}. Will use the latest one: {1}", entity["naturalKeyValues"], externalIdEntity.PublicId);
                }

                if (externalIdsNotDeleted.Count() == 1)
                {
                    externalIdEntity = externalIdsNotDeleted.FirstOrDefault();
                }

                // Every map entry is checked against each response entry, so entities with
                // identical key sets all receive the same id.
                foreach (var entry in mapping)
                {
                    if (SameNaturalKey(entry.Value, naturalKeys))
                    {
                        externalIds.Add(new Tuple<EntityId, ExternalIdEntity>(entry.Key, externalIdEntity));
                    }
                }
            }
            return externalIds;
        }

        /// <summary>
        /// Each id is ranked by its Updated date when that date is later than the best seen so far;
        /// otherwise its Created date is tried. For example, A with Updated 10:00 and B with no
        /// Updated but Created 11:00 gives B. On equal dates the earlier item is kept. If every
        /// date is null, EMPTY is returned.
        /// </summary>
        private ExternalIdEntity ChooseLatestEntity(IEnumerable<ExternalIdEntity> entitys)
        {
            ExternalIdEntity latestEntity = ExternalIdEntity.EMPTY;
            DateTime creatOrUpdateDate = DateTime.MinValue;
            foreach (var entity in entitys)
            {
                if (entity.Updated != null)
                {
                    if (entity.Updated.Value > creatOrUpdateDate)
                    {
                        creatOrUpdateDate = entity.Updated.Value;
                        latestEntity = entity;
                        continue;
                    }
                }
                if (entity.Created != null)
                {
                    if (entity.Created.Value > creatOrUpdateDate)
                    {
                        creatOrUpdateDate = entity.Created.Value;
                        latestEntity = entity;
                    }
                }
            }
            return latestEntity;
        }


        private IEnumerable<ExternalIdEntity> TransformIntoExternalIdEntities(List<JToken> publicIdsElements)
        {
            var externalEntities = new List<ExternalIdEntity>();
            foreach (var publicId in publicIdsElements)
            {
                externalEntities.Add(JsonConvert.DeserializeObject<ExternalIdEntity>(publicId.ToString()));
            }
            return externalEntities;
        }

        /// <summary>
        /// Order does not matter and NaturalKeyValue.Equals decides each match. Only the counts and
        /// the presence of each value in the second list are checked, so [a,a] against list [a,b]
        /// returns true, while [a,b] against list [a,a] returns false.
        /// </summary>
        private bool SameNaturalKey(List<NaturalKeyValue> list, List<NaturalKeyValue> naturalKeyValues)
        {
            if (list.Count != naturalKeyValues.Count)
            {
                return false;
            }

            foreach (var currentValue in naturalKeyValues)
            {
                bool found = false;
                foreach (var tuple in list)
                {
                    if (tuple.Equals(currentValue))
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Always returns a value carrying definition.Id, with an empty Value whenever nothing
        /// usable was found. With a ReferenceXPath, the selected text is treated as the public id
        /// of another entity in the context of type ReferenceMasterDataType, and that entity's
        /// reference XPath result replaces it. For example, "C-7" resolves to "12345" when the
        /// customer with public id C-7 yields 12345.
        /// </summary>
        private NaturalKeyValue ComputeNaturalKeyValue(EntityWrapper entity, NaturalKeyDefinition definition)
        {
            if (entity.Data != null)
            {
                var xpathValue = SelectWithXPath(entity.Data.SerializedData, definition);
                if (xpathValue != null && !string.IsNullOrWhiteSpace(xpathValue.Value))
                {
                    var propertyValue = xpathValue.Value;
                    if (definition.ReferenceXPath != null && !string.IsNullOrWhiteSpace(definition.ReferenceXPath))
                    {
                        bool found = false;
                        foreach (var actualEntity in m_changeContext.Entities)
                        {
                            // The first entity matching both public id and type decides the
                            // result. If its reference value is blank, an empty value is returned
                            // immediately and later candidates are not examined.
                            if (actualEntity.Id.PublicId.CompareTo(propertyValue) == 0)
                            {
                                if (actualEntity.Id.Type.CompareTo(definition.ReferenceMasterDataType) == 0)
                                {
                                    found = true;
                                    var referenceDefinition = new NaturalKeyDefinition
                                                                  {
                                                                      XPath = definition.ReferenceXPath,
                                                                      Namespace = definition.ReferenceNamespace,
                                                                      Prefix = definition.ReferencePrefix
                                                                  };
                                    var referenceValue = actualEntity.Data != null ? SelectWithXPath(actualEntity.Data.SerializedData, referenceDefinition) : null;
                                    if (referenceValue != null && !string.IsNullOrWhiteSpace(referenceValue.Value))
                                    {
                                        propertyValue = referenceValue.Value;
                                        break;
                                    }

                                    LogService.Information(m_serviceId, "Xpath: {0} for reference {1} did not found anything; while calculating natural key for: {2}. Will include it in the natural key with empty value!", definition.ReferenceXPath, actualEntity.Id, entity.Id);
                                    return new NaturalKeyValue { Id = definition.Id, Value = string.Empty };
                                }
                            }
                        }

                        if (!found)
                        {
                            LogService.Warning(m_serviceId, "Could not find entity with public Id: {0}, type: {1} while calculating natural key for: {2}.  Will include it in the natural key with empty value!!", propertyValue, definition.ReferenceMasterDataType, entity.Id);
                            return new NaturalKeyValue { Id = definition.Id, Value = string.Empty };
                        }
                    }

                    return new NaturalKeyValue { Id = definition.Id, Value = propertyValue };
                }
            }

            LogService.Information(m_serviceId, "Xpath: {0} for entity {1} did not found anything while calculating natural key. Will include it in the natural key with empty value!", definition.XPath, entity.Id);
            return new NaturalKeyValue { Id = definition.Id, Value = string.Empty };
        }

        /// <summary>
        /// Parses the XML with DTDs ignored and no resolver, registers the definition's single
        /// prefix/namespace pair, and returns the first matching node, or null when nothing
        /// matches. Malformed XML or an invalid expression throws.
        /// </summary>
        private static XPathNavigator SelectWithXPath(string data, NaturalKeyDefinition definition)
        {
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            var xPathDoc = new XPathDocument(XmlReader.Create(new System.IO.StringReader(data), readerSettings));
            var navigator = xPathDoc.CreateNavigator();

            var namespaces = new XmlNamespaceManager(navigator.NameTable);
            namespaces.AddNamespace(definition.Prefix, definition.Namespace);

            var expression = navigator.Compile(definition.XPath);
            expression.SetContext(namespaces);

            var result = navigator.SelectSingleNode(expression);

            return result;
        }

        /// <summary>
        /// GETs the definitions and reads the response's "elements" array. An empty array gives an
        /// empty list, which makes the caller map every entity of that type to EMPTY. It is
        /// protected virtual, so a subclass can replace the remote call.
        /// </summary>
        protected virtual async Task<List<NaturalKeyDefinition>> GetNaturalKeyDefinition(string uri)
        {
            LogService.Verbose(m_serviceId, "Get natural key definitions: {0}", uri);

            var callHelper = new WsMethodCallHelper(m_serviceId);
            string response = await callHelper.CallWithRetry(new Uri(uri), m_userEmail, m_userPassword, m_headers, m_cert, "GET", value => LastCallAttempts = value, null);
            LogService.Verbose(m_serviceId, "Response: {0}", response);

            var elements = JObject.Parse(response)["elements"].Children().ToList();

            var naturalKeyDefinitions = new List<NaturalKeyDefinition>();
            foreach (var element in elements)
            {
                NaturalKeyDefinition definition = JsonConvert.DeserializeObject<NaturalKeyDefinition>(element.ToString());
                naturalKeyDefinitions.Add(definition);
            }

            return naturalKeyDefinitions;
        }

        /// <summary>
        /// True when at least one value is non-blank, so an entity with only some keys missing is
        /// still sent, with its blanks as empty strings.
        /// </summary>
        private bool HasValue(List<NaturalKeyValue> naturalKeys)
        {
            return naturalKeys.Any(naturalKey => !string.IsNullOrWhiteSpace(naturalKey.Value));
        }
    }
}
