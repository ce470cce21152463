/*
 * Exchanges an authorization code or a refresh token for Google OAuth tokens by posting a form to
 * the token path of the endpoint the injected factory points at. Each public call checks its
 * argument, gets a fresh REST client from the factory, builds the form request and posts it
 * asynchronously. A continuation then returns the deserialized token body on 200 OK, or otherwise
 * passes the response to HandleError. HandleError always throws, so any other status makes the
 * returned task fault with AuthenticationException or GoogleAuthenticationException. The factory
 * is the only state and is set once in the constructor.
 */
using RestSharp;
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime;
using System.Runtime.Serialization;
using System.Security.Authentication;
using System.Threading.Tasks;

namespace Galbemex.GoogleAuthentication
{
    public class GoogleAuthenticationClient : IGoogleAuthenticationClient
    {
        /// <summary>
        /// Set once by the constructors. Every token call asks it for a new client, so base address
        /// and timeout come from it.
        /// </summary>
        private readonly IRestClientFactory _restClientFactory;

        /// <summary>
        /// Reads endpoint and timeout from the application settings. The chained constructor throws
        /// if the endpoint is empty.
        /// </summary>
        public GoogleAuthenticationClient() : this(GoogleAuthenticationSettingProvider.GetDefaultGoogleAuthenticationSetting())
        {
        }

        /// <summary>
        ///     Creates a client with the provided settings
        /// </summary>
        /// <param name="settings"></param>
        public GoogleAuthenticationClient(GoogleAuthenticationSetting settings) : this(new RestClientFactory(settings))
        {
        }


        /// <summary>
        ///     Creates a client using a custom <see cref="IRestClientFactory" />.
        ///     NOTE: Added primarily for testing purposes. The setting object overload should be used in normal operation.
        /// </summary>
        /// <param name="restClientFactory"></param>
        public GoogleAuthenticationClient(IRestClientFactory restClientFactory)
        {
            // A null factory is rejected here, so the token calls can use it without further
            // checks.
            _restClientFactory = restClientFactory ?? throw new ArgumentNullException(nameof(restClientFactory));
        }

        /// <summary>
        ///     Request access token using the code. The code can only be used once and becomes invalid after use.
        /// </summary>
        /// <param name="accessTokenRequest"></param>
        /// <returns></returns>
        public Task<GoogleAuthenticationTokens> GetAccessToken(GoogleAuthenticationAccessTokenRequest accessTokenRequest)
        {
            // The null check runs synchronously, so it throws to the caller instead of faulting
            // the returned task.
            if (accessTokenRequest == null) throw new ArgumentNullException(nameof(accessTokenRequest));

            //Client
            var client = CreateTokenClient();

            //Request
            var request = CreateGetAccessTokenRequest(accessTokenRequest);

            var task = client.ExecutePostAsync<GoogleAuthenticationTokens>(request).ContinueWith(t =>
            {
                // Any status other than 200 goes to HandleError, including other 2xx codes and 0
                // for a transport failure. The exception it throws faults the task.
                if (t.Result.StatusCode != HttpStatusCode.OK)
                    HandleError(t.Result);

                return t.Result.Data;
            });

            return task;
        }

        /// <summary>
        ///     Request a new access token using the refresh token.
        /// </summary>
        /// <param name="refreshTokenRequest"></param>
        /// <returns></returns>
        public Task<GoogleAuthenticationTokens> RefreshAccessToken(
            GoogleAuthenticationRefreshTokenRequest refreshTokenRequest)
        {
            if (refreshTokenRequest == null) throw new ArgumentNullException(nameof(refreshTokenRequest));

            var client = CreateTokenClient();
            var request = CreateRefreshTokenRequest(refreshTokenRequest);

            var task = client.ExecutePostAsync<GoogleAuthenticationTokens>(request).ContinueWith(t =>
            {
                if (t.Result.StatusCode != HttpStatusCode.OK)
                    HandleError(t.Result);

                return t.Result.Data;
            });

            return task;
        }

