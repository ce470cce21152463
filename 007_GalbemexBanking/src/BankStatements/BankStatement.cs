/*
 * Represents one parsed account statement: holder name and address, currency, opening and closing
 * balances, statement dates and its transaction lines. Parsers create it empty and fill its
 * properties while reading a file.
 */
using System.Globalization;

namespace Galbemex.Banking.BankStatements;

[Serializable]
public class BankStatement
{
    public BankStatement()
    {
        // Starts with the shared Empty identifier until a parser assigns a real one.
        BankStatementIdentifier = BankStatementIdentifier.Empty;
        Lines = new List<BankStatementLine>();
    }

    public BankStatementIdentifier BankStatementIdentifier { get; set; }

    public string? Name { get; set; }

    public string? Street { get; set; }

    public string? ZipCode { get; set; }

    public string? City { get; set; }

    public DateTime PreviousBankStatementDate { get; set; }

    /// <summary>
    /// Has only a getter: the list is created in the constructor and filled through Add.
    /// </summary>
    public IList<BankStatementLine> Lines { get; }

    public DateTime StatementDate { get; set; }

    public string? StatementCurrency { get; set; }

    public decimal EndBalance { get; set; }

    public decimal StartBalance { get; set; }

    public override string ToString() => string.Format(CultureInfo.CurrentCulture,
        "BankStatement: id '{0}' - date '{1}' - startbalance '{2}' - endbalance '{3}' - lines '{4}'",
        BankStatementIdentifier, StatementDate, StartBalance, EndBalance, Lines.Count);
}
