using Galbemex.BusinessServices.Wrapper;
using System.ServiceModel;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Table operation types.
    /// </summary>
    internal enum TableOperationType
    {
        /// <summary>
        /// Indicates an add row operation.
        /// </summary>
        RowAddition,
        /// <summary>
        /// Indicates an add rows operation.
        /// </summary>
        RowsAddition,
        /// <summary>
        /// Indicates a select row operation.
        /// </summary>
        RowSelection,
        /// <summary>
        /// Indicates a select rows operation.
        /// </summary>
        RowsSelection,
        /// <summary>
        /// Indicates a count rows operation.
        /// </summary>
        RowCounting,
        /// <summary>
        /// Indicates a select value operation.
        /// </summary>
        ValueSelection,
        /// <summary>
        /// Indicates a combine rows operation.
        /// </summary>
        RowsCombination,
        /// <summary>
        /// Indicates a row independent processing operation.
        /// </summary>
        RowIndependentProcessing
    }
}
