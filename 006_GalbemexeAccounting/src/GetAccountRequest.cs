/*
 * Carries the tokens and a fiscal year id for an account request, and checks both in the
 * constructor.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetAccountRequest : eAccountingRequestBase
    {
        private Guid _fiscalYearId;

        public GetAccountRequest(eAccountingAuthorizationTokenSet tokens, string fiscalYearId)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            if (string.IsNullOrEmpty(fiscalYearId))
            {
                throw new ArgumentNullException(nameof(fiscalYearId));
            }

            Tokens = tokens;
            // The id is parsed to a Guid here, so a non-empty string that is not in Guid form,
            // such as "abc", throws FormatException at construction.
            _fiscalYearId = new Guid(fiscalYearId);
        }

        public Guid FiscalYearId => _fiscalYearId;
    }
}
