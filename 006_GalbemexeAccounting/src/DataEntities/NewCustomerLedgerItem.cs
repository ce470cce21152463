/*
 * Input shape for a customer ledger item. Its dates are plain strings, so their format is whatever
 * the caller writes.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class NewCustomerLedgerItem
    {
        public Guid Id { get; set; }

        public string CurrencyCode { get; set; }
        public string CustomerId { get; set; }

        public string DueDate { get; set; }

        public string InvoiceDate { get; set; }

        public int InvoiceNumber { get; set; }

        public bool IsCreditInvoice { get; set; }

        public string PaymentReferenceNumber { get; set; }

        public decimal RemainingAmountInvoiceCurrency { get; set; }

        public decimal RoundingsAmountInvoiceCurrency { get; set; }

        public decimal TotalAmountInvoiceCurrency { get; set; }

        public decimal VATAmountInvoiceCurrency { get; set; }

        /// <summary>
        /// Carries the whole voucher to create together with the item, rather than a voucher Id.
        /// </summary>
        public NewVoucher Voucher { get; set; }
    }
}
