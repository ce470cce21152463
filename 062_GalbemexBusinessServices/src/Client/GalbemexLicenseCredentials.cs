using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Client
{
    /// <summary>
    /// Defines credentials to be used as login-credentials against the BusinessServices together with a Galbemex SolutionId to handle VAN.
    /// </summary>
    public class GalbemexLicenseCredentials : Credentials
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GalbemexLicenseCredentials"/> class.
        /// </summary>
        /// <param name="galbemexSolutionId">The Galbemex Solution Id assigned.</param>
        /// <param name="siteId">The site id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        public GalbemexLicenseCredentials(Guid galbemexSolutionId, string siteId, string userName, string password)
        {
            // The base constructor already created data with a token. It is replaced here, and a
            // new token is drawn.
            CredentialData = new CredentialData();
            CredentialData.GalbemexSolutionId = galbemexSolutionId.ToString();
            CredentialData.SiteId = siteId;
            CredentialData.UserName = userName;
            CredentialData.Token = CreateTokenHash();
            Password = password;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GalbemexLicenseCredentials"/> class.
        /// </summary>
        /// <param name="galbemexSolutionId">The Galbemex Solution Id assigned.</param>
        /// <param name="serviceAccountName">The service account name.</param>
        /// <param name="password">The password.</param>
        public GalbemexLicenseCredentials(Guid galbemexSolutionId, string serviceAccountName, string password)
        {
            CredentialData = new CredentialData();
            CredentialData.GalbemexSolutionId = galbemexSolutionId.ToString();
            CredentialData.UserName = serviceAccountName;
            // An empty SiteId keeps IsSiteUser false, and base.Apply adds no SiteId header.
            CredentialData.SiteId = "";
            CredentialData.Token = CreateTokenHash();
            Password = password;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GalbemexLicenseCredentials"/> class.
        /// </summary>
        /// <param name="galbemexSolutionId">The Galbemex Solution Id assigned.</param>
        /// <param name="siteId">The site id.</param>
        public GalbemexLicenseCredentials(Guid galbemexSolutionId, string siteId)
        {
            CredentialData = new CredentialData();
            CredentialData.GalbemexSolutionId = galbemexSolutionId.ToString();
            CredentialData.SiteId = siteId;
            CredentialData.Token = CreateTokenHash();
            Password = "";
        }

        /// <summary>
        /// Applies the credentials to a service operation scope.
        /// </summary>
        /// <param name="scope">The operation context scope.</param>
        public override void Apply(OperationContextScope scope)
        {
            // Base adds SiteId when it is set and TokenId when it is non-zero, before the solution
            // id header is added.
            base.Apply(scope);
            // The first 8 digits of the current tick count are prepended before encrypting, so the
            // ciphertext differs between calls over time. For example, ticks "638412345678901234"
            // give the prefix "63841234".
            string encryptedSolutionId = Encryption.Encrypt((DateTime.Now.Ticks.ToString().Substring(0, 8) + CredentialData.GalbemexSolutionId));
            OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader(GalbemexSolutionId_HeaderKey, HeaderNamespace, encryptedSolutionId ?? ""));
            OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader(TokenId_HeaderKey, HeaderNamespace, CredentialData.Token));
        }
    }
}
