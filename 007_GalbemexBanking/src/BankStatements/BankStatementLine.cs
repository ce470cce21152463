/*
 * Describes one transaction of a statement: amount, date, counterparty account, name, BIC and
 * postal address, plus description, reference, type, return code and batch id.
 */
namespace Galbemex.Banking.BankStatements;

[Serializable]
public sealed class BankStatementLine
{
    public BankStatementLine()
    {
        // PostalAddress starts as an empty Address, so callers can set its parts without a null
        // check.
        PostalAddress = new Address();
    }

    public Address PostalAddress { get; set; }

    public decimal Amount { get; set; }

    public DateTime TransactionDate { get; set; }

    public BankAccountNumber? BankAccountNumber { get; set; }

    public string? BankAccountName { get; set; }

    public string? Description { get; set; }

    public string? TransactionReference { get; set; }

    public string? TransactionType { get; set; }

    public string? ReturnCode { get; set; }

    public string? BatchId { get; set; }

    public string? BIC { get; set; }

    /// <summary>
    /// Extra information about the entry
    /// </summary>
    public string? AdditionalEntryInfo { get; set; }
}
