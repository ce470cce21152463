/*
 * Carries the tokens, a fiscal year id held as a Guid, and the Account to update.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PutAccountRequest : eAccountingRequestBase
    {
        public PutAccountRequest(eAccountingAuthorizationTokenSet tokens, string fiscalYearId, Account account)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // Null or empty throws ArgumentNullException.
            if (string.IsNullOrEmpty(fiscalYearId))
            {
                throw new ArgumentNullException(nameof(fiscalYearId));
            }

            Tokens = tokens;
            // new Guid throws FormatException for a non-empty string that is not in Guid form, so
            // a bad id fails at construction.
            FiscalYearId = new Guid(fiscalYearId);
            Account = account;
        }

        public Guid FiscalYearId { get; }

        public Account Account { get; }
    }
}
