/*
 * Holds one customer invoice as settable properties: the billing address, dates, the linked
 * voucher and decimal amounts.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class CustomerInvoice
    {
        public string Id { get; set; }
        public string CustomerId { get; set; }
        public string CustomerNumber { get; set; }
        public string InvoiceCustomerName { get; set; }
        public string InvoiceAddress1 { get; set; }
        public string InvoiceAddress2 { get; set; }
        public string InvoicePostalCode { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCountryCode { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// The three dates are non-nullable DateTime, so a date that is never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public string CustomerEmail { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public bool IsCreditInvoice { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherId { get; set; }
        /// <summary>
        /// TotalAmount and RemainingAmount are set independently, and nothing here keeps
        /// RemainingAmount within TotalAmount.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal RemainingAmount { get; set; }
    }
}
