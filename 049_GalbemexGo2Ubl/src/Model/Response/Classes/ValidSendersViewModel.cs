/*
 * Whitelist part of CompanyInfo: the customer id, the email alias, and the list of
 * ValidSenderViewModel entries.
 */
namespace Galbemex.Go2Ubl.Model.Response.Classes
{
    using System.Collections.Generic;

    public class ValidSendersViewModel
    {
        public ValidSendersViewModel()
        {
            // Created empty so the list is not null after construction; the private setter means
            // outside code only changes its contents.
            ValidSenders = new List<ValidSenderViewModel>();
        }

        public long CustomerId { get; set; }

        public string EmailAlias { get; set; }

        public List<ValidSenderViewModel> ValidSenders { get; private set; }
    }
}
