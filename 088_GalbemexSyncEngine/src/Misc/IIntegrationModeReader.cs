/*
 * Reads a company's integration mode for one entity type name or for several together.
 */
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Misc
{
    public interface IIntegrationModeReader
    {
        IntegrationMode ReadFor(Company company, string typeName);

        IntegrationMode ReadFor(Company company, string[] typeNames);
    }
}
