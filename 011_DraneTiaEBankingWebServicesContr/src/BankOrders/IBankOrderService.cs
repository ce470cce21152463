namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders
{
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Provides operations for retrieving bank orders.
    /// </summary>
    [ServiceContract(Name = "BankOrderService",
        Namespace = "http://ebanking.example/2019/05/bankorders",
        SessionMode = SessionMode.Allowed)]
    public interface IBankOrderService
    {
        /// <summary>
        /// Gets a list of bank accounts (and each of their options).
        /// </summary>
        /// <param name="license">The license identifier.</param>
        /// <returns>A possibly empty list of bank accounts.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        IEnumerable<BankAccountOptions> GetAvailableAccountOptions(string license);

        /// <summary>
        /// Submits a single payment order.
        /// </summary>
        /// <param name="license">The originating license.</param>
        /// <param name="accountholder">The accountholder details.</param>
        /// <param name="paymentOrder">The payment order details.</param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void SubmitPaymentOrder(string license, Accountholder accountholder, PaymentOrder paymentOrder);

        /// <summary>
        /// Submits a batched payment order.
        /// </summary>
        /// <param name="license">The originating license.</param>
        /// <param name="accountholder">The accountholder details.</param>
        /// <param name="batchedPaymentOrder">The batched payment order details.</param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void SubmitBatchedPaymentOrder(string license, Accountholder accountholder, BatchedPaymentOrder batchedPaymentOrder);

        /// <summary>
        /// Submits a SEPA direct debit order.
        /// </summary>
        /// <param name="license">The originating license.</param>
        /// <param name="accountholder">The (SEPA) accountholder details.</param>
        /// <param name="directDebit">The direct debit details.</param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void SubmitDirectDebit(string license, DirectDebitAccountholder accountholder, DirectDebit directDebit);

        /// <summary>
        /// Submits a batched SEPA direct debit order.
        /// </summary>
        /// <param name="license">The originating license.</param>
        /// <param name="accountholder">The (SEPA) accountholder details.</param>
        /// <param name="batchedDirectDebit">The batched direct debit details.</param>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        void SubmitBatchedDirectDebit(string license, DirectDebitAccountholder accountholder, BatchedDirectDebit batchedDirectDebit);

        /// <summary>
        /// Gets the status of a single bank order.
        /// </summary>
        /// <param name="license">The originating license.</param>
        /// <param name="bankOrderIdentifier">The bank order identifier.</param>
        /// <returns>The status of the single bank order.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        BankOrderStatus GetBankOrderStatus(string license, string bankOrderIdentifier);

        /// <summary>
        /// Gets the status of a batched bank order.
        /// </summary>
        /// <param name="license">The originating license.</param>
        /// <param name="batchIdentifier">The batch identifier.</param>
        /// <returns>The status of the batched bank order.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceException))]
        BankOrderStatus GetBankOrderBatchStatus(string license, string batchIdentifier);
    }
}
