using System;
using System.Runtime.Serialization;

using System.Collections.Generic;
namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class DirectDebitBatch
{
    [DataMember]
    public string BatchId { get; set; }

    [DataMember]
    public DateTime ProcessingDate { get; set; }

    [DataMember]
    public string CategoryPurpose { get; set; }
    
    /// <summary>
    /// No constructor here, so Lines is null on new instances; it is only filled by
    /// deserialization.
    /// </summary>
    [DataMember]
    public IList<DirectDebitLine> Lines { get; private set; }
}
