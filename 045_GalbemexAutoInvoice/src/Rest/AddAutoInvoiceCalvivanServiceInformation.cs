/*
 * Carries two nullable, settable strings: an email address and a company id.
 */
namespace Galbemex.AutoInvoice.Rest
{
    public class AddAutoInvoiceCalvivanServiceInformation
    {
        public string? calvivan_email_address { get; set; }
        
        public string? company_id { get; set; }
    }
}