        /// <summary>
        /// Builds a message in order of preference and always throws. A parsed JSON error body
        /// wins: with codes ["a", "b"] the message is "Error - ErrorDescription (a, b)". Without a
        /// body, status 0 uses the transport exception or error message, and any other status gives
        /// "status - description". The message can stay empty when none of these is set. 403 and
        /// 401 map to AuthenticationException; every other status maps to
        /// GoogleAuthenticationException.
        /// </summary>
        private static void HandleError(IRestResponse response)
        {
            var message = string.Empty;
            var googleAuthenticationErrorResponse = GetErrorDetailsFromBodyWhenAvailable(response);
            if (googleAuthenticationErrorResponse != null)
                if (googleAuthenticationErrorResponse.ErrorCodes != null &&
                    googleAuthenticationErrorResponse.ErrorCodes.Count > 0){
                    var errorCodesConcatenated =
                        googleAuthenticationErrorResponse.ErrorCodes.Aggregate((i, j) => i + ", " + j);
                    message = string.Format(CultureInfo.InvariantCulture, "{0} - {1} ({2})",
                        googleAuthenticationErrorResponse.Error, googleAuthenticationErrorResponse.ErrorDescription,
                        errorCodesConcatenated);
                }
                else{
                    message = string.Format(CultureInfo.InvariantCulture, "{0} - {1}",
                    googleAuthenticationErrorResponse.Error, googleAuthenticationErrorResponse.ErrorDescription);
                }

            // Only reached with an empty message, so details taken from the body are never
            // overwritten.
            if (string.IsNullOrEmpty(message))
                if (response.StatusCode == 0){
                    if (response.ErrorException != null)
                        message = response.ErrorException.Message;
                    else if (!string.IsNullOrEmpty(response.ErrorMessage))
                        message = response.ErrorMessage;
                }
                else{
                    message = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode,
                        response.StatusDescription);
                }

            if (response.StatusCode == HttpStatusCode.Forbidden ||
                response.StatusCode == HttpStatusCode.Unauthorized)
                throw new AuthenticationException(message);
            throw new GoogleAuthenticationException(message);
        }

        private IRestClient CreateTokenClient()
        {
            return _restClientFactory.CreateClient();
        }

        private static RestRequest CreateGetAccessTokenRequest(
            GoogleAuthenticationAccessTokenRequest accessTokenRequest)
        {
            // The path is relative to the base endpoint given to the REST client by the factory.
            var request = new RestRequest("/oauth2/v4/token", Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8");
            request.AddParameter("code", accessTokenRequest.Code);
            request.AddParameter("redirect_uri", accessTokenRequest.RedirectUri);
            request.AddParameter("client_id", accessTokenRequest.ClientId);
            request.AddParameter("code_verifier", accessTokenRequest.CodeVerifier);
            request.AddParameter("client_secret", accessTokenRequest.ClientSecret);
            request.AddParameter("scope", "");
            // grant_type selects the OAuth 2.0 authorization-code exchange.
            request.AddParameter("grant_type", "authorization_code");
            return request;
        }

        private static RestRequest CreateRefreshTokenRequest(
            GoogleAuthenticationRefreshTokenRequest refreshTokenRequest)
        {
            var request = new RestRequest("/oauth2/v4/token", Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("Accept", "application/json");
            request.AddParameter("client_id", refreshTokenRequest.ClientId);
            // The refresh grant sends only the client id and refresh token, with no client secret.
            request.AddParameter("grant_type", "refresh_token");
            request.AddParameter("scope", "");
            request.AddParameter("refresh_token", refreshTokenRequest.RefreshToken);
            return request;
        }

        private static GoogleAuthenticationErrorResponse GetErrorDetailsFromBodyWhenAvailable(
            IRestResponse response)
        {
            // No body means no details, so HandleError falls back to the status fields.
            if (string.IsNullOrEmpty(response.Content))
                return null;

            try{
                var jsonDeserializer = new RestSharp.Serialization.Json.JsonDeserializer();
                var errorResponse =
                    jsonDeserializer.Deserialize<GoogleAuthenticationErrorResponse>(response);
                return errorResponse;
            }
            catch (SerializationException){
                return null;
            }
        }
    }
}
