namespace Galbemex.PaymentLink.Core
{
    /// <summary>
    /// Numeric values are fixed explicitly, so stored or serialized values keep their meaning if
    /// members are reordered.
    /// </summary>
    public enum PaymentStatus
    {
        Created = 0,

        /// <remarks>
        /// Open to pay the payment
        /// </remarks>
        Open = 1,

        /// <remarks>
        /// Payment is failed and is now expired
        /// </remarks>
        Failed = 2,

        /// <remarks>
        /// Payment is finished
        /// </remarks>
        Paid = 3,

        /// <remarks>
        /// Cancelled by client
        /// </remarks>
        Cancelled = 4
    }
}
