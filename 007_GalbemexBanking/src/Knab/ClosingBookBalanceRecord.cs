using System;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;
using Galbemex.Banking.Utilities;

namespace Galbemex.Banking.Knab
{
    /// <summary>
    /// Layout after the four-character tag, using the untrimmed line: column 4 ':', column 5 the
    /// C/D token, columns 6–11 the yyMMdd date, columns 12–14 the currency, and the amount from
    /// column 15 to the end. ":62F:C240131EUR1234,56" gives +1234.56.
    /// </summary>
    internal sealed class ClosingBookBalanceRecord : IKnabStatementRecord
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClosingBookBalanceRecord"/> class.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <exception cref="System.ArgumentException">Line cannot be null or empty.;line</exception>
        /// <exception cref="Galbemex.Banking.BankStatements.ParseException"></exception>
        public ClosingBookBalanceRecord(string line, int lineNumber)
        {
            if (String.IsNullOrEmpty(line))
                throw new ArgumentException("Line cannot be null or empty.");

            // Sixteen characters is the minimum length needed for at least one amount digit after
            // column 15.
            if (line.Trim().Length < 16)
                throw new ParseException(
                       String.Format(
                       System.Globalization.CultureInfo.CurrentCulture,
                       Resources.MT940InvalidLineLengthException,
                       lineNumber));

            // The token is taken without validation here. GetAmountAsDecimal below rejects
            // anything other than C or D.
            CreditOrDebitToken = line.Substring(5, 1);
            StatementDate = StatementDataTranslatorHelper.GetValueAsDateTime(line, 6, 6);
            StatementCurrency = line.Substring(12, 3);
            // Trailing whitespace is part of the amount slice and is tolerated by decimal parsing.
            EndBalance = StatementDataTranslatorHelper.GetAmountAsDecimal(line, 15, line.Length - 15, CreditOrDebitToken);
        }

        /// <summary>
        /// Gets the statement date.
        /// </summary>
        /// <value>
        /// The statement date.
        /// </value>
        public DateTime StatementDate { get; private set; }

        /// <summary>
        /// Gets the statement currency.
        /// </summary>
        /// <value>
        /// The statement currency.
        /// </value>
        public string StatementCurrency { get; private set; }

        /// <summary>
        /// Gets the end balance.
        /// </summary>
        /// <value>
        /// The end balance.
        /// </value>
        public decimal EndBalance { get; private set; }

        /// <summary>
        /// Gets the credit or debit token.
        /// </summary>
        /// <value>
        /// The credit or debit token.
        /// </value>
        public string CreditOrDebitToken { get; private set; }
    }
}
