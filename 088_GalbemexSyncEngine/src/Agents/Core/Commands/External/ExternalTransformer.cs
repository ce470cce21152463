/*
 * Turns an incoming external message into the command object that will handle it, or returns null
 * when nothing fits. Transform looks up the integration mode for the message's company and payload
 * type and logs the routing inputs. It then tests protocol type and mode in a fixed order and
 * returns the first matching command. mdm.system messages go to GetCommandForSystemMessage, which
 * chooses by payload type alone.
 */
using System;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    internal static class ExternalTransformer
    {
        /// <summary>
        /// Log prefix built once from the class name, so each log line starts with
        /// "[ExternalTransformer]".
        /// </summary>
        static readonly string s_name;

        static ExternalTransformer()
        {
            s_name = string.Format("[{0}]", typeof(ExternalTransformer).Name);
        }

        public static IExternalCommand Transform(ExternalMessage message, CoreContext coreContext)
        {
            string protocolType = message.ProtocolType;
            string payloadType = message.PayloadType;
            Company company = message.Company;
            // The mode is looked up for this company and payload type together. Combined with the
            // protocol type, it decides which command is built below.
            IntegrationMode integrationMode = coreContext.IntegrationMapper.GetIntegrationMode(company, payloadType);
            LogService.Information(coreContext.ServiceIdentifier, message.OperationId, "{0} MessageId [{1}] MessageCategory [{2}] {3} ProtocolType [{4}] PayloadType [{5}] IntegrationMode [{6}]", s_name, message.Id, message.MessageCategory, company, protocolType, payloadType, integrationMode);

            // Restore results and system messages are tested before the None check, so they are
            // still handled when no integration mode is mapped for the payload type.
            if (payloadType == MasterDataTypes.BatchResult && protocolType == "slave.restoreresult")
            {
                return new RestoreresultSlaveCommand(message, coreContext);
            }

            if (protocolType == "mdm.system")
            {
                return GetCommandForSystemMessage(message, coreContext);
            }

            // Every remaining branch needs a mode, so an unmapped company and payload type stops
            // here with a warning and null.
            if (integrationMode == IntegrationMode.None)
            {
                LogService.Warning(coreContext.ServiceIdentifier, message.OperationId, "{0} Unknown IntegrationMode for {1} and DataType [{2}]", s_name, company, payloadType);
                return null;
            }

            // Each protocol is accepted in only one role. master.* protocols are accepted when
            // this side is Slave, and slave.* protocols when it is Master or Roch. A pairing that
            // matches none falls through to the final warning.
            if (protocolType == "master.restore" && integrationMode == IntegrationMode.Slave)
            {
                return new RestoreCommand(message, coreContext);
            }

            if (protocolType == "slave.resync" && integrationMode == IntegrationMode.Master)
            {
                return new ResyncCommand(message, coreContext, integrationMode);
            }

            if (protocolType == "master.resyncresult" && integrationMode == IntegrationMode.Slave)
            {
                return new ResyncResultCommand(message, coreContext, integrationMode);
            }

            // SyncCommand is built both for slave.sync as Master and for master.sync as Slave. It
            // is given the mode, the only input that differs between the two cases.
            if (protocolType == "slave.sync" && integrationMode == IntegrationMode.Master)
            {
                return new SyncCommand(message, coreContext, integrationMode);
            }

            if (protocolType == "master.sync" && integrationMode == IntegrationMode.Slave)
            {
                return new SyncCommand(message, coreContext, integrationMode);
            }

            if (protocolType == "slave.syncfailed" && integrationMode == IntegrationMode.Master)
            {
                return new SyncfailedSlaveCommand(message, coreContext);
            }

            if (protocolType == "master.syncfailed" && integrationMode == IntegrationMode.Slave)
            {
                return new SyncfailedMasterCommand(message, coreContext);
            }

            // slave.syncnotification maps to two different commands, chosen by whether the mode is
            // Roch or Master.
            if (protocolType == "slave.syncnotification" && integrationMode == IntegrationMode.Roch)
            {
                return new SyncnotificationCommand(message, coreContext);
            }

            if (protocolType == "slave.syncnotification" && integrationMode == IntegrationMode.Master)
            {
                return new SyncNotificationMasterCommand(message, coreContext);
            }

            if (protocolType == "slave.restored" && integrationMode == IntegrationMode.Roch)
            {
                return new RestoredCommand(message, coreContext);
            }

            // Reached when the mode is mapped but does not suit the protocol, e.g. master.restore
            // while the mode is Master.
            LogService.Warning(coreContext.ServiceIdentifier, message.OperationId, "{0} Incorrect ProtocolType [{1}] for {2} PayloadType [{3}] and IntegrationMode [{4}]", s_name, protocolType, company, payloadType, integrationMode);
            return null;
        }

        /// <summary>
        /// System messages are split by payload type alone. Event and Command each get their own
        /// command; anything else is logged with its body and yields null.
        /// </summary>
        static IExternalCommand GetCommandForSystemMessage(ExternalMessage message, CoreContext coreContext)
        {
            // command or event?
            if (message.PayloadType.CompareTo(MasterDataTypes.Event) == 0)
            {
                return new SystemEventCommand(message, coreContext);
            }
            else if (message.PayloadType.CompareTo(MasterDataTypes.Command) == 0)
            {
                return new SystemCommandCommand(message, coreContext);
            }
            else
            {
                LogService.Warning(coreContext.ServiceIdentifier, message.OperationId, "{0} Don't know how to process mdm.system message [PayloadType: [{1}] and Body: [{2}]]", s_name, message.PayloadType, message.Body);
                return null;
            }
        }
    }
}
