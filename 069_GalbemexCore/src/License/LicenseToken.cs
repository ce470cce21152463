/*
 * Records which user, application, feature and module a license was used for. The constructor sets
 * the user and application, while feature and module stay empty strings until code in this
 * assembly sets them.
 */
namespace Galbemex.Core.License
{
	public class LicenseToken
	{
		private string feature = "";

		private string userUsed = "";

		private string moduleUsed = "";

		private string applicationName = "";

		public LicenseToken(string licenseUser, string applicationName) {
			userUsed = licenseUser;
			this.applicationName = applicationName;
		}

		internal string Feature
		{
			get { return feature; }
			set { feature = value; }
		}

		internal string UserUsed
		{
			get { return userUsed; }
			set { userUsed = value; }
		}

		internal string ModuleUsed
		{
			get { return moduleUsed; }
			set { moduleUsed = value; }
		}

		internal string ApplicationName
		{
			get { return applicationName; }
			set { applicationName = value; }
		}
	}

}
