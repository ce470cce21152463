/*
 * Describes one shared installation by id, subscription number and company description, with a
 * flag saying whether it has a client identity.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05;

[Serializable, DataContract(Namespace = ContractNamespaces.SharedInstallation)]
public sealed class SharedInstallation
{
    [DataMember]
    public Guid Id { get; set; }

    [DataMember]
    public string SubscriptionNumber { get; set; }
    
    [DataMember]
    public string CompanyDescription { get; set; }
    
    [DataMember]
    public bool HasClientIdentity { get; set; }
}
