namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Reports
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Service that provides reporting mechanisms.
    /// </summary>
    [ServiceContract(Name = "ReportService",
        Namespace = "http://ebanking.example/2019/05/reports",
        SessionMode = SessionMode.Allowed)]
    public interface IReportService
    {
        /// <summary>
        /// Gets a bank account report of active bank accounts for the specified date.
        /// </summary>
        /// <param name="license">The license.</param>
        /// <param name="referenceDate">
        /// The reference date for which the active bank accounts are retrieved.
        /// </param>
        /// <param name="startAfterKey">
        /// The search will not include any bank account up and including the one with 
        /// the specified key.
        /// </param>
        /// <returns>
        /// A set of active bank accounts.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<ActiveBankAccountsReportElement> GetActiveBankAccounts(string license, DateTime referenceDate, string startAfterKey);
        }
}
