/*
 * Talks to a remote administration API through one reused HttpClient. Each operation first posts
 * the configured user and password to fetch a fresh bearer token, then sends its JSON request and
 * checks the status. A lookup by third-party identifier resolves a guid through the identification
 * endpoint and then loads the full details. The update and delete calls reuse that lookup and skip
 * their request without error when nothing matches. Delete overwrites the administration's
 * identity with placeholder values before issuing the DELETE. Any status other than 200 or 204
 * throws, using the server's error messages when the body has them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Galbemex.Calvivan.Exceptions;

namespace Galbemex.Calvivan;

public sealed class CalvivanClient : ICalvivanClient
{
    private readonly HttpClient _client;
    private readonly CalvivanSetting _calvivanSetting;
    /// <summary>
    /// Case-insensitive matching applies only when reading. Request bodies are written with the
    /// declared names or JsonPropertyName values, so AddAdministrationRequest goes out as Name,
    /// CountryCode and so on.
    /// </summary>
    private static readonly JsonSerializerOptions _jsonOptions = new()
    {
        PropertyNameCaseInsensitive = true
    };

    public CalvivanClient(IRestClientFactory restClientFactory, CalvivanSetting calvivanSetting)
    {
        if (restClientFactory == null) throw new ArgumentNullException(nameof(restClientFactory));
        if (calvivanSetting == null) throw new ArgumentNullException(nameof(calvivanSetting));

        // Created once and kept, so the base address and timeout are fixed for the client's
        // lifetime.
        _client = restClientFactory.Create();
        _calvivanSetting = calvivanSetting;
    }

    /// <summary>
    /// Creates the administration, then reloads it by the returned identifier, so the caller gets
    /// the full details rather than just the id.
    /// </summary>
    public async Task<CalvivanAdministration> AddAdministration(AddAdministrationRequest addRequest)
    {
        if (addRequest == null) throw new ArgumentNullException(nameof(addRequest));

        var accessToken = await GetValidAccessToken().ConfigureAwait(false);

        var response = await SendJsonAsync(HttpMethod.Post, "api/v3/administration", accessToken, addRequest).ConfigureAwait(false);
        ValidateResponse(response);

        var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        var addResponse = JsonSerializer.Deserialize<AddAdministrationResponse>(content, _jsonOptions);

        // If the body has no identifier, the null passes through and GetAdministration throws
        // ArgumentNullException before it sends anything.
        var administratsion = await GetAdministration(addResponse?.Identifier).ConfigureAwait(false);
        // Reached only when the details body deserializes to null, for example the JSON literal
        // null.
        return administratsion ?? throw new InvalidOperationException("Should return the added administration not null.");
    }

    /// <summary>
    /// When no administration matches thirdPartyId, nothing is sent and the result still reports
    /// success.
    /// </summary>
    public async Task<CalvivanCallResult> UpdateVatSettings(string thirdPartyId, VatSettings vatSettings)
    {
        if (string.IsNullOrEmpty(thirdPartyId)) throw new ArgumentException("'thirdPartyId' cannot be null or empty.", nameof(thirdPartyId));
        if (vatSettings == null) throw new ArgumentNullException(nameof(vatSettings));

        // Each step fetches its own token. The lookup makes four requests (token, identification,
        // token, details), and the update adds two more (token, PUT), six in all.
        var administration = await GetAdministrationByThirdPartyId(thirdPartyId).ConfigureAwait(false);
        if (administration is not null)
        {
            var accessToken = await GetValidAccessToken().ConfigureAwait(false);
            var url = $"api/v3/administration/{administration.Guid}/vatsettings";
            var response = await SendJsonAsync(HttpMethod.Put, url, accessToken, vatSettings).ConfigureAwait(false);
            ValidateResponse(response);
        }

        return new CalvivanCallResult { Success = true };
    }

    /// <summary>
    /// Follows the same flow as UpdateVatSettings but targets the ibasettings path.
    /// </summary>
    public async Task<CalvivanCallResult> UpdateIbaSettings(string thirdPartyId, IbaSettings ibaSettings)
    {
        if (string.IsNullOrEmpty(thirdPartyId)) throw new ArgumentException("'thirdPartyId' cannot be null or empty.", nameof(thirdPartyId));
        if (ibaSettings == null) throw new ArgumentNullException(nameof(ibaSettings));

        var administration = await GetAdministrationByThirdPartyId(thirdPartyId).ConfigureAwait(false);
        if (administration is not null)
        {
            var accessToken = await GetValidAccessToken().ConfigureAwait(false);
            var url = $"api/v3/administration/{administration.Guid}/ibasettings";
            var response = await SendJsonAsync(HttpMethod.Put, url, accessToken, ibaSettings).ConfigureAwait(false);
            ValidateResponse(response);
        }

        return new CalvivanCallResult { Success = true };
    }

    public async Task<CalvivanAdministration> GetAdministrationByThirdPartyId(string thirdPartyId)
    {
        // Only null is rejected here. An empty string is still sent, whereas the update methods
        // reject it.
        if (thirdPartyId is null) throw new ArgumentNullException(nameof(thirdPartyId));

        var accessToken = await GetValidAccessToken().ConfigureAwait(false);
        var identificationRequest = new AdministrationIdentificationRequest
        {
            ThirdPartyIdentifier = thirdPartyId
        };

        var response = await SendJsonAsync(HttpMethod.Post, "api/v3/administration/administrationidentification", accessToken, identificationRequest).ConfigureAwait(false);
        ValidateResponse(response);

        var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        var administrationIdentifications = JsonSerializer.Deserialize<List<AdministrationIdentificationResponse>>(content, _jsonOptions);

        // Only the first match is used. An empty list or a null body returns null rather than
        // throwing.
        var administration = administrationIdentifications?.FirstOrDefault();
        if (administration is not null)
        {
            return await GetAdministration(administration.AdministrationGuid).ConfigureAwait(false);
        }

        return null;
    }

    public async Task<CalvivanCallResult> DeleteAdministrationByThirdPartyId(string thirdPartyId)
    {
        if (thirdPartyId is null) throw new ArgumentNullException(nameof(thirdPartyId));

        var administration = await GetAdministrationByThirdPartyId(thirdPartyId).ConfigureAwait(false);
        if (administration is not null)
        {
            // The identity is overwritten before the DELETE. If the DELETE then fails, the
            // administration stays renamed to DELETED with its third-party id replaced.
            await UpdateAdministrationForDelete(administration.Guid).ConfigureAwait(false);

            var accessToken = await GetValidAccessToken().ConfigureAwait(false);
            // This request has no body, so it is built by hand instead of through SendJsonAsync.
            var request = new HttpRequestMessage(HttpMethod.Delete, "api/v3/administration/" + administration.Guid.ToString());
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("*/*"));
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            var response = await _client.SendAsync(request).ConfigureAwait(false);
            ValidateResponse(response);
        }

        return new CalvivanCallResult { Success = true };
    }

    public async Task<CalvivanAdministration> GetAdministration(Guid? administratId)
    {
        // Takes a nullable guid so AddAdministration can pass the response identifier straight
        // through. A missing value throws before any token is requested.
        if (!administratId.HasValue) throw new ArgumentNullException(nameof(administratId));

        var accessToken = await GetValidAccessToken().ConfigureAwait(false);

        var request = new HttpRequestMessage(HttpMethod.Get, $"api/v3/administration/{administratId}/details");
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

        var response = await _client.SendAsync(request).ConfigureAwait(false);
        ValidateResponse(response);

        var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        return JsonSerializer.Deserialize<CalvivanAdministration>(content, _jsonOptions);
    }

    /// <summary>
    /// Replaces the administration's name, codes and VAT number with placeholders and gives it a
    /// random third-party identifier.
    /// </summary>
    private async Task UpdateAdministrationForDelete(Guid administratId)
    {
        // Removing the hyphens from the default guid format leaves 32 hex digits, which become a
        // fresh third-party identifier in place of the old one.
        var identity = Guid.NewGuid().ToString().Replace("-", string.Empty).Replace("+", string.Empty);

        var updateRequest = new UpdateAdministrationRequest
        {
            Name = "DELETED",
            CocNumber = "",
            ThirdpartyIdentifier = identity,
            YourCode = "",
            VatNumber = ""
        };

        var accessToken = await GetValidAccessToken().ConfigureAwait(false);
        var url = $"api/v3/administration/{administratId}/administrationidentity";
        var response = await SendJsonAsync(HttpMethod.Put, url, accessToken, updateRequest).ConfigureAwait(false);
        ValidateResponse(response);
    }

    /// <summary>
    /// Nothing is cached: a new token is requested on every call, and this request itself carries
    /// no Authorization header.
    /// </summary>
    private async Task<string> GetValidAccessToken()
    {
        var accessTokenRequest = new AccessTokenRequest
        {
            Password = _calvivanSetting.CalvivanPassword,
            UserName = _calvivanSetting.CalvivanUser
        };

        var content = JsonSerializer.Serialize(accessTokenRequest, _jsonOptions);
        var request = new HttpRequestMessage(HttpMethod.Post, "api/v3/auth/token/connect")
        {
            Content = new StringContent(content, Encoding.UTF8, "application/json")
        };
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        var response = await _client.SendAsync(request).ConfigureAwait(false);
        // Wrong credentials that come back as 401 or 403 surface here as AuthenticationException.
        ValidateResponse(response);

        var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        var token = JsonSerializer.Deserialize<CalvivanTokens>(responseContent, _jsonOptions);

        return token.AccessToken;
    }

    /// <summary>
    /// Shared helper for the JSON calls. It serializes the body with the shared options and
    /// attaches a JSON Accept header and the bearer token. Callers check the status themselves.
    /// </summary>
    private async Task<HttpResponseMessage> SendJsonAsync(HttpMethod method, string url, string token, object body)
    {
        var content = JsonSerializer.Serialize(body, _jsonOptions);
        var request = new HttpRequestMessage(method, url)
        {
            Content = new StringContent(content, Encoding.UTF8, "application/json")
        };
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

        return await _client.SendAsync(request).ConfigureAwait(false);
    }

    /// <summary>
    /// Only 200 and 204 pass. Any other success code, such as 201 Created, is treated as a failure.
    /// </summary>
    private static void ValidateResponse(HttpResponseMessage response)
    {
        if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
        {
            var errorMessageContent = string.Empty;
            // The method is synchronous, so it blocks on reading the body.
            var contentBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            var errorResponse = GetErrorDetailsFromBodyWhenAvailable(contentBody);
            if (errorResponse is not null && errorResponse.ErrorMessages != null && errorResponse.ErrorMessages.Any())
            {
                // Messages are joined with a comma and a space, so ["Name required", "Bad VAT"]
                // becomes "Name required, Bad VAT".
                var errorResposeDetails = errorResponse.ErrorMessages.Aggregate((i, j) => i + ", " + j);
                errorMessageContent = string.Format(CultureInfo.InvariantCulture, "{0}", errorResposeDetails);
            }

            // Falls back to the status name, for example "BadRequest" for 400, or the plain number
            // for codes without a name.
            if (string.IsNullOrEmpty(errorMessageContent) && response.StatusCode != 0)
                errorMessageContent = string.Format(CultureInfo.InvariantCulture, "{0}", response.StatusCode);

            // Statuses 401 and 403 raise AuthenticationException; every other failing status
            // raises CalvivanException.
            if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                throw new AuthenticationException(errorMessageContent);
            throw new CalvivanException(errorMessageContent);
        }
    }

    /// <summary>
    /// Returns null for an empty body or non-JSON text such as an HTML error page. Only
    /// JsonException is caught, so ValidateResponse then falls back to the status.
    /// </summary>
    private static CalvivanErrorResponse GetErrorDetailsFromBodyWhenAvailable(string content)
    {
        if (string.IsNullOrEmpty(content)) return null;
        try
        {
            return JsonSerializer.Deserialize<CalvivanErrorResponse>(content, _jsonOptions);
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
