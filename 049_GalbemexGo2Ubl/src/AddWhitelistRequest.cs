/*
 * Holds the KvkNumber and Email that Go2UblClient.AddWhitelistByKvk sends as an AdvancedRequest
 * body; both start as empty strings.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class AddWhitelistRequest : Go2UblRequestBase
    {
        public string KvkNumber { get; set; }
        public string Email { get; set; }

        public AddWhitelistRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            Email = "";
            KvkNumber = "";
        }
    }
}
