/*
 * Calls an HTTP service with basic authentication, a client certificate and JSON headers, retrying
 * under a RetryStrategy. Each loop builds a fresh request, counts the attempt, reports the count
 * through the callback, then either returns the body or lets the strategy decide whether to wait
 * its Delay and try again. A 202 Accepted body is returned once retrying stops, while a
 * WebException then becomes a SyncEngineException carrying the error body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    public class WsMethodCallHelper
    {
        private readonly ServiceIdentifier serviceIdentifier;

        public WsMethodCallHelper(ServiceIdentifier serviceIdentifier)
        {
            this.serviceIdentifier = serviceIdentifier;
        }

        /// <summary>
        /// setLastCallAttempts runs before each send with the running count, e.g. 1, then 2 after
        /// one retry, so the caller knows the count even when an exception ends the call.
        /// </summary>
        public async Task<string> CallWithRetry(Uri url, string email, string password, List<Tuple<string, string>> headers, X509Certificate2 cert, string httpMethod, Action<int> setLastCallAttempts, string postBody = null)
        {
            var retryStrategy = new RetryStrategy();

            while (true)
            {
                // A new request is built each iteration because an HttpWebRequest cannot be sent
                // twice; the POST body is written again each time.
                var request = CreateWebRequest(url, email, password, headers, cert, httpMethod, postBody);

                retryStrategy.IncreaseExecutedAttempts();

                setLastCallAttempts(retryStrategy.ExecutedAttempts);

                try
                {
                    // By default HttpWebRequest throws WebException for 4xx and 5xx codes, so only
                    // non-error responses reach this block.
                    using (var webResponse = await request.GetResponseAsync() as HttpWebResponse)
                    {
                        using (var reader = new StreamReader(webResponse.GetResponseStream()))
                        {
                            string response = await reader.ReadToEndAsync();

                            // Accepted is treated as a possibly incomplete result; the strategy
                            // gets the status name "Accepted" and the body to decide on another
                            // try.
                            if (webResponse.StatusCode == HttpStatusCode.Accepted)
                            {
                                LogService.Information(serviceIdentifier, "This response may not be complete. Check if a retry can be executed...");

                                if (!retryStrategy.ShouldRetry(webResponse.StatusCode.ToString(), response))
                                {
                                    LogService.Information(serviceIdentifier, "All attempts have been executed  or the error doesn't have a retry!");
                                    return response;
                                }

                                LogService.Information(serviceIdentifier, $"Attept number {retryStrategy.ExecutedAttempts} ");

                                await Task.Delay(retryStrategy.Delay);

                                continue;
                            }

                            return response;
                        }
                    }
                }
                catch (WebException ex)
                {
                    string statusCode;
                    string statusCodeForLogging;

                    // Get the error response body
                    string body = GetResponseBody(ex, out statusCode, out statusCodeForLogging);

                    LogService.Information(serviceIdentifier, "Exception when calling a web Service! Http Status: {0}  Response body: {1}", statusCodeForLogging, body);

                    // statusCode is an HTTP status name, a WebExceptionStatus name, or empty when
                    // no response came back.
                    if (!retryStrategy.ShouldRetry(statusCode, body))
                    {
                        LogService.Error(serviceIdentifier, "All attempts have been executed  or the error doesn't have a retry!");

                        // The error body becomes the exception message and the original
                        // WebException is kept as the inner exception.
                        throw new SyncEngineException(body, ex);
                    }

                    LogService.Information(serviceIdentifier, $"Attept number {retryStrategy.ExecutedAttempts} ");

                    await Task.Delay(retryStrategy.Delay);
                }
            }
        }

        private HttpWebRequest CreateWebRequest(Uri url, string user, string pass, List<Tuple<string, string>> headers, X509Certificate2 cert, string httpMethod, string postBody = null)
        {
            var request = (HttpWebRequest)HttpWebRequest.Create(url);

            // Credentials are joined as user:pass and encoded as ASCII, so any non-ASCII character
            // is replaced before Base64 encoding.
            string credentialEncoded = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{user}:{pass}"));

            string authorizationHeader = $"Basic {credentialEncoded}";

            request.Headers.Add("Authorization", authorizationHeader);

            // The response is only decompressed if AutomaticDecompression is set on the request,
            // so it is set here for both advertised encodings.
            request.Headers.Add("Accept-Encoding", "gzip,deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

            foreach (var header in headers)
            {
                request.Headers.Add(header.Item1, header.Item2);
            }

            request.ContentType = "application/json";

            request.Accept = "application/json";

            request.Method = httpMethod;

            request.ClientCertificates.Add(cert);

            // The body is written only for a POST with non-blank content; other methods send
            // nothing.
            if (httpMethod == "POST" && !string.IsNullOrWhiteSpace(postBody))
            {
                using (Stream stream = request.GetRequestStream())
                using (StreamWriter sw = new StreamWriter(stream))
                {
                    sw.Write(postBody);
                }
            }

            return request;
        }

        /// <summary>
        /// Reads the error body when a response exists, taking the HTTP status name if it is an
        /// HttpWebResponse and the WebExceptionStatus name otherwise, each with its own logging
        /// prefix; with no response all three results stay empty.
        /// </summary>
        private string GetResponseBody(WebException ex, out string statusCode, out string statusCodeForLogging)
        {
            string body = "";
            statusCode = "";
            statusCodeForLogging = "";

            if (ex.Response != null)
            {
                using (var str = new StreamReader(ex.Response.GetResponseStream()))
                {
                    body = str.ReadToEnd();
                }

                if (ex.Response is HttpWebResponse httpResponse)
                {
                    statusCode = httpResponse.StatusCode.ToString();
                    statusCodeForLogging = $"Status code: {statusCode}";                 
                }
                else
                {
                    statusCode = ex.Status.ToString();
                    statusCodeForLogging = $"Exception status: {statusCode}";
                }

            }
            return body;
        }
    }
}
