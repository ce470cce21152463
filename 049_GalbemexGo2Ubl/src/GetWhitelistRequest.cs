/*
 * Carries the KvkNumber that Go2UblClient.GetWhitelistByKvk posts inside a Create body, leaving
 * its other fields unset.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class GetWhitelistRequest : Go2UblRequestBase
    {
        public string KvkNumber { get; set; }

        public GetWhitelistRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            KvkNumber = "";
        }
    }
}
