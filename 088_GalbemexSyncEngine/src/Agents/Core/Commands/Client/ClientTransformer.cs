/*
 * Turns an incoming client Message into the command that handles it, based on its change type and
 * on the integration mode the mapper reports for the company and entity type. Trace needs no
 * lookup and always becomes a warmup. Restore only yields a command in Master mode. Resync yields
 * one in Slave or Roch mode, and only Roch gets a GZip codec. Sync yields one in any mode but
 * None. Every other combination falls through to an ArgumentException, and each command returned
 * carries the message's OperationId.
 */
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core.Commands.Client
{
    internal static class ClientTransformer
    {
        private static string s_name = string.Format("[{0}]", typeof(ClientTransformer).Name);

        public static IClientCommand Transform(Message message, CoreContext coreContext)
        {
            var company = message.Company;
            var changeType = message.ChangeType;
            var integrationMapper = coreContext.IntegrationMapper;

            // Starts as None so the exception text reports None when no branch looked up a mode,
            // such as for an unhandled change type.
            var integrationMode = IntegrationMode.None;
            string type = null;

            if (changeType == ChangeType.Trace)
            {
                return new WarmupCommand(coreContext) { OperationId = message.OperationId };
            }

            if (changeType == ChangeType.Restore)
            {
                type = message.RestoreChange.Type;
                integrationMode = integrationMapper.GetOrReadIntegrationMode(company, type);

                if (integrationMode == IntegrationMode.Master)
                    return new RestoreCommand(company, message.RestoreChange, coreContext, integrationMode, message.XmlSchemaValidationEnabled) { OperationId = message.OperationId }; 
            }
            else if (changeType == ChangeType.Resync)
            {
                type = message.ResyncChange.Type;
                integrationMode = integrationMapper.GetOrReadIntegrationMode(company, type);

                if (integrationMode == IntegrationMode.Slave)
                    return new ResyncCommand(company, message.ResyncChange, coreContext, integrationMode, message.XmlSchemaValidationEnabled, null) { OperationId = message.OperationId };
                else if (integrationMode == IntegrationMode.Roch)
                    return new ResyncCommand(company, message.ResyncChange, coreContext, integrationMode, message.XmlSchemaValidationEnabled, new GZipCodec()) { OperationId = message.OperationId };
            }
            else if (changeType == ChangeType.Sync)
            {
                // Only the first change decides the type and the mode for the whole batch, so an
                // empty SyncChanges list throws here before any lookup.
                type = message.SyncChanges[0].EntityId.Type;  /* All items are the only one type */
                integrationMode = integrationMapper.GetOrReadIntegrationMode(company, type);

                if (integrationMode != IntegrationMode.None)
                    return new SyncCommand(company, type, message.SyncChanges, message.SyncReferences, coreContext, integrationMode, message.XmlSchemaValidationEnabled) { OperationId = message.OperationId };
            }

            // Reached for example by Restore in Slave mode: type and mode are already filled in,
            // so the text names them.
            throw new System.ArgumentException(string.Format("{0} Incorrect ChangeType [{1}] for Company [{2}] Type [{3}] and IntegrationMode [{4}]", s_name, changeType, company, type, integrationMode));
        }
    }
}
