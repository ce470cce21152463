/*
 * The fullest request body, sent whole by AddCompanyByKvk; the reply-address and whitelist-get
 * calls fill only part of it.
 */
namespace Galbemex.Go2Ubl.Model.Post
{
    using System.Collections.Generic;

    public class Create : Standard
    {
        public string EmailAlias { get; set; }
        
        public IList<string> ValidSenders { get; set; }

        public string AutoInvoiceId { get; set; }

        public string ReplyAddress { get; set; }
    }
}
