/*
 * Holds the KvkNumber and ReplyAddress that Go2UblClient.ChangeReplyAddressByKvk copies into a
 * Create body; the other Create fields stay unset there.
 */
namespace Galbemex.Go2Ubl
{
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public sealed class ChangeReplyAddressRequest : Go2UblRequestBase
    {
        public string ReplyAddress { get; set; }
        public string KvkNumber { get; set; }

        public ChangeReplyAddressRequest(string apiCode, string apiKeyToken) : base(apiCode, apiKeyToken)
        {
            ReplyAddress = "";
            KvkNumber = "";
        }
    }
}
