/*
 * Carries only the authorization tokens for a customer request. A null token set throws
 * ArgumentNullException.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetCustomerRequest : eAccountingRequestBase
    {
        public GetCustomerRequest(eAccountingAuthorizationTokenSet tokens)
        {
            if (tokens == null) 
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
        }
    }
}
