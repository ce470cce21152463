using System;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// A Set of Tokens needed to perform an Operation on Velsavik
    /// </summary>
    public class VelsavikAuthorizationTokenSet
    {
        /// <summary>
        /// Constructor for a VelsavikAuthorizationTokenSet
        /// </summary>
        /// <param name="customerKey"></param>
        /// <param name="customerSecret"></param>
        /// <param name="accessToken"></param>
        /// <param name="accessTokenSecret"></param>
        public VelsavikAuthorizationTokenSet(string customerKey, string customerSecret, string accessToken, string accessTokenSecret)
        {
            // IsNullOrEmpty also rejects "", but either case throws ArgumentNullException with the
            // parameter name.
            if (string.IsNullOrEmpty(customerKey))
            {
                throw new ArgumentNullException("customerKey");
            }

            // Each of the four values is needed to build the OAuth1 header, so every one of them
            // is checked before any is stored.
            if (string.IsNullOrEmpty(customerSecret))
            {
                throw new ArgumentNullException("customerSecret");
            }

            // The checks run in parameter order, so the first missing value is the one reported.
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentNullException("accessToken");
            }

            if (string.IsNullOrEmpty(accessTokenSecret))
            {
                throw new ArgumentNullException("accessTokenSecret");
            }

            // Values are only assigned once all checks have passed, so an instance never holds a
            // partly set token set.
            CustomerKey = customerKey;
            CustomerSecret = customerSecret;
            AccessToken = accessToken;
            AccessTokenSecret = accessTokenSecret;
        }

        /// <summary>
        /// Gets the CustomerKey
        /// </summary>
        public string CustomerKey
        {
            get;
            // The protected setters leave derived classes able to replace a token after
            // construction, bypassing the checks above.
            protected set;
        }

        /// <summary>
        /// Gets the CustomerSecret
        /// </summary>
        public string CustomerSecret
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the AccessToken
        /// </summary>
        public string AccessToken
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the AccessTokenSecret
        /// </summary>
        public string AccessTokenSecret
        { 
            get; 
            protected set; 
        }
    }
}
