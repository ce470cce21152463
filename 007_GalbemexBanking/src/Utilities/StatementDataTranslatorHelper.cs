/*
 * Converts fixed-position fields of a statement line into typed values. Each method cuts a
 * substring at the given start and length, parses it with the invariant culture, and rethrows
 * format, overflow or null failures as a ParseException quoting the offending text. For example,
 * ClosingBookBalanceRecord reads ":62F:C240131EUR1234,56" with token "C" at index 5, date "240131"
 * at 6, currency at 12 and amount "1234,56" from 15, giving 1234.56.
 */
using System;
using System.Globalization;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;

namespace Galbemex.Banking.Utilities;

internal static class StatementDataTranslatorHelper
{
    public static int GetValueAsInteger(string line, int start, int length)
    {
        // Substring runs outside the try, so a start or length past the end of the line surfaces
        // as ArgumentOutOfRangeException rather than ParseException.
        var amountValue = line.Substring(start, length);
        try
        {
            return int.Parse(amountValue, CultureInfo.InvariantCulture);
        }
        catch (FormatException formatException)
        {
            throw new ParseException(
                string.Format(
                CultureInfo.CurrentCulture,
                    Resources.ExceptionValueCannotBeParsed,
                    amountValue),
                formatException);
        }
        catch (OverflowException overflowException)
        {
            throw new ParseException(
                string.Format(
                CultureInfo.CurrentCulture,
                    Resources.ExceptionValueCannotBeParsed,
                    amountValue),
                overflowException);
        }
    }

    public static decimal GetAmountAsDecimal(string line, int start, int length, string token)
    {
        string amountValue = line.Substring(start, length);

        try
        {
            // A decimal comma becomes a dot, so "1234,56" parses as 1234.56, and any error message
            // shows the converted text.
            amountValue = amountValue.Replace(',', '.');
            // A ParseException from an unknown token is not caught here and propagates unchanged.
            return FormatAmountToCreditOrDebit(decimal.Parse(amountValue, CultureInfo.InvariantCulture), token);
        }
        catch (FormatException formatException)
        {
            throw new ParseException(
                string.Format(
                CultureInfo.CurrentCulture,
                    Resources.ExceptionValueCannotBeParsed,
                    amountValue),
                formatException);
        }
        catch (OverflowException overflowException)
        {
            throw new ParseException(
                string.Format(
                CultureInfo.CurrentCulture,
                    Resources.ExceptionValueCannotBeParsed,
                    amountValue),
                overflowException);
        }
    }

    public static BankAccountNumber GetValueAsBankAccountNumber(string line, int start, int length)
    {
        // The constructor reformats the cut text. Values of up to 14 characters, once spaces and
        // dots are removed, get BBAN formatting; longer ones lose their spaces and are uppercased.
        var bankAccountNumberValue = line.Substring(start, length);
        return new BankAccountNumber(bankAccountNumberValue);
    }

    public static DateTime GetValueAsDateTime(string line, int start, int length)
    {
        // The format expects exactly six characters in yyMMdd form; any other length, or a
        // non-date such as "241331", ends in a ParseException.
        var dateTimeValue = line.Substring(start, length);
        try
        {
            // Two-digit years are resolved by the invariant culture's Gregorian calendar.
            // "240131" reads as 31 January 2024.
            return DateTime.ParseExact(dateTimeValue, "yyMMdd", CultureInfo.InvariantCulture);
        }
        catch (FormatException formatException)
        {
            throw new ParseException(
                string.Format(
                CultureInfo.CurrentCulture,
                Resources.ExceptionValueCannotBeParsed,
                dateTimeValue),
                formatException);
        }
        catch (ArgumentNullException argumentNullException)
        {
            throw new ParseException(
                string.Format(
                CultureInfo.CurrentCulture,
                Resources.ExceptionValueCannotBeParsed,
                dateTimeValue),
                argumentNullException);
        }
    }

    /// <summary>
    /// Formats the amount with respect to credit or debit.
    /// </summary>
    /// <param name="amount">The transaction amount.</param>
    /// <param name="token">The credit or debit token.</param>
    private static decimal FormatAmountToCreditOrDebit(decimal amount, string token)
    {
        // Only the upper-case "C" and "D" are accepted, and "D" turns 1234.56 into -1234.56. A
        // "c", an empty or a null token raises a ParseException.
        switch (token)
        {
            case "C":
                return amount; // keep the amount sign unchange
            case "D":
                return -amount; // reverse the amount sign
            default:
                throw new ParseException(
                    string.Format(
                         CultureInfo.CurrentCulture,
                         Resources.ExceptionTokenNotValid,
                         token));
        }
    }
}
