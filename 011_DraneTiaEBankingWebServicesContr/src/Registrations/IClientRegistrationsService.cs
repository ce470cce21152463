namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Registrations
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Provides operations to get registrations to DraneTia customers.
    /// </summary>
    [ServiceContract(Name = "ClientRegistrationsService",
        Namespace = "http://ebanking.example/2019/05/registrations",
        SessionMode = SessionMode.Allowed)]
    public interface IClientRegistrationsService
    {
        /// <summary>
        /// Gets a list of registrations.
        /// </summary>
        /// <param name="licenseCode">
        /// The license code belonging to the DraneTia customer's organization.
        /// </param>
        /// <param name="startAfterKey">
        /// The search will not include any registration up and including the one with
        /// the specified key.
        /// </param>
        /// <returns>
        /// A set of registrations.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<RegistrationDto> GetRegistrations(
            string licenseCode,
            Guid startAfterKey);

        /// <summary>
        /// Gets a list of bank accounts the specified registration has access to.
        /// </summary>
        /// <param name="licenseCode">
        /// The license code belonging to the DraneTia customer's organization.
        /// </param>
        /// <param name="registrationId">
        /// The identifier of the registration.
        /// </param>
        /// <returns>
        /// The requested set of bank accounts.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<BankAccountRegistrationDto> GetBankAccountsOfRegistration(
            string licenseCode,
            Guid registrationId);

        /// <summary>
        /// Blocks the specified registration, causing it to be no longer valid.
        /// </summary>
        /// <param name="license">
        /// The license code belonging to the DraneTia customer's organization.
        /// </param>
        /// <param name="registrationId">
        /// The identifier of the registration.
        /// </param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void BlockRegistration(
            string license,
            Guid registrationId);
    }
}
