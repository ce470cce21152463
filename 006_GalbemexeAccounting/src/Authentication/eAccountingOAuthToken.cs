/*
 * A mutable pair of access and refresh token strings; AuthenticationProcess sets the refresh token
 * to an empty string when the response has none.
 */
namespace Galbemex.eAccounting.Authentication
{
    public sealed class eAccountingOAuthToken
    {
        public string OAuthAccessToken { get; set; }

        public string OAuthRefreshToken { get; set; }
    }
}
