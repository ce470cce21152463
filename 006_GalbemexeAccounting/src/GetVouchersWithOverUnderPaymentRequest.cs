/*
 * Carries the tokens and a voucher id.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetVouchersWithOverUnderPaymentRequest : eAccountingRequestBase
    {
        public string VoucherId { get; set; }

        public GetVouchersWithOverUnderPaymentRequest(eAccountingAuthorizationTokenSet tokens, string voucherId)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null or empty id throws ArgumentNullException. VoucherId has a public setter, so
            // this check covers only the value given at construction.
            if (string.IsNullOrEmpty(voucherId))
            {
                throw new ArgumentNullException(nameof(voucherId));
            }

            Tokens = tokens;
            VoucherId = voucherId;
        }
    }
}
