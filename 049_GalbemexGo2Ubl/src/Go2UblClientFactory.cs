/*
 * Builds Go2UblClient instances over one stored Go2UblSetting, which the parameterless constructor
 * reads from application settings.
 */
namespace Galbemex.Go2Ubl
{
    public sealed class Go2UblClientFactory
    {
        public Go2UblClientFactory()
            : this(Go2UblSettingProvider.GetDefaultGo2UblSetting())
        {
        }

        public Go2UblClientFactory(Go2UblSetting settings)
        {
            _settings = settings;
        }

        public Go2UblClient Create()
        {
            // The settings are checked here, so null settings or an empty BaseAddress throw on
            // Create.
            return new Go2UblClient(new RestClientFactory(_settings));
        }

        private Go2UblSetting _settings;
    }
}
