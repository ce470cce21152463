using System;
using System.Collections.Generic;

namespace Galbemex.DutchIntegrator.PaymentLink.Core;

/// <summary>
/// The server response after a fetching usage data.
/// </summary>
public class ServiceUsageResponse
{
    /// <summary>
    /// Each month of the current year with the usage counted for that month.
    /// </summary>
    public Dictionary<String, int>? Usage { get; set; }
}
