/*
 * Serializable set of identity fields that Credentials turns into XML for the WCF user name and
 * reads back from configuration.
 */
using System;

namespace Galbemex.BusinessServices.Client
{
	/// <summary>
	/// Serializable Credentials
	/// </summary>
	[Serializable]
	public class CredentialData
	{
		public CredentialData()
		{
		}

		public string SiteId { get; set; }

		public string UserName { get; set; }

		public string GalbemexSolutionId { get; set; }

		public string VudAuthorizationAssertion { get; set; }

		/// <summary>
		/// True once any assertion string is set; null and empty both count as unset.
		/// </summary>
		public bool IsVudAuthorization { get => !string.IsNullOrEmpty(VudAuthorizationAssertion); }

		/// <summary>
		/// Zero means unset, and the Credentials constructors then fill it with a random hash.
		/// </summary>
		public int Token { get; set; }

		public string ConnectToken { get; set; }
	}
}
