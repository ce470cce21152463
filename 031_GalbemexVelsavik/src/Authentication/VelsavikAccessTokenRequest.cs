namespace Galbemex.Velsavik.Authentication
{
    /// <summary>
    /// Represents a request to get access token to the Galbemex Velsavik system.
    /// </summary>
    public sealed class VelsavikAccessTokenRequest
    {
        /// <summary>
        /// Kept as the key from the first sign-in step; the public name Token exposes this token
        /// key, not an access token.
        /// </summary>
        string _customerKey;

        string _customerSecret;

        string _tokenKey;

        string _tokenSecret;

        /// <summary>
        /// All five values are required because the access-token step needs the consumer pair, the
        /// request-token pair and the verifier together.
        /// </summary>
        string _verifier;

        /// <summary>
        /// Initializes a new instance of the VelsavikAccessTokenRequest.
        /// </summary>
        /// <param name="customerKey">The customer key for your Velsavik request.</param>
        /// <param name="customerSecret">The customer secret for your Velsavik request.</param>
        /// <param name="tokenKey">The token key from the request token step.</param>
        /// <param name="tokenSecret">The token secret from the request token step.</param>
        /// <param name="verifier">The verifier you receive from Velsavik when requesting for a token.</param>
        public VelsavikAccessTokenRequest(string customerKey,
            string customerSecret,
            string tokenKey,
            string tokenSecret,
            string verifier)
        {
            // Empty strings are rejected as well as null, yet both cases throw
            // ArgumentNullException, so callers catching ArgumentException still see them.
            if (string.IsNullOrEmpty(customerKey)) throw new System.ArgumentNullException("customerKey");
            if (string.IsNullOrEmpty(customerSecret)) throw new System.ArgumentNullException("customerSecret");
            if (string.IsNullOrEmpty(tokenKey)) throw new System.ArgumentNullException("tokenKey");
            if (string.IsNullOrEmpty(tokenSecret)) throw new System.ArgumentNullException("tokenSecret");
            if (string.IsNullOrEmpty(verifier)) throw new System.ArgumentNullException("verifier");

            // Fields are set only after every check passes, so a half-filled request is never
            // built; no setters exist, so the values stay fixed for the object's life.
            _customerKey = customerKey;
            _customerSecret = customerSecret;
            _tokenKey = tokenKey;
            _tokenSecret = tokenSecret;
            _verifier = verifier;
        }

        /// <summary>
        /// Gets the customer key for your Velsavik request.
        /// </summary>
        public string CustomerKey { get { return _customerKey; } }

        /// <summary>
        /// Gets the customer secret for your Velsavik request.
        /// </summary>
        public string CustomerSecret { get { return _customerSecret; } }

        /// <summary>
        /// Gets the verifier you receive from Velsavik when requesting for a token.
        /// </summary>
        public string Verifier { get { return _verifier; } }

        /// <summary>
        /// Gets the token key from the request token step.
        /// </summary>
        public string Token { get { return _tokenKey; } }

        /// <summary>
        /// Gets the token secret from the request token step.
        /// </summary>
        public string TokenSecret { get { return _tokenSecret; } }
    }
}
