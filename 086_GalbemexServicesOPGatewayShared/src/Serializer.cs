/*
 * Turns objects into XML text and back for two message paths, each with its own serializer cache.
 * The OPOD methods use XmlSerializer rooted at object with the data's runtime type as a known
 * type, and repair prefixed or namespaced anyType roots before reading. The ODOP methods use
 * DataContractSerializer instances cached per type, session, WSDL URL and interface name, and
 * Serialize splices a z prefix declaration into the written root tag. Both caches are static
 * Hashtables shared by all callers; entries are added under a lock and never removed.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Shared
{
    public static class Serializer
    {
        private static readonly Hashtable SerializersOPOD = new Hashtable();
        private static readonly Hashtable SerializersODOP = new Hashtable();

        #region OPOD
        private static XmlSerializer GetSerializerOPOD(Type type, Type[] knownTypes)
        {
            // The key is the type name followed by each known type's name, so typeof(object) with
            // known type Order gives "ObjectOrder".
            string key = type.Name;
            if (knownTypes != null && knownTypes.Length != 0)
                foreach (Type t in knownTypes)
                    key += t.Name;

            // Checked again inside the lock. Two threads may both build a serializer, but only the
            // first is stored, and both return the stored one.
            if (!SerializersOPOD.ContainsKey(key))
            {
                XmlSerializer xmlSerializer = (knownTypes == null) ? new XmlSerializer(type) : new XmlSerializer(type, knownTypes);
                lock (SerializersOPOD)
                {
                    if (!SerializersOPOD.ContainsKey(key))
                        SerializersOPOD.Add(key, xmlSerializer);
                }
            }

            return (XmlSerializer)SerializersOPOD[key];
        }

        public static string SerializeOPOD(object data)
        {
            if (data == null)
                return String.Empty;

            // The root type is object with the runtime type as a known type, so the root element
            // is anyType rather than the data's own type name.
            XmlSerializer xmlSerializer = GetSerializerOPOD(typeof(object), new Type[] { data.GetType() });
            using (MemoryStream ms = new MemoryStream())
            {
                xmlSerializer.Serialize(ms, data);
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static Object DeserializeOPOD(string data, Type type, Type[] knownTypes)
        {
            // Only the empty string short-circuits here; null is not caught by this check.
            if (data == String.Empty)
                return null;

            // check namespace
            XmlElement elem = XMLUtilities.GetXmlElement(data);
            // A prefixed root such as q1:anyType is rewritten by replacing every occurrence of
            // that prefixed name in the text, not only in the root. Since elem keeps the original
            // name, the namespace branch below runs only for an unprefixed root.
            if (elem.Name != "anyType" && elem.LocalName == "anyType")
                data = data.Replace(elem.Name, elem.LocalName);

            // current opgateway implementation (at master) has anyType namespace set at message (inside and outside),
            // produced text cannot be deserialized
            if (elem.Name == "anyType" && elem.NamespaceURI != "")
            {
                string nameSpace = elem.NamespaceURI;
                // Every occurrence of the namespace URI in the text is removed, including any
                // copies elsewhere in the payload.
                data = data.Replace(nameSpace, String.Empty);
            }

            XmlSerializer xmlSerializer = GetSerializerOPOD(typeof(object), new Type[] { type });
            using (StringReader rdr = new StringReader(data))
            {
                return xmlSerializer.Deserialize(rdr);
            }
        }
        #endregion

        #region ODOP
        private static DataContractSerializer GetSerializer(string sessionID, string wcfServiceWsdlUrl, string interfaceName, Type type, Type[] knownTypes)
        {
            // Example: type Object, session "s1", URL "u" and interface "I" give "Object.s1.u.I",
            // and then each known type name is appended.
            string key = string.Format("{0}{1}{2}{1}{3}{1}{4}", type.Name, '.', sessionID, wcfServiceWsdlUrl, interfaceName);
            if (knownTypes != null && knownTypes.Length != 0)
                foreach (Type t in knownTypes)
                    key += t.Name;

            if (!SerializersODOP.ContainsKey(key))
            {

                DataContractSerializer dataContractSerializer;
                if (knownTypes == null || knownTypes.Length == 0)
                {
                    dataContractSerializer = new DataContractSerializer(type);
                }
                else
                {
                    // With known types, the root is named z:anyType in a datacontract.org
                    // namespace built from the first known type's CLR namespace; the other known
                    // types only widen what can be written.
                    dataContractSerializer = new DataContractSerializer(type, "z:anyType", $"http://schemas.datacontract.org/2004/07/{knownTypes[0].Namespace}", knownTypes);
                }

                lock (SerializersODOP)
                {
                    if (!SerializersODOP.ContainsKey(key))
                        SerializersODOP.Add(key, dataContractSerializer);
                }
            }

            return (DataContractSerializer)SerializersODOP[key];
        }

        public static string Serialize(string sessionID, string wcfServiceWsdlUrl, string interfaceName, object data)
        {
            if (data == null)
                return String.Empty;

            DataContractSerializer xmlSerializer = GetSerializer(sessionID, wcfServiceWsdlUrl, interfaceName, typeof(object), new Type[] { data.GetType() });

            // The namespace comes from a MessageContractAttribute on the data's type, or is the
            // serialization namespace when there is none; below it is bound to the z prefix.
            string nameSpace = GetTypeNamespace(data);
            nameSpace = $" xmlns:z=\"{nameSpace}\"";

            MemoryStream ms = new MemoryStream();
            try
            {
                using (XmlTextWriter xw = new XmlTextWriter(ms, System.Text.Encoding.UTF8))
                {
                    xw.Formatting = Formatting.Indented;
                    xmlSerializer.WriteObject(xw, data);
                    xw.Flush();
                    ms = (MemoryStream)xw.BaseStream;

                    ms.Flush();
                    string message = StringByteArrayConverter.UTF8ByteArrayToString(ms.ToArray()).Trim();
                    // The declaration is inserted after the first ten characters, the length of
                    // "<z:anyType", so it lands right after the root element name when the text
                    // starts with that tag.
                    message = $"{message.Substring(0, 10)}{nameSpace}{message.Substring(10)}";
                    return message;
                }
            }
            finally
            {
                if (ms != null)
                    ms.Close();
            }
        }

        public static Object Deserialize(string sessionID, string wcfServiceWsdlUrl, string interfaceName, string data, Type type, Type[] knownTypes)
        {
            if (data == String.Empty)
                return null;

            // Known types resolve the i:type of a derived body; the root stays the type's own name,
            // because no parsed element carries the prefixed root name "z:anyType" of GetSerializer.
            DataContractSerializer xmlSerializer = (knownTypes == null || knownTypes.Length == 0) ?
                GetSerializer(sessionID, wcfServiceWsdlUrl, interfaceName, type, knownTypes) :
                new DataContractSerializer(type, knownTypes);
            // Only the path without known types uses the cache; with known types a new serializer
            // is built on every call. Input is trimmed, and DTD processing is prohibited, so a
            // document carrying a DTD makes reading throw.
            using (StringReader sr = new StringReader(data.Trim()))
            using (XmlReader xr = new XmlTextReader(sr) { DtdProcessing = DtdProcessing.Prohibit })
            {
                return xmlSerializer.ReadObject(xr);
            }
        }
        #endregion

        private static string GetTypeNamespace(object data)
        {
            return GetNamespaceByInfo(data.GetType());
        }

        private static string GetNamespaceByInfo(System.Reflection.MemberInfo info)
        {
            // Only attributes declared on the type itself are read (inherit is false), and only
            // the first one is used.
            object[] attributes = info.GetCustomAttributes(typeof(MessageContractAttribute), false);
            if (attributes.Length != 0)
                return (attributes[0] as MessageContractAttribute).WrapperNamespace;
            return "http://schemas.microsoft.com/2003/10/Serialization/";
        }
    }
}
