/*
 * Wraps a signed HTTP API behind blocking methods that register and deregister clients, report
 * service usage, and look up companies, branches, addresses and organisation numbers. Each public
 * method follows the same path: null-check the credentials, normalize the base address, get an
 * HttpClient from the injected factory, build a relative URL (and, for registration, a JSON body),
 * sign it with HMACAuthenticatorHelper, then send it and wait for the reply. Any status other than
 * 200 or 204 goes to HandleError, which always throws CocServiceException. For the methods that
 * return data, DeserializeResponse then maps the body, giving null for 204. All JSON reading and
 * writing shares one static options object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Galbemex.CocService.Client.Properties;
using Galbemex.CocService.Client.Security;
using Galbemex.CocService.Core;

namespace Galbemex.CocService.Client
{
    /// <summary>
    /// The client object to perform requests to a CocService API
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public sealed class CocServiceClient
    {
        /// <summary>
        /// Supplies a new HttpClient for each request, built for that request's normalized base
        /// address. Only the constructors set it; the parameterless constructor passes a
        /// RestClientFactory.
        /// </summary>
        private IRestClientFactory _restClientFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public CocServiceClient()
            : this(new RestClientFactory())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="restClientFactory">Instance of a class that implements IRestClientFactory</param>
        public CocServiceClient(IRestClientFactory restClientFactory)
        {
            // A null factory is rejected up front, so every later request can call Create without
            // checking it again.
            if (restClientFactory == null)
            {
                throw new ArgumentNullException(nameof(restClientFactory));
            }

            _restClientFactory = restClientFactory;
        }

        /// <summary>
        /// The method registers a client with the service
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <param name="clientRegistration">Object containining the registration data</param>
        /// <returns>Object of type ClientRegistrationResult. Can be used to receive privateKey in case the service generated them.</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public ClientRegistrationResult RegisterClient(string baseAddress, string publicKey, string secretKey,
            ClientRegistration clientRegistration)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            // The same normalized Uri feeds both the HttpClient and the signed URL. A base path of
            // /svc becomes /svc/, so api/v1/registrations resolves to /svc/api/v1/registrations
            // instead of replacing the svc segment.
            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            // A fresh client is requested on every call. Its BaseAddress is what the relative
            // request URI below resolves against.
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);
            // The body is serialized once, and this exact string is both sent (UTF-8) and hashed
            // (UTF-8) into the signature. That keeps the content part of the signature equal to
            // what the server receives.
            var content = JsonSerializer.Serialize(clientRegistration, _jsonOptions);
            // The path has no leading slash, so it is appended beneath the base path rather than
            // starting again from the host root.
            var requestMessage = new HttpRequestMessage(HttpMethod.Post, "api/v1/registrations")
            {
                Content = new StringContent(content, Encoding.UTF8, "application/json"),
            };

            // GetEncodedRequestUrl joins the base and this path, takes the path and query,
            // upper-cases them and URL-encodes the result. The signature covers that encoded form,
            // not the raw URL that is sent.
            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, "api/v1/registrations");
            // Only this POST passes a body, so only its signature includes a Base64 MD5 of the
            // JSON; the GET and DELETE calls leave that part empty. The helper adds an
            // Authorization header of the form HMAC publicKey:signature:timestamp, using the
            // current UTC tick count. An invalid Base64 secret throws CocServiceException here,
            // before anything is sent.
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl, content);

            // Blocks the caller until the reply arrives. GetAwaiter().GetResult() rethrows a
            // transport failure as its own exception rather than as an AggregateException, and
            // such failures are not turned into CocServiceException.
            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();
            // 200 and 204 are the only successes. HandleError never returns, so the following code
            // runs only for these two codes.
            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            // A 204 response has an empty body, so null is returned for it.
            return DeserializeResponse<ClientRegistrationResult>(response);
        }

        /// <summary>
        /// The method de-registers a client with the service
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public void DeregisterClient(string baseAddress, string publicKey, string secretKey,
            ClientRegistration clientRegistration)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);

            // The registration object becomes query parameters by reflection instead of a body; a
            // null object leaves the bare path. The same string is both sent and signed, so
            // whatever property order reflection yields, the two always agree.
            string queryParameters = BuildQueryUrlFromObject("api/v1/registrations", clientRegistration);
            var requestMessage = new HttpRequestMessage(HttpMethod.Delete, queryParameters);

            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, queryParameters);
            // No body argument is passed, so the signature carries an empty content hash.
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl);

            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();

            // On success the response body is ignored. Any other status still throws from
            // HandleError.
            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }
        }

        /// <summary>
        /// The method retrieves the service usage per provider for the specified date range.
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <param name="dateFrom">Start date (inclusive) of the usage report</param>
        /// <param name="dateTo">End date (inclusive) of the usage report</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public IDictionary<string, int> RetrieveServiceUsage(string baseAddress, string publicKey, string secretKey,
            DateTime dateFrom, DateTime dateTo)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);
            // Dates use the round-trip o format in invariant culture and are then escaped, so
            // colons become %3A. A Local-kind value's offset keeps its sign (+ as %2B), a Utc-kind
            // value ends in Z, and an Unspecified one carries no offset.
            string queryParameters = string.Format(CultureInfo.InvariantCulture,
                "api/v1/serviceusage?startDate={0}&endDate={1}",
                Uri.EscapeDataString(dateFrom.ToString("o", CultureInfo.InvariantCulture)),
                Uri.EscapeDataString(dateTo.ToString("o", CultureInfo.InvariantCulture)));
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, queryParameters);

            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, queryParameters);
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl);

            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            var serviceUsageResponse = DeserializeResponse<ServiceUsageResponse>(response);
            // A 204 or a body of "null" gives a null response object, and null is then returned.
            return serviceUsageResponse?.Usage;
        }

        /// <summary>
        /// The method retrieves the company details for the given search criteria
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <param name="companySearch">Contains the search criteria</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public ChamberOfCommerceData GetCompanies(string baseAddress, string publicKey, string secretKey,
            CompanySearch companySearch)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            // Unlike the registration calls, the search object is required here, because its
            // fields are read directly below.
            if (companySearch == null)
            {
                throw new ArgumentNullException(nameof(companySearch));
            }

            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);
            // The path already ends in ?, so the first parameter, CocNumber, is appended without a
            // leading &.
            const string baseApi = "api/v2/companies?";

            StringBuilder stringBuilder = new StringBuilder(baseApi);
            stringBuilder.AppendFormat("CocNumber={0}", Uri.EscapeDataString(companySearch.CocNumber.ToString()));
            // Unlike GetAddress, every criterion is always sent, and a null string becomes an
            // empty value. A search with only CocNumber set still carries CompanyName=&Street= and
            // the rest.
            stringBuilder.AppendFormat("&CompanyName={0}", Uri.EscapeDataString(companySearch.CompanyName ?? ""));
            stringBuilder.AppendFormat("&Street={0}", Uri.EscapeDataString(companySearch.Street ?? ""));
            stringBuilder.AppendFormat("&Housenumber={0}", Uri.EscapeDataString(companySearch.HouseNumber ?? ""));
            stringBuilder.AppendFormat("&PostalCode={0}", Uri.EscapeDataString(companySearch.PostalCode ?? ""));
            stringBuilder.AppendFormat("&City={0}", Uri.EscapeDataString(companySearch.City ?? ""));
            stringBuilder.AppendFormat("&OnlyMainBranches={0}", Uri.EscapeDataString(companySearch.OnlyMainBranches.ToString()));
            stringBuilder.AppendFormat("&StartPage={0}", Uri.EscapeDataString(companySearch.StartPage.ToString()));

            string queryParameters = stringBuilder.ToString();
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, queryParameters);

            // GetEncodedRequestUrl keeps the query, so every search value here is part of the
            // signature in upper case. For example, CompanyName=ab is signed as the encoded form
            // of COMPANYNAME=AB.
            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, queryParameters);
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl);

            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK
                && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            // A 204 returns null rather than an empty result object.
            return DeserializeResponse<ChamberOfCommerceData>(response);
        }

        /// <summary>
        /// The method retrieves the company profile for the given cocNumber
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <param name="cocNumber">The coc number to get the profile from</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public ChamberOfCommerceCompanyProfile GetCompanyProfile(string baseAddress, string publicKey,
            string secretKey, string cocNumber)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            if (cocNumber == null)
            {
                throw new ArgumentNullException(nameof(cocNumber));
            }

            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);

            // The coc number is a path segment, so escaping stops a / or ? inside it from changing
            // the route. For example, 12/3 is sent as 12%2F3.
            string queryParameters = "api/v2/companies/" + Uri.EscapeDataString(cocNumber);
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, queryParameters);

            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, queryParameters);
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl);

            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK
                && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            // As with the other lookups, a 204 yields null.
            return DeserializeResponse<ChamberOfCommerceCompanyProfile>(response);
        }

        /// <summary>
        /// The method retrieves the company branch profile for the given cocNumber and the given branch number
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public ChamberOfCommerceBranch GetCompanyBranchProfile(string baseAddress, string publicKey,
            string secretKey, string cocNumber, string branchNumber)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            if (cocNumber == null)
            {
                throw new ArgumentNullException(nameof(cocNumber));
            }

            if (branchNumber == null)
            {
                throw new ArgumentNullException(nameof(branchNumber));
            }

            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);

            // Each identifier is escaped separately and placed as its own segment, giving
            // companies/{coc}/branches/{branch} beneath the base path.
            string queryParameters = "api/v2/companies/" + Uri.EscapeDataString(cocNumber) + "/branches/" + Uri.EscapeDataString(branchNumber);
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, queryParameters);

            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, queryParameters);
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl);

            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK
                && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            return DeserializeResponse<ChamberOfCommerceBranch>(response);
        }

        /// <summary>
        /// Searches for a list of addresses metching the given <paramref name="addressRequest"/>
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <param name="addressRequest">Contains the search criteria</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public AddressesData GetAddress(string baseAddress, string publicKey, string secretKey, AddressRequest addressRequest)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            if (addressRequest == null)
            {
                throw new ArgumentNullException(nameof(addressRequest));
            }

            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);

            StringBuilder queryParams = new StringBuilder("api/v1/Addresses?");
            bool first = true;
            // Appends a parameter only when its value is non-empty. The captured first flag puts &
            // between parameters but not before the first one. Because queryParams and first are
            // shared across the calls below, the call order sets the parameter order in the URL.
            void AddParam(string name, string? value)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (!first)
                    {
                        queryParams.Append("&");
                    }

                    queryParams.AppendFormat("{0}={1}", name, Uri.EscapeDataString(value));
                    first = false;
                }
            }

            // Example: Country NL and City Some Town, with all other fields empty, give
            // api/v1/Addresses?COUNTRY=NL&City=Some%20Town. If every field is empty, the path ends
            // in a bare ?.
            AddParam("COUNTRY", addressRequest.Country);
            AddParam("STREET", addressRequest.Street);
            AddParam("HOUSENUMBER", addressRequest.HouseNumber);
            AddParam("ADDITION", addressRequest.Addition);
            AddParam("POSTALCODE", addressRequest.PostalCode);
            AddParam("City", addressRequest.City);

            string queryParameters = queryParams.ToString();
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, queryParameters);

            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, queryParameters);
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl);

            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            // A 204 makes this null; otherwise it holds the body mapped with the shared options.
            var addressData = DeserializeResponse<AddressesData>(response);
            return addressData;
        }

        /// <summary>
        /// Searches for a list of oins metching the given <paramref name="oinNumber"/>
        /// </summary>
        /// <param name="baseAddress">Base address of the service</param>
        /// <param name="publicKey">Public key of the calling client</param>
        /// <param name="secretKey">Secret key of the calling client - base64 encoded</param>
        /// <param name="oinNumber">Contains the oin search criteria</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="CocServiceException"></exception>
        public OrganisationNumberData GetOINDetails(string baseAddress, string publicKey, string secretKey,
            string oinNumber)
        {
            if (baseAddress == null)
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }

            if (publicKey == null)
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            if (oinNumber == null)
            {
                throw new ArgumentNullException(nameof(oinNumber));
            }

            Uri normalizedBaseUri = NormalizeBaseUri(baseAddress);
            HttpClient httpClient = _restClientFactory.Create(normalizedBaseUri);

            // The number goes into the query rather than the path. Escaping keeps an & or = inside
            // it part of the value.
            string queryParameters = "api/v1/organisations?oinNumber=" + Uri.EscapeDataString(oinNumber);
            var requestMessage = new HttpRequestMessage(HttpMethod.Get, queryParameters);

            var encodedRequestUrl = HMACAuthenticatorHelper.GetEncodedRequestUrl(normalizedBaseUri, queryParameters);
            HMACAuthenticatorHelper.CreateHMACAuthorizationSignature(requestMessage, publicKey, ConvertSecretToByteArray(secretKey), encodedRequestUrl);

            HttpResponseMessage response = httpClient.SendAsync(requestMessage).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK
                && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            // A 204 gives null, just as in the other lookups.
            return DeserializeResponse<OrganisationNumberData>(response);
        }

        /// <summary>
        /// Turns the base address into an absolute Uri whose path ends in /, so relative request
        /// paths resolve beneath it. new Uri throws UriFormatException for a relative or malformed
        /// address. A query or fragment is rejected because resolving a relative path against the
        /// base drops both.
        /// </summary>
        private static Uri NormalizeBaseUri(string baseAddress)
        {
            Uri absoluteBaseUri = new Uri(baseAddress);
            if (!string.IsNullOrEmpty(absoluteBaseUri.Query))
            {
                throw new ArgumentException("Base address must not contain a query string.", nameof(baseAddress));
            }

            if (!string.IsNullOrEmpty(absoluteBaseUri.Fragment))
            {
                throw new ArgumentException("Base address must not contain a fragment.", nameof(baseAddress));
            }

            // A path already ending in / is returned unchanged; this includes a bare host, whose
            // path is /.
            if (absoluteBaseUri.AbsolutePath.EndsWith("/", StringComparison.Ordinal))
            {
                return absoluteBaseUri;
            }

            // Otherwise only the path gets a trailing slash: /svc becomes /svc/, and scheme, host
            // and port are kept.
            return new UriBuilder(absoluteBaseUri)
            {
                Path = absoluteBaseUri.AbsolutePath + "/"
            }.Uri;
        }

        /// <summary>
        /// Builds path?name=value&amp;... from the object's public properties, read by reflection.
        /// Null values are skipped, and both names and value.ToString() results are escaped. A null
        /// object returns the path unchanged; one whose properties are all null returns the path
        /// plus a bare ?. For example, Name set to a b and a null Id give path?Name=a%20b.
        /// </summary>
        static string BuildQueryUrlFromObject(string basePath, object obj)
        {
            if (obj == null)
            {
                return basePath;
            }

            var stringBuilder = new StringBuilder(basePath);
            stringBuilder.Append("?");

            var isFirst = true;
            foreach (var property in obj.GetType().GetProperties())
            {
                var value = property.GetValue(obj);
                if (value != null)
                {
                    if (!isFirst)
                    {
                        stringBuilder.Append("&");
                    }

                    stringBuilder.AppendFormat("{0}={1}", Uri.EscapeDataString(property.Name), Uri.EscapeDataString(value.ToString()));
                    isFirst = false;
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Decodes the Base64 secret into the raw HMAC key. A malformed string is rethrown as
        /// CocServiceException with a resource message, so a bad secret surfaces as the same
        /// exception type as service errors.
        /// </summary>
        private static byte[] ConvertSecretToByteArray(string secretKey)
        {
            try
            {
                return Convert.FromBase64String(secretKey);
            }
            catch (FormatException)
            {
                throw new CocServiceException(Resources.ExceptionSecretKeyInvalid);
            }
        }

        /// <summary>
        /// Always ends by throwing CocServiceException. A 401 uses the fixed NoAccess resource
        /// message and never reads the body. A 400 uses the body's ErrorMessage, or the reason
        /// phrase alone. Any other code is prefixed with its enum name; for example, a 404 with an
        /// empty body gives NotFound, then " - ", then the reason phrase.
        /// </summary>
        private static void HandleError(HttpResponseMessage response)
        {
            string message = string.Empty;

            // A status of 0 skips the switch, so the exception is thrown with an empty message.
            if (response.StatusCode != 0)
            {
                switch (response.StatusCode)
                {
                    case HttpStatusCode.BadRequest:
                        var badRequestResponse = GetErrorDetailsFromBodyWhenAvailable(response);
                        message = badRequestResponse == null
                            ? response.ReasonPhrase
                            : badRequestResponse.ErrorMessage;
                        break;

                    case HttpStatusCode.Unauthorized:
                        throw new CocServiceException(Resources.NoAccess);

                    default:
                        var errorData = GetErrorDetailsFromBodyWhenAvailable(response);
                        message = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode,
                            errorData == null ? response.ReasonPhrase : errorData.ErrorMessage);
                        break;
                }
            }

            throw new CocServiceException(message);
        }

        /// <summary>
        /// Reads the body as text and tries to map it to ErrorData. An empty body, JSON that fails
        /// to parse, or the JSON literal null all give null, so HandleError falls back to the
        /// reason phrase.
        /// </summary>
        private static ErrorData? GetErrorDetailsFromBodyWhenAvailable(HttpResponseMessage response)
        {
            string content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }

            try
            {
                return JsonSerializer.Deserialize<ErrorData>(content, _jsonOptions);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// A 204 short-circuits to default(T), which is null for a reference type, without reading
        /// the body. Callers reach here otherwise only with a 200, whose body is mapped with the
        /// shared options.
        /// </summary>
        private static T? DeserializeResponse<T>(HttpResponseMessage response)
        {
            if (response.StatusCode == HttpStatusCode.NoContent)
            {
                return default;
            }

            return JsonSerializer.Deserialize<T>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions);
        }

        /// <summary>
        /// Shared by every request body, response and error read. Property names match
        /// case-insensitively, numbers may arrive as JSON strings, and Populate makes the
        /// deserializer fill existing collection instances instead of replacing them. Converters
        /// listed here are consulted before the built-in ones, so they take over for the types they
        /// handle.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            // ChamberOfCommerceBranch's lists have private setters: they are filled in place.
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
            Converters = { new StringFromNumberConverter(), new NullTolerantValueConverterFactory() }
        };
    }
}
