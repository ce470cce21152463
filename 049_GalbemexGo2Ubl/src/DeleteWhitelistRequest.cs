/*
 * Holds the KvkNumber and Email that Go2UblClient.DeleteWhitelistByKvk copies into an
 * AdvancedRequest body; both default to empty strings.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class DeleteWhitelistRequest : Go2UblRequestBase
    {
        public string KvkNumber { get; set; }
        public string Email { get; set; }

        public DeleteWhitelistRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            Email = "";
            KvkNumber = "";
        }
    }
}
