/*
 * Converts XML between forms: an XmlElement into a typed object through an in-memory UTF-8 round
 * trip, a string into its root element, and a stream into an object read under a supplied default
 * namespace. The string and stream readers prohibit DTDs and have no resolver, so a document with
 * a DTD is rejected and nothing external is fetched.
 */
namespace Galbemex.Services.OPGateway.Shared
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    public static class XMLUtilities
    {
        public static T LoadXml<T>(XmlElement xmlElement) where T : class
        {
            T obj;
            using (var memoryStream = new MemoryStream())
            {
                var xwh = new XmlTextWriter(memoryStream, Encoding.UTF8);
                xmlElement.WriteTo(xwh);
                // The writer must be flushed and the stream rewound to position zero, or the
                // deserializer would start at the end and find nothing to read.
                xwh.Flush();
                memoryStream.Seek(0, SeekOrigin.Begin);

                var deserializer = new XmlSerializer(typeof(T));
                obj = (T)deserializer.Deserialize(memoryStream);
            }

            return obj;
        }

        public static XmlElement GetXmlElement(string data)
        {
            using (var stringReader = new StringReader(data))
            {
                XmlReader reader = new XmlTextReader(stringReader)
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null
                };

                var document = new XmlDocument { XmlResolver = null };
                document.Load(reader);

                return document.DocumentElement;
            }
        }

        public static object GetObjectFromXml(Stream file, Type objectType, string defaultNs)
        {
            var ser = new XmlSerializer(objectType);

            // Create a custom XmlParserContext with a default namespace
            var nt = new NameTable();
            var nsMgr = new XmlNamespaceManager(nt);
            // Binding the empty prefix to defaultNs makes unprefixed elements in the stream count
            // as part of that namespace, so they match types declared with it.
            nsMgr.AddNamespace(string.Empty, defaultNs);
            var context = new XmlParserContext(nt, nsMgr, null, XmlSpace.Default);

            // Create an XmlTextReader using the previous custom XmlParserContext
            using (var reader = new XmlTextReader(file, XmlNodeType.Document, context))
            {
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.XmlResolver = null;
                return ser.Deserialize(reader);
            }
        }
    }
}
