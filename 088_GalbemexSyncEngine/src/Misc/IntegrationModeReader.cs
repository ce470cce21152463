/*
 * Looks up the integration mode for a company and one or more type names. It sends the external
 * connection a change context marked with the GetIntegrationMode operation and returns the mode
 * carried by the response. Any failure is logged with the company and the type names joined by
 * spaces, then rethrown.
 */
using System;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Misc
{
    internal class IntegrationModeReader : IIntegrationModeReader
    {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IExternalConnection m_externalConnection;

        public IntegrationModeReader(ServiceIdentifier serviceIdentifier, IExternalConnection externalConnection)
        {
            m_serviceIdentifier = serviceIdentifier;
            m_externalConnection = externalConnection;
        }

        public IntegrationMode ReadFor(Company company, string typeName)
        {
            // A single name becomes a one-element array, so both overloads send the same kind of
            // request.
            return ReadFor(company, new string[] { typeName });
        }

        public IntegrationMode ReadFor(Company company, string[] typeNames)
        {
            var ctx = new ChangeContext
            {
                Operation = ChangeContextOperation.GetIntegrationMode,
                Company = company,
                Types = typeNames,
            };

            try
            {
                var response = m_externalConnection.GetContext(ctx);
                return response.IntegrationMode;
            }
            catch (Exception e)
            {
                LogService.Error(m_serviceIdentifier, "Unable to read IntegrationRole for {0} and {1}. Exception {2}", company, string.Join(" ", typeNames), e);
                // The caller gets the original exception and stack trace, and no fallback mode is
                // returned.
                throw;
            }
        }
    }
}
