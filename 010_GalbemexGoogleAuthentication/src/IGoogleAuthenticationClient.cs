/*
 * Two asynchronous token calls, code exchange and refresh, each resolving to the deserialized
 * tokens or to a faulted task.
 */
using System.Threading.Tasks;

namespace Galbemex.GoogleAuthentication
{
    public interface IGoogleAuthenticationClient
    {
        Task<GoogleAuthenticationTokens> GetAccessToken(GoogleAuthenticationAccessTokenRequest accessTokenRequest);

        Task<GoogleAuthenticationTokens> RefreshAccessToken(GoogleAuthenticationRefreshTokenRequest refreshTokenRequest);
    }
}
