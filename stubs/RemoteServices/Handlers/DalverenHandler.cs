// Stand-in for the Dalveren SOAP API (not rebuilt), used by Galbemex.Dalveren.DalverenService: one
// store per API key and contract (IItem keeps Items, ICase Cases, ...). AddNew/Update keep the entity
// they are given (a new one gets a GUID), Delete removes it, Get... answers from the store, filtered
// by every parameter that names a member of the entity. A call without an ApiKey header is refused
// with AuthenticationFailureException, a GUID the store lacks with NotFoundException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Linq;

namespace RemoteServices.Handlers
{
    public sealed class DalverenHandler : ISoapServiceHost
    {
        private static readonly XNamespace Api = "http://soap.dalveren.com/";
        // The fault details in the data contract namespace of the client's fault types (Mono's client
        // reads a declared fault's detail there, not in the Dalveren.API namespace the contracts name).
        private static readonly XNamespace Faults = "http://schemas.datacontract.org/2004/07/Galbemex.Dalveren.DalverenService";
        private static readonly XNamespace Entities = "http://schemas.datacontract.org/2004/07/Dalveren.Entities.API";
        private static readonly XNamespace Instance = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly Dictionary<string, List<XElement>> _stores = new Dictionary<string, List<XElement>>();

        public string Prefix
        {
            get { return "sync.dalveren.com/webservice/S3"; }
        }

        public ServiceHost CreateHost(Uri address)
        {
            return SoapMessageService.CreateHost(address, "API.svc", Handle);
        }

        private XElement Handle(string action, XElement body, MessageHeaders headers)
        {
            int header = headers.FindHeader("ApiKey", Api.NamespaceName);
            string apiKey = header < 0 ? null : headers.GetHeader<string>(header);
            if (string.IsNullOrEmpty(apiKey))
            {
                throw Fault(action, "AuthenticationFailureException", "The API key is missing.");
            }

            string[] parts = action.Substring(Api.NamespaceName.Length).Split('/');
            string entity = parts[0].Substring(1);
            string operation = parts[1];
            string key = apiKey + "/" + entity;
            if (!_stores.TryGetValue(key, out List<XElement> store))
            {
                _stores[key] = store = new List<XElement>();
            }

            var parameters = body.Elements().ToList();
            var result = new XElement(Api + (operation + "Result"));
            if (operation.StartsWith("AddNew", StringComparison.Ordinal) || operation.StartsWith("Update", StringComparison.Ordinal))
            {
                XElement given = parameters.FirstOrDefault(p => p.HasElements);
                if (given == null) throw Fault(action, "ValidationException", operation + ": no " + entity + " given.");
                bool many = given.Elements().All(e => e.HasElements) && given.Elements().Any();
                foreach (XElement item in many ? given.Elements().ToList() : new List<XElement> { given })
                {
                    XElement kept = Keep(store, entity, item, operation.StartsWith("AddNew", StringComparison.Ordinal), action);
                    result.Add(many ? Named(kept, entity) : (object)kept.Attributes().Where(a => a.IsNamespaceDeclaration).Concat<object>(kept.Elements()));
                }
            }
            else if (operation.StartsWith("Delete", StringComparison.Ordinal))
            {
                XElement found = Find(store, entity, (string)parameters.FirstOrDefault(), action);
                store.Remove(found);
                result.Add("true");
            }
            else if (operation.StartsWith("Get", StringComparison.Ordinal))
            {
                List<XElement> matches = store.Where(item => parameters.All(p => Matches(item, entity, p))).ToList();
                if (operation.Replace("GetAll", "Get").StartsWith("Get" + entity + "By", StringComparison.Ordinal))
                {
                    if (matches.Count == 0) throw Fault(action, "NotFoundException", entity + " not found.");
                    result.Add(matches[0].Elements());
                }
                else
                {
                    result.Add(matches.Select(item => Named(item, entity)));
                }
            }
            else
            {
                throw Fault(action, "GeneralFailureException", operation + " is not served by the stand-in.");
            }

            return new XElement(Api + (operation + "Response"), result);
        }

        private static XElement Keep(List<XElement> store, string entity, XElement given, bool isNew, string action)
        {
            var kept = new XElement(given.Name, given.Attributes().Where(a => a.IsNamespaceDeclaration), given.Elements());
            XElement guid = Guid(kept, entity);
            if (isNew)
            {
                if (guid == null) kept.Add(guid = new XElement(Entities + "GUID"));
                if (string.IsNullOrEmpty(guid.Value))
                {
                    guid.Attributes(Instance + "nil").Remove();
                    guid.Value = System.Guid.NewGuid().ToString();
                }
            }
            else
            {
                store.Remove(Find(store, entity, guid?.Value, action));
            }

            store.Add(kept);
            return kept;
        }

        private static XElement Find(List<XElement> store, string entity, string guid, string action)
        {
            XElement found = store.FirstOrDefault(item => !string.IsNullOrEmpty(guid) && Guid(item, entity)?.Value == guid);
            if (found == null) throw Fault(action, "NotFoundException", entity + " " + guid + " not found.");
            return found;
        }

        private static XElement Guid(XElement item, string entity)
        {
            return item.Elements().FirstOrDefault(e => e.Name.LocalName == "GUID"
                || string.Equals(e.Name.LocalName, entity + "GuidField", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A parameter filters when it names a member of the entity (itemGUID the key of an Item).
        /// </summary>
        private static bool Matches(XElement item, string entity, XElement parameter)
        {
            if (parameter.HasElements || string.IsNullOrEmpty(parameter.Value)) return true;

            string name = parameter.Name.LocalName;
            XElement member = string.Equals(name, entity + "GUID", StringComparison.OrdinalIgnoreCase)
                ? Guid(item, entity)
                : item.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
            return member == null || string.Equals(member.Value, parameter.Value, StringComparison.OrdinalIgnoreCase);
        }

        private static XElement Named(XElement item, string entity)
        {
            XNamespace ns = item.Elements().Select(e => e.Name.Namespace).FirstOrDefault() ?? Entities;
            return new XElement(ns + entity, item.Elements());
        }

        /// <summary>
        /// The fault's action names its type after the operation's action, as the contracts declare.
        /// </summary>
        private static SoapFault Fault(string action, string type, string message)
        {
            return new SoapFault(message, new XElement(Faults + type, new XElement(Faults + "faultDetailRefField", System.Guid.NewGuid().ToString())), action + type + "Fault");
        }
    }
}
