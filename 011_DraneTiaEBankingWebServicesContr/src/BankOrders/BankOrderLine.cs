/*
 * Holds one transaction inside a bank order: amount and currency, an account number and BIC,
 * references, a description, the counterparty's name and address, and the line's own processing
 * date. PaymentOrderLine and DirectDebitLine derive from it.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class BankOrderLine
{
    [DataMember]
    public decimal Amount { get; set; }

    [DataMember]
    public string CurrencyCode { get; set; }

    [DataMember]
    public string AccountNumber { get; set; }

    [DataMember]
    public string BicCode { get; set; }

    [DataMember]
    public string PaymentReference { get; set; }

    [DataMember]
    public string InstructionReference { get; set; }

    /// <summary>
    /// A free-text PaymentReference and a StructuredReference can both be set. Nothing in this
    /// class makes them exclusive.
    /// </summary>
    [DataMember]
    public StructuredReference StructuredReference { get; set; }

    [DataMember]
    public string MutationDescription { get; set; }

    [DataMember]
    public string CounterpartyName { get; set; }

    [DataMember]
    public Address CounterpartyAddress { get; set; }

    [DataMember]
    public DateTime ProcessingDate { get; set; }
}
