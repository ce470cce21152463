/*
 * Runs the checks and settings updates described by the gateway events in
 * OpgSettings.RegisteredEvents. SetGatewayEventResponses sets OpgSettings.IsCheckingEvents around
 * TreatEvents, which dispatches each event by its type string. TELNET and PING events produce a
 * GatewayEventStatus for the returned list. The other handled types record version warnings, info
 * messages, decommissioned services or blocked message types in shared OpgSettings collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
    public static class VcgGatewayEvents
    {
        /// <summary>
        /// Upper-case values are event types matched by the switch; the rest are property keys.
        /// Matching goes by the string value, not the constant name, so a DEPRECATED_SERVICE event
        /// reaches TreatInfoAppEvent and a MIN_VERSION event reaches TreatOldVersion.
        /// </summary>
        public const string PING = "PING";
        public const string PING_URI = "uri";
        public const string PING_CLIENT_CERT = "withClientCertificate";
        public const string TELNET = "TELNET";
        public const string TELNET_HOST = "host";
        public const string TELNET_PORT = "port";
        public const string DEPRECATED_VERSION = "MIN_VERSION";
        public const string DEPRECATED_VERSION_MINVERSION = "minVersion";
        public const string MESSAGE = "message";
        public const string INFO = "INFO";
        public const string INFO_APPLICATION = "DEPRECATED_SERVICE";
        public const string INFO_APPLICATION_TYPE = "service";
        public const string DECOMISSIONED = "DECOMMISSIONED";
        public const string DECOMISSIONED_APPTYPE = "applicationType";
        public const string DECOMISSIONED_SERVICETYPE = "serviceType";
        public const string DECOMISSIONED_SERVICERELEASE = "serviceRelease";
        public const string BLOCKMESSAGE = "BLOCK_MESSAGE";
        public const string BLOCKMESSAGE_PROTOCOLTYPE = "protocolType";
        public const string BLOCKMESSAGE_PAYLOADTYPE = "payloadType";
        public const string BLOCKMESSAGE_CATEGORY = "category";

        public static List<GatewayEventStatus> SetGatewayEventResponses()
        {
            // IsCheckingEvents is true only while the synchronous TreatEvents pass runs.
            OpgSettings.IsCheckingEvents = true;
            var response = TreatEvents();
            OpgSettings.IsCheckingEvents = false;
            return response;
        }

        private static List<GatewayEventStatus> TreatEvents()
        {
            // Only TELNET and PING events add entries. Unhandled types and events skipped for
            // empty values add nothing, so the list can be shorter than RegisteredEvents.
            List<GatewayEventStatus> gatewayEventStatuses = new List<GatewayEventStatus>();
            foreach (var gatewayEvent in OpgSettings.RegisteredEvents)
            {
                // Each event has its own try, so an exception from one event, such as a bad port
                // or version string, is logged with its event id and the remaining events still
                // run.
                try
                {
                    var properties = gatewayEvent.properties.ToList();
                    switch (gatewayEvent.eventType)
                    {
                        case TELNET:
                            var telnetHost = properties.Find(a => a.key == TELNET_HOST).value;
                            var telnetPortParse = properties.Find(a => a.key == TELNET_PORT).value;
                            // An empty port falls back to 443: host "h" with port "" probes h:443.
                            // A non-numeric port makes Convert.ToInt32 throw into the catch, and
                            // an empty host skips the event with no status.
                            var telnetPort = string.IsNullOrEmpty(telnetPortParse) ? "443" : telnetPortParse;
                            if (string.IsNullOrEmpty(telnetHost))
                            {
                                break;
                            }

                            bool testExecutedTelnet = Common.CheckConnection(telnetHost, Convert.ToInt32(telnetPort));
                            gatewayEventStatuses.Add(new GatewayEventStatus { eventId = gatewayEvent.eventId, eventExecuted = testExecutedTelnet });
                            break;
                        case PING:
                            var uri = properties.Find(a => a.key == PING_URI).value;
                            // Convert.ToBoolean turns null into false and accepts only "true" or
                            // "false", in any case. It runs before the uri check, so a bad flag
                            // value throws even for an event with no uri.
                            bool withClientCertificate = Convert.ToBoolean(properties.Find(a => a.key == PING_CLIENT_CERT).value);
                            if (string.IsNullOrEmpty(uri))
                            {
                                break;
                            }

                            GatewayEventStatus testExecutedPing = OpgSettings.TestCheckConnection.PingTest(gatewayEvent.eventId, uri, withClientCertificate);
                            gatewayEventStatuses.Add(testExecutedPing);
                            break;
                        case DEPRECATED_VERSION:
                            TreatOldVersion(properties);
                            break;
                        case INFO:
                            TreatInfoEvent(properties);
                            break;
                        case INFO_APPLICATION:
                            TreatInfoAppEvent(properties);
                            break;
                        case DECOMISSIONED:
                            TreatDecomissionedAppEvent(properties);
                            break;
                        case BLOCKMESSAGE:
                            TreatBlockMessageEvent(properties);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.ERROR, $"Exception checking the event: {gatewayEvent.eventId}", ex);
                }
            }
            return gatewayEventStatuses;
        }

        private static void TreatOldVersion(List<GatewayEventProperty> props)
        {
            // Both versions are parsed as System.Version, and an unparsable string throws into
            // TreatEvents' catch. Unset components compare lower, so OPGVersion "3.4" is below
            // minVersion "3.4.0" and gets the message, while "3.4.0" against "3.4" returns early.
            var minVersionParse = props.Find(a => a.key == DEPRECATED_VERSION_MINVERSION).value;
            if (string.IsNullOrEmpty(minVersionParse))
            {
                return;
            }
            var minVersion = new Version(minVersionParse);
            if (new Version(OpgSettings.OPGVersion) >= minVersion)
            {
                return;
            }
            // The message is stored once per exact text but logged on every pass where the version
            // is too old.
            var strOldMsg = props.Find(a => a.key == MESSAGE).value;
            if (!OpgSettings.OPGInfoMessages.Exists(a => a == strOldMsg))
            {
                OpgSettings.OPGInfoMessages.Add(strOldMsg);
            }
            OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.DEBUG, strOldMsg);
        }

        private static void TreatInfoAppEvent(List<GatewayEventProperty> props)
        {
            // Messages are keyed by the service value. The first non-empty message for a type is
            // kept, and later messages for that type are ignored rather than replacing it.
            var aplicationType = props.Find(a => a.key == INFO_APPLICATION_TYPE).value;
            if (string.IsNullOrEmpty(aplicationType))
            {
                return;
            }
            var strinfomessage = props.Find(a => a.key == MESSAGE).value;
            if (!string.IsNullOrEmpty(strinfomessage) && !OpgSettings.ApplicationTypeInfoMessages.ContainsKey(aplicationType))
            {
                OpgSettings.ApplicationTypeInfoMessages.Add(aplicationType, strinfomessage);
            }
        }

        private static void TreatDecomissionedAppEvent(List<GatewayEventProperty> props)
        {
            // All three values must be non-empty. The triple becomes an OdgIntegrationContext key
            // with a null value, and the ContainsKey check stops a repeated event from adding it
            // again.
            var aplicationType = props.Find(a => a.key == DECOMISSIONED_APPTYPE).value;
            if (string.IsNullOrEmpty(aplicationType))
            {
                return;
            }
            var serviceType = props.Find(a => a.key == DECOMISSIONED_SERVICETYPE).value;
            if (string.IsNullOrEmpty(serviceType))
            {
                return;
            }
            var serviceRelease = props.Find(a => a.key == DECOMISSIONED_SERVICERELEASE).value;
            if (string.IsNullOrEmpty(serviceRelease))
            {
                return;
            }

            var retorno = new OdgIntegrationContext(aplicationType, serviceType, serviceRelease);
            if (!OpgSettings.DecomissionedList.ContainsKey(retorno))
            {
                OpgSettings.DecomissionedList.Add(retorno, null);
            }
        }

        private static void TreatBlockMessageEvent(List<GatewayEventProperty> props)
        {

            // Payload, protocol and category must all be non-empty. MessageTypeContext takes
            // protocol first and then payload, the reverse of the lookup order here.
            var payload = props.Find(a => a.key == BLOCKMESSAGE_PAYLOADTYPE).value;
            if (string.IsNullOrEmpty(payload))
            {
                return;
            }
            var protocol = props.Find(a => a.key == BLOCKMESSAGE_PROTOCOLTYPE).value;
            if (string.IsNullOrEmpty(protocol))
            {
                return;
            }
            var category = props.Find(a => a.key == BLOCKMESSAGE_CATEGORY).value;
            if (string.IsNullOrEmpty(category))
            {
                return;
            }
            var retorno = new MessageTypeContext(protocol, payload);
            OpgSettings.BlockedMessagesList.AddOrUpdate(retorno, category);
        }

        private static void TreatInfoEvent(List<GatewayEventProperty> props)
        {
            // Empty messages are ignored. Others are added to OPGInfoMessages once per exact text,
            // the same list TreatOldVersion fills, and are logged on every pass.
            var strinfomessage = props.Find(a => a.key == MESSAGE).value;
            if (string.IsNullOrEmpty(strinfomessage))
            {
                return;
            }
            if (!OpgSettings.OPGInfoMessages.Exists(a => a == strinfomessage))
            {
                OpgSettings.OPGInfoMessages.Add(strinfomessage);
            }
            OpgSettings.Logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.DEBUG, strinfomessage);
        }
    }
}
