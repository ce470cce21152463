/*
 * Pairs a service web address with the system user credentials for that service.
 */
namespace Galbemex.SyncEngine.DefaultImplementations.Settings
{
    public struct OdpIntegrationServiceSettings
    {
        public string WebAddress { get; set; }
        public SystemUserSettings SystemUser { get; set; }
    }
}
