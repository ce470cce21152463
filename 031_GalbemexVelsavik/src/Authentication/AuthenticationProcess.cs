using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;
using Galbemex.Velsavik.Exceptions;
using System;
using System.Net.Http;

namespace Galbemex.Velsavik.Authentication
{
    /// <summary>
    ///     Handles the requests for retrieving access and request tokens from the Velsavik API.
    ///     <para>
    ///         Rely on this class for abstracting away all the OAuth code, which requires HTTP headers that are
    ///         cumbersome to do by hand.
    ///     </para>
    /// </summary>
    public class AuthenticationProcess : IAuthenticationProcess
    {
        /// <summary>
        ///     Rest client factory
        /// </summary>
        private readonly IRestClientFactory _restClientFactory;

        /// <summary>
        ///     Initializes a new instance of the <see cref="AuthenticationProcess" /> class.
        /// </summary>
        public AuthenticationProcess()
            : this(VelsavikSettingProvider.GetDefaultVelsavikSetting())
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="AuthenticationProcess" /> class.
        /// </summary>
        /// <param name="settings">
        ///     Settings for the Velsavik client.
        /// </param>
        public AuthenticationProcess(VelsavikSetting settings)
            : this(new RestClientFactory(settings))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="AuthenticationProcess" /> class.
        /// </summary>
        /// <param name="restClientFactory">
        ///     The rest client factory which will be used to create all the instances of the
        ///     <see cref="HttpClient" />s.
        /// </param>
        public AuthenticationProcess(IRestClientFactory restClientFactory)
        {
            // Fails at construction so that a missing factory does not surface later as a null
            // reference on the first token call.
            if (restClientFactory == null)
            {
                throw new ArgumentNullException(nameof(restClientFactory));
            }

            _restClientFactory = restClientFactory;
        }

