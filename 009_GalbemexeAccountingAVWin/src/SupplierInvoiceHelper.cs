/*
 * Appends a row to a new supplier invoice's Rows collection, throwing ArgumentNullException when
 * the invoice is null; the row is added as given.
 */
using System;
using Galbemex.eAccounting.DataEntities;

namespace Galbemex.eAccounting.AVWin
{
    public class SupplierInvoiceHelper
    {
        public void Add(NewSupplierInvoice invoice, SupplierInvoiceRow row)
        {
            if (invoice == null)
            {
                throw new ArgumentNullException(nameof(invoice));
            }
            invoice.Rows.Add(row);
        }
    }
}
