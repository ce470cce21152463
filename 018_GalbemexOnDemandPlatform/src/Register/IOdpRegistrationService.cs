using System.Collections.Generic;

namespace Galbemex.OnDemandPlatform.Register
{
    /// <summary>
    /// Represents the interface for the OdpRegistrationService class
    /// </summary>
    public interface IOdpRegistrationService
    {
        /// <summary>
        /// Registers the application.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="version">The version.</param>
        void RegisterApplication(RequestSettings settings, string key, string code, string version);

        /// <summary>
        /// Registers the company.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="company">The company.</param>
        /// <returns></returns>
        GalbemexNetCompany RegisterCompany(RequestSettings settings, string key, string code, Company company);

        /// <summary>
        /// Registers the companies.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        /// <param name="companies">The companies.</param>
        /// <returns></returns>
        IEnumerable<string> RegisterCompanies(RequestSettings settings, string key, string code, CompaniesList companies);

        /// <summary>
        /// Activates the on demand integration.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        CertificateResponse ActivateOnDemandIntegration(RequestSettings requestSettings, string activationKey, string instanceUri, string emailAddress, string password);

        /// <summary>
        /// Gets the environment information.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <returns></returns>
        EnvironmentInformation GetEnvironmentInformation(RequestSettings requestSettings, string activationKey, string instanceUri);

        /// <summary>
        /// Creates the or update user.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="draneTiaUserName">Name of the dranetia user.</param>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="firstName">The name of the first.</param>
        /// <param name="lastName">The name of the last.</param>
        /// <param name="languageCode">The language code.</param>
        /// <returns></returns>
        InternalUser CreateOrUpdateUser(RequestSettings requestSettings, string activationKey, string instanceUri,
            string draneTiaUserName, string emailAddress, string firstName, string lastName, string languageCode);

        /// <summary>
        /// Creates the or update users.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="users">The users.</param>
        /// <returns></returns>
        IEnumerable<InternalUser> CreateOrUpdateUsers(RequestSettings requestSettings, string activationKey, string instanceUri, ExternalUsers users);

        /// <summary>
        /// Gets the user company roles.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="draneTiaUserName"></param>
        /// <param name="companyId">The company id.</param>
        /// <returns></returns>
        UserCompanyRoles GetUserCompanyRoles(RequestSettings requestSettings, string activationKey, string instanceUri, string draneTiaUserName, string companyId);

        /// <summary>
        /// Gets the galbemex network company.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="companyId">The company id.</param>
        /// <returns></returns>
        GalbemexNetCompany GetGalbemexNetCompanyDetails(RequestSettings requestSettings, string activationKey, string instanceUri, string companyId);

        /// <summary>
        /// Registers the queues.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="key">The key.</param>
        /// <param name="code">The code.</param>
        void RegisterQueues(RequestSettings settings, string key, string code);

        /// <summary>
        /// Determines whether [is on demand integration enabled] [the specified request settings].
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <returns>
        ///   <c>true</c> if [is on demand integration enabled] [the specified request settings]; otherwise, <c>false</c>.
        /// </returns>
        bool IsOnDemandIntegrationEnabled(RequestSettings requestSettings, string activationKey, string instanceUri);

        /// <summary>
        /// Determines whether [is on demand communication enabled] [the specified request settings].
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <returns>
        ///   <c>true</c> if [is on demand communication enabled] [the specified request settings]; otherwise, <c>false</c>.
        /// </returns>
        bool IsOnDemandCommunicationEnabled(RequestSettings requestSettings);

        /// <summary>
        /// Gets the company invoice approvers.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="companyId">The company id.</param>
        /// <returns></returns>
        IEnumerable<InvoiceApprover> GetInvoiceApprovers(RequestSettings requestSettings, string activationKey, string instanceUri, string companyId);
    }
}
