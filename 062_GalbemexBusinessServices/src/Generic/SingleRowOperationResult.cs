using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// A common operation result for the table based operations below row level.
    /// </summary>
    [DataContract]
    public abstract class SingleRowOperationResult : RowOperationResult
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleRowOperationResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal SingleRowOperationResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleRowOperationResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress a operation result.</param>
        /// <param name="table">The meta data table object for information about the operation.</param>
        internal SingleRowOperationResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
        }

        #endregion
    }
}
