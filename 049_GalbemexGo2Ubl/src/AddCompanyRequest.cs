/*
 * Carries the inputs for adding a company by KvkNumber; Go2UblClient.AddCompanyByKvk copies every
 * property into a Create body.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class AddCompanyRequest : Go2UblRequestBase
    {
        public string EmailAlias { get; set; }

        /// <summary>
        /// Semicolon-separated list: "a@x;b@y" is sent as two senders, and the empty default
        /// becomes one empty entry.
        /// </summary>
        public string ValidSenders { get; set; }

        public string AutoInvoiceId { get; set; }

        public string ReplyAddress { get; set; }

        public string KvkNumber { get; set; }

        public AddCompanyRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            EmailAlias = "";
            ValidSenders = "";
            AutoInvoiceId = "";
            ReplyAddress = "";
            KvkNumber = "";
        }
    }
}
