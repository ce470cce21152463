using Galbemex.Velsavik.DataEntities.Dto;

namespace Galbemex.Velsavik.DataEntities
{
    /// <summary>
    ///     The Velsavik payment that was created and added to a Velsavik case.
    /// </summary>
    public class VelsavikPayment
    {
        /// <summary>
        ///     Gets or sets the id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this payment was created.
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the date of when the payment was last updated.
        /// </summary>
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the price that was paid.
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        ///     Gets or sets the date of the payment.
        /// </summary>
        public DateTime PaymentDate { get; set; }

        /// <summary>
        ///     Gets or sets the payment method. Possible values are 'payment', 'rppayment' and 'transfer'.
        ///     <para>'payment' can be used for cash and external payments. 'rppayment' is used for when a customer initiates a payment using the iDeal payment page for the payment remainder.</para>
        /// </summary>
        public string? PaymentMethod { get; set; }
    }
}
