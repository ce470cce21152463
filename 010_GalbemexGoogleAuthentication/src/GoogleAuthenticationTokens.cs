/*
 * Token response body that the client deserializes from a 200 reply and returns to callers.
 */
namespace Galbemex.GoogleAuthentication
{
    public sealed class GoogleAuthenticationTokens
    {
        public string AccessToken { get; set; }

        public string TokenType { get; set; }

        public int ExpiresIn { get; set; }

        public string Scope { get; set; }

        public string RefreshToken { get; set; }

        public string IdToken { get; set; }

    }

}
