/*
 * Carries the KvkNumber that Go2UblClient.DisableCompanyByKvk posts as an AdvancedRequest whose
 * Email stays unset.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class DisableCompanyRequest : Go2UblRequestBase
    {
        public string KvkNumber { get; set; }

        public DisableCompanyRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            KvkNumber = "";
        }
    }
}
