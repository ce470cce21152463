using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Client
{
	/// <summary>
	/// Defines credentials to be used as Galbemex User Distributor (VUD) credentials against the business services.
	/// </summary>
	public class VUDCredentials : Credentials
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VUDCredentials"/> class.
		/// </summary>
		/// <param name="galbemexSolutionId">The Galbemex Solution Id assigned.</param>
		/// <param name="siteId">The site id.</param>
		/// <param name="AuthorizationAssertion">The authorization assertion.</param>
		public VUDCredentials(Guid galbemexSolutionId, string siteId, string AuthorizationAssertion)
		{
			// The fresh CredentialData has Token 0 and no token is drawn, so base.Apply adds no
			// TokenId header unless TokenId is set later.
			CredentialData = new CredentialData();
			CredentialData.GalbemexSolutionId = galbemexSolutionId.ToString();
			CredentialData.SiteId = siteId;
			CredentialData.VudAuthorizationAssertion = AuthorizationAssertion;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VUDCredentials"/> class.
		/// </summary>
		/// <param name="siteId">The site id.</param>
		/// <param name="AuthorizationAssertion">The authorization assertion.</param>
		public VUDCredentials(string siteId, string AuthorizationAssertion)
		{
			CredentialData = new CredentialData();
			CredentialData.SiteId = siteId;
			// GalbemexSolutionId stays null here, so Apply adds neither the solution id header nor
			// the extra TokenId header.
			CredentialData.VudAuthorizationAssertion = AuthorizationAssertion;
		}

		/// <summary>
		/// Applies the credentials to a service operation scope.
		/// </summary>
		/// <param name="scope">The operation context scope.</param>
		public override void Apply(OperationContextScope scope)
		{
			base.Apply(scope);
			// Both headers below are added only when a solution id is present.
			if (!string.IsNullOrEmpty(CredentialData.GalbemexSolutionId))
			{
				// The first 8 tick digits are prepended so the encrypted value changes over time.
				// The same scheme is used in GalbemexLicenseCredentials.
				string encryptedSolutionId = Encryption.Encrypt((DateTime.Now.Ticks.ToString().Substring(0, 8) + CredentialData.GalbemexSolutionId));
				OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader(GalbemexSolutionId_HeaderKey, HeaderNamespace, encryptedSolutionId ?? ""));
				// Token is 0 here unless TokenId was assigned after construction.
				OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader(TokenId_HeaderKey, HeaderNamespace, CredentialData.Token));
			}
		}
	}
}
