/*
 * Adds a mandate contract to the common order line fields.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders;

[DataContract(Namespace = ContractNamespaces.BankOrders)]
public class DirectDebitLine : BankOrderLine
{
    public DirectDebitLine()
    {
        // Each new line starts with a contract object, so callers fill in its fields instead of
        // creating one.
        Contract = new DirectDebitLineContract();
    }
    
    [DataMember]
    public DirectDebitLineContract Contract { get; private set; }
}
