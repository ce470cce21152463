/*
 * Adds per-call HTTP headers to outgoing WCF requests and keeps a cookie from one call to the
 * next. BeforeSendRequest buffers the outgoing message and works on a copy. It adds a fresh
 * request id, the last cookie seen, and the application, service and company values from the
 * integration context as headers, then swaps the copy in for the caller's message.
 * AfterReceiveReply handles replies in one of two ways. For a fault, it tries to turn the
 * faultstring into an exception through IPPException.LoadFromXml and throws it. For a normal
 * reply, it stores the Set-Cookie header so the next request can send it back. m_ippODCookie is
 * the only field that changes between calls, so it links the requests made through one inspector
 * instance.
 */
#region
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
#endregion
namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    class IPPOPPluginInspector : IClientMessageInspector
    {
        /// <summary>
        /// Source of the ipp-* headers. It is null after the parameterless constructor, and then
        /// only ipp-request-id and ipp-od-cookie are sent.
        /// </summary>
        readonly IntegrationContextMultipleCompanies m_integrationContextMultipleCompanies;
        /// <summary>
        /// Holds the last non-empty Set-Cookie value from a non-fault reply and replaces any
        /// earlier one. Because it starts empty, no ipp-od-cookie header is sent until a reply has
        /// set it.
        /// </summary>
        string m_ippODCookie = string.Empty;
        /// <summary>
        /// Sent as platform-company-id, but only when the context's Companies is null.
        /// </summary>
        readonly String m_platformCompanyId = string.Empty;

        public IPPOPPluginInspector(IntegrationContextMultipleCompanies integrationContextMultipleCompanies, string platformCompanyId)
        {
            m_integrationContextMultipleCompanies = integrationContextMultipleCompanies;
            m_platformCompanyId = platformCompanyId;
        }
        /// <summary>
        /// Leaves the context null, so BeforeSendRequest skips every context-based header.
        /// </summary>
        public IPPOPPluginInspector()
        {
        }

        #region Implementation of IClientMessageInspector

        /// <summary>
        /// Enables inspection or modification of a message after a reply message is received but prior to passing it back to the client application.
        /// </summary>
        /// <param name="reply">The message to be transformed into types and handed back to the client application.</param>
        /// <param name="correlationState">Correlation state data.</param>
        void IClientMessageInspector.AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply.IsFault)
            {
                // A message body can be read only once. The buffer yields one copy for
                // ReadFaultString to consume and a second that replaces reply, so the fault can
                // still be read if no exception is thrown.
                var buffer = reply.CreateBufferedCopy(Int32.MaxValue);
                var message = buffer.CreateMessage();
                reply = buffer.CreateMessage();
                // ReadFaultString returns null when no faultstring element is found or its text
                // does not parse. In that case the fault reply is passed on unchanged.
                var exception = ReadFaultString(message) as Exception;
                if (exception != null) throw exception;
            }
            else
            {
                // GetHttpResponseProp attaches an empty property when the reply has none, so this
                // lookup yields null instead of failing and the stored cookie is kept.
                var cookieHeader = GetHttpResponseProp(reply).Headers[HttpResponseHeader.SetCookie];

                if (!string.IsNullOrEmpty(cookieHeader))
                {
                    m_ippODCookie = cookieHeader;
                }
            }
        }

        /// <summary>
        /// Enables inspection or modification of a message before a request message is sent to a service.
        /// </summary>
        /// <param name="request">The message to be sent to the service.</param>
        /// <param name="channel">The WCF client object channel.</param>
        /// <returns>
        /// The object that is returned as the <paramref name="correlationState"/> argument of the <see cref="M:System.ServiceModel.Dispatcher.IClientMessageInspector.AfterReceiveReply(System.ServiceModel.Channels.Message@,System.Object)"/> method. 
        /// This is null if no correlation state is used.The best practice is to make this a <see cref="T:System.Guid"/> to ensure that no two 
        /// <paramref name="correlationState"/> objects are the same.
        /// </returns>
        object IClientMessageInspector.BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Builds the headers on a buffered copy; the caller's request is replaced with that
            // copy at the end.
            var buffer = request.CreateBufferedCopy(Int32.MaxValue);
            var request2 = buffer.CreateMessage();
            var httpRequestMessageProperty = GetHttpRequestProp(request2);
            // Gives every call a new GUID.
            httpRequestMessageProperty.Headers.Add("ipp-request-id", Guid.NewGuid().ToString());

            if (!string.IsNullOrEmpty(m_ippODCookie))
            {
                httpRequestMessageProperty.Headers.Add("ipp-od-cookie", m_ippODCookie);
            }

            if (m_integrationContextMultipleCompanies != null)
            {
                httpRequestMessageProperty.Headers.Add("ipp-application-type", m_integrationContextMultipleCompanies.ApplicationType);
                httpRequestMessageProperty.Headers.Add("ipp-service-type", m_integrationContextMultipleCompanies.ServiceType);
                httpRequestMessageProperty.Headers.Add("ipp-service-release", m_integrationContextMultipleCompanies.ServiceRelease);
                if (!string.IsNullOrEmpty(m_integrationContextMultipleCompanies.ServiceName))
                {
                    httpRequestMessageProperty.Headers.Add("ipp-service-name", m_integrationContextMultipleCompanies.ServiceName);
                }

                if (m_integrationContextMultipleCompanies.Companies != null)
                {
                    // Each company adds one more value under the same ipp-company-details-list
                    // name, formatted as "id;country;orgnumber". For example, company 7 in NO with
                    // org 123 gives "7;NO;123".
                    if (m_integrationContextMultipleCompanies.Companies.Count > 0)
                    {
                        foreach (var company in m_integrationContextMultipleCompanies.Companies)
                        {
                            httpRequestMessageProperty.Headers.Add("ipp-company-details-list", String.Format("{0};{1};{2}", company.CompanyID, company.CountryCode, company.OrganizationNumber));
                        }
                    }
                }
                else if(!string.IsNullOrEmpty(m_platformCompanyId))
                {
                    httpRequestMessageProperty.Headers.Add("platform-company-id", m_platformCompanyId);
                }

                // The header is added only when the flag is true, and its value is then "True".
                if (m_integrationContextMultipleCompanies.LogContentEncrypted)
                {
                    httpRequestMessageProperty.Headers.Add("ipp-log-encrypted", m_integrationContextMultipleCompanies.LogContentEncrypted.ToString());
                }
            }

            request = request2;
            // The copy already carries this property from GetHttpRequestProp. Setting it again by
            // name keeps it tied to the object that was just filled.
            request.Properties[HttpRequestMessageProperty.Name] = httpRequestMessageProperty;
            // No correlation state is needed because AfterReceiveReply does not use it.
            return null;
        }

        #endregion Implementation of IClientMessageInspector

        /// <summary>
        /// Moves forward through the body to the first element whose local name is faultstring,
        /// ignoring any namespace prefix. It returns the parsed exception or null.
        /// </summary>
        static object ReadFaultString(Message reply)
        {
            using (var xmlReader = reply.GetReaderAtBodyContents())
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "faultstring")
                        break;
                }
                // The loop stops either on a match or at the end of the body. This check tells the
                // two apart.
                if (xmlReader.NodeType != XmlNodeType.Element
                    || xmlReader.LocalName != "faultstring")
                    return null;

                // Steps into the element so ReadString returns its text content, which is passed
                // to LoadFromXml.
                if (!xmlReader.Read())
                    return null;

                try
                {
                    return IPPException.LoadFromXml(xmlReader.ReadString());
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Both helpers attach an empty property when the message has none, so callers can use the
        /// Headers collection without a null check.
        /// </summary>
        static HttpRequestMessageProperty GetHttpRequestProp(Message request)
        {
            if (!request.Properties.ContainsKey( HttpRequestMessageProperty.Name ) )
                request.Properties.Add(HttpRequestMessageProperty.Name, new HttpRequestMessageProperty());
            return request.Properties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
        }

        static HttpResponseMessageProperty GetHttpResponseProp(Message response)
        {
            if (!response.Properties.ContainsKey(HttpResponseMessageProperty.Name))
                response.Properties.Add(HttpResponseMessageProperty.Name, new HttpResponseMessageProperty());
            return response.Properties[HttpResponseMessageProperty.Name] as HttpResponseMessageProperty;
        }
    }
}
