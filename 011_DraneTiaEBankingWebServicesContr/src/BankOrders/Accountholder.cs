/*
 * Describes an account holder for bank orders: name, account number, currency, BIC code and
 * address. DirectDebitAccountholder extends it with a creditor id.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class Accountholder
{
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string BankAccountNumber { get; set; }
        
    [DataMember]
    public string Currency { get; set; }

    [DataMember]
    public string BicCode { get; set; }

    [DataMember]
    public Address Address { get; set; }
}
