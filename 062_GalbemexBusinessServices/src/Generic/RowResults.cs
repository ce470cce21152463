/*
 * Reads the per-row results of assignments, deletions, processing and reports from a Decompression
 * stream. Each row's base RowResult part is read first, then its success flag, its status number
 * and its messages, so these reads must stay in stream order. DecompressRowResults reads a row
 * count and builds each row through a factory that the derived class supplies, counting each row's
 * success in an OutcomeCounters. Each of the four derived classes adds only its status enum and a
 * static wrapper that passes its own reading constructor as that factory.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of one row of an assignment, deletion, processing or report. In the stream each
    /// row is its success flag, its status and its messages, after a count of rows.
    /// </summary>
    [DataContract]
    public abstract class StatusRowResult<TStatus> : RowResult where TStatus : struct
    {
        internal StatusRowResult() { }

        /// <summary>
        /// The base constructor has already read the RowResult part, so the stream must now be at
        /// this row's success flag.
        /// </summary>
        internal StatusRowResult(Decompression decompression) : base(decompression)
        {
            Succeeded = decompression.GetBoolean();
            // C# will not cast an int straight to a type parameter, so the value is boxed and then
            // unboxed. This works because each StatusCode here is int-based. A number with no enum
            // member is kept as it is; for example, 4 read into a ProcessingRowResult stays
            // (StatusCode)4.
            Status = (TStatus)(object)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
        }

        [DataMember]
        public TStatus Status { get; set; }

        /// <summary>
        /// Gives the status as an object, so code that holds only a RowResult can read it without
        /// knowing TStatus.
        /// </summary>
        public override object StatusObject
        {
            get { return Status; }
        }

        /// <summary>
        /// One loop serves all four row types through the factory. A count of 0 gives an empty list
        /// and fresh counters.
        /// </summary>
        internal static List<TRowResult> DecompressRowResults<TRowResult>(Decompression decompression, System.Func<Decompression, TRowResult> create, out OutcomeCounters rowOutcome) where TRowResult : RowResult
        {
            int count = decompression.GetInt32();
            List<TRowResult> rowResults = new List<TRowResult>(count);
            rowOutcome = new OutcomeCounters();
            for (int i = 0; i < count; i++)
            {
                // create must read exactly one whole row, or the next pass starts reading in the
                // middle of this one.
                TRowResult rowResult = create(decompression);
                rowResults.Add(rowResult);
                // Each row's Succeeded flag goes to the counters in stream order, so rowOutcome
                // covers every row in the returned list.
                rowOutcome.IncrementActualCounter(rowResult.Succeeded);
            }
            return rowResults;
        }
    }

    /// <summary> Missing, blocked and changed rows count as succeeded. </summary>
    [DataContract]
    public class AssignmentRowResult : StatusRowResult<AssignmentRowResult.StatusCode>
    {
        internal AssignmentRowResult() { }
        internal AssignmentRowResult(Decompression decompression) : base(decompression) { }

        internal static List<AssignmentRowResult> DecompressAssignmentRowResults(Decompression decompression, out OutcomeCounters rowOutcome)
        {
            return DecompressRowResults(decompression, d => new AssignmentRowResult(d), out rowOutcome);
        }

        /// <summary>
        /// These numbers are the ones cast from the stream in StatusRowResult, so renumbering a
        /// member changes how received rows are read.
        /// </summary>
        public enum StatusCode
        {
            Ok = 0,
            RowMissing = 1,
            RowBlocked = 2,
            RowVersionChanged = 3,
            AssignmentFailed = 4,
        }
    }

    /// <summary> Missing rows count as succeeded; blocked, changed and depended-on rows do not. </summary>
    [DataContract]
    public class DeletionRowResult : StatusRowResult<DeletionRowResult.StatusCode>
    {
        internal DeletionRowResult() { }
        internal DeletionRowResult(Decompression decompression) : base(decompression) { }

        internal static List<DeletionRowResult> DecompressDeletionRowResults(Decompression decompression, out OutcomeCounters rowOutcome)
        {
            return DecompressRowResults(decompression, d => new DeletionRowResult(d), out rowOutcome);
        }

        public enum StatusCode
        {
            Ok = 0,
            RowMissing = 1,
            RowBlocked = 2,
            RowVersionChanged = 3,
            RowHasDependents = 4,
        }
    }

    /// <summary>
    /// A processing row result; its status numbers are read from the stream like those of the other
    /// row results.
    /// </summary>
    [DataContract]
    public class ProcessingRowResult : StatusRowResult<ProcessingRowResult.StatusCode>
    {
        internal ProcessingRowResult() { }
        internal ProcessingRowResult(Decompression decompression) : base(decompression) { }

        internal static List<ProcessingRowResult> DecompressProcessingRowResults(Decompression decompression, out OutcomeCounters rowOutcome)
        {
            return DecompressRowResults(decompression, d => new ProcessingRowResult(d), out rowOutcome);
        }

        public enum StatusCode
        {
            Ok = 0,
            RowMissing = 1,
            RowBlocked = 2,
            ProcessingFailed = 3,
        }
    }

    /// <summary> The requeried result of a row that a report entered. </summary>
    [DataContract]
    public class ReportRowResult : StatusRowResult<ReportRowResult.StatusCode>
    {
        internal ReportRowResult() { }
        internal ReportRowResult(Decompression decompression) : base(decompression) { }

        internal static List<ReportRowResult> DecompressReportRowResults(Decompression decompression, out OutcomeCounters rowOutcome)
        {
            return DecompressRowResults(decompression, d => new ReportRowResult(d), out rowOutcome);
        }

        public enum StatusCode
        {
            Ok = 0,
            RowMissing = 1,
            ReportFailed = 2,
        }
    }
}
