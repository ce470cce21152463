/*
 * Reads an opening balance line by fixed positions: index 5 holds the C or D mark, 6–11 a YYMMDD
 * date, 12–14 the currency and index 15 to the end the amount. The helper applies the sign given
 * by the mark. Example: ":60F:C150101EUR1234,56" yields mark C, currency EUR and an amount read
 * from "1234,56".
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;
using Galbemex.Banking.Utilities;

namespace Galbemex.Banking.Knab
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal sealed class OpeningBalanceRecord : IKnabStatementRecord
    {
        public OpeningBalanceRecord(string line, int lineNumber)
        {
            if (string.IsNullOrEmpty(line))
            {
                throw new ArgumentException("Line cannot be null or empty.");
            }

            // Lines shorter than 16 characters after trimming cannot hold the mark, date, currency
            // and an amount digit, so a ParseException is raised.
            if (line.Trim().Length < 16)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture,Resources.MT940InvalidLineLengthException, lineNumber));
            }

            CreditOrDebitToken = line.Substring(5, 1);
            PreviousStatementDate = StatementDataTranslatorHelper.GetValueAsDateTime(line, 6, 6); // YYMMDD
            StatementCurrency = line.Substring(12, 3); // Currency
            StartBalance = StatementDataTranslatorHelper.GetAmountAsDecimal(line, 15, line.Length - 15,
                CreditOrDebitToken);
        }

        public DateTime PreviousStatementDate { get; private set; }

        public string StatementCurrency { get; private set; }

        public decimal StartBalance { get; private set; }

        public string CreditOrDebitToken { get; private set; }
    }
}
