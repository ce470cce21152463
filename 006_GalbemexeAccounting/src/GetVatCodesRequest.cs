/*
 * Carries the tokens and the date for which VAT codes are asked.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetVatCodesRequest : eAccountingRequestBase
    {
        public GetVatCodesRequest(eAccountingAuthorizationTokenSet tokens, DateTime vatRateDate)
        {
            if (tokens == null) 
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
            VatRateDate = vatRateDate;
        }

        /// <summary>
        /// Non-nullable, with a public setter, so it can be changed after construction but never
        /// left null.
        /// </summary>
        public DateTime VatRateDate { get; set; }
    }
}
