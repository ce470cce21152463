using System;

namespace Galbemex.eAccounting
{
    /// <summary>
    /// Describes an authorization token set used to access a service of eAccounting. 
    /// </summary>
    public class eAccountingAuthorizationTokenSet
    {
        /// <summary>
        /// Create an instance of eAccountingAuthorizationTokenSet.
        /// </summary>
        /// <param name="accessToken">An access token.</param>
        public eAccountingAuthorizationTokenSet(string accessToken)
        {
            // An empty token also raises ArgumentNullException, so callers catching only
            // ArgumentException subtypes still see it; the token's content and expiry are never
            // checked here.
            if (string.IsNullOrEmpty(accessToken)) throw new ArgumentNullException("accessToken");

            AccessToken = accessToken;
        }

        /// <summary>
        /// Gets the access token that represents the user and organisation which can access a service in eAccounting.
        /// </summary>
        public string AccessToken { get; protected set; }
    }
}
