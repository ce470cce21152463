/*
 * Validates XML strings against XSD schemas stored as manifest resources in the executing
 * assembly. ValidateXml loads each schema's text through a process-wide cache keyed by resource
 * name. It then builds a schema set and validates the parsed document against it. Schema text is
 * read from the assembly only on the first request for each name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Galbemex.SyncEngine.Host.Schemas
{

    public  class SchemaHelper
    {
        private static ConcurrentDictionary<string, string> schemasCache = new ConcurrentDictionary<string, string>();

        public static void ValidateXml(string xml, Dictionary<string, string> namespaceSchemaPairs)
        {
            XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
            foreach (var pair in namespaceSchemaPairs)
            {
                var schemaResourcStream = ReadSchema(pair.Value);
                xmlSchemaSet.Add(pair.Key, XmlReader.Create(new StringReader(schemaResourcStream)));
            }

            XDocument xDocument = XDocument.Parse(xml);
            // With no event handler, the first validation error is thrown as an
            // XmlSchemaValidationException. Malformed input already throws in Parse.
            xDocument.Validate(xmlSchemaSet, null);
        }

        private static string ReadSchema(string resourceName)
        {
            if (schemasCache.ContainsKey(resourceName))
            {
                return schemasCache[resourceName];
            }
            var schema = ReadSchemaFromResource(resourceName);
            // If another thread stored the name first, the update delegate keeps the value already
            // stored.
            schemasCache.AddOrUpdate(resourceName, schema, (k, v) => v);
            return schema;
        }

        private static string ReadSchemaFromResource(string resourceName)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // Checked first so that a missing name gives an ArgumentException naming it.
            if (!assembly.GetManifestResourceNames().Contains(resourceName))
            {
                throw new ArgumentException("Could not find resource: " + resourceName + " in assemblly: " + assembly);
            }
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