        /// <summary>
        ///     Gets the request token.
        /// </summary>
        /// <param name="requestTokenRequest">The request token request.</param>
        /// <returns>Returns the token response</returns>
        public VelsavikOAuthToken GetRequestToken(VelsavikRequestTokenRequest requestTokenRequest)
        {
            if (requestTokenRequest == null)
            {
                throw new ArgumentNullException(nameof(requestTokenRequest));
            }

            // A new client comes from the factory on every call, and its BaseAddress must be set
            // because the request URLs are built from it.
            HttpClient client = _restClientFactory.Create();

            HttpRequestMessage request = CreateGetRequestTokenRequest(client, requestTokenRequest);

            // The call blocks on a synchronous send. Any status other than 200, including other
            // success codes, is treated as an error.
            HttpResponseMessage response = client.Send(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return ConvertToVelsavikOAuthToken(response);
        }

        /// <summary>
        ///     Begins the get request token.
        /// </summary>
        /// <param name="requestTokenRequest">The request token request.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="asyncState">State of the asynchronous.</param>
        /// <returns>Returns an IAsyncResult object which can be used for the EndGetRequestToken method.</returns>
        public IAsyncResult BeginGetRequestToken(VelsavikRequestTokenRequest requestTokenRequest, AsyncCallback? callback, object? asyncState)
        {
            if (requestTokenRequest == null)
            {
                throw new ArgumentNullException(nameof(requestTokenRequest));
            }

            HttpClient client = _restClientFactory.Create();

            HttpRequestMessage request = CreateGetRequestTokenRequest(client, requestTokenRequest);

            // The returned object is both the IAsyncResult and the holder of the response, which
            // EndGetRequestToken later casts back.
            RestResultData responseData = ExecuteAsync(callback, asyncState, client, request);

            return responseData;
        }

        /// <summary>
        ///     Ends the get request token.
        /// </summary>
        /// <param name="result">The async result.</param>
        /// <returns>Returns the token response</returns>
        public VelsavikOAuthToken EndGetRequestToken(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            // This cast fails for any IAsyncResult that did not come from a Begin method of this
            // class.
            var responseData = RestResultData.WaitForCompletion(result);

            var response = responseData.Response;

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return ConvertToVelsavikOAuthToken(response);
        }

        /// <summary>
        ///     Gets the access token.
        /// </summary>
        /// <param name="accessTokenRequest">The access token request.</param>
        /// <returns>Returns the access token</returns>
        public VelsavikOAuthToken GetAccessToken(VelsavikAccessTokenRequest accessTokenRequest)
        {
            if (accessTokenRequest == null)
            {
                throw new ArgumentNullException(nameof(accessTokenRequest));
            }

            HttpClient client = _restClientFactory.Create();

            HttpRequestMessage request = CreateGetAccessTokenRequest(client, accessTokenRequest);

            HttpResponseMessage response = client.Send(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return ConvertToVelsavikOAuthToken(response);
        }

        /// <summary>
        ///     Begins with the get access token.
        /// </summary>
        /// <param name="accessTokenRequest">The access token request.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="asyncState">State of the asynchronous.</param>
        /// <returns>Returns an IAsyncResult object which can be used for the EndGetAccessToken method.</returns>
        public IAsyncResult BeginGetAccessToken(VelsavikAccessTokenRequest accessTokenRequest, AsyncCallback? callback, object? asyncState)
        {
            if (accessTokenRequest == null)
            {
                throw new ArgumentNullException(nameof(accessTokenRequest));
            }

            HttpClient client = _restClientFactory.Create();

            HttpRequestMessage request = CreateGetAccessTokenRequest(client, accessTokenRequest);

            RestResultData responseData = ExecuteAsync(callback, asyncState, client, request);

            return responseData;
        }

        /// <summary>
        ///     Ends with the get access token.
        /// </summary>
        /// <param name="result">The async result.</param>
        /// <returns>Returns the access token</returns>
        public VelsavikOAuthToken EndGetAccessToken(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException(nameof(result));
            }

            var responseData = RestResultData.WaitForCompletion(result);

            var response = responseData.Response;

            if (response.StatusCode != HttpStatusCode.OK)
            {
                HandleError(response);
            }

            return ConvertToVelsavikOAuthToken(response);
        }

        /// <summary>
        ///     Execute the web request asynchronously
        /// </summary>
        /// <param name="callback">The callback function</param>
        /// <param name="asyncState">The async state</param>
        /// <param name="client">The http client</param>
        /// <param name="request">The request</param>
        /// <returns>Returns the asynchronous result</returns>
        private static RestResultData ExecuteAsync(AsyncCallback? callback, object? asyncState, HttpClient client, HttpRequestMessage request)
        {
            // The handle starts unsignalled and is set only once the send has finished.
            var waitHandle = new ManualResetEvent(false);
            var responseData = new RestResultData(waitHandle, asyncState, null);

            var task = client.SendAsync(request);
            // The order matters: the response and the completion flag are stored before the handle
            // is set and the callback runs, so anyone woken up sees the finished result. If the
            // send faults, Response stays null and the remaining steps still run.
            task.ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    responseData.Response = t.Result;
                }
                else
                {
                    _ = t.Exception;
                }

                responseData.IsCompleted = true;
                waitHandle.Set();
                callback?.Invoke(responseData);
            });

