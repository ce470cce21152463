namespace Galbemex.DutchIntegrator.PaymentLink.Core;

/// <summary>
/// The result message after a client has registered for using the API.
/// </summary>
public class ClientRegistrationResult
{
    /// <summary>
    /// The name of the client.
    /// </summary>
    public string? Name { get; set; }
    /// <summary>
    /// The secret key that was generated for the client.
    /// </summary>
    public string? SecretKey { get; set; }
    /// <summary>
    /// Have the client open this link in his browser to connect the merchant.
    /// </summary>
    public string? RegisterLink { get; set; }
}
