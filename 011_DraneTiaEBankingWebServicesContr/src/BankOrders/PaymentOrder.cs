/*
 * A payment order whose lines are listed directly rather than in batches.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class PaymentOrder : BankOrder
{
    public PaymentOrder()
    {
        // Starts empty on new orders. A deserialized order gets Lines from the message instead.
        Lines = new List<PaymentOrderLine>();
    }
        
    [DataMember]
    public IEnumerable<PaymentOrderLine> Lines { get; private set; }
}
