/*
 * Parses balance and booking dates in SNS CAMT statements, accepting either a compact yyyyMMdd
 * date or a dashed yyyy-MM-dd date. Each method tries the compact form first and retries with the
 * dashed form on FormatException. Every failure becomes a ParseException whose message carries the
 * statement index and, for balances, the balance index.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;

namespace Galbemex.Banking.Sns;

internal sealed class CamtSnsBankStatementParser : CamtBankStatementParserBase
{
    public CamtSnsBankStatementParser()
    {
    }

    /// <summary>
    /// The element must not be null, since its Value is read directly; "20240131" and "2024-01-31"
    /// both give 31 January 2024.
    /// </summary>
    protected override DateTime GetBalanceDate(XElement dateElement, XNamespace xmlns, int currentStatementIndex, int currentBalanceIndex)
    {
        // work around for SNS bank not supporting proper ISO 2004 ( CAMT.053.001.02 ) structure

        var dateString = dateElement.Value;

        DateTime balanceDate = DateTime.MinValue;
        
        try
        {
            balanceDate = DateTime.ParseExact(dateString, "yyyyMMdd", CultureInfo.InvariantCulture);
        }
        catch (ArgumentNullException)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseBalanceDate, currentBalanceIndex, currentStatementIndex));
        }
        catch (FormatException)
        {
            // Second attempt, reached only when the compact format did not match.
            try
            {
                balanceDate = DateTime.ParseExact(dateString, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch (ArgumentNullException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseBalanceDate, currentBalanceIndex, currentStatementIndex));
            }
            catch (FormatException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseBalanceDate, currentBalanceIndex, currentStatementIndex));
            }
        }

        return balanceDate;
    }

    protected override DateTime GetBookDate(XElement bookDateElement, XNamespace xmlns, int currentStatementIndex)
    {
        // A missing book date element or a missing Dt child raises the same value-date
        // ParseException as an unparsable date.
        if (bookDateElement == null)
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));

        // The throw expression on ?? stops here when Dt is absent, before any parsing.
        var dateString = (bookDateElement.Element(xmlns + "Dt") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex))).Value;

        // This initial value is either replaced or an exception is thrown, so it is never
        // returned.
        DateTime bookDate = DateTime.MinValue;
        
        try
        {
            bookDate = DateTime.ParseExact(dateString, "yyyyMMdd", CultureInfo.InvariantCulture);
        }
        catch (ArgumentNullException)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));
        }
        catch (FormatException)
        {
            try
            {
                bookDate = DateTime.ParseExact(dateString, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch (ArgumentNullException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));
            }
            catch (FormatException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));
            }
        }

        return bookDate;
    }
}
