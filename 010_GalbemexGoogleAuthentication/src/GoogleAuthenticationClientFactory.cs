/*
 * Produces GoogleAuthenticationClient instances that share one settings object. The settings are
 * only validated inside Create, where RestClientFactory throws on null settings or an empty token
 * endpoint.
 */
namespace Galbemex.GoogleAuthentication
{
    public class GoogleAuthenticationClientFactory
    {
        private readonly GoogleAuthenticationSetting _settings;

        public GoogleAuthenticationClientFactory() : this(GoogleAuthenticationSettingProvider
            .GetDefaultGoogleAuthenticationSetting())
        {
        }

        public GoogleAuthenticationClientFactory(GoogleAuthenticationSetting settings)
        {
            _settings = settings;
        }

        public GoogleAuthenticationClient Create()
        {
            return new GoogleAuthenticationClient(new RestClientFactory(_settings));
        }
    }
}
