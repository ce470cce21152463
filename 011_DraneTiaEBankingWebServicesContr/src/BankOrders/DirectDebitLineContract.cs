/*
 * Records the mandate behind a direct-debit line: its id, the debit's place in the sequence, and
 * the date of authorization.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class DirectDebitLineContract
{
    [DataMember]
    public string MandateId { get; set; }

    [DataMember]
    public DirectDebitSequence Sequence { get; set; }

    [DataMember]
    public DateTime DateOfAuthorization { get; set; }
}
