/*
 * Carries the tokens, a fiscal year id and an optional start date for listing vouchers.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetVouchersRequest : eAccountingRequestBase
    {
        public GetVouchersRequest(eAccountingAuthorizationTokenSet tokens, string fiscalYearId, DateTime? startDate)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // Both a null and an empty id throw ArgumentNullException. The id stays a string and
            // is not parsed to a Guid.
            if (string.IsNullOrEmpty(fiscalYearId))
            {
                throw new ArgumentNullException(nameof(fiscalYearId));
            }

            Tokens = tokens;
            FiscalYearId = fiscalYearId;
            StartDate = startDate;
        }

        /// <summary>
        /// Passes a null start date, so StartDate reads null.
        /// </summary>
        public GetVouchersRequest(eAccountingAuthorizationTokenSet tokens, string fiscalYearId) : this(tokens, fiscalYearId, null)
        {
        }

        public string FiscalYearId { get; }

        public DateTime? StartDate { get; }
    }
}
