/*
 * Converts between XmlSerializer-mapped batch types, XML strings and XmlElement payloads, so that
 * typed objects can be embedded in batch entries and read back out.
 */
using System;
using System.IO;
using System.Xml;
using Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001;
using System.Xml.Serialization;

namespace Galbemex.SyncEngine.ExchangeData.Util
{
    public static class XmlHelper
    {
        #region Methods
        public static XmlElement CreateElement(object obj, Type type)
        {
            var document = new XmlDocument();

            using (var stream = new MemoryStream())
            {
                var valueSerializer = new XmlSerializer(type);
                valueSerializer.Serialize(stream, obj);
                stream.Position = 0;
                document.Load(stream);
            }

            // The returned element still belongs to the new document, so another document must
            // import it before inserting it.
            return document.DocumentElement;
        }

        public static XmlElement CreateElement(string xml)
        {
            var document = new XmlDocument();
            // A null resolver stops the document from fetching external resources such as DTDs
            // while it loads.
            document.XmlResolver = null;
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        /// <summary>
        /// Serializes the batch message to a string
        /// </summary>
        public static string ToString(BatchMessage batchMessage)
        {
            string serializedXml = null;

            using (var stream = new MemoryStream())
            using (var writer = new StreamWriter(stream))
            {
                var serializer = new XmlSerializer(typeof(BatchMessage));
                serializer.Serialize(writer, batchMessage);
                // Flush pushes the writer's buffered text into the stream before the stream is
                // rewound; without it, the read could come back short or empty.
                writer.Flush();
                stream.Position = 0;
                using (var reader = new StreamReader(stream))
                {
                    serializedXml = reader.ReadToEnd();
                }
            }
            return serializedXml;
        }

        /// <summary>
        /// Deserializes the xml string to a batch message
        /// </summary>
        public static BatchMessage ToBatchMessage(string message)
        {
            using (StringReader stream = new StringReader(message))
            {
                var serializer = new XmlSerializer(typeof(BatchMessage));
                // Malformed XML, or a root element that does not match the type, makes Deserialize
                // throw InvalidOperationException.
                return (serializer.Deserialize(stream) as BatchMessage);                
            }
        }

        public static BatchMessageDetails ToBatchMessageDetails(XmlElement element)
        {
            // The payload element is turned back into text through OuterXml and deserialized as a
            // standalone document.
            using (StringReader stream = new StringReader(element.OuterXml))
            {
                var serializer = new XmlSerializer(typeof(BatchMessageDetails));
                return (serializer.Deserialize(stream) as BatchMessageDetails);
            }
        }

        /// <summary>
        /// Same round trip as above, applied to a BatchResult payload.
        /// </summary>
        public static BatchResult ToBatchResult(XmlElement element)
        {
            using (StringReader stream = new StringReader(element.OuterXml))
            {
                var serializer = new XmlSerializer(typeof(BatchResult));
                return (serializer.Deserialize(stream) as BatchResult);
            }
        }
        #endregion
    }
}
