/*
 * Identifies a statement by account number, year and reference number, with value equality over
 * exactly those three fields.
 */
using System.Globalization;

namespace Galbemex.Banking.BankStatements;

[Serializable]
public class BankStatementIdentifier
{
    /// <summary>
    /// Shared default with year 0, reference number 0 and BankAccountNumber.Empty; its setters are
    /// private, so its values cannot be changed through the properties.
    /// </summary>
    public static readonly BankStatementIdentifier Empty = new();

    public BankStatementIdentifier(int year, int? referenceNumber, BankAccountNumber accountNumber)
    {
        AccountNumber = accountNumber;
        Year = year;
        ReferenceNumber = referenceNumber;
    }

    public BankStatementIdentifier() : this(0, 0, BankAccountNumber.Empty)
    {
    }

    public int Year { get; private set; }

    public int? ReferenceNumber { get; private set; }

    public BankAccountNumber AccountNumber { get; private set; }

    public override bool Equals(object? obj)
    {
        if (obj is not BankStatementIdentifier theObj)
        {
            // For any other type, or null, this falls back to object.Equals, which compares
            // references and so returns false.
            return base.Equals(obj);
        }

        return theObj.Year == Year &&
               theObj.ReferenceNumber == ReferenceNumber &&
               theObj.AccountNumber == AccountNumber;
    }

    public static bool operator ==(BankStatementIdentifier? id1, BankStatementIdentifier? id2)
    {
        if (id1 is null)
        {
            return id2 is null;
        }

        return id1.Equals(id2);
    }

    public static bool operator !=(BankStatementIdentifier id1, BankStatementIdentifier id2) => !(id1 == id2);

    /// <summary>
    /// XORs the hashes of the same three fields that Equals compares.
    /// </summary>
    public override int GetHashCode() => Year.GetHashCode() ^ ReferenceNumber.GetHashCode() ^
                                         AccountNumber.GetHashCode();

    public override string ToString() => string.Format(CultureInfo.CurrentCulture, "{0} {1}-{2}", AccountNumber, Year,
        ReferenceNumber);
}
