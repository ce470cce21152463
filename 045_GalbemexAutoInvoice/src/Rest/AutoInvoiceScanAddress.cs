/*
 * Holds the scan email address nested in the service information.
 */
namespace Galbemex.AutoInvoice.Rest
{
    public class AutoInvoiceScanAddress
    {
        public string? email_address { get; set; }
    }
}
