/*
 * Read shape of a supplier invoice: DateTime dates, decimal totals with separate high, medium and
 * low VAT amounts, supplier name and number, voucher references and a list of attachment strings.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class SupplierInvoice
    {
        public string Id { get; set; }

        public string SupplierId { get; set; }

        public DateTime InvoiceDate { get; set; }

        public DateTime PaymentDate { get; set; }

        public DateTime DueDate { get; set; }

        public string InvoiceNumber { get; set; }

        public decimal TotalAmount { get; set; }

        public decimal RemainingAmount { get; set; }

        public decimal Vat { get; set; }

        public decimal VatHigh { get; set; }

        public decimal VatMedium { get; set; }

        public decimal VatLow { get; set; }

        public bool IsCreditInvoice { get; set; }

        public string SupplierName { get; set; }

        public string SupplierNumber { get; set; }

        public string VoucherNumber { get; set; }

        public string VoucherId { get; set; }

        /// <summary>
        /// No constructor initializes this list, so it is null unless set.
        /// </summary>
        public List<string> Attachments { get; set; }
    }
}
