/*
 * Reads the statement and tracking numbers from the text after the colon that closes the tag;
 * IndexOf starts at 1 to skip the leading colon. Example: ":28C:42/1" gives StatementNumber 42 and
 * TrackingNumber 1.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;
using Galbemex.Banking.Utilities;

namespace Galbemex.Banking.Knab
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal sealed class StatementNumberRecord : IKnabStatementRecord
    {
        public StatementNumberRecord(string line, int lineNumber)
        {
            if (string.IsNullOrEmpty(line))
            {
                throw new ArgumentException("Line cannot be null or empty.");
            }

            int startPosition = line.IndexOf(':', 1);

            string[] values = line.Substring(startPosition + 1).Split('/');

            // Exactly one slash is required; "42" or "42/1/3" raises a format ParseException.
            if (values.Count() != 2)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture,
                    Resources.MT940InvalidFormatException, lineNumber));
            }

            StatementNumber = StatementDataTranslatorHelper.GetValueAsInteger(values[0], 0, values[0].Length);

            TrackingNumber = StatementDataTranslatorHelper.GetValueAsInteger(values[1], 0, values[1].Length);

        }

        public int StatementNumber { get; private set; }

        public int TrackingNumber { get; private set; }
    }
}
