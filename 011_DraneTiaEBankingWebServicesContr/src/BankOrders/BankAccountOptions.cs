/*
 * Says, for one account number, whether payments and whether direct debits may be submitted. The
 * two flags are independent.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class BankAccountOptions
{
    [DataMember]
    public string AccountNumber { get; set; }

    [DataMember]
    public bool CanSubmitPayments { get; set; }

    [DataMember]
    public bool CanSubmitDirectDebit { get; set; }
}
