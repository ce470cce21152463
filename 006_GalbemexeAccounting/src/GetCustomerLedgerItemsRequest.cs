/*
 * Carries only the authorization tokens for a customer ledger items request. A null token set
 * throws ArgumentNullException.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetCustomerLedgerItemsRequest : eAccountingRequestBase
    {
        public GetCustomerLedgerItemsRequest(eAccountingAuthorizationTokenSet tokens)
        {
            if (tokens == null) 
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
        }
    }
}
