/*
 * Carries the tokens and a NewSupplierInvoice to post.
 */
using System;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting
{
    public sealed class PostSupplierInvoiceRequest : eAccountingRequestBase
    {
        private NewSupplierInvoice _supplierInvoice;

        public PostSupplierInvoiceRequest(eAccountingAuthorizationTokenSet tokens, NewSupplierInvoice supplierInvoice)
        {
            if (tokens == null)
            {
                throw new ArgumentNullException(nameof(tokens));
            }

            // A null invoice throws before assignment, so the SupplierInvoice property never
            // returns null.
            if (supplierInvoice == null)
            {
                throw new ArgumentNullException(nameof(supplierInvoice));
            }

            Tokens = tokens;
            // Held by reference, so changes made to the invoice after construction show through
            // SupplierInvoice.
            _supplierInvoice = supplierInvoice;
        }

        public NewSupplierInvoice SupplierInvoice { get => _supplierInvoice; }
    }
}
