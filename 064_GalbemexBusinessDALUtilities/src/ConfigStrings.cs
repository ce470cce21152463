namespace Galbemex.Business.DAL.Utilities
{
    /// <summary>
    /// Names shared by the Exchange synchronizer's services and configurator.
    /// </summary>
    public static class ConfigStrings
    {
        /// <summary>
        /// The folder under the local application data folder that holds the synchronizer's
        /// configuration, licence and log files.
        /// </summary>
        public static string GetConfigFolderName()
        {
            return "Galbemex Business Exchange Synchronizer";
        }
    }
}
