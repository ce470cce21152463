/*
 * Wraps HTTP access to a message service behind IConnectorPlatformClient. GetAccessToken posts
 * client credentials to the auth host and deserializes the token. The caller then passes a bearer
 * token string to GetMessagesAsync, which lists message links for a customer, and to
 * GetMessageAsync, which fetches one message body as XML text. Each call gets a fresh HttpClient
 * from the injected factory, and the only shared state is that factory and a static JSON options
 * object. Non-OK statuses become InvalidOperationException carrying the status and the response
 * body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml;
using Galbemex.ConnectorPlatform.Models;

namespace Galbemex.ConnectorPlatform
{
    public class ConnectorPlatformClient : IConnectorPlatformClient
    {
        /// <summary>
        /// Source of HttpClient instances; every request method asks it for a new client rather
        /// than holding one.
        /// </summary>
        private readonly IRestSharpClientFactory _restClientFactory;

        /// <summary>
        /// Shared by every deserialization so that JSON names such as items bind regardless of
        /// casing.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true
        };

        /// <summary>
        /// Builds settings from application configuration; the RestSharpClientFactory constructor
        /// then throws ArgumentException when ApiUrl or AuthUrl is empty.
        /// </summary>
        public ConnectorPlatformClient()
            : this(ConnectorPlatformSettingProvider.GetDefaultConnectorPlatformSetting())
        {
        }

        public ConnectorPlatformClient(ConnectorPlatformSetting settings)
            :this( new RestSharpClientFactory(settings))
        {
        }

        public ConnectorPlatformClient(IRestSharpClientFactory restClientFactory)
        {
            _restClientFactory = restClientFactory ?? throw new ArgumentNullException("restClientFactory");
        }

        /// <summary>
        /// Call this first to retrieve the access token needed for subsequent calls
        /// </summary>
        /// <param name="accessTokenRequest"><see cref="ConnectorPlatformAccessTokenRequest"/></param>
        /// <returns><see cref="ConnectorPlatformToken"/></returns>
        public Task<ConnectorPlatformToken> GetAccessToken(ConnectorPlatformAccessTokenRequest accessTokenRequest)
        {
            if (accessTokenRequest == null) { throw new ArgumentNullException("accessTokenRequest"); }

            var client = CreateAuthClient();

            // The credentials travel as form fields of an OAuth2 client_credentials grant;
            // cache-control is sent as a form field here, not as an HTTP header.
            var request = new FormUrlEncodedContent(new[] {
                new KeyValuePair<string, string>("cache-control", "no-cache"),
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_id", accessTokenRequest.ClientId),
                new KeyValuePair<string, string>("client_secret", accessTokenRequest.ClientSecret)
            });

            return client.PostAsync("auth/realms/connectorplatform/protocol/openid-connect/token", request).ContinueWith(t =>
            {
                // The continuation runs even when the POST failed; t.Result then rethrows that
                // failure (network error or timeout) as AggregateException, which faults the
                // returned task.
                var response = t.Result;
                // The body is read synchronously inside the continuation so it can be included in
                // the error message below.
                var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new InvalidOperationException(string.Format("VAA returned a unexpected response code {0}, {1}", response.StatusCode, content));

                }

                var token = JsonSerializer.Deserialize<ConnectorPlatformToken>(content, _jsonOptions);

                return token;
            });

        }

        /// <summary>
        /// Get messages from vaa
        /// </summary>
        /// <param name="token">Jwt token (obtained from <see cref="GetAccessToken"/></param>
        /// <param name="referenceDate">Date from where to start retrieving messages. The first execution should be null</param>
        /// <param name="customerNumber">Customer number you want to retrieve</param>
        /// <param name="documentType">Document type, e.g 06 (incoming invoices) or 04 (outgoing invoices)</param>
        public async Task<List<ConnectorPlatformMessageLink>> GetMessagesAsync(string token, DateTime? referenceDate, string customerNumber, string documentType)
        {
            if (string.IsNullOrWhiteSpace(token)) { throw new ArgumentException("Parameter is mandatory", nameof(token)); }
            if (string.IsNullOrWhiteSpace(customerNumber)) { throw new ArgumentException("Parameter is mandatory", nameof(customerNumber)); }

            // The leading slash resolves against the host root, so any path in the configured API
            // base address is dropped.
            var uriBuilder = new UriBuilder(new Uri(GetApiClient().BaseAddress, "/api/messages"));
            var sb = new StringBuilder();
            
            // The query is built by hand; with no reference date, customer 123 and document type
            // 06 it becomes customer=123&messageFlow=06.
            if (referenceDate != null)
            {
                sb.Append("referenceDate=");
                // XmlConvert in Utc mode converts local values to UTC and writes an ISO 8601
                // timestamp ending in Z; escaping turns its colons into %3A.
                sb.Append(Uri.EscapeDataString(XmlConvert.ToString((DateTime)referenceDate, XmlDateTimeSerializationMode.Utc)));
                sb.Append("&");
            }

            sb.Append("customer=").Append(Uri.EscapeDataString(customerNumber));
            // documentType is not checked above; a null value makes Uri.EscapeDataString throw
            // ArgumentNullException.
            sb.Append("&messageFlow=").Append(Uri.EscapeDataString(documentType));

            uriBuilder.Query = sb.ToString();

            var client = GetApiClient();

            var request = new HttpRequestMessage(HttpMethod.Get, uriBuilder.Uri);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

            var response = await client.SendAsync(request).ConfigureAwait(false);

            HandleError(response);

            var result = JsonSerializer.Deserialize<ConnectorPlatformMessages>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), _jsonOptions);

            // A response without an items field yields null rather than an empty list.
            return result.items;
        }

        /// <summary>
        /// Retrieves a single message from VAA
        /// </summary>
        /// <param name="token">Jwt token (obtained from <see cref="GetAccessToken"/></param>
        /// <param name="messageId">The message id from the list retieved by <see cref="GetMessagesAsync"/>`</param>
        /// <param name="wrapMessage">If false, nested iso20022 message will be returned</param>
        /// <returns></returns>
        public async Task<ConnectorPlatformMessage> GetMessageAsync(string token, string messageId, bool wrapMessage)
        {
            if (string.IsNullOrWhiteSpace(token)) { throw new ArgumentException("Parameter is mandatory", nameof(token)); }
            if (string.IsNullOrWhiteSpace(messageId)) { throw new ArgumentException("Parameter is mandatory", nameof(messageId)); }

            var client = GetApiClient();

            // The relative URL is resolved against the API client's BaseAddress; wrapMessage is
            // sent as lowercase true or false.
            var url = $"/api/messages/{messageId}?wrapMessage=" + (wrapMessage ? "true" : "false");

            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

            // Requests XML, and the body is returned as raw text without parsing.
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));

            var response = await client.SendAsync(request).ConfigureAwait(false);

            HandleError(response);

            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            // MessageId echoes the caller's argument, not a value from the response.
            var result = new ConnectorPlatformMessage {MessageId = messageId, Contents = content};

            return result;
        }

        private static void HandleError(HttpResponseMessage response)
        {
            // A zero status code is passed through like 200; every other code, including other 2xx
            // codes such as 204, throws with the response body in the message.
            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != 0)
            {
                var errorContentString = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                throw new InvalidOperationException(string.Format("VAA returned a unexpected response code {0}, {1}", response.StatusCode, errorContentString));

            }
        }

        private HttpClient CreateAuthClient()
        {
            return _restClientFactory.CreateAuth();
        }

        private HttpClient GetApiClient()
        {
            return _restClientFactory.Create();
        }
    }
}
