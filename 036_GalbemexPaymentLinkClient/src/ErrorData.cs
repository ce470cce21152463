/*
 * Receives the error text parsed from a failed response's JSON body.
 */
namespace Galbemex.PaymentLink.Client
{
    public sealed class ErrorData
    {
        public string? Error { get; set; }
    }
}
