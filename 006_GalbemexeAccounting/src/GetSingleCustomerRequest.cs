/*
 * Carries the tokens and the id of one customer.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetSingleCustomerRequest : eAccountingRequestBase
    {
        public GetSingleCustomerRequest(eAccountingAuthorizationTokenSet tokens, string customerId)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null or empty id throws ArgumentException, while null tokens throw
            // ArgumentNullException. The id is kept as a string with no format check.
            if (string.IsNullOrEmpty(customerId))
            {
                throw new ArgumentException($"'{nameof(customerId)}' cannot be null or empty.", nameof(customerId));
            }

            Tokens = tokens;
            CustomerId = customerId;
        }

        public string CustomerId { get; }
    }
}
