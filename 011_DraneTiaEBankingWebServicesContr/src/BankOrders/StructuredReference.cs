/*
 * Pairs a reference string with a ReferenceType that says what kind of reference it is.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class StructuredReference
{
    [DataMember]
    public ReferenceType ReferenceType { get; set; }
        
    [DataMember]
    public string Reference { get; set; }
}
