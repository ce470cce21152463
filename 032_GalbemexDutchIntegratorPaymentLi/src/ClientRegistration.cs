namespace Galbemex.DutchIntegrator.PaymentLink.Core;

/// <summary>
/// The data structure use for registering a client for using the API.
/// </summary>
public class ClientRegistration
{
    /// <summary>
    /// The name of the client.
    /// </summary>
    public string? Name { get; set; }
    /// <summary>
    /// Instruct the server to keep or remove payment links.
    /// </summary>
    public bool KeepPaymentLinks { get; set; }
}
