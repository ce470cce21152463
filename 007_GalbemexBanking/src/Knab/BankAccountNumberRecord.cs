using System;

namespace Galbemex.Banking.Knab
{
    /// <summary>
    /// Holds the account from a ":25:" line, with the tag removed case-insensitively before
    /// normalisation.
    /// </summary>
    internal sealed class BankAccountNumberRecord : IKnabStatementRecord
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BankAccountNumberRecord"/> class.
        /// </summary>
        /// <param name="line">The line.</param>
        public BankAccountNumberRecord(string line)
        {
            if (String.IsNullOrEmpty(line))
                throw new ArgumentException("Line cannot be null or empty.");

            // Trimming happens before the tag check, so leading blanks do not hide the tag.
            line = line.Trim();
            if (line.StartsWith(":25:", StringComparison.OrdinalIgnoreCase))
                line = line.Substring(4);

            var bankAccountNumber = new BankAccountNumber(line);
            BankAccountNumber = bankAccountNumber;
        }

        /// <summary>
        /// Gets the bank account number.
        /// </summary>
        /// <value>
        /// The account number.
        /// </value>
        public BankAccountNumber BankAccountNumber { get; private set; }
    }
}
