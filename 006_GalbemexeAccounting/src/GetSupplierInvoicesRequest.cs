/*
 * Carries the tokens and an optional start date for a supplier invoices request.
 */
using System;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public sealed class GetSupplierInvoicesRequest : eAccountingRequestBase
    {
        public GetSupplierInvoicesRequest(eAccountingAuthorizationTokenSet tokens, DateTime? startDate)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            Tokens = tokens;
            StartDate = startDate;
        }

        /// <summary>
        /// Chains with a null date, so the token check runs once and StartDate stays null.
        /// </summary>
        public GetSupplierInvoicesRequest(eAccountingAuthorizationTokenSet tokens) : this(tokens, null) 
        {
        }

        public DateTime? StartDate { get; }
    }
}
