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
    /// Lines starts as an empty list on new instances; it is replaced by
    /// deserialization.
    /// </summary>
    [DataMember]
    public IList<DirectDebitLine> Lines { get; private set; } = new List<DirectDebitLine>();
}
