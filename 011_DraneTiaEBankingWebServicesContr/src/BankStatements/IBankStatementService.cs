namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankStatements
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Service that provides operations for retrieving bank statement 
    /// details.
    /// </summary>
    [ServiceContract(Name = "BankStatementService", 
        Namespace = "http://ebanking.example/2019/05/bankaccounts", 
        SessionMode = SessionMode.Allowed)]
    public interface IBankStatementService
    {
        /// <summary>
        /// Gets the statement identifiers for a given bank account and license.
        /// </summary>
        /// <param name="accountNumber">The bank account number.</param>
        /// <param name="license">The license number.</param>
        /// <param name="fromDate">
        /// The begin date of the statement identifier's valuation period.
        /// </param>
        /// <param name="toDate">
        /// The end date of the statement identifier's valuation period.
        /// </param>
        /// <returns>
        /// The collection of bank statement identifiers that can be 
        /// found for the given bank account and license. The collection is 
        /// empty if no identifiers have been found.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<BankStatementIdentifier> GetStatementIds(
            string accountNumber,
            string license,
            DateTime fromDate,
            DateTime toDate);

        /// <summary>
        /// Gets the bank statement for a given bank account and license.
        /// </summary>
        /// <param name="license">The license number.</param>
        /// <param name="identifier">
        /// Determines which bank statement to return.
        /// </param>
        /// <returns>
        /// The bank statement that corresponds with the specified bank account 
        /// and license. Null if no bank statement can be found or the client
        /// does not have access to it.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        BankStatement GetBankStatement(
            string license, 
            BankStatementIdentifier identifier);

        /// <summary>
        /// Determines whether the specified number belongs to a valid 
        /// <see cref="BankAccount"/>.
        /// </summary>
        /// <param name="accountNumber">The <see cref="BankAccount"/> number.</param>
        /// <param name="license">The client license number.</param>
        /// <returns>
        /// True if and only if the account number specifies a valid bank 
        /// account.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        bool IsAccountValid(
            string accountNumber,
            string license);

        /// <summary>
        /// Gets all bank account numbers for the specified license.
        /// </summary>
        /// <param name="license">The license for which the registered bank
        /// accounts are requested.</param>
        /// <returns>A list of bank account numbers.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<string> GetBankAccountNumbers(
            string license);
    }
}
