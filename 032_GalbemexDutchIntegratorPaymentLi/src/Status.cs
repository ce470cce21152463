namespace Galbemex.DutchIntegrator.PaymentLink.Core;

/// <summary>Represents a payment status.</summary>
public enum PaymentStatus
{
    /// <summary>
    /// Payment status: Created
    /// </summary>
    Created = 0,
    /// <summary>
    /// Payment status: In progress
    /// </summary>
    Open = 1,
    /// <summary>
    /// Payment status: Failed
    /// </summary>
    Failed = 2,
    /// <summary>
    /// Payment status: Successful
    /// </summary>
    Paid = 3,
    /// <summary>
    /// Payment status: Cancelled
    /// </summary>
    Cancelled = 4
}

/// <summary>Represents a settlement status.</summary>
public enum SettlementStatus
{
    /// <summary>
    /// Open settlement
    /// </summary>
    Open = 0,

    /// <summary>
    /// A pending settlement
    /// </summary>
    Pending = 1,

    /// <summary>
    /// Money was paid out for this settlement summary.
    /// </summary>
    PaidOut = 2,

    /// <summary>
    /// Failed settlement
    /// </summary>
    Failed = 3
}
