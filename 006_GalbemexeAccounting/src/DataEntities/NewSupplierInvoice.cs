/*
 * Input shape for a supplier invoice, with string dates, a Guid bank account Id and a list of
 * SupplierInvoiceRow lines.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class NewSupplierInvoice
    {
        public Guid Id { get; set; }

        public string SupplierId { get; set; }
        public bool IsQuickInvoice { get; set; }
        /// <summary>
        /// Guid.Empty when not set.
        /// </summary>
        public Guid BankAccountId { get; set; }
        public string InvoiceDate { get; set; }
        public string DueDate { get; set; }

        public string InvoiceNumber { get; set; }

        public string CurrencyCode { get; set; }

        public decimal TotalAmount { get; set; }

        public decimal RemainingAmount { get; set; }

        public decimal Vat { get; set; }

        public bool IsCreditInvoice { get; set; }

        public List<SupplierInvoiceRow> Rows { get; set; }

        /// <summary>
        /// Rows starts empty, so lines can be added directly.
        /// </summary>
        public NewSupplierInvoice()
        {
            Rows = new List<SupplierInvoiceRow>();
        }
    }
}
