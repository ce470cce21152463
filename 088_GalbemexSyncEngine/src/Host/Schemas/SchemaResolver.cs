/*
 * Maps the target namespace of each included schema to its Resources string. One set covers the
 * HR-XML 3 and OAGIS 9 schemas; the other covers the address, phone number, business and contact
 * schemas.
 */
using System.Collections.Generic;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.Schemas
{
    /// <summary>
    /// The shared schemas that the entity schemas include, by target namespace; each value names
    /// an embedded resource that SchemaHelper reads.
    /// </summary>
    internal static class SchemaResolver
    {
        /// <summary>
        /// The keys are the same namespaces that the HrXmlTypes classes declare in their XmlType
        /// attributes.
        /// </summary>
        public static Dictionary<string, string> ResolveHrSchemas()
        {
            // A new dictionary is built on every call, so a caller may add or remove entries
            // without changing what later calls return.
            return new Dictionary<string, string>
            {
                { "http://www.hr-xml.org/3", Resources.HRXMLSchema },
                { "http://www.openapplications.org/oagis/9", Resources.OAGISSchema },
                { "http://www.openapplications.org/oagis/9/unqualifieddatatypes/1.1", Resources.UnqualifiedDataTypes },
                { "http://www.openapplications.org/oagis/9/qualifieddatatypes/1.1", Resources.QualifiedDataTypesSchema },
                { "http://www.openapplications.org/oagis/9/codelists", Resources.CodeListsSchema },
            };
        }

        /// <summary>
        /// The keys match the namespaces on the XmlType attributes of the classes in GlobalTypes.
        /// </summary>
        public static Dictionary<string, string> ResolveGlobalSchemas()
        {
            return new Dictionary<string, string>
            {
                { "http://www.galbemex.com/OnDemand/Address", Resources.AddressSchema },
                { "http://www.galbemex.com/OnDemand/PhoneNumber", Resources.PhoneNumberSchema },
                { "http://www.galbemex.com/OnDemand/Business", Resources.BusinessSchema },
                { "http://www.galbemex.com/OnDemand/Contact", Resources.ContactSchema },
            };
        }
    }
}
