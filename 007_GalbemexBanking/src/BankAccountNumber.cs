using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Galbemex.Banking;

/// <summary>
/// A bank account number. Supports both BBAN and IBAN formats (NL dialect).
/// The account number can be formatted in both ctor and generally manipulation.
/// </summary>
public sealed class BankAccountNumber
{
    /// <summary>
    /// Inputs of up to 14 characters, after spaces and dots are removed, count as BBAN; anything
    /// longer is handled as an IBAN.
    /// </summary>
    private const int UNFORMATTEDBBAN_MAX_LENGTH = 14;
    private readonly bool _isBban;
    private readonly string _bankAccountNumber;

    /// <summary>
    /// Initializes a new instance of the <see cref="BankAccountNumber"/> class.
    /// </summary>
    /// <param name="accountNumber">The bank account number as either IBAN or BBAN.</param>
    public BankAccountNumber(string accountNumber)
    {
        if (accountNumber == null)
            throw new ArgumentNullException(nameof(accountNumber));

        _bankAccountNumber = FormatBankAccountNumber(accountNumber);
        // The BBAN check runs on the already formatted value. Dots added by formatting are
        // stripped before the length is measured.
        _isBban = CheckIsBban(_bankAccountNumber);
    }

    /// <summary>
    /// Gets if the bank account is in BBAN-format
    /// </summary>
    public bool IsBban
    {
        get { return _isBban; }
    }

    /// <summary>
    /// Returns the formatted Account Number as a string
    /// </summary>
    /// <returns>String representation of the Bank Account Number object</returns>
    public override string ToString()
    {
        return _bankAccountNumber;
    }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns>
    /// true if the specified object  is equal to the current object; otherwise, false.
    /// </returns>
    public override bool Equals(object obj)
    {
        // Two account numbers are equal when their formatted strings match exactly, using ordinal,
        // case-sensitive comparison.
        if (obj is BankAccountNumber accountNumber)
            return ((BankAccountNumber)obj)._bankAccountNumber == _bankAccountNumber;
        else
            return base.Equals(obj);
    }

    /// <summary>
    /// Serves as a hash function for a particular type.
    /// </summary>
    /// <returns>
    /// A hash code for the current <see cref="T:System.Object"/>.
    /// </returns>
    public override int GetHashCode()
    {
        return _bankAccountNumber.GetHashCode();
    }

    /// <summary>Overloads the equality operator.</summary>
    /// <param name="account1">The first bank account number object.</param>
    /// <param name="account2">The second bank account number object.</param>
    public static bool operator ==(BankAccountNumber account1, BankAccountNumber account2)
    {
        if (account1 is null)
            return account2 is null;

        // The cast to object makes this call the Equals override, so == does not call back into
        // itself.
        return account1.Equals((object)account2);
    }

    /// <summary>Overloads the non-equality operator.</summary>
    /// <param name="account1">The first bank account number object.</param>
    /// <param name="account2">The second bank account number object.</param>
    public static bool operator !=(BankAccountNumber account1, BankAccountNumber account2)
    {
        if (account1 is null)
            return account2 is not null;

        // If account2 is null this returns true, because the object is a BankAccountNumber and
        // falls through to reference equality, which fails.
        return !account1.Equals(account2);
    }

    #region Internal methods for helping with formatting and validation

    /// <summary>
    /// Returns if the account number is a BBAN.
    /// </summary>
    /// <param name="accountNumber">The account number.</param>
    private static bool CheckIsBban(string accountNumber)
    {
        var strippedNumber = StripSpacesAndDots(accountNumber);

        return strippedNumber.Length <= UNFORMATTEDBBAN_MAX_LENGTH;
    }

    /// <summary>
    /// Strips the spaces and dots from an account number. Works for both IBAN and BBAN account numbers.
    /// </summary>
    /// <param name="accountNumber">The account number.</param>
    private static string StripSpacesAndDots(string accountNumber)
    {
        return accountNumber.Replace(" ", string.Empty).Replace(".", string.Empty);
    }

