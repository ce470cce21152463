/*
 * Contract for exchanging an authorization code, or a refresh token, for Microsoft identity tokens
 * asynchronously.
 */
namespace Galbemex.MicrosoftAuthentication;

public interface IMicrosoftAuthenticationClient
{
    Task<MicrosoftAuthenticationTokens> GetAccessToken(MicrosoftAuthenticationAccessTokenRequest accessTokenRequest);

    Task<MicrosoftAuthenticationTokens> RefreshAccessToken(MicrosoftAuthenticationRefreshTokenRequest refreshTokenRequest);
}
