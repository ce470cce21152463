/*
 * Names a statement by its year, a reference number and the account number, taken together.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankStatements
{
    [DataContract(Namespace = ContractNamespaces.BankStatements)]
    public sealed class BankStatementIdentifier
    {
        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int ReferenceNumber { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }
    }
}
