/*
 * Holds a postal address used by Accountholder and for a BankOrderLine's counterparty. The class
 * is sealed, so no derived address type can take its place.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public sealed class Address
{
    [DataMember]
    public string StreetAddress { get; set; }
        
    [DataMember]
    public string PostalCode { get; set; }
        
    [DataMember]
    public string City { get; set; }
        
    [DataMember]
    public string IsoCountryCode { get; set; }
}
