/*
 * Holds a token and its secret as two mutable string properties.
 */
namespace Galbemex.Velsavik.Authentication
{
    public sealed class VelsavikOAuthToken
    {
        public string OAuthToken { get; set; }

        public string OAuthSecret { get; set; }
    }
}
