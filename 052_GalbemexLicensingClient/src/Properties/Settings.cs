namespace Galbemex.Licensing.Client.Properties
{
    using System.Configuration;

    /// <summary>
    /// The licensing client's settings; an exe's config can set the service address in its
    /// applicationSettings section under this class's name.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://127.0.0.1:8741/LicensingWS")]
        public string Galbemex_Licensing_Client_YYYYMM_LicensingService_LicensingWSService
        {
            get { return (string)this["Galbemex_Licensing_Client_YYYYMM_LicensingService_LicensingWSService"]; }
        }
    }
}
