/*
 * Exception for sync engine errors, with the standard Exception constructors plus overloads that
 * build the message through string.Format, optionally wrapping an inner exception.
 */
using System;

namespace Galbemex.SyncEngine.Misc.Util
{
    /// <summary>
    /// Custom exception
    /// </summary>
    /// <seealso cref="System.Exception" />
    [Serializable()]
    public class SyncEngineException : Exception
    {
        #region Constructors

        public SyncEngineException()
            : base() { }

        public SyncEngineException(string message)
            : base(message) { }

        /// <summary>
        /// For example, ("Item {0} failed", 7) gives "Item 7 failed"; a placeholder index beyond
        /// args makes string.Format throw instead.
        /// </summary>
        public SyncEngineException(string format, params object[] args)
            : base(string.Format(format, args)) { }

        public SyncEngineException(string message, Exception innerException)
            : base(message, innerException) { }

        public SyncEngineException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException) { }

        # endregion
    }
}
