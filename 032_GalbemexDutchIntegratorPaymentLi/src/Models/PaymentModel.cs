using System;

namespace Galbemex.DutchIntegrator.PaymentLink.Core.Models;

/// <summary>
/// Represents a payment.
/// </summary>
public class PaymentModel
{
    /// <summary>
    /// A unique identifier for this payment.
    /// </summary>
    public string? Id { get; set; }

    /// <summary>
    /// The payment status.
    /// </summary>
    public PaymentStatus Status { get; set; }

    /// <summary>
    /// The amount of the payment.
    /// </summary>
    public decimal Amount { get; set; }

    /// <summary>
    /// The currency of the payment.
    /// </summary>
    public string? Currency { get; set; }

    /// <summary>
    /// The description the end user sees.
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// The link the end user opens to pay.
    /// </summary>
    public string? PaymentLink { get; set; }

    /// <summary>
    /// The date on which this payment was created.
    /// </summary>
    public DateTime? CreatedAt { get; set; }
}
