/*
 * Adds custom "ipp-" HTTP headers to each outgoing WCF request and inspects each reply. Before
 * sending, it creates a new request id and echoes the last server cookie; when built with a
 * multiple-companies context, it also adds application, service and company headers. After a
 * reply, a fault has its faultstring parsed into an exception that is thrown, while a normal
 * reply's Set-Cookie value is kept for the next request. The request id and cookie live in
 * instance fields, so they carry over between calls on the same inspector.
 */
using System;
using System.Net;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// This class use the AfterReceiveReply to handle things like FaultExceptions.
    /// </summary>
    class IppOpPluginInspector : IClientMessageInspector
    {
        /// <summary>
        /// Null when the parameterless constructor is used; in that case only the request id and
        /// cookie headers are sent.
        /// </summary>
        private readonly IntegrationContextMultipleCompanies m_integrationContextMultipleCompanies;
        private string m_reqid;
        /// <summary>
        /// Empty means no cookie has been received yet, and SetCookieHeader then adds nothing.
        /// </summary>
        private string m_ippOdCookie = string.Empty;

        private IBasicLibLogger m_logger = new DefaultIBasicLibLogger();
        public IBasicLibLogger Logger
        {
            get
            {
                return m_logger;
            }
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        public IppOpPluginInspector(IntegrationContextMultipleCompanies integrationContextMultipleCompanies)
        {
            m_integrationContextMultipleCompanies = integrationContextMultipleCompanies;
        }

        public IppOpPluginInspector()
        {
        }

        #region IClientMessageInspector Members

        void IClientMessageInspector.AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply.IsFault)
            {
                // A Message can be read only once, so it is buffered: one copy is parsed for the
                // fault while a fresh copy replaces reply for the rest of the WCF pipeline.
                MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
                Message copy = buffer.CreateMessage();
                reply = buffer.CreateMessage();

                // Null when no faultstring is found or it cannot be parsed; the method then
                // returns and the fault reply passes on.
                object exceptionObject = ReadFaultString(copy);
                Exception exception = exceptionObject as Exception;
                if (exception != null)
                {
                    throw exception;
                }
            }
            else
            {
                // GetHttpResponseProp adds an empty property when none exists, so a reply without
                // HTTP headers yields a null cookie here instead of failing.
                HttpResponseMessageProperty prop = GetHttpResponseProp(reply);
                string odServerCookie = prop.Headers[HttpResponseHeader.SetCookie];

                // A reply without Set-Cookie keeps the previously stored cookie.
                if (!string.IsNullOrEmpty(odServerCookie))
                {
                    m_ippOdCookie = odServerCookie;
                }

                Logger.Log(LogLevel.DEBUG, string.Format("Response for call ID {0} was OK", m_reqid));
            }
        }

        object IClientMessageInspector.BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Buffering consumes the original request, which is why request is reassigned to the
            // clone before returning.
            Message clone = request.CreateBufferedCopy(int.MaxValue).CreateMessage();

            // Create the HTTPRequest object:
            HttpRequestMessageProperty httpRequest = GetHttpRequestProp(clone);

            // Create a unique request id for this call, and add it as a header:
            m_reqid = Guid.NewGuid().ToString();
            httpRequest.Headers.Add("ipp-request-id", m_reqid);
            // The cookie from the latest successful reply goes back under the custom name
            // "ipp-od-cookie", not as a standard Cookie header.
            SetCookieHeader(ref httpRequest);
            if (m_integrationContextMultipleCompanies != null)
            {
                httpRequest.Headers.Add("ipp-application-type", m_integrationContextMultipleCompanies.ApplicationType);
                httpRequest.Headers.Add("ipp-service-type", m_integrationContextMultipleCompanies.ServiceType);
                httpRequest.Headers.Add("ipp-service-release", m_integrationContextMultipleCompanies.ServiceRelease);
                SetServiceNameHeader(ref httpRequest);
                SetCompanyHeader(ref httpRequest);
                SetLogEncryptedHeader(ref httpRequest);
            }

            request = clone;
            request.Properties[HttpRequestMessageProperty.Name] = httpRequest;

            Logger.Log(LogLevel.DEBUG, "Sending the request with ID " + m_reqid);
            // Because null is returned, AfterReceiveReply gets a null correlationState, which it
            // does not use.
            return null; // Event is not stateful
        }
        #endregion
        #region Private Methods

        private void SetServiceNameHeader(ref HttpRequestMessageProperty httpRequest)
        {
            if (!string.IsNullOrEmpty(m_integrationContextMultipleCompanies.ServiceName))
            {
                httpRequest.Headers.Add("ipp-service-name", m_integrationContextMultipleCompanies.ServiceName);
            }
        }

        private void SetLogEncryptedHeader(ref HttpRequestMessageProperty httpRequest)
        {
            // The header is sent only when the flag is true, so its value is always
            // bool.ToString's "True".
            if (m_integrationContextMultipleCompanies.LogContentEncrypted)
            {
                httpRequest.Headers.Add("ipp-log-encrypted", m_integrationContextMultipleCompanies.LogContentEncrypted.ToString());
            }
        }

        private void SetCompanyHeader(ref HttpRequestMessageProperty httpRequest)
        {
            // One company gets a separate header for each filled field. Two or more companies get
            // one "ipp-company-details-list" entry each, which WebHeaderCollection.Add joins with
            // commas; for example, tenant "t1" and company ID 42 give "t1,42". A null or empty
            // list adds no company header.
            if (m_integrationContextMultipleCompanies.Companies?.Count == 1)
            {
                if (!string.IsNullOrEmpty(m_integrationContextMultipleCompanies.Companies[0].OrganizationNumber))
                {
                    httpRequest.Headers.Add("ipp-organization-number", m_integrationContextMultipleCompanies.Companies[0].OrganizationNumber);
                }
                if (!string.IsNullOrEmpty(m_integrationContextMultipleCompanies.Companies[0].CountryCode))
                {
                    httpRequest.Headers.Add("ipp-country-code", m_integrationContextMultipleCompanies.Companies[0].CountryCode);
                }
                if (!string.IsNullOrEmpty(m_integrationContextMultipleCompanies.Companies[0].TenantID))
                {
                    httpRequest.Headers.Add("ipp-tenant-id", m_integrationContextMultipleCompanies.Companies[0].TenantID);
                }
                // Zero, the default when no company ID was given, counts as absent.
                if (m_integrationContextMultipleCompanies.Companies[0].CompanyID > 0)
                {
                    httpRequest.Headers.Add("ipp-company-id", m_integrationContextMultipleCompanies.Companies[0].CompanyID.ToString());
                }
            }
            else if (m_integrationContextMultipleCompanies.Companies?.Count > 1)
            {
                foreach (ODCompany company in m_integrationContextMultipleCompanies.Companies)
                {
                    httpRequest.Headers.Add("ipp-company-details-list", company.FormatCompanyHeader());
                }
            }
        }

        private void SetCookieHeader(ref HttpRequestMessageProperty httpRequest)
        {
            if (!string.IsNullOrEmpty(m_ippOdCookie))
            {
                httpRequest.Headers.Add("ipp-od-cookie", m_ippOdCookie);
            }
        }

        private object ReadFaultString(Message reply)
        {
            using (XmlDictionaryReader r = reply.GetReaderAtBodyContents())
            {
                // Seek fault string
                while (r.Read())
                {
                    // Stops at the first faultstring element anywhere in the body, however deeply
                    // nested.
                    if ((r.NodeType == XmlNodeType.Element) &&
                        (r.LocalName == "faultstring"))
                    {
                        break;
                    }
                }

                // The reader reached the end of the body without a match, so there is nothing to
                // decode.
                if ((r.NodeType != XmlNodeType.Element) ||
                    (r.LocalName != "faultstring"))
                {
                    return null;
                }

                // Moves from the start tag onto its content so that ReadString returns the element
                // text.
                if (!r.Read())
                {
                    return null;
                }

                try
                {
                    string fault = r.ReadString();
                    Logger.Log(LogLevel.ERROR, "Call " + m_reqid + " response with error: " + fault);
                    // The fault text is handed to IPPException.LoadFromXml; any failure in reading
                    // or parsing is swallowed and gives null, so the fault is not turned into a
                    // thrown exception.
                    return IPPException.LoadFromXml(fault);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        static HttpRequestMessageProperty GetHttpRequestProp(Message request)
        {
            if (!request.Properties.ContainsKey(HttpRequestMessageProperty.Name))
            {
                // Adding the property when it is absent means headers set on it travel with the
                // message.
                request.Properties.Add(HttpRequestMessageProperty.Name, new HttpRequestMessageProperty());
            }
            return request.Properties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
        }

        static HttpResponseMessageProperty GetHttpResponseProp(Message response)
        {
            if (!response.Properties.ContainsKey(HttpResponseMessageProperty.Name))
            {
                response.Properties.Add(HttpResponseMessageProperty.Name, new HttpResponseMessageProperty());
            }

            return response.Properties[HttpResponseMessageProperty.Name] as HttpResponseMessageProperty;
        }
        #endregion
    }
}
