/*
 * Carries only the authorization tokens for a bank account request. A null token set throws
 * ArgumentNullException.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetBankAccountRequest : eAccountingRequestBase
    {
        public GetBankAccountRequest(eAccountingAuthorizationTokenSet tokens)
        {
            if (tokens == null) 
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
        }
    }
}
