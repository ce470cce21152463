/*
 * A client-side WCF message inspector that adds ipp-* HTTP headers to outgoing requests and
 * carries session state from replies into later requests. AfterReceiveReply stores the Set-Cookie
 * and ipp-dynamic-session-id values from non-fault replies in instance fields. BeforeSendRequest
 * sends those values back as ipp-od-cookie and ipp-dynamic-session-id, along with a fresh request
 * id, the certificate, the signature and the integration context values. For fault replies, the
 * faultstring text is handed to IPPException.LoadFromXml, and any resulting exception is thrown to
 * the caller.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Net;
using Galbemex.Services.InterOPG.Shared;
using System.Xml;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.InterODG.PluginLibrary
{
    internal class IPPInterODGInspector : IClientMessageInspector
    {
        private readonly IntegrationContextMultipleCompanies m_integrationContextMultipleCompanies;
        private readonly string m_galbemexCertificate;
        private readonly string m_appTypeOfCustomerSigned;

        /// <summary>
        /// Empty until a reply supplies a value. Because of the IsNullOrEmpty checks, a later reply
        /// without the header keeps the last value instead of clearing it.
        /// </summary>
        private string m_ippODCookie = String.Empty;
        private string m_dynamicSessionId = String.Empty;

        /// <summary>
        /// All readonly fields stay null here, so BeforeSendRequest skips the certificate,
        /// signature and context headers.
        /// </summary>
        public IPPInterODGInspector()
        {

        }

        public IPPInterODGInspector(IntegrationContextMultipleCompanies integrationContextMultipleCompanies, string clientCertificate, string appTypeOfCustomerSigned)
        {
            m_integrationContextMultipleCompanies = integrationContextMultipleCompanies;
            m_galbemexCertificate = clientCertificate;
            m_appTypeOfCustomerSigned = appTypeOfCustomerSigned;
        }

        void IClientMessageInspector.AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply.IsFault)
            {
                // A Message body can be read only once. One buffered copy is consumed by
                // ReadFaultString, and a second copy replaces reply so WCF can still process the
                // fault normally.
                var buffer = reply.CreateBufferedCopy(Int32.MaxValue);

                var message = buffer.CreateMessage();
                reply = buffer.CreateMessage();

                // When no faultstring is found, or it cannot be parsed, the result is null and the
                // fault reply continues unchanged.
                var ex = ReadFaultString(message) as Exception;
                if (ex != null)
                {
                    throw ex;
                }
            }
            else
            {
                // GetHttpResponseProp creates an empty property when none exists, so the header
                // lookups return null instead of throwing and the stored values stay as they were.
                var response = GetHttpResponseProp(reply);
                var cookie = response.Headers[HttpResponseHeader.SetCookie];
                if (!String.IsNullOrEmpty(cookie))
                {
                    m_ippODCookie = cookie;
                }

                var dynamicSessionId = response.Headers["ipp-dynamic-session-id"];
                if (!String.IsNullOrEmpty(dynamicSessionId))
                {
                    m_dynamicSessionId = dynamicSessionId;
                }
            }
        }

        object IClientMessageInspector.BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            // The request is buffered and a fresh copy is taken. That copy becomes the outgoing
            // request, with the HTTP property carrying the added headers.
            var buffer = request.CreateBufferedCopy(Int32.MaxValue);

            var message = buffer.CreateMessage();
            var requestProp = GetHttpRequestProp(message);

            // A new GUID per call gives each request a unique id under the same header name that
            // IPPRouteUtility.GetClientCallRequestReplyID reads.
            requestProp.Headers.Add("ipp-request-id", Guid.NewGuid().ToString());
            if (!String.IsNullOrEmpty(m_ippODCookie))
            {
                requestProp.Headers.Add("ipp-od-cookie", m_ippODCookie);
            }
            if (!String.IsNullOrEmpty(m_dynamicSessionId))
            {
                requestProp.Headers.Add("ipp-dynamic-session-id", m_dynamicSessionId);
            }
            if (!String.IsNullOrEmpty(m_galbemexCertificate))
            {
                requestProp.Headers.Add("ipp-cetificate", m_galbemexCertificate);
            }
            if (!String.IsNullOrEmpty(m_appTypeOfCustomerSigned))
            {
                requestProp.Headers.Add("ipp-signature", m_appTypeOfCustomerSigned);
            }
            if (m_integrationContextMultipleCompanies != null)
            {
                requestProp.Headers.Add("ipp-app-type-of-customer", m_integrationContextMultipleCompanies.ApplicationTypeOfCaller);
                requestProp.Headers.Add("ipp-application-type", m_integrationContextMultipleCompanies.ApplicationType);
                requestProp.Headers.Add("ipp-application-category", m_integrationContextMultipleCompanies.ApplicationCategory);
                requestProp.Headers.Add("ipp-service-type", m_integrationContextMultipleCompanies.ServiceType);
                requestProp.Headers.Add("ipp-service-release", m_integrationContextMultipleCompanies.ServiceRelease);
                if (!string.IsNullOrEmpty(m_integrationContextMultipleCompanies.ServiceName))
                {
                    requestProp.Headers.Add("ipp-service-name", m_integrationContextMultipleCompanies.ServiceName);
                }
                if (m_integrationContextMultipleCompanies.Companies != null &&
                    m_integrationContextMultipleCompanies.Companies.Count > 0)
                {
                    foreach (ODCompany company in m_integrationContextMultipleCompanies.Companies)
                    {
                        // WebHeaderCollection.Add appends to an existing name, so several
                        // companies end up in one comma-joined value (companies 5 and 7 give
                        // "5,7").
                        requestProp.Headers.Add("ipp-company-details-list", String.Format("{0}", company.CompanyID));
                    }
                }

                if (m_integrationContextMultipleCompanies.LogContentEncryptedInOPG)
                {
                    // Sent only when the flag is true, with the value "True" from bool.ToString.
                    requestProp.Headers.Add("ipp-log-encrypted", m_integrationContextMultipleCompanies.LogContentEncryptedInOPG.ToString());
                }
            }
            request = message;
            // Writes the same property object back under its name, so the HTTP headers are
            // attached to the copy that replaced the request.
            request.Properties[HttpRequestMessageProperty.Name] = requestProp;
            // No correlation state is needed; AfterReceiveReply works only from the reply and the
            // instance fields.
            return null;
        }

        /// <summary>
        /// Get-or-create: adds an empty HttpRequestMessageProperty when the message has none, so
        /// callers can always add headers.
        /// </summary>
        private static HttpRequestMessageProperty GetHttpRequestProp(Message request)
        {
            if (!request.Properties.ContainsKey(HttpRequestMessageProperty.Name))
            {
                request.Properties.Add(HttpRequestMessageProperty.Name, new HttpRequestMessageProperty());
            }

            return request.Properties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
        }

        private static HttpResponseMessageProperty GetHttpResponseProp(Message response)
        {
            if (!response.Properties.ContainsKey(HttpResponseMessageProperty.Name))
            {
                response.Properties.Add(HttpResponseMessageProperty.Name, new HttpResponseMessageProperty());
            }

            return response.Properties[HttpResponseMessageProperty.Name] as HttpResponseMessageProperty;
        }

        /// <summary>
        /// Scans the fault body for the first faultstring element, moves onto its content, and
        /// passes that text to IPPException.LoadFromXml. Returns null at each point where this
        /// cannot be done, including when parsing throws.
        /// </summary>
        private static object ReadFaultString(Message reply)
        {
            using (XmlDictionaryReader r = reply.GetReaderAtBodyContents())
            {
                while (r.Read())
                {
                    if ((r.NodeType == XmlNodeType.Element) && (r.LocalName == "faultstring"))
                    {
                        break;
                    }
                }
                // The loop also ends when Read hits the end of the body, so this check tells
                // "found" apart from "ran out".
                if ((r.NodeType != XmlNodeType.Element) || (r.LocalName != "faultstring"))
                {
                    return null;
                }
                if (!r.Read())
                {
                    return null;
                }
                try
                {
                    return IPPException.LoadFromXml(r.ReadString());
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
