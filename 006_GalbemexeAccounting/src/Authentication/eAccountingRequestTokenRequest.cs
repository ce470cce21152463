/*
 * Immutable input for a request-token call. The constructor rejects a null or empty customer key,
 * secret or callback URL with ArgumentNullException, and afterwards the values can only be read.
 */
using System;

namespace Galbemex.eAccounting.Authentication
{
    public sealed class eAccountingRequestTokenRequest
    {
        private string _customerKey;
        private string _customerSecret;
        private string _callbackUrl;

        /// <summary>
        /// The checks run in parameter order, so when several arguments are empty the exception
        /// names the first one.
        /// </summary>
        public eAccountingRequestTokenRequest(string customerKey, string customerSecret, string callbackUrl)
        {
            if (string.IsNullOrEmpty(customerKey))
            {
                throw new ArgumentNullException("customerKey");
            }
            if (string.IsNullOrEmpty(customerSecret))
            {
                throw new ArgumentNullException("customerSecret");
            }
            if (string.IsNullOrEmpty(callbackUrl))
            {
                throw new ArgumentNullException("callbackUrl");
            }

            _customerKey = customerKey;
            _customerSecret = customerSecret;
            _callbackUrl = callbackUrl;
        }

        public string CustomerKey { get { return _customerKey; } }

        public string CustomerSecret { get { return _customerSecret; } }

        public string CallbackUrl { get { return _callbackUrl; } }
    }
}
