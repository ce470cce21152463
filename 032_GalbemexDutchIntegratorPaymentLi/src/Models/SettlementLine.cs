using Galbemex.DutchIntegrator.PaymentLink.Core;

namespace Galbemex.DutchIntegrator.PaymentLink.Core.Models;

/// <summary>
/// A settlement line.
/// </summary>
public class SettlementLine
{
    /// <summary>
    /// Creates a new settlement line.
    /// </summary>
    public SettlementLine() {}
}
