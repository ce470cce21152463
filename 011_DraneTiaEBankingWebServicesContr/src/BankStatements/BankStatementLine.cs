/*
 * Holds one transaction on a statement: amount, date, an account number and name, a description, a
 * reference, a type, a batch id and a return code. Every member except the amount and the date is
 * a string.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BankStatements;

#pragma warning disable S2357
[DataContract(Namespace = ContractNamespaces.BankStatements)]
public sealed class BankStatementLine
#pragma warning restore S2357
{
    [DataMember]
    public decimal Amount { get; set; }

    [DataMember]
    public DateTime TransactionDate { get; set; }

    [DataMember]
    public string BankAccountNumber { get; set; }

    [DataMember]
    public string BankAccountName { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public string TransactionReference { get; set; }

    [DataMember]
    public string TransactionType { get; set; }

    [DataMember]
    public string BatchId { get; set; }

    [DataMember]
    public string ReturnCode { get; set; }
}
