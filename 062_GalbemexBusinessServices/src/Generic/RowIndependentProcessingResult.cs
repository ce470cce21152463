using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a RowIndependentProcessing.
    /// </summary>
    [DataContract]
    public class RowIndependentProcessingResult : TableOperationResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RowIndependentProcessingResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal RowIndependentProcessingResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RowIndependentProcessingResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code, parameters and result.</param>
        /// <param name="table">The meta data table object for information about the RowIndependentProcessing.</param>
        internal RowIndependentProcessingResult(Decompression decompression, Table table)
            : base(decompression, table)
        {
            // Fields are read in the fixed order the server wrote them; moving or skipping any
            // read shifts every later value in the stream.
            Succeeded = decompression.GetBoolean();
            // The raw integer is cast without a range check, so a code this client does not know
            // still ends up in Status as an unnamed value.
            Status = (RowIndependentProcessingResult.StatusCode)decompression.GetInt32();
            ExecuteAccess = (ExecuteAccess)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            ParameterOutcome = new OutcomeCounters();
            // The parameter node results are always read, even when Succeeded is false, so the
            // stream always carries them; they also fill ParameterOutcome, which must exist first.
            RootParameterNodeMemberResult = new ParameterNodeMemberResult(decompression, ParameterOutcome);
            // A result node tree is present in the stream only on success; reading it after a
            // failure would consume bytes that belong to the next result.
            RootResultNodeMember = Succeeded ? new ResultNodeMember(decompression) : null;
            // AllSucceeded here mirrors Succeeded alone; the parameter outcome counters do not
            // lower it.
            AllSucceeded = Succeeded;
        }

        /// <summary>Gets or sets the computation result status code, for checking if the RowIndependentProcessing computation was successful.</summary>
        [DataMember]
        public RowIndependentProcessingResult.StatusCode Status { get; set; }

        /// <summary>
        /// Exposes the typed status as an object so callers holding the base type can read it
        /// without knowing this enum.
        /// </summary>
        public override object StatusObject
        {
            get
            {
                return Status;
            }
        }

        /// <summary>Gets or sets the authorization for executing, for checking if the processing is permitted.</summary>
        [DataMember]
        public ExecuteAccess ExecuteAccess { get; set; }

        /// <summary>Gets or sets the outcome counters for parameter initializations.</summary>
        [DataMember]
        public OutcomeCounters ParameterOutcome { get; set; }

        /// <summary>Gets or sets the parameter node member results.</summary>
        [DataMember]
        public ParameterNodeMemberResult RootParameterNodeMemberResult { get; set; }

        /// <summary>Gets or sets the root result node member.</summary>
        [DataMember]
        public ResultNodeMember RootResultNodeMember { get; set; }

        /// <summary>
        /// Statuses of a row independent processing computation. A server side result.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>Unknown processing.</summary>
            UnknownProcessing,
            /// <summary>User has not e.g. permission or license to execute processing.</summary>
            NotExecuteAccess,
            /// <summary>This not a row independent processing.</summary>
            NotRowIndependentProcessing,
            /// <summary>Execution failed in a processing that has not been upgraded to new patterns, not possible to get
            /// more detailed information.</summary>
            ExecutionFailedInProcessingNotUpgradedToNewPattern,
            /// <summary>Processing contains events but no result nodes.</summary>
            NoProcessingContributions,
            /// <summary>Failed to grant appropriate execution data access to the processing, not even minimal protection.</summary>
            FailedToSetProcessingBehavior,
            /// <summary>Processing does not exist in a way so that it can be used with syntax of VB.NET or C#, not exposed to VBS.</summary>
            NotExposedToVbs,
            /// <summary>The user declined to save previous editings as part of preparing caches before execution.</summary>
            UserDeclinedToSavePreviousEditings,
            /// <summary>Refused to save previous editings as part of preparing caches before execution.</summary>
            RefusedToSavePreviousEditings,
            /// <summary>Failed to edit cache first row as part of preparing caches before execution.</summary>
            FailedToEditCacheFirstRow,
            /// <summary>Failed to edit cache at once as part of preparing caches before execution.</summary>
            FailedToEditCacheAllRowsAtOnce,
            /// <summary>Refused to start processing by any AboutToExecute event as part of preparing caches before execution.</summary>
            RefusedToStartProcessing,
            /// <summary>Collecting of parameters cancelled by the user in an execute processing parameters dialog.</summary>
            CollectingOfParametersCancelled,
            /// <summary>Invalid processing parameters.</summary>
            InvalidParameters,
            /// <summary>Not processing parameters accepted by any AboutToExecute event.</summary>
            ParametersNotAccepted,
            /// <summary>Failed to check for conflict with concurrent task.</summary>
            ConflictWithConcurrentTask,
            /// <summary>Failed to initialize processing parameters.</summary>
            FailedToInitializeParameters,
            /// <summary>Failed to start processing in any user-defined code (event).</summary>
            FailedToStartProcessing,
            /// <summary>The user declined to save processing, thus processing has been cancelled.</summary>
            ProcessingNotSaved,
            /// <summary>Refused to save processing, thus processing has been cancelled.</summary>
            RefusedToSaveProcessing,
            /// <summary>Technical exception as the cause - aborting because initial processing state could not be restored.</summary>
            FailedToSaveProcessing,
            /// <summary>Technical exception as the cause - aborting because final row independent processing state could not be calculated.</summary>
            FailedToCompleteProcessing,
            /// <summary>Technical exception as the cause - aborting because runtime could not set processing feedback status code.</summary>
            FailedToGiveFeedback,
            /// <summary>An exception occured while running user-defined code, event of row independent processing.</summary>
            ExceptionDuringExecutionOfProcessingContribution,
        };
    }
}
