using System;

namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// One invoice line with amounts, VAT percentage and delivery details.
    /// </summary>
    public sealed class UblInvoiceLine
    {
        public decimal LineExtensionAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Item SellersItemIdentification
        /// </summary>
        public string SellersItemId { get; set; }
        /// <summary>
        /// Percentage value of the line's VAT rate.
        /// </summary>
        public decimal VatPercentage { get; set; }
        public decimal InvoicedQuantity { get; set; }
        /// <summary>
        /// The combined accounting cost of AccountingCodes in accounting reference AccountingCost
        /// </summary>
        public string AccountingCost { get; set; }
        /// <summary>
        /// Delivery date
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        /// <summary>
        /// Delivery note number and unit as text values.
        /// </summary>
        public string DeliveryNoteNumber { get; set; }
        public string Unit { get; set; }
    }
}
