/*
 * Names of the configuration section group, sections, elements and attributes that client settings
 * are read from and saved to. Credentials joins the group and section names with a slash to get
 * the credentials section path.
 */
namespace Galbemex.BusinessServices.Client
{
	internal static class ConfigurationNames
	{
		// section groups
		internal const string GalbemexBusinessServicesSectionGroup = "galbemex.businessServices";
		// sections
		internal const string CredentialsSection = "credentials";
		internal const string SettingsSection = "settings";
		// settings
		internal static class Credentials
		{
			// section
			internal const string ServiceAccountName_OrSiteIdAndUserName = "serviceAccountName_OrSiteIdAndUserName";
			internal const string CredentialData = "credentialData";
			internal const string Password = "password";
		}
		internal static class Settings
		{
			//elements
			internal const string ServiceWrapperElement = "serviceWrapper";
			internal static class ServiceWrapper
			{
				// attributes
				internal const string Priority = "priority";
				internal const string CultureId = "cultureId";
			}
		}
	}
}
