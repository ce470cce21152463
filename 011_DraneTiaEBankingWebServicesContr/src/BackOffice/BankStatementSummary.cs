/*
 * Identifies one statement of a bank account in back-office messages by its account number,
 * statement number and date.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BackOffice;

[DataContract(Namespace = ContractNamespaces.BackOffice)]
public sealed class BankStatementSummary
{
    [DataMember]
    public string BankAccountNumber { get; set; }

    [DataMember]
    public int StatementNumber { get; set; }

    [DataMember]
    public DateTime Date { get; set; }
}
