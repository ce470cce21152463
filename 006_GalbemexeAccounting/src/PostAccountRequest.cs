/*
 * Carries the tokens, the Account to create and a UseStandardType flag. Both references are
 * null-checked and then held read-only.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostAccountRequest : eAccountingRequestBase
    {
        public PostAccountRequest(eAccountingAuthorizationTokenSet tokens, Account account, bool useStandardType)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            if (account == null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            Tokens = tokens;
            // Stored by reference, so later changes to the Account's properties show through this
            // request.
            Account = account;
            UseStandardType = useStandardType;
        }

        public Account Account { get; }

        public bool UseStandardType { get; }
    }
}
