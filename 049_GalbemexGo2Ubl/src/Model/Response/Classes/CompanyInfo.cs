/*
 * Payload of the CompanyMessage from GetCompanyByKvk, grouping the customer Company, its
 * statistics, whitelisted senders with alias, reply address and AutoInvoiceId.
 */
namespace Galbemex.Go2Ubl.Model.Response.Classes
{
    public class CompanyInfo
    {
        public string Accountant { get; set; }

        public Company Customer { get; set; }

        public AccountantStatistics Statistics { get; set; }

        public ValidSendersViewModel ValidSenders { get; set; }
        
        public string ReplyAddress { get; set; }

        public string AutoInvoiceId { get; set; }
    }
}
