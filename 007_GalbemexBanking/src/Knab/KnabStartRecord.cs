/*
 * Data-free marker record; Parse tests no type against it, so it changes no parser state.
 */
using System.Diagnostics.CodeAnalysis;

namespace Galbemex.Banking.Knab
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal sealed class KnabStartRecord : IKnabStatementRecord
    {
        public KnabStartRecord()
        {
        }
    }
}
