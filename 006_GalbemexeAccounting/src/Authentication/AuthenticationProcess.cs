/*
 * Obtains OAuth tokens over HTTP. Request tokens come from a POST signed with OAuth 1.0 HMAC-SHA1;
 * access tokens come from a Basic-authenticated form POST to the same connect/token path, either
 * synchronously or through Begin/End pairs. Each call gets an HttpClient from the injected
 * factory, builds an HttpRequestMessage with a private builder, and sends it. The Begin methods
 * return a RestResultData that ExecuteAsync completes in a continuation, and the matching End
 * method takes that object back. Any status other than 200 goes to HandleError, which always
 * throws; a 200 body is parsed as a JSON object and mapped to an eAccountingOAuthToken.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Galbemex.eAccounting.Exceptions;

namespace Galbemex.eAccounting.Authentication
{
    public class AuthenticationProcess : IAuthenticationProcess
    {
        private readonly IRestClientFactory _restClientFactory;
        /// <summary>
        /// Static, so every instance reuses one options object and its serializer metadata cache
        /// instead of rebuilding it per call.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        /// <summary>
        /// Chains through the settings constructor to the factory constructor, so all three
        /// constructors end with a validated factory.
        /// </summary>
        public AuthenticationProcess()
            : this(eAccountingSettingProvider.GetDefaulteAccountingSetting())
        {
        }

        public AuthenticationProcess(eAccountingSetting settings)
            : this(new RestClientFactory(settings))
        {
        }

        /// <summary>
        /// Every other constructor funnels here, so a null factory fails at construction rather
        /// than at the first request.
        /// </summary>
        public AuthenticationProcess(IRestClientFactory restClientFactory)
        {
            if (restClientFactory == null)
            {
                throw new ArgumentNullException("restClientFactory");
            }

            _restClientFactory = restClientFactory;
        }

        public IAsyncResult BeginGetRequestToken(eAccountingRequestTokenRequest requestTokenRequest, AsyncCallback callback, object asyncState)
        {
            if (requestTokenRequest == null)
            {
                throw new ArgumentNullException("requestTokenRequest");
            }

            // A client is requested from the factory on each call, and its BaseAddress also feeds
            // the signed URL in CreateGetRequestTokenRequest.
            var client = _restClientFactory.CreateAuth();
            var request = CreateGetRequestTokenRequest(client, requestTokenRequest);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        /// <summary>
        /// result must be the object returned by BeginGetRequestToken. The response body is read
        /// synchronously, blocking the caller until the content is available.
        /// </summary>
        public eAccountingOAuthToken EndGetRequestToken(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            var responseData = RestResultData.WaitForCompletion(result);

            // Only exactly 200 counts as success, so other 2xx codes also go to HandleError.
            // Because HandleError always throws, the parsing below runs only for 200.
            if (responseData.Response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(responseData.Response);
            }

            var content = responseData.Response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // The dictionary values are JsonElement instances. ConvertToeAccountingOAuthToken
            // reads them through ToString, which yields the raw text for JSON string values.
            var json = JsonSerializer.Deserialize<Dictionary<string, object>>(content, _jsonOptions);

            return ConvertToeAccountingOAuthToken(json!);
        }

        /// <summary>
        /// Synchronous counterpart of the BeginGetAccessToken/EndGetAccessToken pair, with the same
        /// request, status check and mapping.
        /// </summary>
        public eAccountingOAuthToken GetAccessToken(eAccountingAccessTokenRequest accessTokenRequest)
        {
            if (accessTokenRequest == null)
            {
                throw new ArgumentNullException("accessTokenRequest");
            }

            var client = _restClientFactory.CreateAuth();
            var request = CreateGetAccessTokenRequest(accessTokenRequest);

            // Blocks the calling thread until the whole send has finished.
            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            var json = JsonSerializer.Deserialize<Dictionary<string, object>>(content, _jsonOptions);

            return ConvertToeAccountingOAuthToken(json!);
        }

        public IAsyncResult BeginGetAccessToken(eAccountingAccessTokenRequest accessTokenRequest, AsyncCallback callback, object asyncState)
        {
            if (accessTokenRequest == null)
            {
                throw new ArgumentNullException("accessTokenRequest");
            }

            var client = _restClientFactory.CreateAuth();
            var request = CreateGetAccessTokenRequest(accessTokenRequest);

            return ExecuteAsync(callback, asyncState, client, request);
        }

        public eAccountingOAuthToken EndGetAccessToken(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // Same handling as EndGetRequestToken; only the request that produced result differs.
            var responseData = RestResultData.WaitForCompletion(result);

            if (responseData.Response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(responseData.Response);
            }

            var content = responseData.Response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            var json = JsonSerializer.Deserialize<Dictionary<string, object>>(content, _jsonOptions);

            return ConvertToeAccountingOAuthToken(json!);
        }

        /// <summary>
        /// Starts the send without waiting and returns the IAsyncResult at once; the continuation
        /// fills that object in later.
        /// </summary>
        private static RestResultData ExecuteAsync(AsyncCallback callback, object asyncState, HttpClient client, HttpRequestMessage request)
        {
            var waitHandle = new ManualResetEvent(false);
            var responseData = new RestResultData(waitHandle, asyncState, null);

            // A faulted or cancelled send leaves Response null; the handle is still set and the
            // callback still runs.
            client.SendAsync(request).ContinueWith((Task<HttpResponseMessage> t) =>
            {
                // Only a task that ran to completion has a Result. Reading Result on a faulted
                // task would rethrow inside the continuation.
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    responseData.Response = t.Result;
                }
                else
                {
                    // Reading Exception marks the fault as observed, so the task does not report
                    // it as an unobserved exception.
                    _ = t.Exception;
                }
                // Order matters: Response and IsCompleted are set before the handle is signalled
                // and the callback runs, so anything released by either sees the finished state.
                responseData.IsCompleted = true;

                waitHandle.Set();

                // The callback is optional and receives the same object that the Begin method
                // returned.
                callback?.Invoke(responseData);
            });

            return responseData;
        }

        /// <summary>
        /// Always throws, so no caller continues past it.
        /// </summary>
        private static void HandleError(HttpResponseMessage resp)
        {
            var content = resp.Content == null ? null : resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // A body that is empty, or that does not start with '{' after leading whitespace, is
            // replaced by the status and reason. For example, a 404 with an HTML page becomes
            // NotFound - Not Found. A JSON body is passed through as the exception message.
            if (string.IsNullOrEmpty(content) || !content.TrimStart().StartsWith("{"))
            {
                content = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", resp.StatusCode, resp.ReasonPhrase);
            }

            // 401 and 403 map to AuthenticationException; every other status becomes
            // eAccountingException.
            if (resp.StatusCode == HttpStatusCode.Forbidden || resp.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new AuthenticationException(content);
            }

            throw new eAccountingException(content);
        }

        /// <summary>
        /// access_token is required, and the indexer throws KeyNotFoundException when it is
        /// missing. A missing refresh_token yields an empty string instead of null.
        /// </summary>
        private static eAccountingOAuthToken ConvertToeAccountingOAuthToken(Dictionary<string, object> response)
        {
            return new eAccountingOAuthToken
            {
                OAuthAccessToken = response["access_token"].ToString(),
                OAuthRefreshToken = response.ContainsKey("refresh_token") ? response["refresh_token"].ToString() : ""
            };
        }

        /// <summary>
        /// The relative path resolves against the client's BaseAddress when the request is sent,
        /// while the signed URL is built by string concatenation. The two agree only when
        /// BaseAddress ends in '/', and a null BaseAddress signs just connect/token.
        /// </summary>
        private static HttpRequestMessage CreateGetRequestTokenRequest(HttpClient client, eAccountingRequestTokenRequest requestTokenRequest)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "connect/token");
            var header = BuildOAuth1RequestTokenHeader(client.BaseAddress?.AbsoluteUri + "connect/token", requestTokenRequest.CustomerKey, requestTokenRequest.CustomerSecret, requestTokenRequest.CallbackUrl);
            request.Headers.Authorization = new AuthenticationHeaderValue("OAuth", header);
            return request;
        }

        private static HttpRequestMessage CreateGetAccessTokenRequest(eAccountingAccessTokenRequest accessTokenRequest)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "connect/token");

            // Basic credentials are the ASCII bytes of key:secret in Base64; for example, key abc
            // and secret xyz give YWJjOnh5eg==. Encoding.ASCII turns any non-ASCII character into
            // '?'.
            var authValue = Convert.ToBase64String(Encoding.ASCII.GetBytes(accessTokenRequest.CustomerKey + ":" + accessTokenRequest.CustomerSecret));
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", authValue);

            var formData = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", accessTokenRequest.GrantType),
                new KeyValuePair<string, string>("redirect_uri", accessTokenRequest.RedirectUrl)
            };

            // The comparison is case-sensitive: only exactly authorization_code sends code. Every
            // other grant type, not only refresh_token, sends refresh_token.
            if (accessTokenRequest.GrantType == "authorization_code")
            {
                formData.Add(new KeyValuePair<string, string>("code", accessTokenRequest.AuthorizationCode));
            }
            else
            {
                formData.Add(new KeyValuePair<string, string>("refresh_token", accessTokenRequest.RefreshToken));
            }

            // FormUrlEncodedContent percent-encodes the pairs and sets the
            // application/x-www-form-urlencoded content type.
            request.Content = new FormUrlEncodedContent(formData);
            return request;
        }

        /// <summary>
        /// Builds the OAuth 1.0 Authorization header value for a request that has no token secret
        /// yet.
        /// </summary>
        private static string BuildOAuth1RequestTokenHeader(string requestUrl, string consumerKey, string consumerSecret, string callbackUrl)
        {
            // The nonce is 32 lowercase hex digits, unique per call. The timestamp is whole
            // seconds since the Unix epoch, written as invariant digits.
            var nonce = Guid.NewGuid().ToString("N");
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);

            // The sorted dictionary orders the parameters by key, as the signature base string
            // requires. The callback is percent-encoded once here, and the whole parameter string
            // is encoded again below.
            var parameters = new SortedDictionary<string, string>
            {
                { "oauth_callback", Uri.EscapeDataString(callbackUrl) },
                { "oauth_consumer_key", consumerKey },
                { "oauth_nonce", nonce },
                { "oauth_signature_method", "HMAC-SHA1" },
                { "oauth_timestamp", timestamp },
                { "oauth_version", "1.0" }
            };

            var paramBuilder = new StringBuilder();
            foreach (var pair in parameters)
            {
                if (paramBuilder.Length > 0)
                {
                    paramBuilder.Append('&');
                }

                paramBuilder.Append(pair.Key).Append('=').Append(pair.Value);
            }

            // The base string is the method, the encoded URL and the encoded parameter string,
            // joined by '&'.
            var baseString = "POST&" + Uri.EscapeDataString(requestUrl) + "&" + Uri.EscapeDataString(paramBuilder.ToString());
            // The key ends in a bare '&' because no token secret exists at this stage.
            var signingKey = Uri.EscapeDataString(consumerSecret) + "&";

            string signature;
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(signingKey)))
            {
                signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            }

            // The header repeats the signed values. The Base64 signature is percent-encoded
            // because it can contain '+', '/' and '='.
            return string.Format(CultureInfo.InvariantCulture,
                "oauth_callback=\"{0}\", oauth_consumer_key=\"{1}\", oauth_nonce=\"{2}\", oauth_signature=\"{3}\", oauth_signature_method=\"HMAC-SHA1\", oauth_timestamp=\"{4}\", oauth_version=\"1.0\"",
                Uri.EscapeDataString(callbackUrl), consumerKey, nonce, Uri.EscapeDataString(signature), timestamp);
        }
    }
}
