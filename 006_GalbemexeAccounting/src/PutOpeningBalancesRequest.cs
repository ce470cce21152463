/*
 * Collects opening balances for one put request, taken either from a list given at construction or
 * added one at a time through AddOpeningBalance.
 */
using System;
using System.Collections.Generic;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PutOpeningBalancesRequest : eAccountingRequestBase
    {
        /// <summary>
        /// Read-only reference, but the list itself can still grow through AddOpeningBalance.
        /// </summary>
        public List<NewOpeningBalance> OpeningBalances { get; }

        public PutOpeningBalancesRequest(eAccountingAuthorizationTokenSet tokens, List<NewOpeningBalance> openingBalances)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            if (openingBalances == null)
            {
                throw new ArgumentNullException(nameof(openingBalances));
            }

            Tokens = tokens;
            // The caller's list is stored, not copied, so later adds appear in the caller's list
            // too, and changes the caller makes show here.
            OpeningBalances = openingBalances;
        }

        public PutOpeningBalancesRequest(eAccountingAuthorizationTokenSet tokens)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
            // Starts empty, so AddOpeningBalance always has a list to append to.
            OpeningBalances = new List<NewOpeningBalance>();
        }

        public void AddOpeningBalance(NewOpeningBalance openingBalance)
        {
            // Appends with no null or duplicate check, so adding the same balance twice keeps it
            // twice.
            OpeningBalances.Add(openingBalance);
        }
    }
}
