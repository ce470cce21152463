/*
 * Carries the tokens and a NewCustomerLedgerItem to post.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostCustomerLedgerItemRequest : eAccountingRequestBase
    {
        private NewCustomerLedgerItem _ledgerItem;

        public PostCustomerLedgerItemRequest(eAccountingAuthorizationTokenSet tokens, NewCustomerLedgerItem ledgerItem)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null ledger item throws before assignment, so the LedgerItem property never
            // returns null.
            if (ledgerItem == null)
            {
                throw new ArgumentNullException(nameof(ledgerItem));
            }

            Tokens = tokens;
            // Held by reference, so changes made to the item after construction show through
            // LedgerItem.
            _ledgerItem = ledgerItem;
        }

        public NewCustomerLedgerItem LedgerItem { get => _ledgerItem; }
    }
}