    /// <summary>
    /// Formats the ban in IBAN- or BBAN-format depending on the content of the Account Number. If the BBAN
    /// is an EUR account number, it will be formatted using formatting rules. Constructor calls this.
    /// </summary>
    /// <param name="accountNumber">The account number.</param>
    /// <returns>The formatted number.</returns>
    private static string FormatBankAccountNumber(string accountNumber)
    {
        // The constructor has already checked for null; this check protects any other caller.
        if (accountNumber == null)
            throw new ArgumentNullException(nameof(accountNumber));

        return CheckIsBban(accountNumber)
            ? FormatBban(accountNumber)
            : FormatIban(accountNumber);
    }

    /// <summary>
    /// Formats the Iban into capital letters and strips all spaces from it.
    /// </summary>
    /// <param name="accountNumber">The account number.</param>
    private static string FormatIban(string accountNumber)
    {
        // Only spaces are stripped here; dots and other separators stay in the IBAN.
        return accountNumber.Replace(" ", "").ToUpperInvariant();
    }

    /// <summary>
    /// Performs BBAN formatting. Returns the unformatted string if no rules were applied.
    /// </summary>
    /// <param name="accountNumber">The account number.</param>
    /// <returns>The formatted account number.</returns>
    private static string FormatBban(string accountNumber)
    {
        string formattedNumber = null;

        // Six or more characters starting with "P" or "00" get the Postbank form P plus seven
        // digits. "P12345" becomes "P0012345".
        if (accountNumber.Length >= 6)
        {
            // Substring(1) drops only the first character, so "00123456" is parsed as "0123456".
            if (accountNumber[0] == 'P' || (accountNumber.Substring(0, 2) == "00"))
            {
                int bankId;
                if (int.TryParse(accountNumber.Substring(1), out bankId))
                    formattedNumber = string.Format(CultureInfo.InvariantCulture,
                                                    "P{0:0000000}", bankId);
            }
        }

        // Short numbers (1 to 8 characters) are treated as giro numbers. A bare "4567" becomes
        // "P0004567", and this overrides any result from the block above.
        if (accountNumber.Length > 0 && accountNumber.Length < 9)
        {
            int bankId;
            if (accountNumber[0] == 'P')
            {
                if (int.TryParse(accountNumber.Substring(1), out bankId))
                    formattedNumber = string.Format(CultureInfo.InvariantCulture,
                                                    "P{0:0000000}", bankId);
            }
            else if (int.TryParse(accountNumber, out bankId))
            {
                formattedNumber = string.Format(CultureInfo.InvariantCulture,
                    "P{0:0000000}", bankId);
            }
        }
        
        if (string.IsNullOrEmpty(formattedNumber))
        {
            var unformattedBankAccountNumber = accountNumber.Replace(".", "").Replace(" ", "");
            // This matches 9 or 10 digits that are not preceded by another digit and are followed
            // by "EUR" or the end of the string. A currency suffix is allowed but not kept.
            var regEx = new Regex("(^|\\D)(\\d{9,10})(EUR|$)");

            var match = regEx.Match(unformattedBankAccountNumber);
            if (match.Success)
            {
                var number = match.Groups[2].Value.PadLeft(10, '0');

                formattedNumber = string.Format(CultureInfo.InvariantCulture, "{0:000}.{1:00}.{2:00}.{3:00}",
                    number.Substring(0, 3),
                    number.Substring(3, 2),
                    number.Substring(5, 2),
                    number.Substring(7, 3));
            }
        }

        // Input that matches no rule is returned unchanged, spaces and dots included.
        return formattedNumber ?? accountNumber;
    }

    #endregion

    /// <summary>
    /// Allows to set an empty bank account number as default iso an empty string or null
    /// </summary>
    public static readonly BankAccountNumber Empty = new BankAccountNumber("");
}
