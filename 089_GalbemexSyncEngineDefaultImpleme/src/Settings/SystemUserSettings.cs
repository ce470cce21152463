/*
 * Holds the system user's email and password credentials.
 */
namespace Galbemex.SyncEngine.DefaultImplementations.Settings
{
    public struct SystemUserSettings
    {
        public string UserEmail { get; set; }
        public string UserPassword { get; set; }
    }
}
