/*
 * Response of the scan service lookup, holding an optional scan address.
 */
namespace Galbemex.AutoInvoice.Rest
{
    public class AutoInvoiceCalvivanServiceInformation
    {
        public AutoInvoiceScanAddress? scan_address { get; set; }
    }
}
