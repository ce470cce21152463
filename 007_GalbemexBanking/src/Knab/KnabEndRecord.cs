namespace Galbemex.Banking.Knab
{
    /// <summary>
    /// Marks the end of a statement block. It carries no data.
    /// </summary>
    internal sealed class KnabEndRecord : IKnabStatementRecord
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KnabEndRecord"/> class.
        /// </summary>
        public KnabEndRecord()
        {
        }
    }
}
