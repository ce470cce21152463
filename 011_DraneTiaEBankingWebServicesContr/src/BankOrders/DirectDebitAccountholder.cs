/*
 * An Accountholder with an added creditor id, used for direct debits.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class DirectDebitAccountholder : Accountholder
{
    [DataMember]
    public string CreditorId { get; set; }
}
