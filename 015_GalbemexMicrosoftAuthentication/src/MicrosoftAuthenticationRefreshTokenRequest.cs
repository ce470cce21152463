/*
 * Immutable holder for a refresh-token request: the tenant forms the token URL path, while client
 * ID, grant type, scope and refresh token are posted as form fields.
 */
namespace Galbemex.MicrosoftAuthentication;

public sealed class MicrosoftAuthenticationRefreshTokenRequest
{
    private readonly string _tenant;
    private readonly string _client_id;
    private readonly string _grant_type;
    private readonly string _scope;
    private readonly string _refresh_token;

    /// <summary>
    /// All five arguments are required, and a null or empty one throws ArgumentNullException.
    /// Checks run in parameter order, so only the first missing value is reported, and grantType is
    /// passed through unchanged rather than fixed to refresh_token.
    /// </summary>
    public MicrosoftAuthenticationRefreshTokenRequest(string tenant, string clientId, string grantType, string scope, string refreshToken)
    {
        if (string.IsNullOrEmpty(tenant))
        {
            throw new ArgumentNullException(nameof(tenant));
        }

        if (string.IsNullOrEmpty(clientId))
        {
            throw new ArgumentNullException(nameof(clientId));
        }

        if (string.IsNullOrEmpty(grantType))
        {
            throw new ArgumentNullException(nameof(grantType));
        }

        if (string.IsNullOrEmpty(scope))
        {
            throw new ArgumentNullException(nameof(scope));
        }

        if (string.IsNullOrEmpty(refreshToken))
        {
            throw new ArgumentNullException(nameof(refreshToken));
        }

        _tenant = tenant;
        _client_id = clientId;
        _grant_type = grantType;
        _scope = scope;
        _refresh_token = refreshToken;
    }

    public string Tenant => _tenant;

    public string ClientId => _client_id;

    public string GrantType => _grant_type;

    public string Scope => _scope;

    public string RefreshToken => _refresh_token;
}
