/*
 * Carries the KvkNumber that Go2UblClient.GetCompanyByKvk posts inside a Standard body to get a
 * CompanyMessage.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class GetCompanyRequest : Go2UblRequestBase
    {
        public string KvkNumber { get; set; }

        public GetCompanyRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            KvkNumber = "";
        }
    }
}
