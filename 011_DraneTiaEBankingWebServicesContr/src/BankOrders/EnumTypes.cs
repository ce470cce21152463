namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Specifies the status of a bank order.
    /// </summary>
    [DataContract(Namespace = "http://ebanking.example/2019/05/bankorders")]
    public enum BankOrderStatus
    {
        /// <summary>
        /// The status has not been specified.
        /// </summary>
        [EnumMember]
        Undefined,
        
        /// <summary>
        /// The bank order has been received.
        /// </summary>
        [EnumMember]
        Received,

        /// <summary>
        /// The bank order has been submitted to the bank.
        /// </summary>
        [EnumMember]
        Submitted,

        /// <summary>
        /// The order has been processed by the bank.
        /// </summary>
        [EnumMember]
        Confirmed,

        /// <summary>
        /// The bank has rejected the bank order.
        /// </summary>
        [EnumMember]
        Rejected,

        /// <summary>
        /// The bank order has been authorized and is waiting for 
        /// processing by the bank.
        /// </summary>
        [EnumMember]
        Authorized,

        /// <summary>
        /// The bank order has been marked as deleted.
        /// </summary>
        [EnumMember]
        Deleted,

        /// <summary>
        /// The bank order has been received but could not be converted
        /// into a bank order to be sent to the bank.
        /// </summary>
        [EnumMember]
        ConversionFailed,

        /// <summary>
        /// The bank order has been received and converted but could not be
        /// successfully sent to the bank.
        /// </summary>
        [EnumMember]
        SendToBankFailed
    }

    /// <summary>
    /// Determines the type of a bank order.
    /// </summary>
    [DataContract(Namespace = "http://ebanking.example/2019/05/bankorders")]
    public enum BankOrderType
    {
        /// <summary>
        /// A national payment order.
        /// </summary>
        [EnumMember]
        National,
        
        /// <summary>
        /// An international payment order.
        /// </summary>
        [EnumMember]
        International
    }

    /// <summary>
    /// Determines the payment scheme of a direct debit.
    /// </summary>
    [DataContract(Namespace = "http://ebanking.example/2019/05/bankorders")]
    public enum DirectDebitScheme
    {
        /// <summary>
        /// A direct debit using a regular SEPA scheme.
        /// </summary>
        [EnumMember]
        Regular,
        
        /// <summary>
        /// A direct debit using a SEPA business to business scheme.
        /// </summary>
        [EnumMember]
        BusinessToBusiness
    }

    /// <summary>
    /// Defines the occurrence of a SEPA direct debit.
    /// </summary>
    [DataContract(Namespace = "http://ebanking.example/2019/05/bankorders")]
    public enum DirectDebitSequence
    {
        /// <summary>
        /// A one-time occurrence.
        /// </summary>
        [EnumMember]
        Once,

        /// <summary>
        /// A sequence containing the specified element as the first one.
        /// </summary>
        [EnumMember]
        FirstInSequence,

        /// <summary>
        /// A sequence containing the specified element but neither as the 
        /// first or the last one.
        /// </summary>
        [EnumMember]
        ContinuingSequence,

        /// <summary>
        /// A sequence containing the specified element as the last one.
        /// </summary>
        [EnumMember]
        LastInSequence
    }

    /// <summary>
    /// Defines the type of a reference code.
    /// </summary>
    [DataContract(Namespace = "http://ebanking.example/2019/05/bankorders")]
    public enum ReferenceType
    {
        /// <summary>
        /// The type is unknown.
        /// </summary>
        [EnumMember]
        Unknown,
        /// <summary>
        /// Structured remittance information.
        /// </summary>
        [EnumMember]
        StructuredCommunicationReference
    }
}