            return responseData;
        }

        /// <summary>
        ///     Handles the error
        /// </summary>
        /// <param name="resp">The response </param>
        /// <exception cref="AuthenticationException">If the credentials cant be verified.</exception>
        /// <exception cref="VelsavikException">In case of any other error.</exception>
        private static void HandleError(HttpResponseMessage resp)
        {
            // Status code and reason phrase are combined, for example "NotFound - Not Found".
            var errorMessage = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", resp.StatusCode, resp.ReasonPhrase);

            // server replies with forbidden when customer key or secret is not correct
            if (resp.StatusCode == HttpStatusCode.Forbidden || resp.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new AuthenticationException(errorMessage);
            }

            throw new VelsavikException(errorMessage);
        }

        /// <summary>
        ///     Converts to a VelsavikOAuthToken
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns> Returns a VelsavikOAuthToken</returns>
        private static VelsavikOAuthToken ConvertToVelsavikOAuthToken(HttpResponseMessage response)
        {
            // The token reply is a form-encoded body such as "oauth_token=a&oauth_token_secret=b".
            // A missing key leaves that token property null rather than throwing.
            NameValueCollection nv = ParseQueryString(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());

            var token = new VelsavikOAuthToken
            {
                OAuthToken = nv["oauth_token"],
                OAuthSecret = nv["oauth_token_secret"],
            };

            return token;
        }

        /// <summary>
        ///     convert response to key-value pair object
        /// </summary>
        /// <param name="query">http response</param>
        /// <returns>The parsed key-value pairs</returns>
        private static NameValueCollection ParseQueryString(string? query)
        {
            var result = new NameValueCollection();
            if (string.IsNullOrEmpty(query))
            {
                return result;
            }

            // A leading "?" is dropped so a body copied from a query string parses the same way.
            if (query.StartsWith("?", StringComparison.Ordinal))
            {
                query = query.Substring(1);
            }

            foreach (string pair in query.Split('&'))
            {
                // The split is limited to two parts so an "=" inside a value stays in the value. A
                // pair with no "=" gets an empty value.
                string[] parts = pair.Split('=', 2);
                string key = WebUtility.UrlDecode(parts[0])!;
                string value = parts.Length > 1 ? WebUtility.UrlDecode(parts[1])! : "";
                // Add keeps repeated keys, and the indexer then returns their values joined with
                // commas.
                result.Add(key, value);
            }

            return result;
        }

        /// <summary>
        ///     Create a HTTPWebRequest with the correct OAuth Authorization header.
        /// </summary>
        /// <param name="client">http client</param>
        /// <param name="requestTokenRequest">request token</param>
        /// <returns> HttpRequestMessage</returns>
        private static HttpRequestMessage CreateGetRequestTokenRequest(HttpClient client, VelsavikRequestTokenRequest requestTokenRequest)
        {
            Uri url = new Uri(client.BaseAddress!, "oauth/request_token");

            var request = new HttpRequestMessage(HttpMethod.Post, url);

            OAuth1Helper.AddRequestTokenHeader(request, requestTokenRequest.CustomerKey, requestTokenRequest.CustomerSecret, requestTokenRequest.CallbackUrl);

            return request;
        }

        /// <summary>
        ///     Create a HTTPWebRequest with the correct OAuth Authorization header.
        /// </summary>
        /// <param name="client">http client</param>
        /// <param name="accessTokenRequest">access token</param>
        /// <returns> HttpRequestMessage</returns>
        private static HttpRequestMessage CreateGetAccessTokenRequest(HttpClient client, VelsavikAccessTokenRequest accessTokenRequest)
        {
            Uri url = new Uri(client.BaseAddress!, "oauth/access_token");

            var request = new HttpRequestMessage(HttpMethod.Post, url);

            OAuth1Helper.AddAccessTokenHeader(request, accessTokenRequest.CustomerKey, accessTokenRequest.CustomerSecret, accessTokenRequest.Token,
                accessTokenRequest.TokenSecret, accessTokenRequest.Verifier);

            return request;
        }
    }

    /// <summary>
    /// Builds OAuth 1.0 Authorization headers signed with HMAC-SHA1. The consumer secret and the
    /// token secret are joined into the signing key.
    /// </summary>
    internal static class OAuth1Helper
    {
        internal static void AddRequestTokenHeader(HttpRequestMessage request, string consumerKey, string consumerSecret, string callbackUrl)
        {
            var oauthParams = BuildBaseParams(consumerKey);

            // The callback is part of the signed parameters, so it has to be added before the
            // signature is computed.
            oauthParams["oauth_callback"] = PercentEncode(callbackUrl);

            // No token exists yet at this step, so the token part of the signing key is empty and
            // the key ends in "&".
            var signature = ComputeSignature(request.Method.Method, request.RequestUri!.AbsoluteUri, oauthParams, consumerSecret, "");

            // The signature is added only after signing, because it must not be part of the text
            // it signs.
            oauthParams["oauth_signature"] = PercentEncode(signature);

            var auth = BuildAuthHeader(oauthParams);

            request.Headers.TryAddWithoutValidation("Authorization", auth);
        }

        internal static void AddAccessTokenHeader(HttpRequestMessage request, string consumerKey, string consumerSecret,
                                       string token, string tokenSecret, string verifier)
        {
            var oauthParams = BuildBaseParams(consumerKey);

            // The verifier and the request token secret tie this access-token request to the
            // earlier authorization step.
            oauthParams["oauth_token"] = PercentEncode(token);
            oauthParams["oauth_verifier"] = PercentEncode(verifier);

            var signature = ComputeSignature(request.Method.Method, request.RequestUri!.AbsoluteUri, oauthParams, consumerSecret, tokenSecret);

            oauthParams["oauth_signature"] = PercentEncode(signature);

            var auth = BuildAuthHeader(oauthParams);

            request.Headers.TryAddWithoutValidation("Authorization", auth);
        }

        internal static void AddProtectedResourceHeader(
            HttpRequestMessage request,
            string consumerKey,
            string consumerSecret,
            string accessToken,
            string accessTokenSecret,
            string realm)
        {
            var oauthParams = BuildBaseParams(consumerKey);

            oauthParams["oauth_token"] = PercentEncode(accessToken);

            var signature = ComputeSignature(request.Method.Method, request.RequestUri!.AbsoluteUri,
                oauthParams, consumerSecret, accessTokenSecret);

            oauthParams["oauth_signature"] = PercentEncode(signature);

            // The realm is written into the header but is not part of the signature.
            var auth = BuildAuthHeader(oauthParams, realm);

            request.Headers.TryAddWithoutValidation("Authorization", auth);
        }

        private static Dictionary<string, string> BuildBaseParams(string consumerKey)
        {
            // A fresh nonce and timestamp on every call make each signed header unique, so a built
            // header cannot be reused for a second request.
            return new Dictionary<string, string>
            {
                ["oauth_consumer_key"]     = PercentEncode(consumerKey),
                ["oauth_nonce"]            = PercentEncode(Guid.NewGuid().ToString("N")),
                ["oauth_signature_method"] = "HMAC-SHA1",
                ["oauth_timestamp"]        = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture),
                ["oauth_version"]          = "1.0",
            };
        }

        private static string ComputeSignature(
            string method, string baseUrl,
            Dictionary<string, string> oauthParams,
            string consumerSecret, string tokenSecret)
        {
            // Sorted param string
            var sorted = new SortedDictionary<string, string>(oauthParams, StringComparer.Ordinal);
            var paramParts = new List<string>();
            foreach (var kv in sorted)
                paramParts.Add($"{kv.Key}={kv.Value}");
            var paramString = string.Join("&", paramParts);

            // Base string
            var baseString =
                PercentEncode(method.ToUpperInvariant()) + "&" +
                PercentEncode(baseUrl) + "&" +
                PercentEncode(paramString);

            // Signing key
            var signingKey = PercentEncode(consumerSecret) + "&" + PercentEncode(tokenSecret ?? "");

            // ASCII works here because every part has already been percent-encoded.
            var keyBytes  = Encoding.ASCII.GetBytes(signingKey);
            var dataBytes = Encoding.ASCII.GetBytes(baseString);

            using var hmac = new System.Security.Cryptography.HMACSHA1(keyBytes);
            return Convert.ToBase64String(hmac.ComputeHash(dataBytes));
        }

        private static string BuildAuthHeader(Dictionary<string, string> oauthParams, string? realm = null)
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(realm))
                parts.Add($"realm=\"{realm}\"");
            // The header lists the parameters in insertion order. Order does not matter in the
            // header, only in the base string.
            foreach (var kv in oauthParams)
                parts.Add($"{kv.Key}=\"{kv.Value}\"");
            return "OAuth " + string.Join(", ", parts);
        }

        private static string PercentEncode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "";

            // EscapeDataString keeps characters such as !'()* unescaped, and OAuth
            // percent-encoding expects them escaped, so they are replaced afterwards. For example
            // "a(b)" becomes "a%28b%29".
            return Uri.EscapeDataString(value)
                .Replace("+", "%2B")
                .Replace("!", "%21")
                .Replace("'", "%27")
                .Replace("(", "%28")
                .Replace(")", "%29")
                .Replace("*", "%2A");
        }
    }
}
