using System;
using System.Net.Http;
using System.Web;

namespace Galbemex.Velsavik.Authentication
{
    /// <summary>
    /// Represents a request to get request token from the Galbemex Velsavik system.
    /// </summary>
    public sealed class VelsavikRequestTokenRequest
    {
        string _customerKey;

        string _customerSecret;

        /// <summary>
        /// Carried into the first sign-in step so the service can return the user to the caller
        /// after authorization.
        /// </summary>
        string _callbackUrl;

        /// <summary>
        /// Initializes a new instance of the VelsavikRequestTokenRequest.
        /// </summary>
        /// <param name="customerKey">The customer key for your Velsavik request.</param>
        /// <param name="customerSecret">The customer secret for your Velsavik request.</param>
        /// <param name="callbackUrl">Callback URL to your system once the user has finished Velsavik authorization.</param>
        public VelsavikRequestTokenRequest(string customerKey,
            string customerSecret,
            string callbackUrl)
        {
            // Each argument is checked in order, so the first missing one is the one named in the
            // exception.
            if (string.IsNullOrEmpty(customerKey)) throw new ArgumentNullException("customerKey");
            if (string.IsNullOrEmpty(customerSecret)) throw new ArgumentNullException("customerSecret");
            // Only emptiness is checked here; the callback is not parsed as a URI, so a malformed
            // address passes.
            if (string.IsNullOrEmpty(callbackUrl)) throw new ArgumentNullException("callbackUrl");

            // No setters follow, so the three values cannot change after construction.
            _customerKey = customerKey;
            _customerSecret = customerSecret;
            _callbackUrl = callbackUrl;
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
        /// Gets the callback URL to your system once the user has finished Velsavik authorization.
        /// </summary>
        public string CallbackUrl { get { return _callbackUrl; } }
    }
}
