/*
 * Holds a token string and an integer expiry value, with no logic or validation.
 */
namespace Galbemex.CustomerPortal.Core
{
    public class ApiToken
    {
        public string Token { get; set; }

        public int ExpiresIn { get; set; }
    }

}
