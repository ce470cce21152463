/*
 * A payment line adds no members to BankOrderLine. It exists as its own data contract type.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankOrders
{
    [DataContract(Namespace = ContractNamespaces.BankOrders)]
    public class PaymentOrderLine : BankOrderLine
    {
    }
}
