/*
 * Static helpers that check IP address text and whether a host name resolves, and that render
 * either kind of message context as multi-line text.
 */
using System;
using System.Net;
using System.Text;
using Galbemex.Services.InterOPG.Shared;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations.Misc
{
    internal static class Util
    {
        public static bool IsValidIp(string address)
        {
            // Null or empty input is rejected before parsing; TryParse accepts IPv4 or IPv6 text,
            // and the parsed address is discarded.
            return !String.IsNullOrEmpty(address) && IPAddress.TryParse(address, out IPAddress unused);
        }

        /// <summary>
        /// A name counts as valid only if a DNS lookup succeeds, so the call blocks on the network;
        /// any exception, such as an unresolvable name or a null argument, yields false.
        /// </summary>
        public static bool IsValidMachineName(string machineName)
        {
            try
            {
                Dns.GetHostEntry(machineName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each field is written as "Label: value" followed by Environment.NewLine, so the result
        /// ends with a newline; a null context throws when its first property is read.
        /// </summary>
        public static string DisplayContext(MessageContext context)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("MessageId: ").Append(context.MessageID).Append(Environment.NewLine);
            sb.Append("CompanyId: ").Append(context.CompanyID).Append(Environment.NewLine);
            sb.Append("CountryCode: ").Append(context.CountryCode).Append(Environment.NewLine);
            sb.Append("OrganizationNumber: ").Append(context.OrganizationNumber).Append(Environment.NewLine);
            sb.Append("Payload: ").Append(context.PayloadMessageType).Append(Environment.NewLine);
            sb.Append("Protocol: ").Append(context.ProtocolMessageType).Append(Environment.NewLine);

            return sb.ToString();
        }

        /// <summary>
        /// Renders fewer fields than the MessageContext overload (id, company, payload, protocol)
        /// and returns the text typed as object.
        /// </summary>
        internal static object DisplayContext(MessageRouterContext context)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("MessageId: ").Append(context.MessageID).Append(Environment.NewLine);
            sb.Append("CompanyId: ").Append(context.CompanyID).Append(Environment.NewLine);
            sb.Append("Payload: ").Append(context.PayloadMessageType).Append(Environment.NewLine);
            sb.Append("Protocol: ").Append(context.ProtocolMessageType).Append(Environment.NewLine);
            return sb.ToString();
        }
    }
}
