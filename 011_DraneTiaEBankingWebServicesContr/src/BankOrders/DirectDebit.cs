/*
 * A direct-debit order whose lines are listed directly, without batches, together with its scheme.
 */
using System.Runtime.Serialization;

using System.Collections.Generic;
namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class DirectDebit : BankOrder
{
    public DirectDebit()
    {
        // New orders start with an empty list. A deserialized order gets Lines from the message
        // without running this constructor.
        Lines = new List<DirectDebitLine>();
    }

    [DataMember]
    public IEnumerable<DirectDebitLine> Lines { get; private set; }

    [DataMember]
    public DirectDebitScheme Scheme { get; set; }
}
