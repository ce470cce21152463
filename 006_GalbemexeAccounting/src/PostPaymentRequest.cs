/*
 * Carries the tokens, a Payment and the id of an invoice.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostPaymentRequest : eAccountingRequestBase
    {
        private Payment _payment;
        private string _invoiceId;

        public PostPaymentRequest(eAccountingAuthorizationTokenSet tokens, Payment payment, string invoiceId)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // Only the tokens and the payment are null-checked.
            if (payment == null)
            {
                throw new ArgumentNullException(nameof(payment));
            }

            Tokens = tokens;
            _payment = payment;
            // Stored as given, so InvoiceId may be null or empty.
            _invoiceId = invoiceId;
        }

        public Payment Payment { get => _payment; }
        public string InvoiceId { get => _invoiceId; }
    }
}
