/*
 * Forwards an incoming WCF REST request to a downstream endpoint over HttpClient and turns the
 * reply, or any failure, into a WCF Message to return. RouteRest is the entry point. It passes the
 * request and its HTTP property to the RestRoute helper and builds an outgoing HttpRequestMessage
 * with the URI, method, copied headers, request id, security headers and body. It sends that with
 * the shared client from OpgSettings and maps the status code and content type to a reply.
 * Failures, whether thrown or received as error statuses, become a returned XML or JSON error
 * message built by ThrowIppFaultException rather than an exception. The instance fields carry one
 * call's state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
    public class CommonRouteRest
    {
        private Message m_requestMessage;
        private HttpRequestMessage m_odgHttpWebRequest;
        private HttpResponseMessage m_odgHttpWebResponse;
        private string m_odgUri;
        private HttpRequestMessageProperty m_opgHttpRequestMessageProperty;
        private List<string> m_opgMessageHeaderKeys;
        private RestRoute m_restRoute;
        private const string HTTP_HEADER_ACCEPT_ENCODING = "Accept-Encoding";
        private const string APPLICATION_XML_CONTENT_TYPE = "application/xml";
        private const string APPLICATION_JSON_CONTENT_TYPE = "application/json";
        private const string INTERNAL_SERVER_ERROR = "Internal Server Error";
        private const int BAD_REQUEST_CODE = 400;
        private const int INTERNAL_SERVER_ERROR_CODE = 500;
        /// <summary>
        /// A bit mask cleared from the private flags of the http and https Uri parsers by
        /// KeepDotAtEndOfUri.
        /// </summary>
        private const int URI_SYNTAX_DOT_TRIM_FLAG = 16777216;
        /// <summary>
        /// Collects a text trace of the call (original headers, URI, method, ids, sent body) for
        /// debug logs and error replies. It is never cleared, so a second RouteRest call on the
        /// same instance appends to the first call's text.
        /// </summary>
        private readonly StringBuilder m_callDetails = new StringBuilder();
        /// <summary>
        /// Id used for ipp-request-id and X-Correlation-ID on the outgoing request. SetMessageID
        /// sets it, and SetResponseHeaders echoes it on replies that lack ipp-request-id.
        /// </summary>
        private string m_messageId = string.Empty;
        /// <summary>
        /// Set only in the HttpRequestException handler; TreatWebEx and the two helpers it calls
        /// read it.
        /// </summary>
        private WebException m_webException;
        /// <summary>
        /// Raw reply body, set by CreateResponseMessage and then searched by LogExceptionResponse
        /// and CheckIfBlackList.
        /// </summary>
        private string m_responseString;

        /// <summary>
        /// Runs the whole forward and never lets an exception escape: every catch converts the
        /// failure into an error reply through ThrowIppFaultException. The RestRoute receives the
        /// request, its HTTP property and header keys before CheckCall, so its checks and later URI
        /// building see them.
        /// </summary>
        public async Task<Message> RouteRest(Message requestMessage, RestRoute restRoute)
        {
            Message res = null;
            try
            {

                m_restRoute = restRoute;
                m_requestMessage = requestMessage;
                m_restRoute.RequestMessage = m_requestMessage;

                // Later steps read the method, headers and Accept from this property. That
                // includes error replies, which pick JSON or XML from its Accept header.
                m_opgHttpRequestMessageProperty = HttpHeadersBase.GetHttpRequestProp(m_requestMessage);

                m_restRoute.OPGHttpRequestMessageProperty = m_opgHttpRequestMessageProperty;
                m_opgMessageHeaderKeys = new List<string>(m_opgHttpRequestMessageProperty.Headers.AllKeys);
                m_restRoute.OPGMessageHeaderKeys = m_opgMessageHeaderKeys;
                m_restRoute.CheckCall();
                // Requires a current WCF web operation context; outside one this throws and ends
                // in the generic 306 reply.
                string originalRequestUri = WebOperationContext.Current.IncomingRequest.UriTemplateMatch.RequestUri.OriginalString;

                m_restRoute.OriginalRequestUri = originalRequestUri;
                m_callDetails.AppendLine(m_restRoute.LogOriginalRequestHeaders());
                m_callDetails.AppendLine($"Original uri:{originalRequestUri}");

                OpgSettings.Logger.Log(LogLevel.DEBUG, $"{m_callDetails}");

                // The target URI comes from the RestRoute, so the request URI seen here is only
                // logged and passed on.
                m_odgUri = m_restRoute.CreateODGProxyUri();

                res = await DoPostRequest();
            }

            catch (HttpRequestException rr)
            {
                // On this platform HttpClient can wrap the underlying WebException; only that case
                // has a WebException status to inspect for a timeout.
                WebException webEx = rr.InnerException as WebException;
                if (webEx != null)
                {
                    m_webException = webEx;
                    res = TreatWebEx();
                }
                else
                {
                    IPPException ippEx = m_restRoute.CreateRestNoConnectException(rr.ToString());
                    res = ThrowIppFaultException(m_callDetails.ToString(), ippEx);
                }
            }

            catch (IPPException ippEx)
            {
                res = ThrowIppFaultException(m_callDetails.ToString(), ippEx);
            }

            catch (FaultException faultEx)
            {
                // FaultException derives from CommunicationException, so this handler must stay
                // before the CommunicationException one or faults would be reported as connection
                // errors.
                IPPException ippEx = m_restRoute.CreateRestFaultException(faultEx.ToString());
                res = ThrowIppFaultException(m_callDetails.ToString(), ippEx);
            }

            catch (CommunicationException commEx)
            {
                // Code 301 also makes ThrowIppFaultException call TestConnection, so this path
                // calls it twice.
                Common.TestConnection();

                IPPException ippEx = new IPPException("301", "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", commEx.Message);
                OpgSettings.Logger.Log(LogLevel.ERROR, commEx.ToString());
                res = ThrowIppFaultException(m_callDetails.ToString(), ippEx);
            }

            catch (TimeoutException timeOEx)
            {
                IPPException ippEx = new IPPException("321", "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", timeOEx.Message);
                OpgSettings.Logger.Log(LogLevel.ERROR, timeOEx.ToString());
                res = ThrowIppFaultException(m_callDetails.ToString(), ippEx);
            }

            catch (TaskCanceledException taskEx)
            {
                // An HttpClient timeout surfaces as TaskCanceledException, so it gets the same 321
                // reply as TimeoutException.
                IPPException ippEx = new IPPException("321", "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.", taskEx.Message);
                OpgSettings.Logger.Log(LogLevel.ERROR, taskEx.ToString());
                res = ThrowIppFaultException(m_callDetails.ToString(), ippEx);
            }

            catch (Exception ex)
            {
                // Catches everything else, including null references, and wraps the full exception
                // text as detail under code 306.
                IPPException ippEx = new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                res = ThrowIppFaultException(m_callDetails.ToString(), ippEx);
            }
            return res;
        }

        /// <summary>
        /// Builds and sends the outgoing request, then chooses the reply by status. Below 400 the
        /// downstream body is passed through with its headers. At 400 and above with an XML or JSON
        /// body, that body is passed through as an error. Otherwise an error reply is generated.
        /// Example: a 404 with text/html is read only for logging and becomes a no-connect error
        /// carrying 404 and its reason phrase.
        /// </summary>
        private async Task<Message> DoPostRequest()
        {
            Message res = null;
            CreateHttpODRequest();
            m_restRoute.ODGHttpWebRequest = m_odgHttpWebRequest;

            m_restRoute.IsIPProvisioningServiceCalled();
            // A decommissioned application, service type and release combination is refused with
            // code 350 before any body is serialized or sent.
            if (m_restRoute.IntegrationContext != null && OpgSettings.DecomissionedList.ContainsKey(new OdgIntegrationContext(m_restRoute.IntegrationContext.ApplicationType, m_restRoute.IntegrationContext.ServiceType, m_restRoute.IntegrationContext.ServiceRelease)))
            {
                throw new IPPException("350", $"{m_restRoute.IntegrationContext.ServiceType} was decommissioned. Please contact its support for more details.");
            }

            m_restRoute.CheckMSMQOrAMQInstalledAtRegisterQueue();
            m_callDetails.AppendLine("Method:" + m_odgHttpWebRequest.Method.Method);

            // Must follow CreateHttpODRequest because it attaches the body to m_odgHttpWebRequest.
            TransformMessageToBytes();

            Common.CheckIfMigrationOrTestingConnection();

            OpgSettings.Logger.Log(LogLevel.DEBUG, "Sending the request");
            m_odgHttpWebResponse = await OpgSettings.RestHttpClient.SendAsync(m_odgHttpWebRequest);
            OpgSettings.Logger.Log(LogLevel.DEBUG, "Got response");
            OpgSettings.Logger.Log(LogLevel.DEBUG, $"Response StatusCode: {m_odgHttpWebResponse.StatusCode}");

            // Status codes 1xx to 3xx get a pass-through reply here. A 3xx is not a success, but
            // res is then non-null, so it skips both branches below and is returned as is.
            if (Convert.ToInt32(m_odgHttpWebResponse.StatusCode, CultureInfo.InvariantCulture) < BAD_REQUEST_CODE)
            {
                res = await CreateResponseMessage(false, false);
            }

            // Only 2xx replies refresh the registered queues.
            if (m_odgHttpWebResponse.IsSuccessStatusCode)
            {
                await m_restRoute.GetRegisteredQueues();
            }
            else if (res == null)
            {
                // Reached only for 400 and above, since lower codes already set res.
                string contentType = GetRespContentType();
                if (!string.IsNullOrEmpty(contentType))
                {
                    // Substring test, so values such as "application/json; charset=utf-8" also
                    // match.
                    if (contentType.Contains(APPLICATION_XML_CONTENT_TYPE) || contentType.Contains(APPLICATION_JSON_CONTENT_TYPE))
                    {
                        return await CreateResponseMessage(true, false);
                    }
                }
                // readOnly is true: this call only reads and logs the body and returns null, which
                // is why its result is discarded.
                await CreateResponseMessage(true, true);
                // A 500 becomes a fault reply with the default 500 status; any other status keeps
                // the received code and reason phrase.
                if (m_odgHttpWebResponse.StatusCode == HttpStatusCode.InternalServerError)
                {
                    return CreateRestFaultException();
                }
                return CreateRestNoConnectException();
            }
            // Request and response are disposed only on this path; the body has already been read
            // into a string and copied into the reply message.
            m_odgHttpWebResponse.Dispose();
            m_odgHttpWebRequest.Dispose();
            return res;
        }


        /// <summary>
        /// Returns the first Content-Type value from the content headers, or null when there is
        /// none. The value keeps its parameters, for example "application/xml; charset=utf-8".
        /// </summary>
        private string GetRespContentType()
        {
            string contentType = null;
            if (m_odgHttpWebResponse.Content.Headers.TryGetValues("Content-Type", out var contentTypeValues))
            {
                contentType = contentTypeValues.FirstOrDefault();
            }
            return contentType;
        }

        // for url with dot at end https://stackoverflow.com/questions/27082298/httpclient-is-trimming-my-url
        private Uri KeepDotAtEndOfUri(string url)
        {
            // Uses reflection on non-public members of UriParser. If the runtime lacks them, the
            // flags stay untouched and a normal Uri is returned.
            var uri = new Uri(url);
            // The static lookup returns the parser registered for a scheme, so the flag change
            // affects later Uri objects of that scheme in the process, not just this one.
            var getSyntax = typeof(UriParser).GetMethod("GetSyntax", BindingFlags.Static | BindingFlags.NonPublic);
            var fieldInfo = typeof(UriParser).GetField("m_Flags", BindingFlags.Instance | BindingFlags.NonPublic);
            if (getSyntax != null && fieldInfo != null)
            {
                foreach (string scheme in new[] { "http", "https" })
                {
                    var uriParser = (UriParser)getSyntax.Invoke(null, new object[] { scheme });
                    if (uriParser != null)
                    {
                        var flags = (int)fieldInfo.GetValue(uriParser);

                        // The bit is cleared only when set; the other flag bits are kept by
                        // masking with its complement.
                        if ((flags & URI_SYNTAX_DOT_TRIM_FLAG) != 0)
                        {
                            fieldInfo.SetValue(uriParser, flags & ~URI_SYNTAX_DOT_TRIM_FLAG);
                        }
                    }
                }
            }

            // A new Uri is built after the flags change so parsing uses the modified parser.
            return new Uri(url);
        }

        /// <summary>
        /// Serializes the request message into bytes in the format its WebBodyFormatMessageProperty
        /// names and attaches them as content. Writing or reading a WCF Message consumes it, so
        /// m_requestMessage cannot be read again after this.
        /// </summary>
        private void TransformMessageToBytes()
        {
            byte[] messageBody = null;

            // Messages without the format property are treated as Default and serialized as XML.
            var msgContentFormat = GetMessageContentFormat(m_requestMessage);


            using (MemoryStream memoryStream = new MemoryStream())
            {
                switch (msgContentFormat)
                {
                    case WebContentFormat.Default:
                    case WebContentFormat.Xml:
                        // The writer is flushed before ToArray; otherwise buffered output would be
                        // missing from the body.
                        using (XmlDictionaryWriter xmlDicWriter = XmlDictionaryWriter.CreateTextWriter(memoryStream))
                        {
                            m_requestMessage.WriteMessage(xmlDicWriter);
                            xmlDicWriter.Flush();
                            messageBody = memoryStream.ToArray();
                        }
                        break;

                    case WebContentFormat.Json:
                        // WCF's JSON writer turns the message's XML infoset back into JSON text.
                        using (XmlDictionaryWriter jsonWriter = JsonReaderWriterFactory.CreateJsonWriter(memoryStream))
                        {
                            m_requestMessage.WriteMessage(jsonWriter);
                            jsonWriter.Flush();
                            messageBody = memoryStream.ToArray();
                        }

                        break;

                    case WebContentFormat.Raw:
                        // Passed by ref, so the field receives whatever the helper leaves in the
                        // reference.
                        messageBody = ReadRawBody(ref m_requestMessage);
                        break;

                    default:
                        throw new IPPException("326", "WebContentFormat Invalid value.");
                }
            }

            // Only the default branch leaves this null, and it throws first, so this return guards
            // against a future case that produces no body.
            if (messageBody == null)
            {
                return;
            }

            // A body is sent only when non-empty and the method is neither GET nor DELETE.
            // HttpMethod compares method names, so a new instance matches the request's method.
            if (messageBody.Length != 0 && m_odgHttpWebRequest.Method != new HttpMethod("GET") && m_odgHttpWebRequest.Method != new HttpMethod("DELETE"))
            {
                m_odgHttpWebRequest.Content = new ByteArrayContent(messageBody);
                var reqContType = m_opgHttpRequestMessageProperty.Headers[HttpRequestHeader.ContentType];
                // Content-Type parameters are dropped: "application/json; charset=utf-8" becomes
                // "application/json". The header is set here because request headers do not accept
                // content headers such as Content-Type.
                var reqContTypes = (reqContType ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                reqContType = reqContTypes.FirstOrDefault();

                if (!string.IsNullOrEmpty(reqContType))
                {
                    m_odgHttpWebRequest.Content.Headers.ContentType = new MediaTypeHeaderValue(reqContType);
                }
            }

            // The RestRoute decides how the sent body appears in the trace, for example under its
            // EncryptInLog setting.
            string requestStr = m_restRoute.CreateRequestForLog(Encoding.UTF8.GetString(messageBody));
            m_callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "SentREST", requestStr));
        }

        /// <summary>
        /// Only a Timeout status gets the timeout error; every other WebException status counts as
        /// a no-connect error.
        /// </summary>
        private Message TreatWebEx()
        {
            if (m_webException.Status == WebExceptionStatus.Timeout)
            {
                return CreateTimeoutException();
            }
            return CreateRestNoConnectExceptionIfResponseNull();
        }

        /// <summary>
        /// The detail text is the WebException status name, a newline and its message; the reply
        /// uses the default 500 status.
        /// </summary>
        private Message CreateRestNoConnectExceptionIfResponseNull()
        {
            IPPException ippException = m_restRoute.CreateRestNoConnectException(string.Format(CultureInfo.InvariantCulture, "WebExceptionCode: {0}{1}{2}", m_webException.Status, Environment.NewLine, m_webException.Message));
            return ThrowIppFaultException(m_callDetails.ToString(), ippException);
        }


        /// <summary>
        /// Unlike the other helpers, the reply keeps the downstream status code and reason phrase.
        /// </summary>
        private Message CreateRestNoConnectException()
        {
            IPPException ippException = m_restRoute.CreateRestNoConnectException(string.Format(CultureInfo.InvariantCulture, "WebExceptionCode: {0}{1}{2}", m_odgHttpWebResponse.StatusCode, Environment.NewLine, m_odgHttpWebResponse.ReasonPhrase));
            return ThrowIppFaultException(m_callDetails.ToString(), ippException, m_odgHttpWebResponse.StatusCode, m_odgHttpWebResponse.ReasonPhrase);
        }

        /// <summary>
        /// Used only for a received 500; the reply status is the default 500.
        /// </summary>
        private Message CreateRestFaultException()
        {
            IPPException ippException = m_restRoute.CreateRestFaultException(string.Format(CultureInfo.InvariantCulture, "WebExceptionCode: {0}{1}{2}", m_odgHttpWebResponse.StatusCode, Environment.NewLine, m_odgHttpWebResponse.ReasonPhrase));
            return ThrowIppFaultException(m_callDetails.ToString(), ippException);
        }

        private Message CreateTimeoutException()
        {
            IPPException ippException = m_restRoute.CreateRestTimeoutException(m_webException.ToString());
            return ThrowIppFaultException(m_callDetails.ToString(), ippException);
        }

        /// <summary>
        /// Reads the downstream body and, unless readOnly, turns it into the reply message with the
        /// original status, reason and headers. isExMsg marks an error status, which adds error
        /// logging and the blacklist check. A body that cannot be made into a message yields a 333
        /// error whose detail includes the trace, status code and raw body.
        /// </summary>
        private async Task<Message> CreateResponseMessage(bool isExMsg, bool readOnly)
        {
            // The RestRoute gets the response before CheckDynTunnel, which works from it.
            m_restRoute.ODGHttpWebResponse = m_odgHttpWebResponse;
            m_restRoute.CheckDynTunnel();

            // The body is read as a string and re-encoded as UTF-8 later, whatever charset the
            // response declared.
            m_responseString = await m_odgHttpWebResponse.Content.ReadAsStringAsync();
            string responseForLog = m_restRoute.CreateResponseForLog(m_responseString, isExMsg);

            OpgSettings.Logger.Log(LogLevel.DEBUG, $"Request sent: {Environment.NewLine}{m_callDetails}{Environment.NewLine}Response body: {Environment.NewLine}{responseForLog}");

            if (readOnly)
            {
                return null;
            }

            if (isExMsg)
            {
                LogExceptionResponse();
                CheckIfBlackList();
            }

            try
            {
                string respContentType = GetRespContentType();
                return TransformStringToMessage(m_responseString, respContentType, true, m_odgHttpWebResponse.StatusCode, m_odgHttpWebResponse.ReasonPhrase);
            }
            catch (Exception ex)
            {
                IPPException invalidResponseExceptionEx = new IPPException("333", "Could not create response message. Invalid response data from Galbemex.net Gateway.", ex.ToString());
                return ThrowIppFaultException(string.Format(CultureInfo.InvariantCulture, "Request: {0}{3}HttpWebResponse StatusCode: {1}{3}Response: {2}", m_callDetails.ToString(), m_odgHttpWebResponse.StatusCode, m_responseString, Environment.NewLine), invalidResponseExceptionEx);
            }
        }

        /// <summary>
        /// A body with both "5014_" and "ExceptionMessageID" is logged under a data-error label
        /// instead of the status code, plus a hint about the parameters that error code concerns.
        /// </summary>
        private void LogExceptionResponse()
        {
            if (m_responseString.Contains("5014_") && m_responseString.Contains("ExceptionMessageID"))
            {
                OpgSettings.Logger.Log(LogLevel.ERROR, string.Format("HttpWebResponse StatusCode: {0}{4}{1} exception:{4}{2}{4}{1} request:{4}{3}", "ODPDataError", "RouteOPOD", m_responseString, m_callDetails, Environment.NewLine));
                OpgSettings.Logger.Log(LogLevel.INFO, "Error code 5014 is displayed in case of not correct parameters. Please first check that you are using correct Organization Number, Country Code, Application Type, Service Type, Service Release and Service Instance name. Then make sure that these parameters are configured correctly in On Demand Platform.");
            }
            else
            {
                OpgSettings.Logger.Log(LogLevel.ERROR, string.Format("HttpWebResponse StatusCode: {0}{4}{1} exception:{4}{2}{4}{1} request:{4}{3}", m_odgHttpWebResponse.StatusCode, "RouteOPOD", m_responseString, m_callDetails, Environment.NewLine));
            }

            // Logged for every error response, since the error came from downstream rather than
            // from this service.
            OpgSettings.Logger.Log(LogLevel.INFO, "Galbemex Cloud Gateway service is working OK!");
        }

        /// <summary>
        /// Blacklists the call's integration context when the error body has ExceptionMessageID and
        /// any configured code followed by an underscore. Example: with code "5001", a body
        /// containing "5001_" adds the context unless it is already cached. CreateHttpODRequest
        /// then refuses that context with code 350 while it remains in the cache.
        /// </summary>
        private void CheckIfBlackList()
        {
            if ((m_responseString.Contains("ExceptionMessageID") && OpgSettings.BlackListCodes.Any(s => m_responseString.Contains(s + "_"))) && m_restRoute.IntegrationContext != null && !OpgSettings.BlackListTokenCache.Exists(m_restRoute.IntegrationContext))
            {
                // The lifetime is TimeToBlackListCalls in whole seconds; Convert.ToInt32 rounds to
                // nearest, ties to even, so 90.5 seconds becomes 90.
                OpgSettings.BlackListTokenCache.AddOrUpdate(m_restRoute.IntegrationContext, null, Convert.ToInt32(OpgSettings.TimeToBlackListCalls.TotalSeconds), false);
                OpgSettings.Logger.Log(LogLevel.DEBUG, "Added service in blacklist cache for " + m_restRoute.IntegrationContext.ApplicationType + "-" + m_restRoute.IntegrationContext.ServiceType + "-" + m_restRoute.IntegrationContext.ServiceRelease);
            }
        }


        /// <summary>
        /// The stream is disposed when this returns; the message stays usable because
        /// SetResponseHeaders replaces it with a buffered copy.
        /// </summary>
        private Message TransformStringToMessage(string lcHtml, string contentType, bool copyOriginalHeaders, HttpStatusCode statusCode, string statusDescription)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                Message msg = FormResponseMessageBody(lcHtml, contentType, memoryStream, statusCode);
                SetResponseHeaders(contentType, copyOriginalHeaders, statusCode, statusDescription, ref msg);
                return msg;
            }
        }

        /// <summary>
        /// Builds a JSON or XML message only when a matching content type is given and the status
        /// is not 204. Anything else, or a body that fails to parse, falls back to a raw binary
        /// message, so a message is always returned.
        /// </summary>
        private static Message FormResponseMessageBody(string lcHtml, string contentType, MemoryStream memoryStream, HttpStatusCode statusCode)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(lcHtml);
            Message msg = null;
            OpgSettings.Logger.Log(LogLevel.DEBUG, "Message format: " + contentType);
            // A 204 reply carries no body to parse, so it always takes the raw path.
            if (!string.IsNullOrEmpty(contentType) && statusCode != HttpStatusCode.NoContent)
            {
                if (contentType.Contains(APPLICATION_JSON_CONTENT_TYPE))
                {
                    msg = TransformResponseInJsonMessage(memoryStream, bytes);
                }
                else if (contentType.Contains(APPLICATION_XML_CONTENT_TYPE))
                {
                    msg = TransformResponseInXmlMessage(memoryStream, bytes);
                }
            }
            if (msg == null)
            {
                msg = TransformResponseInRawMessage(bytes);
            }
            OpgSettings.Logger.Log(LogLevel.DEBUG, "Created response message");

            return msg;
        }

        /// <summary>
        /// Sets status and headers, then hands the caller a buffered copy in place of the original
        /// message, with the response property attached.
        /// </summary>
        private void SetResponseHeaders(string contentType, bool copyOriginalHeaders, HttpStatusCode statusCode, string statusDescription, ref Message msg)
        {
            // Buffering reads the body into memory, freeing the reply from the MemoryStream that
            // TransformStringToMessage disposes.
            var msgCpy = msg.CreateBufferedCopy(int.MaxValue).CreateMessage();



            var httpResponseProp = HttpHeadersBase.GetHttpResponseProp(msg);

            httpResponseProp.StatusCode = statusCode;
            httpResponseProp.StatusDescription = statusDescription;
            // Pass-through replies copy the downstream headers; generated error replies only set
            // Content-Type.
            if (copyOriginalHeaders)
            {
                CopyOrigRespHeaders(contentType, ref httpResponseProp);
            }
            else
            {
                httpResponseProp.Headers.Add(HttpResponseHeader.ContentType, contentType);
            }

            // The reply always carries an ipp-request-id; if downstream sent none, the id used for
            // the outgoing request is added.
            if (string.IsNullOrEmpty(httpResponseProp.Headers["ipp-request-id"]))
            {
                httpResponseProp.Headers.Add("ipp-request-id", m_messageId);
            }

            // The property object taken from the original message is attached to the copy, since
            // the original is dropped here.
            msg = msgCpy;
            msg.Properties[HttpResponseMessageProperty.Name] = httpResponseProp;
            Common.LogResponseHeaders(httpResponseProp);
        }

        /// <summary>
        /// Copies the first value of each downstream header, skipping the ones HeaderNotToCopy
        /// lists. These are the response headers only; content headers such as Content-Type sit on
        /// the content, so Content-Type usually comes from the fallback below.
        /// </summary>
        private void CopyOrigRespHeaders(string contentType, ref HttpResponseMessageProperty httpResponseProp)
        {
            foreach (KeyValuePair<string, IEnumerable<string>> item in m_odgHttpWebResponse.Headers)
            {
                if (HeaderNotToCopy(item))
                {
                    continue;
                }

                try
                {
                    httpResponseProp.Headers.Add(item.Key, item.Value.FirstOrDefault());
                }
                catch (ArgumentException)
                {
                    // WebHeaderCollection rejects headers it restricts with ArgumentException;
                    // these are logged and skipped instead of failing the reply.
                    OpgSettings.Logger.Log(LogLevel.DEBUG, string.Format("Restricted header {0}", item));
                }
                catch (Exception e)
                {
                    OpgSettings.Logger.Log(LogLevel.ERROR, string.Empty, e);
                }
            }

            // Location is passed to the RestRoute for rewriting rather than returned unchanged.
            var locationHeadersVal = httpResponseProp.Headers[HttpResponseHeader.Location];
            if (!string.IsNullOrEmpty(locationHeadersVal))
            {
                httpResponseProp.Headers[HttpResponseHeader.Location] = m_restRoute.ChangeLocationUrl(locationHeadersVal);
            }

            if (string.IsNullOrEmpty(httpResponseProp.Headers[HttpResponseHeader.ContentType]))
            {
                httpResponseProp.Headers[HttpResponseHeader.ContentType] = contentType;
            }
        }

        /// <summary>
        /// Names are compared with exact case.
        /// </summary>
        private static bool HeaderNotToCopy(KeyValuePair<string, IEnumerable<string>> item) => item.Key == "Connection" || item.Key == "Transfer-Encoding" || item.Key == "ipp-dynamic-tunnel" || item.Key == "Server" || item.Key == "X-Powered-By" || item.Key == "X-AspNet-Version" || item.Key == "X-AspNetMvc-Version";

        /// <summary>
        /// RawBodyWriter wraps the bytes in a Binary element, the shape ReadRawBody expects and WCF
        /// uses for raw bodies.
        /// </summary>
        private static Message TransformResponseInRawMessage(byte[] responseBytes)
        {
            OpgSettings.Logger.Log(LogLevel.DEBUG, "Try form raw message");
            var message = Message.CreateMessage(MessageVersion.None, null, new RawBodyWriter(responseBytes));
            if (!message.Properties.ContainsKey("WebBodyFormatMessageProperty"))
            {
                message.Properties.Add("WebBodyFormatMessageProperty", new WebBodyFormatMessageProperty(WebContentFormat.Raw));
            }

            return message;
        }

        /// <summary>
        /// Returns null instead of throwing when the body cannot be read as JSON, which sends
        /// FormResponseMessageBody to the raw fallback.
        /// </summary>
        private static Message TransformResponseInJsonMessage(MemoryStream memoryStream, byte[] responseBytes)
        {
            Message msg = null;
            try
            {
                OpgSettings.Logger.Log(LogLevel.DEBUG, "Try form json message");
                memoryStream.Write(responseBytes, 0, responseBytes.Length);
                // Rewinds after writing so the reader starts at the first byte.
                memoryStream.Seek(0L, SeekOrigin.Begin);
                // Max quotas and int.MaxValue header size allow large bodies to be parsed.
                msg = Message.CreateMessage(JsonReaderWriterFactory.CreateJsonReader(memoryStream, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null), int.MaxValue, MessageVersion.None);
                if (!msg.Properties.ContainsKey("WebBodyFormatMessageProperty"))
                {
                    msg.Properties.Add("WebBodyFormatMessageProperty", new WebBodyFormatMessageProperty(WebContentFormat.Json));
                }
            }
            catch (Exception e)
            {
                OpgSettings.Logger.Log(LogLevel.DEBUG, "Could not form json message. ", e);
            }

            return msg;
        }

        /// <summary>
        /// Same as the JSON path but reads the body as XML text; a parse failure returns null.
        /// </summary>
        private static Message TransformResponseInXmlMessage(MemoryStream memoryStream, byte[] responseBytes)
        {
            Message msg = null;
            try
            {
                OpgSettings.Logger.Log(LogLevel.DEBUG, "Try form xml message");
                memoryStream.Write(responseBytes, 0, responseBytes.Length);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                msg = Message.CreateMessage(XmlDictionaryReader.CreateTextReader(memoryStream, Encoding.UTF8, XmlDictionaryReaderQuotas.Max, null), int.MaxValue, MessageVersion.None);
                if (!msg.Properties.ContainsKey("WebBodyFormatMessageProperty"))
                {
                    msg.Properties.Add("WebBodyFormatMessageProperty", new WebBodyFormatMessageProperty(WebContentFormat.Xml));
                }
            }
            catch (Exception e)
            {
                OpgSettings.Logger.Log(LogLevel.DEBUG, "Could not form xml message. ", e);
            }

            return msg;
        }

        /// <summary>
        /// Returns the format stored in the message's WebBodyFormatMessageProperty, or Default when
        /// the property is missing.
        /// </summary>
        private static WebContentFormat GetMessageContentFormat(Message message)
        {
            WebContentFormat result = WebContentFormat.Default;

            if (message.Properties.ContainsKey("WebBodyFormatMessageProperty"))
            {
                result = ((WebBodyFormatMessageProperty)message.Properties["WebBodyFormatMessageProperty"]).Format;
            }

            return result;
        }

        /// <summary>
        /// https://github.com/dotnet/wcf/blob/80b894ccc55a93eeecb94adb40bcc5bb5c407d25/src/System.Private.ServiceModel/tests/Scenarios/Binding/RawMappingTest.cs#L132
        /// </summary>
        private static byte[] ReadRawBody(ref Message message)
        {
            // Expects the raw body wrapped in one Binary element holding base64 content, and
            // returns the decoded bytes.
            byte[] result;
            using (XmlDictionaryReader reader = message.GetReaderAtBodyContents())
            {
                reader.ReadStartElement("Binary");
                result = reader.ReadContentAsBase64();
            }
            return result;
        }

        /// <summary>
        /// Builds the outgoing request, then its id headers, copied headers and security headers.
        /// The blacklist check runs last, so the request exists before a refused call throws 350.
        /// </summary>
        private void CreateHttpODRequest()
        {
            var uri = new Uri(m_odgUri);

            // Only URIs ending with a dot touch the parser flags; others use a plain Uri.
            if (m_odgUri.EndsWith("."))
            {
                uri = KeepDotAtEndOfUri(m_odgUri);
            }

            m_odgHttpWebRequest = new HttpRequestMessage
            {
                RequestUri = uri,
                Method = new HttpMethod(m_opgHttpRequestMessageProperty.Method)
            };

            // Must run before CopyOriginalRequestHeaders. It fills empty id headers with a
            // generated value, and the copy then skips empty incoming values, so no duplicates
            // result.
            SetMessageID();
            CopyOriginalRequestHeaders();


            OpgSettings.Logger.Log(LogLevel.DEBUG, "New created request headers");

            // Logs each header's first value but never Authorization; security headers are added
            // after this, so they are not logged.
            foreach (KeyValuePair<string, IEnumerable<string>> headerName in m_odgHttpWebRequest.Headers)
            {
                if (!string.Equals(headerName.Key, HttpRequestHeader.Authorization.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    OpgSettings.Logger.Log(LogLevel.DEBUG, $"{headerName.Key}: {headerName.Value.FirstOrDefault()}");
                }
            }

            m_restRoute.AddSecurityHeaders(ref m_odgHttpWebRequest);


            if (m_restRoute.IntegrationContext != null && OpgSettings.BlackListTokenCache.Exists(m_restRoute.IntegrationContext))
            {
                throw new IPPException("350", "One of Galbemex.net services is temporary down or in maintainance phase or there are connection problems between Galbemex.net services. Please try again later.");
            }
        }

        /// <summary>
        /// Copies each incoming header with a non-empty value. Accept-Encoding is dropped whole
        /// when it mentions gzip, so "gzip, deflate" is not sent at all.
        /// </summary>
        private void CopyOriginalRequestHeaders()
        {
            m_restRoute.CheckHeaders();

            foreach (string item in m_opgMessageHeaderKeys)
            {
                var itemVal = m_opgHttpRequestMessageProperty.Headers[item];

                if (!string.IsNullOrEmpty(itemVal))
                {
                    if (string.Equals(item, HTTP_HEADER_ACCEPT_ENCODING, StringComparison.InvariantCultureIgnoreCase) && itemVal.Contains("gzip"))
                    {
                        OpgSettings.Logger.Log(LogLevel.DEBUG, $"{item}: {itemVal} - Discarded" );
                        continue;
                    }

                    CopyRequestHeader(item, itemVal);
                }
            }
        }


        /// <summary>
        /// Two names get special handling. ipp-od-cookie is sent as Cookie and masked in the trace,
        /// and ipp-log-encrypted only sets EncryptInLog and is not forwarded. Names the request
        /// headers refuse, such as content headers, are logged and skipped.
        /// </summary>
        private void CopyRequestHeader(string item, string itemval)
        {
            if (item == "ipp-od-cookie")
            {
                m_odgHttpWebRequest.Headers.Add(HttpRequestHeader.Cookie.ToString(), itemval);
                m_callDetails.AppendLine("ipp-od-cookie: ***");
                return;
            }

            try
            {
                if (item != "ipp-log-encrypted")
                {
                    if (!m_odgHttpWebRequest.Headers.TryAddWithoutValidation(item, itemval))
                    {
                        OpgSettings.Logger.Log(LogLevel.DEBUG, $"Header not added {item}:{itemval}" );
                    }
                }
                else
                {
                    GetEncryptValue(itemval);
                }
            }
            catch (Exception e)
            {
                OpgSettings.Logger.Log(LogLevel.ERROR, string.Empty, e);
            }
        }

        /// <summary>
        /// Only text bool.TryParse accepts as true, such as "true" or "True", enables encrypted
        /// logging; "1" or invalid text leaves it false.
        /// </summary>
        private void GetEncryptValue(string itemval)
        {
            bool.TryParse(itemval, out var bEncrLog);
            m_restRoute.EncryptInLog = bEncrLog;
        }

        /// <summary>
        /// Picks one id for the call. A non-empty incoming ipp-request-id wins, then a non-empty
        /// X-Correlation-ID, else a new GUID. Example: no ipp-request-id and X-Correlation-ID "c1"
        /// makes the id "c1", which is then sent as ipp-request-id too.
        /// </summary>
        private void SetMessageID()
        {
            m_messageId = Guid.NewGuid().ToString();
            // Header keys are matched case-insensitively.
            bool existsCheck = m_opgMessageHeaderKeys.Exists((string element) => element.Equals("ipp-request-id", StringComparison.OrdinalIgnoreCase));
            if (!existsCheck)
            {
                SetMessageIdIfRequestIdNotSet();
            }
            else
            {
                SetMessageIdIfRequestIdSet();
            }
        }

        private void SetMessageIdIfRequestIdSet()
        {
            // A non-empty incoming value becomes the id and is forwarded later by
            // CopyOriginalRequestHeaders.
            if (!string.IsNullOrEmpty(m_opgHttpRequestMessageProperty.Headers["ipp-request-id"]))
            {
                m_messageId = m_opgHttpRequestMessageProperty.Headers["ipp-request-id"];
            }
            else
            {
                // Remove first so the generated value is the only one.
                m_odgHttpWebRequest.Headers.Remove("ipp-request-id");
                m_odgHttpWebRequest.Headers.Add("ipp-request-id", m_messageId);
                m_callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "ipp-request-id", m_messageId));
            }

            // A present, non-empty X-Correlation-ID is left to the header copy and keeps its own
            // value, which can differ from ipp-request-id.
            bool existsMsgId = m_opgMessageHeaderKeys.Exists((string element) => element.Equals("X-Correlation-ID", StringComparison.OrdinalIgnoreCase));
            if (!existsMsgId)
            {
                m_odgHttpWebRequest.Headers.Add("X-Correlation-ID", m_messageId);
                m_callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "X-Correlation-ID", m_messageId));
            }
            else if (string.IsNullOrEmpty(m_opgHttpRequestMessageProperty.Headers["X-Correlation-ID"]))
            {
                m_odgHttpWebRequest.Headers.Remove("X-Correlation-ID");
                m_odgHttpWebRequest.Headers.Add("X-Correlation-ID", m_messageId);
                m_callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "X-Correlation-ID", m_messageId));
            }
        }


        private void SetMessageIdIfRequestIdNotSet()
        {
            // When X-Correlation-ID is absent or empty, the generated GUID is sent under that
            // name.
            bool existsMsgId = m_opgMessageHeaderKeys.Exists((string element) => element.Equals("X-Correlation-ID", StringComparison.OrdinalIgnoreCase));
            if (!existsMsgId)
            {
                m_odgHttpWebRequest.Headers.Add("X-Correlation-ID", m_messageId);
                m_callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "X-Correlation-ID", m_messageId));
            }
            else if (!string.IsNullOrEmpty(m_opgHttpRequestMessageProperty.Headers["X-Correlation-ID"]))
            {
                // The caller's correlation id becomes the request id as well.
                m_messageId = m_opgHttpRequestMessageProperty.Headers["X-Correlation-ID"];
            }
            else
            {
                m_odgHttpWebRequest.Headers.Remove("X-Correlation-ID");
                m_odgHttpWebRequest.Headers.Add("X-Correlation-ID", m_messageId);
                m_callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "X-Correlation-ID", m_messageId));
            }

            // Always added here because the incoming request had no ipp-request-id.
            m_odgHttpWebRequest.Headers.Add("ipp-request-id", m_messageId);
            m_callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", "ipp-request-id", m_messageId));
        }

        /// <summary>
        /// Default overload: replies with 500 and "Internal Server Error".
        /// </summary>
        public Message ThrowIppFaultException(string callDetails, IPPException ippException)
        {
            return ThrowIppFaultException(callDetails, ippException, HttpStatusCode.InternalServerError, INTERNAL_SERVER_ERROR);
        }

        /// <summary>
        /// Despite the name, builds and returns an error reply instead of throwing. It logs the
        /// error with the trace, then serializes the IPPException as JSON when Accept contains
        /// application/json and as XML otherwise, without copying downstream headers.
        /// </summary>
        public Message ThrowIppFaultException(string callDetails, IPPException ippException, HttpStatusCode httpStatusCode, string httpStatusDescription)
        {
            // Code 301 marks a lost connection, so a connection test is started.
            if (ippException.ErrorCode == "301")
            {
                Common.TestConnection();
            }

            OpgSettings.Logger.Log(LogLevel.ERROR, string.Format("{0}{2}{1}", ippException, callDetails, Environment.NewLine));
            Common.LogServiceOk(ippException);

            string reqHttpAccept = m_opgHttpRequestMessageProperty.Headers[HttpRequestHeader.Accept];

            if (!string.IsNullOrEmpty(reqHttpAccept) && reqHttpAccept.Contains(APPLICATION_JSON_CONTENT_TYPE))
            {
                return TransformStringToMessage(ippException.FormatExceptionInJSON(), APPLICATION_JSON_CONTENT_TYPE, false, httpStatusCode, httpStatusDescription);
            }

            return TransformStringToMessage(ippException.FormatExceptionInXML(), APPLICATION_XML_CONTENT_TYPE, false, httpStatusCode, httpStatusDescription);
        }

        /// <summary>
        /// Writer for sending a binary body.
        /// https://github.com/dotnet/wcf/blob/80b894ccc55a93eeecb94adb40bcc5bb5c407d25/src/System.Private.ServiceModel/tests/Scenarios/Binding/RawMappingTest.cs#L247C1-L260C10
        /// </summary>
        private class RawBodyWriter : BodyWriter
        {
            /// <summary>
            /// Bytes written as base64 inside a Binary element.
            /// </summary>
            private readonly byte[] bytes;

            /// <summary>
            /// Passing true marks the body as buffered, so it can be written more than once, as
            /// when a message is copied.
            /// </summary>
            public RawBodyWriter(byte[] bytes)
                : base(true)
            {
                this.bytes = bytes;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement("Binary");
                writer.WriteBase64(bytes, 0, bytes.Length);
                writer.WriteEndElement();
            }
        }
    }
}
