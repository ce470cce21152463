namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BackOffice
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Service for administrative back office tasks.
    /// </summary>
    [ServiceContract(Name = "BackOfficeService", 
        Namespace = "http://ebanking.example/2019/05/backoffice", 
        SessionMode = SessionMode.Allowed)]
    public interface IBackOfficeService
    {
        #region Update license dictionary

        /// <summary>
        /// Initializes the license synchronization process.
        /// </summary>
        /// <returns>A unique process identifier.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        Guid BeginUpdateLicenses();

        /// <summary>
        /// Ends the license synchronization process.
        /// </summary>
        /// <param name="licensesUpdateId">
        /// The process identifier for the synchronization.
        /// </param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void EndUpdateLicenses(Guid licensesUpdateId);

        /// <summary>
        /// Uploads a block of license dictionary entries to the remote service.
        /// </summary>
        /// <param name="licenses">A set of license dictionary entries.</param>
        /// <param name="licensesUpdateId">
        /// The process identifier for the synchronization.
        /// </param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void UpdateLicenses(
            IDictionary<string, LicenseDto> licenses,
            Guid licensesUpdateId);

        #endregion

        /// <summary>
        /// Returns all registered bank accounts.
        /// </summary>
        /// <param name="startAfterKey">
        /// The bank account identifier after which the next block starts.
        /// </param>
        /// <param name="blockSize">
        /// The maximum number of entries to retrieve in one block.
        /// </param>
        /// <returns>
        /// A list of registered bank accounts.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<BankAccountRegistrationDto> GetBankAccountRegistrations(
            string startAfterKey, 
            int blockSize);

        /// <summary>
        /// Gets the details for a particular bank account.
        /// </summary>
        /// <param name="bankAccountNumber">
        /// The number of the bank account for which the details are retrieved.
        /// </param>
        /// <returns>
        /// The details of the specified bank account.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<BankAccountDetailsDto> GetBankAccountDetails(
            string bankAccountNumber);

        #region Shared installation list update

        /// <summary>
        /// Initializes the shared installation synchronization process.
        /// </summary>
        /// <returns>A unique process identifier.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        Guid BeginUpdateSharedInstallations();

        /// <summary>
        /// Ends the shared installation synchronization process.
        /// </summary>
        /// <param name="updateId">
        /// The process identifier for the synchronization.
        /// </param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void EndUpdateSharedInstallations(Guid updateId);

        /// <summary>
        /// Uploads a block of shared installation list entries to the 
        /// remote service.
        /// </summary>
        /// <param name="sharedInstallations">
        /// A set of shared installation list entries.
        /// </param>
        /// <param name="updateId">
        /// The process identifier for the synchronization.
        /// </param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void UpdateSharedInstallations(
            IDictionary<string, SharedInstallationDto> sharedInstallations, Guid updateId);

        #endregion

        /// <summary>
        /// Get the most recent bank statement's data.
        /// </summary>
        /// <param name="bankAccountNumber">
        /// Specifies the bank account for which the bank statement is 
        /// questioned.
        /// </param>
        /// <returns>A summary of the most recent bank statement.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        BankStatementSummary GetMostRecentBankStatementSummary(
            string bankAccountNumber);
    }
}
