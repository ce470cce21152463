/*
 * Forwards an incoming WCF SOAP message to the remote gateway as an HTTP POST and turns the reply
 * back into a Message. DoPostRequest builds the request from the incoming headers or query string,
 * adds id, context, tunnel and signature headers, serializes the body as UTF-8 XML and sends it
 * through OpgSettings.SoapHttpClient. 200 and 500 replies become Messages with copied headers, 202
 * gives null, and other failures become IPPException faults. Per-call state passes between steps
 * in instance fields, and m_callDetails gathers sent headers and body for logs and faults. Error
 * replies with configured codes blacklist the integration context for a set time.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
    public class RouterServiceOpOdClass : IRouterServiceOPOD
    {
        private static readonly string HTTP_HEADER_ACCEPT_ENCODING = "Accept-Encoding";
        // The namespace of AddressingVersion.None (AddressingVersion.Namespace is not public).
        internal const string AddressingNoneNamespace = "http://schemas.microsoft.com/ws/2005/05/addressing/none";

        /// <summary>
        /// Collects one line per forwarded header, query pair, generated id and the sent SOAP body;
        /// it is logged with responses and passed into faults, so Authorization values are kept out
        /// of it.
        /// </summary>
        private readonly StringBuilder m_callDetails = new StringBuilder();

        private Message m_requestMessage;
        private HttpRequestMessage m_loHttp;
        private HttpResponseMessage m_loWebResponse;
        private HttpRequestMessageProperty m_httpRequestProperty;
        /// <summary>
        /// Snapshot of the incoming header names, taken before the outgoing request exists;
        /// SetMessageID and CopyOriginalRequestHeaders iterate it.
        /// </summary>
        private List<string> m_headerKeys;

        /// <summary>
        /// Becomes a new GUID per request unless the caller supplied a non-empty ipp-request-id or
        /// X-Correlation-ID; FormResponseMessage puts it on replies lacking ipp-request-id.
        /// </summary>
        private string m_messageId = string.Empty;
        private string m_responseString;
        /// <summary>
        /// True when application and service type match the IP provisioning values; it forces the
        /// sent and received bodies to be shown in the log.
        /// </summary>
        private bool m_isProvisioningCalled;
        /// <summary>
        /// Set from an ipp-log-encrypted header or query value, which is consumed for this flag and
        /// never forwarded.
        /// </summary>
        private bool m_encryptDataInLog;
        /// <summary>
        /// Application type, service type and release of the call; it keys both the decommissioned
        /// list and the blacklist cache.
        /// </summary>
        private OdgIntegrationContext m_ODGIntContext;

        public async Task<Message> RouteOPOD(Message requestMessage)
        {
            Message res = null;
            try
            {
                // On local installs Common.CheckLocalCall runs as well; both checks come before
                // any request is built.
                Common.ThrowExIfNoCredentials();
                if (OpgSettings.IsLocalInstall)
                {
                    Common.CheckLocalCall();
                }

                // Kept in a field because every later step reads it.
                m_requestMessage = requestMessage;
                res = await DoPostRequest();
            }
            catch (HttpRequestException rex)
            {
                // Catch HTTP exceptions in asyncronous calls
                var webException = rex.InnerException as WebException;
                // A WebException inside the HttpRequestException is mapped by status in TreatWebEx
                // (timeout to 321, otherwise 301); any other send failure becomes 301 here.
                if (webException != null)
                {
                    res = TreatWebEx(webException);
                }
                else
                {
                    var httpEx = new IPPException(
                        "301",
                        "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                        rex.ToString());
                    OpgSettings.Logger.Log(LogLevel.Error, rex.ToString());
                    Common.ThrowIppFaultException(m_callDetails, httpEx);
                }
            }
            catch (IPPException e)
            {
                Common.ThrowIppFaultException(m_callDetails, e);
            }
            catch (FaultException)
            {
                // FaultException derives from CommunicationException, so this clause must stay
                // above that one; faults raised inside the try pass through unchanged instead of
                // being rewrapped as 301 or 306.
                throw;
            }
            catch (CommunicationException cex)
            {
                Common.TestConnection();
                var connectionEx = new IPPException(
                    "301",
                    "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                    cex.Message);
                OpgSettings.Logger.Log(LogLevel.Error, cex.ToString());
                Common.ThrowIppFaultException(m_callDetails, connectionEx);
            }
            catch (TimeoutException tex)
            {
                var timeoutEx = new IPPException(
                    "321",
                    "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                    tex.Message);
                OpgSettings.Logger.Log(LogLevel.Error, tex.ToString());
                Common.ThrowIppFaultException(m_callDetails, timeoutEx);
            }
            catch (TaskCanceledException tcex)
            {
                // HttpClient reports its own timeout as TaskCanceledException, so it gets the same
                // 321 code as a TimeoutException.
                var timeoutEx = new IPPException(
                    "321",
                    "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                    tcex.Message);
                OpgSettings.Logger.Log(LogLevel.Error, tcex.ToString());
                Common.ThrowIppFaultException(m_callDetails, timeoutEx);
            }
            catch (Exception e)
            {
                // Anything not matched above, such as an InvalidOperationException from a missing
                // header lookup, becomes 306 with the full exception text.
                var ex = new IPPException(
                    "306",
                    "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.",
                    e.ToString());
                Common.ThrowIppFaultException(m_callDetails, ex);
            }

            return res;
        }

        private async Task<Message> DoPostRequest()
        {
            Message res = null;
            // m_headerKeys must be filled here because CreateHttpODRequest reads it through
            // SetMessageID and CopyOriginalRequestHeaders.
            m_httpRequestProperty = HttpHeadersBase.GetHttpRequestProp(m_requestMessage);
            m_headerKeys = new List<string>(m_httpRequestProperty.Headers.AllKeys);
            // Order matters: CreateHttpODRequest fills m_loHttp headers and m_ODGIntContext,
            // IsIPProvisioningServiceCalled reads those headers, and TransformMessageToBytes then
            // uses the provisioning and encryption flags when logging the body.
            CreateHttpODRequest();
            IsIPProvisioningServiceCalled();
            // A decommissioned context fails with 350 before anything is sent.
            if (OpgSettings.DecomissionedList.ContainsKey(m_ODGIntContext))
            {
                throw new IPPException(
                    "350",
                    string.Concat(m_ODGIntContext.ServiceType, " was decommissioned. Please contact its support for more details."));
            }

            // For messages without WS-Addressing, To and Action headers in the none-addressing
            // namespace are removed so they are not written into the serialized envelope.
            if (m_requestMessage.Headers.MessageVersion.Addressing ==
                AddressingVersion.None)
            {
                m_requestMessage.Headers.RemoveAll("To", AddressingNoneNamespace);
                m_requestMessage.Headers.RemoveAll("Action", AddressingNoneNamespace);
            }

            TransformMessageToBytes();
            Common.CheckIfMigrationOrTestingConnection();
            OpgSettings.Logger.Log(LogLevel.Verbose, "Sending the request");
            m_loWebResponse = await OpgSettings.SoapHttpClient.SendAsync(m_loHttp);
            OpgSettings.Logger.Log(LogLevel.Verbose, "Got response");
            OpgSettings.Logger.Log(LogLevel.Verbose, string.Format("Response StatusCode: {0}", m_loWebResponse.StatusCode));
            // 200 parses the reply, 202 gives null, 500 parses the reply as an error body, and any
            // other non-success raises 301 with the status and reply text; other 2xx codes such as
            // 204 leave res null.
            if (m_loWebResponse.StatusCode == HttpStatusCode.OK)
            {
                res = await CreateResponseMessage(false);
            }

            if (m_loWebResponse.StatusCode == HttpStatusCode.Accepted)
            {
                res = null;
            }

            if (!m_loWebResponse.IsSuccessStatusCode)
            {
                if (m_loWebResponse.StatusCode == HttpStatusCode.InternalServerError)
                {
                    // exceptions in InternalServerError for business type operation calls
                    res = await CreateResponseMessage(true);
                }
                else
                {
                    var e = new IPPException(
                        "301",
                        "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "HttpStatusCode: {0}{2}{1}",
                            m_loWebResponse.StatusCode,
                            await m_loWebResponse.Content.ReadAsStringAsync(),
                            Environment.NewLine));
                    Common.ThrowIppFaultException(m_callDetails, e);
                }
            }

            // The response Message was built from m_responseString, not the HTTP stream, so
            // disposing both here leaves res usable.
            m_loWebResponse.Dispose();
            m_loHttp.Dispose();
            return res;
        }

        private void TransformMessageToBytes()
        {
            using (var oStream = new MemoryStream())
            {
                // No byte-order mark is written, and with CheckCharacters off, characters invalid
                // in XML are written instead of throwing.
                var settings = new XmlWriterSettings() { Encoding = new UTF8Encoding(false), CheckCharacters = false };
                using (var tXmlWriter = XmlWriter.Create(oStream, settings))
                {
                    // CreateBufferedCopy consumes the original message, so the bytes are written
                    // from a copy; int.MaxValue puts no limit on the buffered size.
                    using (var messageBuffer = m_requestMessage.CreateBufferedCopy(int.MaxValue))
                    {
                        using (var m = messageBuffer.CreateMessage())
                        {
                            m.WriteMessage(tXmlWriter);
                        }
                    }

                    tXmlWriter.Flush();
                }

                oStream.Flush();

                // ToArray is read after both flushes so the array holds the complete document.
                var textData = oStream.ToArray();

                var requestDataSent = Encoding.UTF8.GetString(textData);
                // The same bytes are sent and, decoded as UTF-8, logged.
                m_loHttp.Content = new ByteArrayContent(textData);
                // Content-Type is set on the content object, since content headers copied from the
                // caller are not accepted on m_loHttp.Headers.
                m_loHttp.Content.Headers.ContentType = new MediaTypeHeaderValue("text/xml");

                // Only if the debugging is set show real request.
                var sbBody = Common.ResponseForLog(
                    requestDataSent,
                    m_encryptDataInLog,
                    OpgSettings.LogOPSentData || m_isProvisioningCalled);

                m_callDetails.AppendLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}: {1}",
                    "SentSOAP",
                    sbBody));
            }
        }

        private void IsIPProvisioningServiceCalled()
        {
            // These headers were placed on m_loHttp by CreateHttpODRequest, which has already
            // thrown 324 for empty context values; First takes the earliest value if the name was
            // added twice.
            var applicationType = m_loHttp.Headers.GetValues("ipp-application-type").First();
            var serviceType = m_loHttp.Headers.GetValues("ipp-service-type").First();
            m_isProvisioningCalled = applicationType == OpgSettings.ApplicationTypeIPProvisioning && serviceType == OpgSettings.ServiceTypeIPProvisioning;

            // With no info messages configured, nothing more is done.
            if (OpgSettings.ApplicationTypeInfoMessages.Count <= 0)
            {
                return;
            }

            try
            {
                if (OpgSettings.ApplicationTypeInfoMessages.ContainsKey(serviceType))
                {
                    var infoMsg = OpgSettings.ApplicationTypeInfoMessages[serviceType];
                    OpgSettings.Logger.Log(LogLevel.Info, infoMsg);
                    // Each info message is added to OPGInfoMessages at most once, though it is
                    // logged on every matching call.
                    if (!OpgSettings.OPGInfoMessages.Exists(existing => existing == infoMsg))
                    {
                        OpgSettings.OPGInfoMessages.Add(infoMsg);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures here are logged and do not stop the request.
                OpgSettings.Logger.Log(LogLevel.Error, string.Empty, e);
            }
        }

        private Message TreatWebEx(WebException webException)
        {
            // A timeout status becomes 321; otherwise 301, with the HTTP status code added when
            // the exception carries an HttpWebResponse.
            if (webException.Status == WebExceptionStatus.Timeout)
            {
                var timeoutEx = new IPPException(
                    "321",
                    "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                    webException.ToString());

                Common.ThrowIppFaultException(m_callDetails, timeoutEx);
            }

            var httpWebResponse = webException.Response as HttpWebResponse;
            if (httpWebResponse == null)
            {
                var e = new IPPException(
                    "301",
                    "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "WebExceptionCode: {0}{1}{2}",
                        webException.Status,
                        Environment.NewLine,
                        webException));
                Common.ThrowIppFaultException(m_callDetails, e);
            }
            else
            {
                var e = new IPPException(
                    "301",
                    "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "WebExceptionCode: {0}{1}HttpStatusCode: {2}{1}{3}",
                        webException.Status,
                        Environment.NewLine,
                        httpWebResponse.StatusCode,
                        webException));
                Common.ThrowIppFaultException(m_callDetails, e);
            }

            return null;
        }

        private async Task<Message> CreateResponseMessage(bool isExMsg)
        {
            // Headers are logged and the tunnel id updated before the body is read.
            LogOriginalResponseHeaders();
            SetDynamicTunnelIdIfReturned();
            m_responseString = await m_loWebResponse.Content.ReadAsStringAsync();
            // For error replies, encryption in the log is turned off and the body is always shown;
            // otherwise the caller's encrypt flag and the LogOPSentData or provisioning flag
            // decide.
            var sb = Common.ResponseForLog(m_responseString, !isExMsg && m_encryptDataInLog, isExMsg || OpgSettings.LogOPSentData || m_isProvisioningCalled);
            // Placeholder order: {1} is the newline, {2} the request details and {0} the response
            // body.
            OpgSettings.Logger.Log(LogLevel.Verbose, string.Format("Request sent: {1}{2}{1}Response body: {1}{0}", sb, Environment.NewLine, m_callDetails));
            if (isExMsg)
            {
                // Only error replies are checked for the 5014 data error and for blacklisted
                // codes.
                LogExceptionResponse();
                CheckIfBlackList();
            }

            return FormResponseMessage();
        }

        private Message FormResponseMessage()
        {
            try
            {
                // The reply text is parsed with the request's message version; int.MaxValue lifts
                // the header size limit.
                var response = Message.CreateMessage(
                    new XmlTextReader(new StringReader(m_responseString)),
                    int.MaxValue,
                    m_requestMessage.Version);

                var httpResponse = HttpHeadersBase.GetHttpResponseProp(response);
                // Connection-level, server-identifying and tunnel-id headers are not copied; every
                // other header passes with only its first value.
                foreach (var header in m_loWebResponse.Headers.Where(item =>
                    item.Key != "Connection" &&
                    item.Key != "Transfer-Encoding" &&
                    item.Key != "ipp-dynamic-tunnel" &&
                    item.Key != "Server" &&
                    item.Key != "X-Powered-By" &&
                    item.Key != "X-AspNet-Version" &&
                    item.Key != "X-AspNetMvc-Version" &&
                    item.Key != "Keep-Alive"))
                {
                    try
                    {
                        httpResponse.Headers.Add(header.Key, header.Value.FirstOrDefault());
                    }
                    catch (ArgumentException)
                    {
                        // WebHeaderCollection throws ArgumentException for headers it will not set
                        // directly; those are skipped with a verbose log.
                        OpgSettings.Logger.Log(LogLevel.Verbose, string.Format("Restricted header {0}", header));
                    }
                    catch (Exception ex)
                    {
                        OpgSettings.Logger.Log(LogLevel.Error, string.Empty, ex);
                    }
                }

                // Replies without ipp-request-id get m_messageId, so the reply carries an id even
                // when the gateway returns none.
                if (string.IsNullOrEmpty(httpResponse.Headers["ipp-request-id"]))
                {
                    httpResponse.Headers.Add("ipp-request-id", m_messageId);
                }

                Common.LogResponseHeaders(httpResponse);
                // The copied header set reaches the caller through this property.
                response.Properties[HttpResponseMessageProperty.Name] = httpResponse;
                return response;
            }
            catch (Exception e)
            {
                var err = new IPPException(
                    "333",
                    "Could not create response message. Invalid response data from Galbemex.net Gateway.",
                    e.ToString());
                // Parse or header-copy failures become 333, with the request details, status code
                // and raw reply in the fault text.
                Common.ThrowIppFaultException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Request: {0}{3}HttpWebResponse StatusCode: {1}{3}Response: {2}",
                        m_callDetails,
                        m_loWebResponse.StatusCode,
                        m_responseString,
                        Environment.NewLine),
                    err);
            }

            return null;
        }

        private void LogExceptionResponse()
        {
            // Replies with a 5014_ code and ExceptionMessageID are logged under the ODPDataError
            // label with a hint about context parameters; other errors are logged with the HTTP
            // status code.
            if (m_responseString.Contains("5014_") && m_responseString.Contains("ExceptionMessageID"))
            {
                OpgSettings.Logger.Log(
                    LogLevel.Error,
                    string.Format(
                        "HttpWebResponse StatusCode: {0}{4}{1} exception:{4}{2}{4}{1} request:{4}{3}",
                        "ODPDataError",
                        "RouteOPOD",
                        m_responseString,
                        m_callDetails,
                        Environment.NewLine));
                OpgSettings.Logger.Log(
                    LogLevel.Info,
                    "Error code 5014 is displayed in case of not correct parameters. Please first check that you are using correct Organization Number, Country Code, Application Type, Service Type, Service Release and Service Instance name. Then make sure that these parameters are configured correctly in On Demand Platform.");
            }
            else
            {
                OpgSettings.Logger.Log(
                    LogLevel.Error,
                    string.Format(
                        "HttpWebResponse StatusCode: {0}{4}{1} exception:{4}{2}{4}{1} request:{4}{3}",
                        m_loWebResponse.StatusCode,
                        "RouteOPOD",
                        m_responseString,
                        m_callDetails,
                        Environment.NewLine));
            }

            OpgSettings.Logger.Log(LogLevel.Info, "Galbemex Cloud Gateway service is working OK!");
        }

        private void CheckIfBlackList()
        {
            if (m_responseString.Contains("ExceptionMessageID"))
            {
                // A configured code matches when the code plus an underscore appears anywhere in
                // the reply, e.g. code 5014 matches text containing 5014_.
                if (OpgSettings.BlackListCodes.Any(s => m_responseString.Contains(s + "_")))
                {
                    // An entry already cached is not re-added, so later errors do not extend its
                    // time.
                    if (!OpgSettings.BlackListTokenCache.Exists(m_ODGIntContext))
                    {
                        // TimeToBlackListCalls is passed as whole seconds, e.g. 5 minutes gives
                        // 300; while the entry exists, CreateHttpODRequest rejects calls for this
                        // context with 350.
                        OpgSettings.BlackListTokenCache.AddOrUpdate(
                            m_ODGIntContext,
                            null,
                            Convert.ToInt32(OpgSettings.TimeToBlackListCalls.TotalSeconds),
                            false);

                        OpgSettings.Logger.Log(
                            LogLevel.Verbose,
                            "Added service in blacklist cache for " +
                            m_ODGIntContext.ApplicationType + "-" +
                            m_ODGIntContext.ServiceType + "-" +
                            m_ODGIntContext.ServiceRelease);
                    }
                }
            }
        }

        private void SetDynamicTunnelIdIfReturned()
        {
            // The shared TunnelID is replaced whenever a 200 or 500 reply carries
            // ipp-dynamic-tunnel, and later requests send the new value.
            if (m_loWebResponse.Headers.TryGetValues("ipp-dynamic-tunnel", out var tunnelIDValues))
            {
                OpgSettings.TunnelID = tunnelIDValues.FirstOrDefault();
            }
        }

        private void LogOriginalResponseHeaders()
        {
            OpgSettings.Logger.Log(LogLevel.Verbose, "Original response headers");
            foreach (var header in m_loWebResponse.Headers)
            {
                // The tunnel id header is left out of the log.
                if (header.Key != "ipp-dynamic-tunnel")
                {
                    OpgSettings.Logger.Log(LogLevel.Verbose, header.Key + ": " + header.Value.FirstOrDefault());
                }
            }
        }

        private void CreateHttpODRequest()
        {
            // No RequestUri is set; HttpClient then targets the shared client's BaseAddress.
            m_loHttp = new HttpRequestMessage { Method = HttpMethod.Post };
            // SetMessageID needs m_headerKeys, and AddIntegrationContextHeaders must run before
            // the blacklist check because it sets m_ODGIntContext.
            SetMessageID();
            CopyOriginalRequestHeaders();
            AddIntegrationContextHeaders();
            if (OpgSettings.BlackListTokenCache.Exists(m_ODGIntContext))
            {
                throw new IPPException("350", "One of Galbemex.net services is temporary down or in maintainance phase or there are connection problems between Galbemex.net services. Please try again later.");
            }

            OpgSettings.Logger.Log(LogLevel.Verbose, "New created request headers");

            foreach (var head in m_loHttp.Headers)
            {
                // Authorization is left out of the verbose log.
                if (!string.Equals(head.Key, HttpRequestHeader.Authorization.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    OpgSettings.Logger.Log(LogLevel.Verbose, head.Key + ": " + head.Value.FirstOrDefault());
                }
            }

            // An empty shared TunnelID stops the call with 318 before the tunnel headers are
            // added.
            if (string.IsNullOrEmpty(OpgSettings.TunnelID))
            {
                throw new IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }

            // Headers.Add validates names and values, unlike the TryAddWithoutValidation calls
            // used for copied headers.
            m_loHttp.Headers.Add("ipp-dynamic-tunnel", OpgSettings.TunnelID);
            m_loHttp.Headers.Add("ipp-certificate", OpgSettings.Base64Cert);
            m_loHttp.Headers.Add("ipp-original-string", OpgSettings.GetDynTunnelIDRequest.OPGHostname);
            m_loHttp.Headers.Add("ipp-signature", OpgSettings.Base64SignedOPGID);
        }

        private void AddIntegrationContextHeaders()
        {
            // QueryString holds the text after the question mark; an empty one has no keys and
            // sends the method to the header branch.
            var queryStrings = HttpUtility.ParseQueryString(m_httpRequestProperty.QueryString);
            if (queryStrings.HasKeys())
            {
                // E.g. ipp-application-type=A&ipp-service-type=S&ipp-service-release=1 gives
                // context (A, S, 1), and each pair is also added as a header; a missing or empty
                // one throws 324.
                var applicationType = CheckContextPath(queryStrings, "ipp-application-type");
                var serviceType = CheckContextPath(queryStrings, "ipp-service-type");
                var serviceRelease = CheckContextPath(queryStrings, "ipp-service-release");
                m_ODGIntContext = new OdgIntegrationContext(applicationType, serviceType, serviceRelease);

                foreach (var key in queryStrings.AllKeys)
                {
                    var itemval = queryStrings[key];
                    if (key != "ipp-log-encrypted")
                    {
                        // If the same name already came from an HTTP header, this value is added
                        // beside it rather than replacing it.
                        if (!m_loHttp.Headers.TryAddWithoutValidation(key, itemval))
                        {
                            OpgSettings.Logger.Log(LogLevel.Verbose, "Header not added " + key + ":" + itemval);
                        }
                    }
                    else
                    {
                        // This runs after CopyOriginalRequestHeaders, so a query value overrides a
                        // header value of the same name.
                        GetEncryptValue(itemval);
                    }

                    m_callDetails.AppendLine(string.Format(
                        CultureInfo.InvariantCulture,
                        "URL Query key {0}: {1}",
                        key,
                        itemval));
                }
            }
            else
            {
                // Without query keys, the context comes from the incoming HTTP headers, which
                // CopyOriginalRequestHeaders has already forwarded.
                var applicationType = CheckContextHeader("ipp-application-type");
                var serviceType = CheckContextHeader("ipp-service-type");
                var serviceRelease = CheckContextHeader("ipp-service-release");
                m_ODGIntContext = new OdgIntegrationContext(applicationType, serviceType, serviceRelease);
            }
        }

        /// <summary>
        /// Returns the value or throws 324 when it is missing or empty; CheckContextHeader below
        /// applies the same rule to incoming HTTP headers.
        /// </summary>
        public string CheckContextPath(NameValueCollection qscoll, string headerName)
        {
            var headerValue = qscoll[headerName];
            if (string.IsNullOrEmpty(headerValue))
            {
                throw new IPPException("324", headerName + " is null or empty.");
            }

            return headerValue;
        }

        private string CheckContextHeader(string headerName)
        {
            var headerValue = m_httpRequestProperty.Headers[headerName];
            if (string.IsNullOrEmpty(headerValue))
            {
                throw new IPPException("324", headerName + " is null or empty.");
            }

            return headerValue;
        }

        private void CopyOriginalRequestHeaders()
        {
            OpgSettings.Logger.Log(LogLevel.Verbose, "Original request headers");
            foreach (var item in m_headerKeys)
            {
                var itemvalue = m_httpRequestProperty.Headers[item];
                // Empty-valued headers are neither logged nor forwarded.
                if (!string.IsNullOrEmpty(itemvalue))
                {
                    // Authorization is forwarded but kept out of m_callDetails.
                    if (!string.Equals(item, HttpRequestHeader.Authorization.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        m_callDetails.AppendLine(string.Format(
                            CultureInfo.InvariantCulture,
                            "HTTP Header {0}: {1}",
                            item,
                            itemvalue));
                    }

                    // An Accept-Encoding value containing gzip is dropped entirely, not just its
                    // gzip part.
                    if (string.Equals(item, HTTP_HEADER_ACCEPT_ENCODING, StringComparison.InvariantCultureIgnoreCase) &&
                        itemvalue.Contains("gzip"))
                    {
                        OpgSettings.Logger.Log(LogLevel.Verbose, "HTTP Header " + item + ": " + itemvalue + " - Discarded");
                    }
                    else
                    {
                        AddRequestHeader(item, itemvalue);
                    }
                }
            }
        }

        private void AddRequestHeader(string item, string itemval)
        {
            // ipp-od-cookie is forwarded as a Cookie header and recorded; ipp-log-encrypted only
            // sets the encryption flag; everything else is added without validation.
            if (item != "ipp-od-cookie")
            {
                try
                {
                    if (item != "ipp-log-encrypted")
                    {
                        // Returns false for names the request collection refuses, such as content
                        // headers like Content-Type, which are then only logged.
                        if (!m_loHttp.Headers.TryAddWithoutValidation(item, itemval))
                        {
                            OpgSettings.Logger.Log(LogLevel.Verbose, "Header not added " + item + ":" + itemval);
                        }
                    }
                    else
                    {
                        GetEncryptValue(itemval);
                    }
                }
                catch (Exception ex)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, string.Empty, ex);
                }
            }
            else
            {
                m_loHttp.Headers.Add(HttpRequestHeader.Cookie.ToString(), itemval);
                m_callDetails.AppendLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}: {1}",
                    "ipp-od-cookie",
                    itemval));
            }
        }

        private void GetEncryptValue(string itemval)
        {
            // bool.TryParse ignores case and surrounding spaces, so "True" sets the flag, while
            // "1", "yes" or any failed parse clears it.
            bool.TryParse(itemval, out bool isValid);
            m_encryptDataInLog = isValid;
        }

        private void SetMessageID()
        {
            m_messageId = Guid.NewGuid().ToString();
            // Header names are matched case-insensitively, e.g. IPP-Request-Id counts as present.
            if (m_headerKeys.Exists(element => element.Equals("ipp-request-id", StringComparison.OrdinalIgnoreCase)))
            {
                SetMessageIdIfRequestIdSet();
            }
            else
            {
                SetMessageIdIfRequestIdNotSet();
            }
        }

        private void SetMessageIdIfRequestIdSet()
        {
            // A non-empty caller id is adopted and forwarded later by CopyOriginalRequestHeaders;
            // an empty one is replaced by the new GUID, since copying skips empty values.
            if (!string.IsNullOrEmpty(m_httpRequestProperty.Headers["ipp-request-id"]))
            {
                m_messageId = m_httpRequestProperty.Headers["ipp-request-id"];
            }
            else
            {
                m_loHttp.Headers.Remove("ipp-request-id");
                m_loHttp.Headers.Add("ipp-request-id", m_messageId);
                m_callDetails.AppendLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}: {1}",
                    "ipp-request-id",
                    m_messageId));
            }

            // An absent or empty X-Correlation-ID gets m_messageId; a non-empty one is left for
            // CopyOriginalRequestHeaders and may differ from ipp-request-id.
            if (!m_headerKeys.Exists(element => element.Equals("X-Correlation-ID", StringComparison.OrdinalIgnoreCase)))
            {
                m_loHttp.Headers.Add("X-Correlation-ID", m_messageId);
                m_callDetails.AppendLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}: {1}",
                    "X-Correlation-ID",
                    m_messageId));
            }
            else
            {
                if (string.IsNullOrEmpty(m_httpRequestProperty.Headers["X-Correlation-ID"]))
                {
                    m_loHttp.Headers.Remove("X-Correlation-ID");
                    m_loHttp.Headers.Add("X-Correlation-ID", m_messageId);
                    m_callDetails.AppendLine(string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}: {1}",
                        "X-Correlation-ID",
                        m_messageId));
                }
            }
        }

        private void SetMessageIdIfRequestIdNotSet()
        {
            // With no ipp-request-id from the caller, a non-empty X-Correlation-ID becomes the id,
            // e.g. X-Correlation-ID abc gives ipp-request-id abc; otherwise both headers carry the
            // new GUID.
            if (!m_headerKeys.Exists(element => element.Equals("X-Correlation-ID", StringComparison.OrdinalIgnoreCase)))
            {
                m_loHttp.Headers.Add("X-Correlation-ID", m_messageId);
                m_callDetails.AppendLine(string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}: {1}",
                    "X-Correlation-ID",
                    m_messageId));
            }
            else
            {
                if (!string.IsNullOrEmpty(m_httpRequestProperty.Headers["X-Correlation-ID"]))
                {
                    m_messageId = m_httpRequestProperty.Headers["X-Correlation-ID"];
                }
                else
                {
                    m_loHttp.Headers.Remove("X-Correlation-ID");
                    m_loHttp.Headers.Add("X-Correlation-ID", m_messageId);
                    m_callDetails.AppendLine(string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}: {1}",
                        "X-Correlation-ID",
                        m_messageId));
                }
            }

            // On this path ipp-request-id is always added, carrying whichever id was chosen above.
            m_loHttp.Headers.Add("ipp-request-id", m_messageId);
            m_callDetails.AppendLine(string.Format(
                CultureInfo.InvariantCulture,
                "{0}: {1}",
                "ipp-request-id",
                m_messageId));
        }
    }
}
