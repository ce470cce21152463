/*
 * Carries only the authorization tokens for a cost center request. A null token set throws
 * ArgumentNullException.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetCostCenterRequest : eAccountingRequestBase
    {
        public GetCostCenterRequest(eAccountingAuthorizationTokenSet tokens)
        {
            if (tokens == null) 
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
        }
    }
}
