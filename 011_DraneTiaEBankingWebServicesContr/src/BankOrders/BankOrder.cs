/*
 * Base of PaymentOrder, DirectDebit and their batched forms. It holds the order kind, a processing
 * date, an identifier, a fixed batch description, and a flag asking that statements show only the
 * batch total.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class BankOrder
{
    [DataMember] 
    public BankOrderType BankOrderType { get; set; }

    [DataMember]
    public DateTime ProcessingDate { get; set; }

    [DataMember]
    public string BankOrderIdentifier { get; set; }

    [DataMember]
    public string FixedBatchDescription { get; set; }

    [DataMember]
    public bool ReturnOnlyTotalBatchAmountOnStatement { get; set; }
}
