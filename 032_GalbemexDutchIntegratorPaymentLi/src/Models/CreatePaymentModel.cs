namespace Galbemex.DutchIntegrator.PaymentLink.Core.Models;

/// <summary>
/// The data structure used for creating a payment.
/// </summary>
public class CreatePaymentModel
{
    /// <summary>
    /// The amount to pay.
    /// </summary>
    public decimal Amount { get; set; }

    /// <summary>
    /// The currency, one of <see cref="Currency"/>.
    /// </summary>
    public string? Currency { get; set; }

    /// <summary>
    /// The description the end user sees.
    /// </summary>
    public string? Description { get; set; }
}
