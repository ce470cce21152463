/*
 * Produces ConnectorPlatformClient instances from one stored settings object, using configuration
 * defaults when none is given; settings are validated only when Create builds the underlying
 * RestSharpClientFactory.
 */
using System.Net.Http;

namespace Galbemex.ConnectorPlatform
{
    public class ConnectorPlatformClientFactory
    {
        private readonly ConnectorPlatformSetting _settings;

        public ConnectorPlatformClientFactory() : this(ConnectorPlatformSettingProvider.GetDefaultConnectorPlatformSetting())
        {
        }

        public ConnectorPlatformClientFactory(ConnectorPlatformSetting settings)
        {
            _settings = settings;
        }

        public ConnectorPlatformClient Create()
        {
            return new ConnectorPlatformClient(new RestSharpClientFactory(_settings));
        }
    }
}
