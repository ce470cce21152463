/*
 * Exchanges authorization codes and refresh tokens for tokens by posting url-encoded forms to a
 * tenant's token endpoint. Each call gets a fresh HttpClient from the injected factory, builds the
 * matching form and posts it to "{tenant}/oauth2/v2.0/token" relative to that client's base
 * address. A 200 body is deserialized into MicrosoftAuthenticationTokens. Any other status goes to
 * HandleError, which builds a message from the error JSON when present and always throws, so the
 * returned task faults.
 */
using System.Globalization;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galbemex.MicrosoftAuthentication;

public class MicrosoftAuthenticationClient : IMicrosoftAuthenticationClient
{
    private readonly IRestClientFactory _restClientFactory;
    /// <summary>
    /// Used for both success and error bodies; case-insensitive matching lets JSON names differ in
    /// case from the model's property names.
    /// </summary>
    private static readonly JsonSerializerOptions _jsonOptions = new()
    {
        PropertyNameCaseInsensitive = true
    };

    /// <summary>
    /// Chains through the default settings and a RestClientFactory, so a missing base address fails
    /// here, at construction.
    /// </summary>
    public MicrosoftAuthenticationClient()
        : this(MicrosoftAuthenticationSettingProvider.GetDefaultMicrosoftAuthenticationSetting())
    {
    }

    public MicrosoftAuthenticationClient(MicrosoftAuthenticationSetting settings)
        : this(new RestClientFactory(settings))
    {
    }

    public MicrosoftAuthenticationClient(IRestClientFactory restClientFactory)
    {
        _restClientFactory = restClientFactory ?? throw new ArgumentNullException(nameof(restClientFactory));
    }

    public Task<MicrosoftAuthenticationTokens> GetAccessToken(MicrosoftAuthenticationAccessTokenRequest accessTokenRequest)
    {
        if (accessTokenRequest == null)
        {
            throw new ArgumentNullException(nameof(accessTokenRequest));
        }

        // A new HttpClient is requested per call, and the relative token path below is resolved
        // against its BaseAddress.
        var client = _restClientFactory.Create();
        var form = BuildGetAccessTokenForm(accessTokenRequest);
        // With tenant "common", the request goes to the base address followed by
        // /common/oauth2/v2.0/token.
        var url = $"{accessTokenRequest.Tenant}/oauth2/v2.0/token";

        return client.PostAsync(url, form)
            .ContinueWith(t =>
            {
                // If the POST itself failed or timed out, reading Result rethrows inside the
                // continuation, so the returned task faults with that error wrapped.
                var response = t.Result;
                // The body is read before the status check so that HandleError can parse the error
                // JSON from it.
                var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                // Only 200 OK counts as success; any other status, including other 2xx codes,
                // throws.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    HandleError(response.StatusCode, body);
                }

                return JsonSerializer.Deserialize<MicrosoftAuthenticationTokens>(body, _jsonOptions)!;
            });
    }

    public Task<MicrosoftAuthenticationTokens> RefreshAccessToken(MicrosoftAuthenticationRefreshTokenRequest refreshTokenRequest)
    {
        if (refreshTokenRequest == null)
        {
            throw new ArgumentNullException(nameof(refreshTokenRequest));
        }

        var client = _restClientFactory.Create();
        var form = BuildRefreshTokenForm(refreshTokenRequest);
        var url = $"{refreshTokenRequest.Tenant}/oauth2/v2.0/token";

        return client.PostAsync(url, form)
            .ContinueWith(t =>
            {
                var response = t.Result;
                var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    HandleError(response.StatusCode, body);
                }

                return JsonSerializer.Deserialize<MicrosoftAuthenticationTokens>(body, _jsonOptions)!;
            });
    }

    /// <summary>
    /// Always throws. The message prefers the parsed error body: with error "invalid_grant",
    /// description "D" and codes A and B it reads "invalid_grant - D (A, B)", and without codes it
    /// reads "invalid_grant - D". With no parsable body it falls back to the status name, such as
    /// "BadRequest".
    /// </summary>
    private static void HandleError(System.Net.HttpStatusCode statusCode, string? content)
    {
        var message = string.Empty;
        var errorResponse = GetErrorDetailsFromBodyWhenAvailable(content);

        if (errorResponse != null)
        {
            if (errorResponse.ErrorCodes != null && errorResponse.ErrorCodes.Count > 0)
            {
                var errorCodesText = errorResponse.ErrorCodes.Aggregate((i, j) => i + ", " + j);

                message = string.Format(CultureInfo.InvariantCulture, "{0} - {1} ({2})", errorResponse.Error, errorResponse.ErrorDescription, errorCodesText);
            }
            else
            {
                message = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", errorResponse.Error, errorResponse.ErrorDescription);
            }
        }

        if (string.IsNullOrEmpty(message))
        {
            message = string.Format(CultureInfo.InvariantCulture, "{0}", statusCode);
        }

        // 401 and 403 raise AuthenticationException; every other non-200 status raises
        // MicrosoftAuthenticationException.
        if (statusCode == System.Net.HttpStatusCode.Forbidden || statusCode == System.Net.HttpStatusCode.Unauthorized)
        {
            throw new System.Security.Authentication.AuthenticationException(message);
        }

        throw new MicrosoftAuthenticationException(message);
    }

    /// <summary>
    /// Tenant is left out because it travels in the URL; FormUrlEncodedContent percent-encodes each
    /// value and sends the form as application/x-www-form-urlencoded.
    /// </summary>
    private static FormUrlEncodedContent BuildGetAccessTokenForm(MicrosoftAuthenticationAccessTokenRequest r) => new(new[]
    {
        new KeyValuePair<string, string>("client_id", r.ClientId),
        new KeyValuePair<string, string>("scope", r.Scope),
        new KeyValuePair<string, string>("code", r.Code),
        new KeyValuePair<string, string>("redirect_uri", r.RedirectUri),
        new KeyValuePair<string, string>("grant_type", r.GrantType),
        new KeyValuePair<string, string>("code_verifier", r.CodeVerifier)
    });

    /// <summary>
    /// The refresh form carries four fields, with no redirect URI or code verifier.
    /// </summary>
    private static FormUrlEncodedContent BuildRefreshTokenForm(MicrosoftAuthenticationRefreshTokenRequest r) => new(new[]
    {
        new KeyValuePair<string, string>("client_id", r.ClientId),
        new KeyValuePair<string, string>("grant_type", r.GrantType),
        new KeyValuePair<string, string>("scope", r.Scope),
        new KeyValuePair<string, string>("refresh_token", r.RefreshToken)
    });

    /// <summary>
    /// Returns null for a null or empty body, for JSON that fails to parse and for a literal JSON
    /// null, and HandleError then uses the status name; only JsonException is swallowed.
    /// </summary>
    private static MicrosoftAuthenticationErrorResponse? GetErrorDetailsFromBodyWhenAvailable(string? content)
    {
        if (string.IsNullOrEmpty(content))
        {
            return null;
        }

        try
        {
            return JsonSerializer.Deserialize<MicrosoftAuthenticationErrorResponse>(content, _jsonOptions);
        }
        catch (System.Text.Json.JsonException)
        {
        }

        return null;
    }
}
