using Galbemex.Velsavik.Authentication;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Each Create call wraps the same settings in a new RestClientFactory and VelsavikClient.
    /// </summary>
    public class VelsavikClientFactory
    {
        private VelsavikSetting _settings;

        /// <summary>
        /// Creates a VelsavikClientFactory with the default VelsavikSettings
        /// </summary>
        public VelsavikClientFactory()
            : this(VelsavikSettingProvider.GetDefaultVelsavikSetting())
        {
           
        }

        /// <summary>
        /// Constructor of VelsavikClientFactory, takes VelsavikSettings as an parameter
        /// </summary>
        /// <param name="settings"></param>
        public VelsavikClientFactory(VelsavikSetting settings)
        {
            // The settings are stored without a null check; a null only shows up when a REST
            // client is built.
            _settings = settings;
        }

        /// <summary>
        /// Creates a VelsavikClient
        /// </summary>
        /// <returns></returns>
        public VelsavikClient Create()
        {
            // The client holds its own factory, so clients made from one factory share settings
            // and nothing else.
            return new VelsavikClient(new RestClientFactory(_settings));
        }

    }
}
