/*
 * A payment order whose lines are grouped into PaymentOrderBatch entries.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class BatchedPaymentOrder : BankOrder
{
    public BatchedPaymentOrder()
    {
        // Batches has a private setter, so callers add to this list rather than replace it.
        Batches = new List<PaymentOrderBatch>();
    }
        
    [DataMember]
    public IList<PaymentOrderBatch> Batches { get; private set; }
}
