/*
 * Invoice model holding header data, attachments, supplier and customer parties, deliveries, tax
 * totals, monetary totals and invoice lines.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// Representation of a UBL invoice
    /// </summary>
    public sealed class UblInvoice
    {
        /// <summary>
        /// Pre-creates the lists and the tax total so callers can add to them without null checks;
        /// Supplier, Customer and LegalMonetaryTotal stay null until set.
        /// </summary>
        public UblInvoice()
        {
            Attachments = new List<UblAttachment>();
            InvoiceLines = new List<UblInvoiceLine>();
            Deliveries = new List<UblDelivery>();
            TaxTotal = new UblTaxTotal();
            // Set here because a new UblTaxTotal leaves TaxSubtotals null.
            TaxTotal.TaxSubtotals = new List<UblTaxSubtotal>();
        }

        public string InvoiceID { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime DefaultDeliveryDate { get; set; }
        public string TypeCode { get; set; }
        public string Note { get; set; }
        public string CurrencyCode { get; set; }
        public List<UblAttachment> Attachments { get; set; }
        public UblParty Supplier { get; set; }
        public UblParty Customer { get; set; }
        public List<UblDelivery> Deliveries { get; set; }
        public UblTaxTotal TaxTotal { get; set; }
        public UblLegalMonetaryTotal LegalMonetaryTotal { get; set; }
        public List<UblInvoiceLine> InvoiceLines { get; set; }
    }
}
