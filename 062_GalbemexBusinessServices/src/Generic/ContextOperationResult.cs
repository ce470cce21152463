/*
 * Decodes the list of context operation results sent back from the AppServer and gives those
 * result types a common base. The static reader takes a count, then reads a type code for each
 * entry. That code picks which derived constructor continues reading from the same Decompression
 * stream. Each result's AllSucceeded is tallied into an OutcomeCounters returned through the out
 * parameter. The KnownType attributes let a DataContract serializer handle any listed derived type
 * where the base type is declared.
 */
using Galbemex.BusinessModel.Meta;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

//This project is the Web service proxy.
namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// An abstract class for the results from a context operation executed on the AppServer.
    /// The namespace Generic is watched by the proxy-generator.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DispatchJsonResult))]
    [KnownType(typeof(LayoutJsonResult))]
    [KnownType(typeof(DataForLayoutJsonResult))]
    [KnownType(typeof(TableUsageResult))]
    [KnownType(typeof(TableContinuationResult))]
    [KnownType(typeof(RowContinuationResult))]
    [KnownType(typeof(RowsContinuationResult))]
    [KnownType(typeof(ContextSavingResult))]
    [KnownType(typeof(ContextDiscardingResult))]
    [KnownType(typeof(DocumentValidatingResult))]
    [KnownType(typeof(DocumentValidatedResult))]
    [KnownType(typeof(DocumentSavingResult))]
    [KnownType(typeof(DocumentSavedResult))]
    public abstract class ContextOperationResult : OperationResult
    {
        internal ContextOperationResult()
        {
        }

        /// <summary>
        /// Forwards the stream to OperationResult first, so whatever that base reads comes before
        /// the derived type's own fields.
        /// </summary>
        internal ContextOperationResult(Decompression decompression) : base(decompression)
        {
        }

        internal static System.Collections.Generic.List<ContextOperationResult> DecompressContextOperationResults(Decompression decompression, out OutcomeCounters contextOperationOutcome)
        {
            // The list capacity comes from this count; with zero the loop never runs, and an empty
            // list and fresh counters are returned.
            int contextOperationCount = decompression.GetInt32();
            var list = new System.Collections.Generic.List<ContextOperationResult>(contextOperationCount);
            contextOperationOutcome = new OutcomeCounters();
            for (int contextOperationIndex = 0; contextOperationIndex < contextOperationCount; contextOperationIndex++)
            {
                ContextOperationType contextOperationType = (ContextOperationType)decompression.GetInt32();
                ContextOperationResult contextOperationResult = null;
                switch (contextOperationType)
                {
                case ContextOperationType.DispatchJson: contextOperationResult = new DispatchJsonResult(decompression); break;
                case ContextOperationType.LayoutJson: contextOperationResult = new LayoutJsonResult(decompression); break;
                case ContextOperationType.DataForLayoutJson: contextOperationResult = new DataForLayoutJsonResult(decompression); break;
                case ContextOperationType.TableUsage: contextOperationResult = new TableUsageResult(decompression); break;
                case ContextOperationType.TableContinuation: contextOperationResult = new TableContinuationResult(decompression); break;
                case ContextOperationType.RowContinuation: contextOperationResult = new RowContinuationResult(decompression); break;
                case ContextOperationType.RowsContinuation: contextOperationResult = new RowsContinuationResult(decompression); break;
                case ContextOperationType.Saving: contextOperationResult = new ContextSavingResult(decompression); break;
                case ContextOperationType.Discarding: contextOperationResult = new ContextDiscardingResult(decompression); break;
                }
                // A type code with no matching case leaves the result null, so nothing is added or
                // counted for that entry.
                if (contextOperationResult != null)
                {
                    list.Add(contextOperationResult);
                    // Example: two entries, a succeeded Saving and a failed Discarding, give a
                    // list of two and call the counter once with true and once with false.
                    contextOperationOutcome.IncrementActualCounter(contextOperationResult.AllSucceeded);
                }
            }
            return list;
        }
    }

}
