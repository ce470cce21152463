/*
 * Carries only the authorization tokens for an opening balances request. A null token set throws
 * ArgumentNullException.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetOpeningBalancesRequest : eAccountingRequestBase
    {
        public GetOpeningBalancesRequest(eAccountingAuthorizationTokenSet tokens)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
        }
    }
}
