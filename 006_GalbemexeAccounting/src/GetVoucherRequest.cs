/*
 * Carries the tokens, a fiscal year id and a voucher id for fetching one voucher. Both ids stay
 * strings with no format check.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetVoucherRequest : eAccountingRequestBase
    {
        public GetVoucherRequest(eAccountingAuthorizationTokenSet tokens, string fiscalYearId, string voucherId)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // Empty ids throw ArgumentException here. ArgumentNullException derives from
            // ArgumentException, so a handler for ArgumentException catches all three checks,
            // while one for ArgumentNullException catches only the tokens check.
            if (string.IsNullOrEmpty(fiscalYearId))
            {
                throw new ArgumentException($"'{nameof(fiscalYearId)}' cannot be null or empty.", nameof(fiscalYearId));
            }

            if (string.IsNullOrEmpty(voucherId))
            {
                throw new ArgumentException($"'{nameof(voucherId)}' cannot be null or empty.", nameof(voucherId));
            }

            Tokens = tokens;
            FiscalYearId = fiscalYearId;
            VoucherId = voucherId;
        }

        public string FiscalYearId { get; }

        public string VoucherId { get; }
    }
}
