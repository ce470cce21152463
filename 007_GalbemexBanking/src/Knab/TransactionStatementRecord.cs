/*
 * Parses a transaction line. The value date is at index 4, after the tag. The line is split at the
 * first N into an amount part and a type part. The debit/credit mark is located at one of a few
 * fixed offsets, and the amount runs from just after the mark up to the N. Example:
 * ":61:1501010101D12,50NTRF" has its mark at 14, amount "12,50" and type "NTRF". Without an entry
 * date, ":61:150101D12,50NTRF" has its mark at 10. A preceding R flips the sign.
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
    internal sealed class TransactionStatementRecord : IKnabStatementRecord
    {
        public TransactionStatementRecord(string line, int lineNumber)
        {
            if (string.IsNullOrEmpty(line))
            {
                throw new ArgumentException("Line cannot be null or empty.");
            }

            // A line longer than 70 characters after trimming raises an invalid line length
            // ParseException.
            if (line.Trim().Length > 70)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture,Resources.MT940InvalidLineLengthException, lineNumber));
            }

	        string[] splitters = {"N"};
	        // Only the first N splits the line, so any later N stays inside parts[1].
	        string[] parts = line.Split(splitters, 2, StringSplitOptions.None);
            TransactionDate = StatementDataTranslatorHelper.GetValueAsDateTime(line, 4, 6);

            int creditDebitPosition = DetermineDebitCreditPosition(parts[0], lineNumber);
            CreditOrDebitToken = line.Substring(creditDebitPosition, 1);
            Amount = StatementDataTranslatorHelper.GetAmountAsDecimal(parts[0], creditDebitPosition + 1,
                parts[0].Length - (creditDebitPosition + 1), CreditOrDebitToken);
            // The character before the mark is R for the reversal forms RC and RD.
            if (line[creditDebitPosition - 1] == 'R')
            {
                Amount = -Amount; // a reversal mark (RC, RD) turns the sign
            }

            // Takes the three characters after the N, so at least three must follow it.
            TransactionType = "N" + parts[1].Substring(0, 3);
        }

        public DateTime TransactionDate { get; private set; }

        public string CreditOrDebitToken { get; private set; }

        public decimal Amount { get; private set; }

        public string TransactionType { get; private set; }

        /// <summary>
        /// Offsets 10 and 14 match a plain C or D after the value date alone or after the value
        /// date plus a four-digit entry date; 11 and 15 match the second letter of RC or RD. Any
        /// other layout raises a ParseException.
        /// </summary>
        private static int DetermineDebitCreditPosition(string line, int lineNumber)
        {
            if (line[10] == 'C' || line[10] == 'D')
            {
                return 10;
            }
            if (line[11] == 'C' || line[11] == 'D')
            {
                return 11;
            }
            if (line[14] == 'C' || line[14] == 'D')
            {
                return 14;
            }
            if (line[15] == 'C' || line[15] == 'D')
            {
                return 15;
            }

            throw new ParseException(string.Format(CultureInfo.CurrentCulture,Resources.MT940InvalidLineLengthException, lineNumber));
        }
    }
}
