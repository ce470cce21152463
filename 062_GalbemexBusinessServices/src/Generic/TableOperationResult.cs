using System.Collections.Generic;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// A common operation result for the different table based operations.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RowAdditionResult))]
    [KnownType(typeof(RowsAdditionResult))]
    [KnownType(typeof(RowSelectionResult))]
    [KnownType(typeof(RowsSelectionResult))]
    [KnownType(typeof(RowCountingResult))]
    [KnownType(typeof(ValueSelectionResult))]
    [KnownType(typeof(RowsCombinationResult))]
    [KnownType(typeof(RowIndependentProcessingResult))]
    public abstract class TableOperationResult : OperationResult
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TableOperationResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal TableOperationResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableOperationResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress a operation result.</param>
        /// <param name="table">The meta data table object for information about the operation.</param>
        internal TableOperationResult(Decompression decompression, Table table)
            : base(decompression)
        {
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Decompress the received table operation results.
        /// </summary>
        /// <param name="decompression">The data stream to decompress the table operation result.</param>
        /// <param name="table">The meta data table object for using by nested objects.</param>
        /// <param name="tableOperationOutcome">Returns the total number of succeeded operations and the actual number.</param>
        /// <returns>A List that contains the table operation results.</returns>
        internal static List<TableOperationResult> DecompressTableOperationResults(Decompression decompression, Table table,
            out OutcomeCounters tableOperationOutcome)
        {
            // Each entry is a type tag followed by that operation's payload; the count comes
            // first.
            int count = decompression.GetInt32();
            List<TableOperationResult> tableOperationResults = new List<TableOperationResult>(count);
            tableOperationOutcome = new OutcomeCounters();
            for (int number = 0; number < count; number++)
            {
                TableOperationType tableOperationType = (TableOperationType)decompression.GetInt32();
                TableOperationResult tableOperationResult = null;
                // An unknown tag creates no result and reads no payload, so any bytes that follow
                // it are read as the next tag.
                switch (tableOperationType)
                {
                    case TableOperationType.RowAddition:
                        tableOperationResult = new RowAdditionResult(decompression, table);
                        break;
                    case TableOperationType.RowsAddition:
                        tableOperationResult = new RowsAdditionResult(decompression, table);
                        break;
                    case TableOperationType.RowSelection:
                        tableOperationResult = new RowSelectionResult(decompression, table);
                        break;
                    case TableOperationType.RowsSelection:
                        tableOperationResult = new RowsSelectionResult(decompression, table);
                        break;
                    case TableOperationType.RowCounting:
                        tableOperationResult = new RowCountingResult(decompression, table);
                        break;
                    case TableOperationType.ValueSelection:
                        tableOperationResult = new ValueSelectionResult(decompression, table);
                        break;
                    case TableOperationType.RowsCombination:
                        tableOperationResult = new RowsCombinationResult(decompression, table);
                        break;
                    case TableOperationType.RowIndependentProcessing:
                        tableOperationResult = new RowIndependentProcessingResult(decompression, table);
                        break;
                }
                if (tableOperationResult != null)
                {
                    tableOperationResults.Add(tableOperationResult);
                    // The outcome counts each result by AllSucceeded, so nested failures count as
                    // failures.
                    tableOperationOutcome.IncrementActualCounter(tableOperationResult.AllSucceeded);
                }
            }
            return tableOperationResults;
        }

        /// <summary>
        /// Overload for streams that identify the table by number; it looks that table up in the
        /// stream's model.
        /// </summary>
        internal static List<TableOperationResult> DecompressTableOperationResults(Decompression decompression, long tableNo,
            out OutcomeCounters tableOperationOutcome)
        {
            // The number must exist in the model's table dictionary, otherwise the lookup fails
            // before any results are read.
            return DecompressTableOperationResults(decompression, decompression.Model.TableDictionary[tableNo], out tableOperationOutcome);
        }

        #endregion
    }
}
