/*
 * Carries only the authorization tokens for an account type request. A null token set throws
 * ArgumentNullException.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetAccountTypeRequest : eAccountingRequestBase
    {
        public GetAccountTypeRequest(eAccountingAuthorizationTokenSet tokens)
        {
            if (tokens == null) 
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
        }
    }
}
