namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Melsalix
{
    using BackOffice;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using WebServices.Contracts_2019_05;

    /// <summary>
    /// Service for synchronization tasks.
    /// </summary>
    [ServiceContract(Name = "MelsalixSyncService", 
        Namespace = "http://ebanking.example/2019/05/Melsalix", 
        SessionMode = SessionMode.Allowed)]
    public interface IMelsalixSyncService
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
    }
}
