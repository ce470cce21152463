using Galbemex.Velsavik.DataEntities.Dto;

namespace Galbemex.Velsavik.DataEntities
{
    /// <summary>
    ///     The Velsavik invoice that was created and added to a Velsavik case.
    /// </summary>
    public class VelsavikInvoice
    {
        /// <summary>
        ///     Gets or sets the due date of the invoice.
        /// </summary>
        public DateTime DueDate { get; set; }

        /// <summary>
        ///     Gets or sets the date of when the invoice was created.
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        ///     Gets or sets the unique invoice identification number.
        /// </summary>
        public string? InvoiceId { get; set; }

        /// <summary>
        ///     Gets or sets the invoice price including tax.
        /// </summary>
        public decimal PriceInclTax { get; set; }

        /// <summary>
        ///     Gets or sets the id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this invoice was created.
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the date of when the invoice was last updated.
        /// </summary>
        public DateTime UpdatedAt { get; set; }
    }
}
