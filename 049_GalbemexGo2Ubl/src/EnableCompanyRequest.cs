/*
 * Carries the KvkNumber that Go2UblClient.EnableCompanyByKvk posts as an AdvancedRequest whose
 * Email stays unset.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class EnableCompanyRequest : Go2UblRequestBase
    {
        public string KvkNumber { get; set; }

        public EnableCompanyRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            KvkNumber = "";
        }
    }
}
