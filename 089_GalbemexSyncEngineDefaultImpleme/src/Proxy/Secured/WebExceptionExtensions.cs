/*
 * Pulls the SOAP fault code and fault string out of the body of a failed web response. The
 * extension loads the body as XML, searches all descendant elements by name, and puts the first
 * matches into a SoapFault whose ToString gives a one-line summary.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    internal class SoapFault
    {
        public string FaultCode { get; set; }
        public string FaultString { get; set; }

        public override string ToString()
        {
            return $"SoapFault | FaultCode [{FaultCode}] | FaultString [{FaultString}]";
        }
    }

    internal static class WebExceptionExtensions
    {
        public static SoapFault GetSoapFault(this WebException exception)
        {
            // Without a response there is no body to read, so callers receive null rather than an
            // empty fault.
            if (exception.Response == null)
            {
                return null;
            }

            var responseXmlDoc = new XmlDocument();
            // A null resolver keeps the load from fetching external entities or DTDs.
            responseXmlDoc.XmlResolver = null;
            using (var response = exception.Response)
            using (var data = response.GetResponseStream())
            using (var reader = new StreamReader(data, Encoding.UTF8))
            {
                responseXmlDoc.Load(reader);
                reader.Close();
                response.Close();
            }

            var xElement = XElement.Parse(responseXmlDoc.InnerXml);
            // XName.ToString includes any namespace in braces, so Contains still finds namespaced
            // elements; a missing element becomes an empty string.
            var faultCode =
                xElement.Descendants().FirstOrDefault(e => e.Name.ToString().Contains("faultcode"));
            var faultString =
                xElement.Descendants().FirstOrDefault(e => e.Name.ToString().Contains("faultstring"));

            return new SoapFault { FaultCode = faultCode != null ? faultCode.Value : "", FaultString = faultString != null ? faultString.Value : "" };
        }
    }
}
