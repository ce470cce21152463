/*
 * Carries the tokens and one CostCenterItem to post.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostCostCenterItem : eAccountingRequestBase
    {
        private CostCenterItem _costCenterItem;

        public PostCostCenterItem(eAccountingAuthorizationTokenSet tokens, CostCenterItem costCenterItem)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null item throws before anything is assigned, so the CostCenterItem property never
            // returns null.
            if (costCenterItem == null)
            {
                throw new ArgumentNullException(nameof(costCenterItem));
            }

            Tokens = tokens;
            // Held by reference; later edits to the item show through this request.
            _costCenterItem = costCenterItem;
        }

        public CostCenterItem CostCenterItem { get => _costCenterItem; }
    }
}
