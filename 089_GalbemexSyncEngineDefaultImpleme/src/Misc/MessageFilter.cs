/*
 * Decides whether a message counts as Mdm: its payload type must be an Mdm type per
 * MasterDataTypes, and its protocol an Mdm protocol per ProtocolType. Both public overloads return
 * false for a null context and pass the two type strings to one shared private check.
 */
using Galbemex.Services.InterOPG.Shared;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc;

namespace Galbemex.SyncEngine.DefaultImplementations.Misc
{
    public static class MessageFilter
    {
        public static bool IsMdmMessage(MessageContext context)
        {
            if (context != null)
            {
                var payload = context.PayloadMessageType;
                var protocol = context.ProtocolMessageType;

                return IsMdmMessage(payload, protocol);
            }

            return false;
        }

        public static bool IsMdmMessage(MessageRouterContext context)
        {
            if (context == null)
            {
                return false;
            }

            return IsMdmMessage(context.PayloadMessageType, context.ProtocolMessageType);
        }

        /// <summary>
        /// Both checks must pass; the &amp;&amp; short-circuits, so the protocol is not examined
        /// when the payload type already fails.
        /// </summary>
        private static bool IsMdmMessage(string typeName, string protocol)
        {
            return MasterDataTypes.IsMdmType(typeName) && ProtocolType.IsMdmProtocol(protocol);
        }
    }
}
