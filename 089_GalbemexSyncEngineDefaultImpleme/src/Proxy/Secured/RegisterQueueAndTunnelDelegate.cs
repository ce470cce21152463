/*
 * Registers and removes this application instance's tunnel, queue and message-type queues on a
 * gateway through blocking JSON REST calls. Each public method builds a path from the gateway REST
 * address and goes through CallREST. CallREST takes its request from CreateWebRequest, which adds
 * Basic authentication and the headers prepared in the constructor. Both registration methods post
 * the tunnel through RegisterTunnel before the queue. HTTP failures surface as SyncEngineException
 * holding the error response body, while blank inputs only log a warning and skip the call.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    /// <summary>
    /// Helper class that will assist with common Operation Gateway task registration.
    /// </summary>
    internal class RegisterQueueAndTunnelDelegate
    {

        /// <summary>
        /// Supplies the email and password that CreateWebRequest encodes into every request.
        /// </summary>
        private SystemUserSettings m_systemUser;
        /// <summary>
        /// Added to every request in this order, after the Authorization and Accept-Encoding
        /// headers.
        /// </summary>
        private List<Tuple<string, string>> m_headers;
        private string m_uri;
        private ServiceIdentifier m_identifier;
        private string m_gatewayRest;
        /// <summary>
        /// Path shared by message-type queue registration and both unregister overloads.
        /// </summary>
        private const string messageTypeQueueService = "/applicationInstance/messageTypeQueue/";

        public RegisterQueueAndTunnelDelegate(ServiceIdentifier identifier, string licenseKey, string uri, SystemUserSettings systemUser, GatewaySettings gatewaySettings)
        {
            // Application type, service type and release come from MdmSettings defaults, while the
            // license key and uri come per instance, so every call from this object carries the
            // same five headers.
            m_headers = new List<Tuple<string, string>>();

            m_headers.Add(new Tuple<string, string>("ipp-application-type", MdmSettings.DefaultODPCoreOPIntegration.ApplicationType));
            m_headers.Add(new Tuple<string, string>("ipp-service-type", MdmSettings.DefaultODPCoreOPIntegration.ServiceType));
            m_headers.Add(new Tuple<string, string>("ipp-service-release", MdmSettings.DefaultODPCoreOPIntegration.ServiceRelease));
            m_headers.Add(new Tuple<string, string>("X-GALBEMEX-LICENSE-KEY", licenseKey));
            m_headers.Add(new Tuple<string, string>("X-GALBEMEX-URI", uri));

            this.m_uri = uri;
            this.m_identifier = identifier;
            this.m_systemUser = systemUser;
            // Only the REST address is kept from the gateway settings; every endpoint path is
            // appended to it.
            this.m_gatewayRest = gatewaySettings.RestAddress;
        }

        public void Register(string applicationRelease, string queueName)
        {
            LogService.Information(m_identifier, "Registering tunnel for release name: {0} and queue: {1}", applicationRelease, queueName);
            // Runs before the queue check, so the tunnel is posted even when the queue name is
            // blank. An exception here stops the queue from being registered.
            RegisterTunnel(applicationRelease);

            if(!string.IsNullOrWhiteSpace(queueName))
            {
                // JsonConvert.ToString quotes and escapes the queue name, so names containing
                // quotes or backslashes still form valid JSON.
                string queueRest = m_gatewayRest + "/applicationInstance/queue";

                // valid json format for servicename: { "name": "servicename" }
                CallREST(queueRest, "POST", "{ \"name\" : " + Newtonsoft.Json.JsonConvert.ToString(queueName) + " }");
            }
            else
            {
                LogService.Warning(m_identifier, "Queue name not set, it will not register the queue in ODP !");
            }
        }

        public string RegisterQueueForMessageType(string applicationRelease, string queueName, string payloadType, string protocolType)
        {
            LogService.Information(m_identifier, "Registering tunnel for release name: {0} and queue: {1} for payload type {2}, protocol type: {3}", applicationRelease, queueName, payloadType, protocolType);
            RegisterTunnel(applicationRelease);
            // Stays empty when any argument is blank or the gateway returns an empty body, so
            // callers get "" rather than an exception in those cases.
            string idApplicationInstanceMessageTypeQueue = "";

            // All four values go into the request body. A blank release already made
            // RegisterTunnel skip with a warning, and here it skips the queue as well.
            if (!string.IsNullOrWhiteSpace(queueName) && !string.IsNullOrWhiteSpace(applicationRelease)
                && !string.IsNullOrWhiteSpace(payloadType) && !string.IsNullOrWhiteSpace(protocolType))
            {
                string serviceAddress = m_gatewayRest + messageTypeQueueService;

                // valid json format for register message type queue:
                // { "releaseVersion": "v1.0.0", "payloadType": "application/vnd.galbemex.ipp.syncInfo+xml", "protocolType": "urn:galbemex:ipp:std:data:sync:info:integration:sendocket:v1.0",
                // "queueName":"originatingQueue" }
                var responseBody = CallREST(serviceAddress, "POST", "{ \"releaseVersion\" : " + Newtonsoft.Json.JsonConvert.ToString(applicationRelease)
                    + ", \"payloadType\" : " + Newtonsoft.Json.JsonConvert.ToString(payloadType)
                    + ", \"protocolType\" : " + Newtonsoft.Json.JsonConvert.ToString(protocolType)
                    + ", \"queueName\" : " + Newtonsoft.Json.JsonConvert.ToString(queueName) + " }");

                if (!string.IsNullOrWhiteSpace(responseBody))
                {
                    try
                    {
                        // Expects a JSON object with an id field. A non-JSON body or a missing id
                        // (the indexer returns null) throws, and the catch rewraps it as
                        // SyncEngineException with the original as the inner exception.
                        idApplicationInstanceMessageTypeQueue = JObject.Parse(responseBody)["id"].ToString();
                        LogService.Information(m_identifier, "Message Type Queue registered successfully. ApplicationInstanceMessageTypeQueue id is: {0}", idApplicationInstanceMessageTypeQueue);
                    }
                    catch(Exception ex)
                    {
                        throw new SyncEngineException("Response not valid. Exception: {0}", ex);
                    }
                }
            }
            else
            {
                LogService.Warning(m_identifier, "One of the parameters needed to register MessageTypeQueue is not set. The queue will not be registered in ODP!");
            }

            return idApplicationInstanceMessageTypeQueue;
        }

        /// <summary>
        /// Sends DELETE with an empty body, so CallREST writes no request stream.
        /// </summary>
        public void Unregister()
        {
            string queueRest = m_gatewayRest + "/applicationInstance/queue";
            CallREST(queueRest, "DELETE", "");
        }

        /// <summary>
        /// Removes a registration by the id that RegisterQueueForMessageType returned.
        /// </summary>
        public void UnregisterQueueForMessageType(string id)
        {
            // /applicationInstance/messageTypeQueue/{applicationInstanceMessageTypeQueueId}
            string serviceAddress = m_gatewayRest + messageTypeQueueService + Uri.EscapeUriString(id);
            CallREST(serviceAddress, "DELETE", "");
        }

        /// <summary>
        /// Removes a registration by its three identifying values instead of by id.
        /// EscapeDataString also encodes "/", so a payload type such as application/json stays a
        /// single path segment.
        /// </summary>
        public void UnregisterQueueForMessageType(string applicationReleaseName, string payloadType, string protocolType)
        {
            // /applicationInstance/messageTypeQueue/{applicationReleaseName}/{payloadType}/{protocolType}
            string serviceAddress = m_gatewayRest + messageTypeQueueService + Uri.EscapeDataString(applicationReleaseName) + "/" + Uri.EscapeDataString(payloadType)
                + "/" + Uri.EscapeDataString(protocolType);
            CallREST(serviceAddress, "DELETE", "");
        }

        /// <summary>
        /// Blocks until the call finishes and returns the response body text. It throws
        /// SyncEngineException when the request fails with a WebException while getting or reading
        /// the response.
        /// </summary>
        private string CallREST(string uri, string httpMethod, string postBody)
        {

            HttpWebRequest httpWebRequest = CreateWebRequest(new Uri(uri));
            httpWebRequest.Method = httpMethod;

            // A blank body writes nothing, which is how the DELETE calls send no content.
            if (!string.IsNullOrWhiteSpace(postBody))
            {
                using (var stream = httpWebRequest.GetRequestStream())
                using (var writer = new StreamWriter(stream))
                {
                    writer.Write(postBody);
                }
            }

            // Beginning the call and then waiting on its handle blocks this thread until the
            // response is ready, so the method behaves synchronously.
            var asyncResult = httpWebRequest.BeginGetResponse(null, null);

            asyncResult.AsyncWaitHandle.WaitOne();

            //get the response
            try
            {
                // HttpWebRequest raises WebException for non-success statuses, so this block only
                // reads successful responses.
                using (HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.EndGetResponse(asyncResult))
                using (var responseStream = new StreamReader(httpResponse.GetResponseStream()))
                {
                    var responseBody = responseStream.ReadToEnd();
                    return responseBody;
                }
            }
            catch (WebException ex)
            {
                // The exception message is the server's error body, or empty when there was no
                // response. Exceptions thrown while writing the request body are outside this try
                // and propagate unchanged.
                throw new SyncEngineException(GetResponseBody(ex, "Exception !"), ex);
            }
        }

        /// <summary>
        /// Reads and logs the error response, with logMessage as the log prefix. When there is no
        /// response at all, it logs nothing and returns an empty string.
        /// </summary>
        private string GetResponseBody(WebException ex, string logMessage)
        {
            string responseBody = "";

            if (ex.Response != null)
            {
                using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream()))
                {
                    responseBody = sr.ReadToEnd();
                }

                // A non-HTTP response has no status code, so the WebExceptionStatus is logged
                // instead.
                HttpWebResponse ret = ex.Response as HttpWebResponse;

                string exceptionStatusOrCode = "";

                if (ret != null)
                {
                    exceptionStatusOrCode = string.Format("Status code: {0}", ret.StatusCode);
                }
                else
                {
                    exceptionStatusOrCode = string.Format("Exception status: {0}", ex.Status);
                }

                LogService.Error(m_identifier, "{0} {1} Response body: {2} ", logMessage, exceptionStatusOrCode, responseBody);
            }

            return responseBody;
        }

        private HttpWebRequest CreateWebRequest(Uri url)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            // The Basic credentials are the ASCII bytes of email:password in Base64, rebuilt for
            // each request from the current settings object.
            string authHeader = string.Format("Basic {0}", Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Format("{0}:{1}", m_systemUser.UserEmail, m_systemUser.UserPassword))));
            httpWebRequest.Headers.Add("Authorization", authHeader);
            httpWebRequest.Headers.Add("Accept-Encoding", "gzip,deflate");

            foreach (var header in m_headers)
            {
                httpWebRequest.Headers.Add(header.Item1, header.Item2);

            }

            // Content-Type and Accept are set through properties because HttpWebRequest rejects
            // these headers in Headers.Add.
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Accept = "application/json";

            return httpWebRequest;
        }

        /// <summary>
        /// Posts the release name to the tunnel endpoint, or only logs a warning when it is blank;
        /// the response body is discarded.
        /// </summary>
        private void RegisterTunnel(string applicationRelease)
        {
            if (!string.IsNullOrWhiteSpace(applicationRelease))
            {
                string tunnelRest = m_gatewayRest + "/applicationInstance/tunnel";

                // valid json format for the tunnel: { "applicationReleaseName": "release" }
                CallREST(tunnelRest, "POST", "{ \"applicationReleaseName\" : " + Newtonsoft.Json.JsonConvert.ToString(applicationRelease) + " }");
            }
            else
            {
                LogService.Warning(m_identifier, "Application release not set, it will not register the tunnel in ODP !");
            }
        }

    }
}
