/*
 * Wraps the AutoInvoice REST API: an OAuth2 token call, company profile create, read, list and
 * delete, profile extensions, the scan service settings and a receiver lookup. Every method gets a
 * fresh HttpClient from the injected IRestClientFactory and builds its request with a Bearer token
 * and a JSON Accept header, except the token call, which posts a form. The method returns the task
 * from ContinueWith. Each continuation compares the status with the one code that method treats as
 * success and passes any other response to HandleError, which always throws, so the failure faults
 * the returned task. Successful bodies are parsed with the shared case-insensitive _jsonOptions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Galbemex.AutoInvoice.Rest
{
    public class AutoInvoiceClient : IAutoInvoiceClient
    {
        /// <summary>
        /// The only instance state, fixed in the constructor; every public method asks it for a new
        /// HttpClient.
        /// </summary>
        private readonly IRestClientFactory _restClientFactory;

        /// <summary>
        /// Chains through the settings constructor with the values from AutoInvoiceSettingProvider,
        /// so an empty configured base address throws ArgumentException here, from
        /// RestClientFactory.
        /// </summary>
        public AutoInvoiceClient()
            : this(AutoInvoiceSettingProvider.GetDefaultAutoInvoiceSetting())
        {
        }

        /// <summary>
        /// Wraps the settings in a RestClientFactory, so null settings or an empty AxBaseAddress
        /// throw at construction, not on the first call.
        /// </summary>
        public AutoInvoiceClient(AutoInvoiceSetting settings)
            : this(new RestClientFactory(settings))
        {
        }

        public AutoInvoiceClient(IRestClientFactory restClientFactory)
        {
            _restClientFactory = restClientFactory ?? throw new ArgumentNullException(nameof(restClientFactory));
        }

        /// <summary>
        /// Posts the six fields as an application/x-www-form-urlencoded body to oauth2/token,
        /// expects 200 OK and parses the body into AutoInvoiceTokens; no Authorization header is
        /// set.
        /// </summary>
        public Task<AutoInvoiceTokens> GetAccessToken(AutoInvoiceAccessTokenRequest accessTokenRequest)
        {
            if (accessTokenRequest == null) { throw new ArgumentNullException(nameof(accessTokenRequest)); }

            var client = _restClientFactory.Create();

            var content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("grant_type", accessTokenRequest.GrantType),
                new KeyValuePair<string, string>("client_id", accessTokenRequest.ClientId),
                new KeyValuePair<string, string>("client_secret", accessTokenRequest.ClientSecret),
                new KeyValuePair<string, string>("scope", accessTokenRequest.Scope),
                new KeyValuePair<string, string>("vendor_api_key", accessTokenRequest.VendorApiKey),
                new KeyValuePair<string, string>("license_data", accessTokenRequest.LicenseData)
            });

            // The path has no leading slash, so it resolves under the base address path: with a
            // base path of /api/ it goes to /api/oauth2/token. The /v1/... paths used elsewhere
            // start from the host root and drop /api/.
            return client.PostAsync("oauth2/token", content).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                // If the send failed or timed out, reading t.Result throws an AggregateException,
                // and the returned task faults with that exception wrapped inside.
                var response = t.Result;

                // The body is read before the status check so HandleError can build its message
                // from the error payload; the read blocks inside the continuation.
                var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(response.StatusCode, responseContent);
                }

                // Reached only on 200 OK, because HandleError never returns.
                return JsonSerializer.Deserialize<AutoInvoiceTokens>(responseContent, _jsonOptions);
            });
        }

        /// <summary>
        /// Gets one profile by id and expects 200 OK. The token is checked only for null, so an
        /// empty token is still sent, and a null id throws ArgumentNullException from
        /// Uri.EscapeDataString before any request is made.
        /// </summary>
        public Task<AutoInvoiceProfile> GetCompanyProfile(string accessToken, string id)
        {
            if (accessToken == null) { throw new ArgumentNullException(nameof(accessToken)); }

            var client = _restClientFactory.Create();

            // The id is escaped as one path segment, so a slash in it is sent as %2F instead of
            // adding a segment.
            var relativeUrl = "/v1/company/profiles/" + Uri.EscapeDataString(id);
            var request = new HttpRequestMessage(HttpMethod.Get, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(response.StatusCode, responseContent);
                }

                return JsonSerializer.Deserialize<AutoInvoiceProfile>(responseContent, _jsonOptions);
            });
        }

        /// <summary>
        /// Lists profiles filtered by network and status and expects 200 OK; a null or empty token
        /// is rejected.
        /// </summary>
        public Task<List<AutoInvoiceProfile>> GetCompanyProfiles(string accessToken, string network, string status)
        {
            if (string.IsNullOrEmpty(accessToken)) { throw new ArgumentNullException(nameof(accessToken)); }

            var client = _restClientFactory.Create();

            // Null filters become empty strings, so both keys are always sent: network and status
            // both null give ?network=&status=.
            var relativeUrl = $"/v1/company/profiles?network={Uri.EscapeDataString(network ?? String.Empty)}&status={Uri.EscapeDataString(status ?? String.Empty)}";
            var request = new HttpRequestMessage(HttpMethod.Get, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(response.StatusCode, responseContent);
                }

                return JsonSerializer.Deserialize<List<AutoInvoiceProfile>>(responseContent, _jsonOptions);
            });
        }

        /// <summary>
        /// Creates profiles from the V1CompanyProfiles body and succeeds only on 201 Created, so
        /// even 200 goes to HandleError; the created body is parsed as a list of profiles.
        /// </summary>
        public Task<List<AutoInvoiceProfile>> PostCompanyProfile(string accessToken, V1CompanyProfiles profile)
        {
            if (string.IsNullOrEmpty(accessToken)) { throw new ArgumentNullException(nameof(accessToken)); }

            var client = _restClientFactory.Create();

            var relativeUrl = "/v1/company/profiles";
            var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            // _jsonOptions only changes reading; serialization keeps the declared property names,
            // so endpoint_id is written as endpoint_id.
            request.Content = new StringContent(JsonSerializer.Serialize(profile, _jsonOptions), Encoding.UTF8, "application/json");

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;
                var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (response.StatusCode != HttpStatusCode.Created)
                {
                    HandleError(response.StatusCode, responseContent);
                }

                return JsonSerializer.Deserialize<List<AutoInvoiceProfile>>(responseContent, _jsonOptions);
            });
        }

        /// <summary>
        /// Deletes one profile by id and succeeds only on 204 No Content; the body is read just to
        /// build an error. The response itself is handed to the caller.
        /// </summary>
        public Task<HttpResponseMessage> DeleteCompanyProfile(string accessToken, string id)
        {
            if (string.IsNullOrEmpty(accessToken)) { throw new ArgumentNullException(nameof(accessToken)); }

            var client = _restClientFactory.Create();

            var relativeUrl = "/v1/company/profiles/" + Uri.EscapeDataString(id);
            var request = new HttpRequestMessage(HttpMethod.Delete, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                if (response.StatusCode != HttpStatusCode.NoContent)
                {
                    var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    HandleError(response.StatusCode, responseContent);
                }

                return response;
            });
        }

        /// <summary>
        /// Replaces a profile's extensions with a PUT, expects 200 OK and returns the response.
        /// </summary>
        public Task<HttpResponseMessage> PutProfileExtension(string accessToken, string id, string profileName, string profileExtensions)
        {
            if (string.IsNullOrEmpty(accessToken)) { throw new ArgumentNullException(nameof(accessToken)); }

            var client = _restClientFactory.Create();

            var relativeUrl = "/v1/company/profiles/" + Uri.EscapeDataString(id) + "/extensions";
            var request = new HttpRequestMessage(HttpMethod.Put, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            // The JSON is assembled by hand: profileName goes between quotes as given and
            // profileExtensions goes between the array brackets as given, so it must already be
            // JSON array elements. For example, name p with extensions "x","y" gives
            // {"profile_name": "p", "extensions": ["x","y"]}.
            var body = $"{{\"profile_name\": \"{profileName}\", \"extensions\": [{profileExtensions}]}}";

            request.Content = new StringContent(body, Encoding.UTF8, "application/json");

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    HandleError(response.StatusCode, responseContent);
                }

                return response;
            });
        }

        /// <summary>
        /// Reads the scan service settings for one company and expects 200 OK; participantId
        /// becomes the company_id query value, with null sent as an empty value. Only a null token
        /// is rejected.
        /// </summary>
        public Task<AutoInvoiceCalvivanServiceInformation> GetCalvivanServiceInformation(string accessToken, string participantId)
        {
            if (accessToken == null) { throw new ArgumentNullException(nameof(accessToken)); }

            var client = _restClientFactory.Create();

            var relativeUrl = $"/v1/partner/scan_service/calvivan?company_id={Uri.EscapeDataString(participantId ?? String.Empty)}";
            var request = new HttpRequestMessage(HttpMethod.Get, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(response.StatusCode, responseContent);
                }

                return JsonSerializer.Deserialize<AutoInvoiceCalvivanServiceInformation>(responseContent, _jsonOptions);
            });
        }

        /// <summary>
        /// Deletes the scan service settings at the same URL the read uses and succeeds only on 204
        /// No Content.
        /// </summary>
        public Task<HttpResponseMessage> DeleteCalvivanServiceInformation(string accessToken, string participantId)
        {
            if (accessToken == null) { throw new ArgumentNullException(nameof(accessToken)); }

            var client = _restClientFactory.Create();

            var relativeUrl = $"/v1/partner/scan_service/calvivan?company_id={Uri.EscapeDataString(participantId ?? String.Empty)}";
            var request = new HttpRequestMessage(HttpMethod.Delete, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                if (response.StatusCode != HttpStatusCode.NoContent)
                {
                    var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    HandleError(response.StatusCode, responseContent);
                }

                return response;
            });
        }


        /// <summary>
        /// Posts the scan service settings as JSON and, unlike PostCompanyProfile, expects 204 No
        /// Content; both arguments must be non-null.
        /// </summary>
        public Task<HttpResponseMessage> AddCalvivanServiceInformation(string accessToken, AddAutoInvoiceCalvivanServiceInformation serviceInformation)
        {
            if (accessToken == null) { throw new ArgumentNullException(nameof(accessToken)); }
            if (serviceInformation == null) { throw new ArgumentNullException(nameof(serviceInformation)); }

            var client = _restClientFactory.Create();

            var relativeUrl = "/v1/partner/scan_service/calvivan";
            var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            request.Content = new StringContent(JsonSerializer.Serialize(serviceInformation, _jsonOptions), Encoding.UTF8, "application/json");

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                if (response.StatusCode != HttpStatusCode.NoContent)
                {
                    var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    HandleError(response.StatusCode, responseContent);
                }

                return response;
            });
        }

        /// <summary>
        /// Looks up receivers for a business id and country in the given networks; all four
        /// arguments must be non-null and are escaped as query values.
        /// </summary>
        public Task<List<AutoInvoiceProfileReceiver>> GetCompanyReceivers(string accessToken, string businessId, string countryCode, string networks)
        {
            if (accessToken == null) { throw new ArgumentNullException(nameof(accessToken)); }
            if (businessId == null) { throw new ArgumentNullException(nameof(businessId)); }
            if (countryCode == null) { throw new ArgumentNullException(nameof(countryCode)); }
            if (networks == null) { throw new ArgumentNullException(nameof(networks)); }

            var client = _restClientFactory.Create();

            var relativeUrl = $"/v1/lookup/receivers?bid={Uri.EscapeDataString(businessId)}&country={Uri.EscapeDataString(countryCode)}&network={Uri.EscapeDataString(networks)}";
            var request = new HttpRequestMessage(HttpMethod.Get, relativeUrl);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            return client.SendAsync(request).ContinueWith(delegate (Task<HttpResponseMessage> t)
            {
                var response = t.Result;

                var responseContent = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    HandleError(response.StatusCode, responseContent);
                }

                // Sorts by Network with the default string comparer, nulls first, then drops
                // entries whose Eia is null, empty or contains ':'. Example: Eia 'X:1' on B, '123'
                // on B, '' on A and '456' on A leave '456' (A) then '123' (B).
                return JsonSerializer.Deserialize<List<AutoInvoiceProfileReceiver>>(responseContent, _jsonOptions)
                    .OrderBy(v => v.Network)
                    .Where(p => !string.IsNullOrEmpty(p.Eia) && !p.Eia.Contains(':'))
                    .ToList();
            });
        }

        /// <summary>
        /// Turns a failed response into an exception and never returns. A parsed error body gives
        /// 'Code - Message', with ' (d1, d2)' appended when Details has items: Code E1, Message Bad
        /// and Details a, b give 'E1 - Bad (a, b)'.
        /// </summary>
        private static void HandleError(HttpStatusCode statusCode, string content)
        {
            var errorMessage = string.Empty;

            var errorDetails = GetErrorDetailsFromBodyWhenAvailable(content);
            if (errorDetails != null)
            {
                if (errorDetails.Details != null && errorDetails.Details.Count > 0)
                {
                    var details = errorDetails.Details.Aggregate((i, j) => i + ", " + j);
                    errorMessage = string.Format(CultureInfo.InvariantCulture, "{0} - {1} ({2})", errorDetails.Code, errorDetails.Message, details);
                }
                else
                {
                    errorMessage = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", errorDetails.Code, errorDetails.Message);
                }
            }

            // The status name is used only when no body was parsed, for example 'NotFound' for
            // 404. A body of {} still parses with null Code and Message and yields ' - ', so this
            // fallback is skipped.
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = string.Format(CultureInfo.InvariantCulture, "{0}", statusCode);
            }

            // 401 and 403 throw AuthenticationException, and every other status throws
            // AutoInvoiceException, both carrying the message built above.
            if (statusCode == HttpStatusCode.Forbidden || statusCode == HttpStatusCode.Unauthorized)
            {
                throw new AuthenticationException(errorMessage);
            }

            throw new AutoInvoiceException(errorMessage);
        }

        /// <summary>
        /// Returns null for an empty body, a body of null, or text that does not fit the error
        /// shape, such as plain text or a JSON array, so HandleError falls back to the status name.
        /// </summary>
        private static AutoInvoiceErrorResponse? GetErrorDetailsFromBodyWhenAvailable(string content)
        {
            if (string.IsNullOrEmpty(content)) { return null; }

            try
            {
                var response = JsonSerializer.Deserialize<AutoInvoiceErrorResponse>(content, _jsonOptions);
                return response;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// Case-insensitive names let body keys such as code or message fill Code and Message; one
        /// static instance serves every call.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true
        };
    }
}
