/*
 * Keeps no data and only rejects null or empty lines; the parser uses its type alone to allow a
 * statement to begin.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Galbemex.Banking.Knab
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal sealed class TransactionReferenceNumberRecord : IKnabStatementRecord
    {
        public TransactionReferenceNumberRecord(string line)
        {
            if (string.IsNullOrEmpty(line))
            {
                throw new ArgumentException("Line cannot be null or empty.");
            }
        }
    }
}
