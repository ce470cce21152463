/*
 * A direct-debit order whose lines are grouped into batches under one scheme.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class BatchedDirectDebit : BankOrder
{
    public BatchedDirectDebit()
    {
        // New orders start with an empty list. DataContractSerializer runs no constructor, so a
        // read message supplies Batches itself.
        Batches = new List<DirectDebitBatch>();
    }
        
    [DataMember]
    public IList<DirectDebitBatch> Batches { get; private set; }

    [DataMember]
    public DirectDebitScheme Scheme { get; set; }
}
