/*
 * Read shape of a customer ledger item, with DateTime dates, a string Id and a VoucherId
 * reference. NewCustomerLedgerItem instead uses a Guid Id, string dates and an embedded
 * NewVoucher.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class CustomerLedgerItem
    {
        public string Id { get; set; }

        public string CurrencyCode { get; set; }

        public string CustomerId { get; set; }

        public DateTime DueDate { get; set; }

        public DateTime InvoiceDate { get; set; }

        public int InvoiceNumber { get; set; }

        public bool IsCreditInvoice { get; set; }

        public string PaymentReferenceNumber { get; set; }

        public decimal RemainingAmountInvoiceCurrency { get; set; }

        public decimal RoundingsAmountInvoiceCurrency { get; set; }

        public decimal TotalAmountInvoiceCurrency { get; set; }

        public decimal VATAmountInvoiceCurrency { get; set; }

        public string VoucherId { get; set; }
        public DateTime ModifiedUtc { get; set; }
    }
}
