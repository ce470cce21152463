using System.Configuration;

namespace DraneTia.AVBOSService.Properties
{
    /// <summary>
    /// The service's application settings, read from the program's config file (app.config).
    /// Intervals and delays are in milliseconds; ConfigFile is resolved against the program's folder.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("10000")]
        public int WatchdogInterval
        {
            get { return (int)this["WatchdogInterval"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2000")]
        public int ProcessStartDelay
        {
            get { return (int)this["ProcessStartDelay"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("500")]
        public int ProcessEndDelay
        {
            get { return (int)this["ProcessEndDelay"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("AVBOSService.xml")]
        public string ConfigFile
        {
            get { return (string)this["ConfigFile"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("AVBackOffice.exe")]
        public string ApplicationName
        {
            get { return (string)this["ApplicationName"]; }
        }
    }
}
