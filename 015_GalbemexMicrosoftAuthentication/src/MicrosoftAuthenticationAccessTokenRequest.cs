/*
 * Immutable holder for an authorization-code token request: the tenant becomes part of the token
 * URL, and the other six values become form fields that the client posts.
 */
namespace Galbemex.MicrosoftAuthentication;

public sealed class MicrosoftAuthenticationAccessTokenRequest
{
    private readonly string _tenant;
    private readonly string _client_id;
    private readonly string _scope;
    private readonly string _code;
    private readonly string _redirect_uri;
    private readonly string _grant_type;
    private readonly string _code_verifier;

    /// <summary>
    /// Every argument is required, and null and empty strings are both rejected with
    /// ArgumentNullException naming the parameter. Checks run in parameter order, so only the first
    /// missing value is reported, and fields are assigned only after all checks pass.
    /// </summary>
    public MicrosoftAuthenticationAccessTokenRequest(string tenant, string clientId, string scope, string code, string redirectUri, string grantType, string codeVerifier)
    {
        if (string.IsNullOrEmpty(tenant))
        {
            throw new ArgumentNullException(nameof(tenant));
        }

        if (string.IsNullOrEmpty(clientId))
        {
            throw new ArgumentNullException(nameof(clientId));
        }

        if (string.IsNullOrEmpty(scope))
        {
            throw new ArgumentNullException(nameof(scope));
        }

        if (string.IsNullOrEmpty(code))
        {
            throw new ArgumentNullException(nameof(code));
        }

        if (string.IsNullOrEmpty(redirectUri))
        {
            throw new ArgumentNullException(nameof(redirectUri));
        }

        if (string.IsNullOrEmpty(grantType))
        {
            throw new ArgumentNullException(nameof(grantType));
        }

        // Posted as code_verifier, the PKCE secret that pairs with the challenge sent when the
        // authorization code was obtained.
        if (string.IsNullOrEmpty(codeVerifier))
        {
            throw new ArgumentNullException(nameof(codeVerifier));
        }

        _tenant = tenant;
        _client_id = clientId;
        _scope = scope;
        _code = code;
        _redirect_uri = redirectUri;
        _grant_type = grantType;
        _code_verifier = codeVerifier;
    }

    public string Tenant => _tenant;

    public string ClientId => _client_id;

    public string Scope => _scope;

    public string Code => _code;

    public string RedirectUri => _redirect_uri;

    public string GrantType => _grant_type;

    public string CodeVerifier => _code_verifier;
}
