namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// Contains the names of default MSI properties defined by Galbemex Services. The list may not
    /// be complete.
    /// </summary>
    public static class DefaultMsiPropertyNames
    {
        /// <summary>
        /// Some bootstrappers supports "custom" and "standard" installation values and displays a pop-up window when the installation type is custom.
        /// That pop-up requires a separate instance of Console.
        /// </summary>
        public const string CustomInstallation = "custom";

        /// <summary>
        /// Some bootstrappers supports "standard" and "custom" installation values and displays a pop-up window when the installation type is custom.
        /// That pop-up requires a separate instance of Console.
        /// </summary>
        public const string StandardInstallation = "standard";

        /// <summary>
        /// System PC type: "CLIENT" or "SERVER"
        /// </summary>
        public const string ClientServerType = "VI_CLIENTSERVERTYPE";

        /// <summary>
        /// Server PC type
        /// </summary>
        public const string ClientServerTypeServer = "SERVER";

        /// <summary>
        /// Client PC type
        /// </summary>
        public const string ClientServerTypeClient = "CLIENT";

        /// <summary>
        /// Path where InstallationType property should be stored.
        /// </summary>
        public static readonly string InstallationTypeProperty = "VI_InstallationType";

        /// <summary>
        /// Property where selected culture should be stored.
        /// </summary>
        public static readonly string SelectedCultureProperty = "VI_SELECTEDCULTURE";

        /// <summary>
        /// Installation type "ALL".
        /// </summary>
        public const string All = "ALL";

        /// <summary>
        /// Installation location.
        /// </summary>
        public const string InstallLocation = "INSTALLLOCATION";

        /// <summary>
        /// MsiHiddenProperties property name
        /// </summary>
        public static readonly string HiddenPropertiesPropertyName = "MsiHiddenProperties";

        /// <summary>
        /// Product language
        /// </summary>
        public const string ProductLanguage = "ProductLanguage";

        /// <summary>
        /// MAINTENANCE_CHANGE property name
        /// </summary>
        public const string MaintenanceChange = "VI_MAINTENANCE_CHANGE";

        /// <summary>
        /// MAINTENANCE_REPAIR property name
        /// </summary>
        public const string MaintenanceRepair = "VI_MAINTENANCE_REPAIR";

        /// <summary>
        /// REMOVE property name
        /// </summary>
        public const string Remove = "REMOVE";

        /// <summary>
        /// COUNTRYCODE property name
        /// </summary>
        public const string CountryCode = "VI_COUNTRYCODE";

        /// <summary>
        /// UserCredentialsUser property name
        /// </summary>
        public const string UserCredentialsUser = "VI_USERCREDENTIALS_USER";

        /// <summary>
        /// UserCredentialsPassword property name
        /// </summary>
        public const string UserCredentialsPassword = "VI_USERCREDENTIALS_PASSWORD";

        /// <summary>
        /// Property name used to property the folder path where the configuration 
        /// issues files will be stored.
        /// </summary>
        public const string IssuesPath = "VI_VALIDATIONPAGE_ISSUESPATH";

        /// <summary>
        /// Property name used to store the Email Integration Page - Email Server 
        /// </summary>        
        public const string EmailIntegrationEmailServerPropertyName = "VI_EMAILINTEGRATION_EMAILSERVER";

        /// <summary>
        /// Property name used to store the Email Integration Page - Username
        /// </summary>        
        public const string EmailIntegrationUserName = "VI_EMAILINTEGRATION_USERNAME";

        /// <summary>
        /// Property name used to store the Email Integration Page - Domain
        /// </summary>        
        public const string EmailIntegrationDomain = "VI_EMAILINTEGRATION_DOMAIN";

        /// <summary>
        /// Property name used to store the Email Integration Page - Password
        /// </summary>        
        public const string EmailIntegrationPassword = "VI_EMAILINTEGRATION_PASSWORD";

        /// <summary>
        /// Property name used to store the Email Integration Page - Recipients
        /// </summary>        
        public const string EmailIntegrationRecipients = "VI_EMAILINTEGRATION_RECIPIENTS";

        /// <summary>
        /// Property name used to store the Validation Page - Validation Messages
        /// </summary>        
        public static readonly string ValidationMessages = "VI_INTERNAL_VALIDATIONMESSAGES";

        /// <summary>
        /// Property name used to store the value of the <see cref="Page.ToolTipNextButtonLanguageTag"/> of the last valid page visited.
        /// </summary>
        public static readonly string LanguageTagForNextButton = "VI_LanguageTagNextButton";


    }
}
