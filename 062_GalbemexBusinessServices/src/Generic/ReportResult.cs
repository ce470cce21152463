using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
/// <summary>
/// The result of executing a report.
/// </summary>
[DataContract]
public class ReportResult : RowOperationResultWithRowResults
{
    internal ReportResult() { }

    /// <summary>
    /// Reads fields in the exact order the server wrote them into the stream; moving, adding or
    /// skipping a read shifts every later field and corrupts the rest of the result.
    /// </summary>
    internal ReportResult(Decompression decompression, Table table)
       : base(decompression, table)
    {
        Succeeded = decompression.GetBoolean();
        Status = (StatusCode)decompression.GetInt32();
        ExecuteAccess = (ExecuteAccess)decompression.GetInt32();
        Messages = new(Message.DecompressMessages(decompression));

        // The sub-table query result and the parameter data are always present in the stream, even
        // when the report failed, so they are read before Succeeded gates anything.
        SubTableQueryResult = new SubTableQueryResult(decompression);
        ParameterOutcome = new OutcomeCounters();
        // ParameterOutcome is created empty first and then filled while the parameter tree is
        // read; with zero parameters it stays at zero failures, so AllSucceeded stays true.
        RootParameterNodeMemberResult = new ParameterNodeMemberResult(decompression, ParameterOutcome);
        // The result node is only in the stream when the report succeeded; reading it on failure
        // would consume bytes that are not there.
        RootResultNodeMember = Succeeded ? new ResultNodeMember(decompression) : null;

        if (Succeeded)
        {
            PrimaryKeys = new(PrimaryKey.DecompressPrimaryKeys(decompression, table));
        }
        // On failure PrimaryKeys is still null here, so an empty list is put in place and callers
        // never have to check for null.
        if (PrimaryKeys == null)
        {
            PrimaryKeys = new(new List<PrimaryKey>(0));
        }
        // One out variable is reused for both row decompressions; it stays null when Succeeded is
        // false and is replaced by fresh counters below.
        OutcomeCounters requeriedRowOutcomeCounters = null;
        // Have to use Succeeded, because the number of RowResults indicates how many report
        // contributions were reporting on this report instance.
        // And if the report failed before to get that far, this count is always 0.
        RowResults = new(Succeeded ? ReportRowResult.DecompressReportRowResults(decompression, out requeriedRowOutcomeCounters) : new List<ReportRowResult>());
        RowOutcome = requeriedRowOutcomeCounters;
        // On failure no counters were read, so zero counters are set; this keeps the AllSucceeded
        // line below from dereferencing null.
        if (!Succeeded)
        {
            RowOutcome = new OutcomeCounters();
        }
        // Documents follow the row results in the stream and are only present on success.
        Documents = Succeeded ? Document.DecompressDocuments(decompression) : new(new List<Document>(0));

        // Cleared so the counters from the row results cannot leak into the multiple-row outcome
        // when the next read is skipped.
        requeriedRowOutcomeCounters = null;
        MultipleRowOperationResults = new(Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out requeriedRowOutcomeCounters) : new List<RowOperationResult>(0));
        MultipleRowOperationOutcome = requeriedRowOutcomeCounters;
        if (!Succeeded)
        {
            MultipleRowOperationOutcome = new OutcomeCounters();
        }

        // Overall success needs the report itself, every requeried row and every extra entered row
        // to succeed; with no rows, the zero counters do not block it.
        AllSucceeded = Succeeded && RowOutcome.AllSucceeded && MultipleRowOperationOutcome.AllSucceeded;
    }

    /// <summary>
    /// Status of executing the report.
    /// </summary>
    [DataMember]
    public StatusCode Status
    {
        get; set;
    }

    /// <summary>
    /// Override method that returns <see cref="Status"/> as an object.
    /// </summary>
    public override object StatusObject => Status;

    /// <summary>
    /// Access when executing the report.
    /// </summary>
    [DataMember]
    public ExecuteAccess ExecuteAccess
    {
        get; set;
    }

    /// <summary>
    /// Result of the report's query for sub-table (see <see cref="ReportRequestParameters.QueryForSubTable" />).
    /// </summary>
    [DataMember]
    public SubTableQueryResult SubTableQueryResult
    {
        get; set;
    }

    /// <summary>
    /// Count of parameters: Succeeded, FailedToParse, Failed.<br/>
    /// When count of 0 parameters: AllSucceeded = true - FailedToParse = 0 - Failed = 0.
    /// </summary>
    [DataMember]
    public OutcomeCounters ParameterOutcome
    {
        get; set;
    }

    /// <summary>
    /// Data for root parameter node of the parameters being Inactivate, Query, Show, Input, and Output.
    /// </summary>
    [DataMember]
    public ParameterNodeMemberResult RootParameterNodeMemberResult
    {
        get; set;
    }

    /// <summary>
    /// Data for root result node of the output parameters: Filename, PrintDestination, ConcurrentAccess, and PageElement.<br/>
    /// Null if report could not execute.
    /// </summary>
    [DataMember]
    public ResultNodeMember RootResultNodeMember
    {
        get; set;
    }

    /// <summary>
    /// Primary keys to rows that were entered by the report.<br/>
    /// Empty if report could not execute.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<PrimaryKey> PrimaryKeys
    {
        get; set;
    }

    /// <summary>
    /// Result of entering rows - lists the requeried row result of each row that was entered into the database.<br/>
    /// Each row result's Operation is set to Create.<br/>
    /// Empty if report could not execute.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<ReportRowResult> RowResults
    {
        get; set;
    }

    /// <summary>
    /// Documents total resulting form the printing of a report.<br/>
    /// Empty if report could not execute.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<Document> Documents
    {
        get; set;
    }

    /// <summary>
    /// Count of results from rows that were entered other than main ruler: Succeeded, FailedToExecute.<br/>
    /// When count of 0 multiple rows entered: AllSucceeded = true - FailedToExecute = 0.
    /// </summary>
    [DataMember]
    public OutcomeCounters MultipleRowOperationOutcome
    {
        get; set;
    }

    /// <summary>
    /// Results of entering rows other than main ruler.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults
    {
        get; set;
    }


    /// <summary>
    /// Overload method that returns a list of all rows with errors - post reports only have requeried rows.
    /// </summary>
    public override ReadOnlyCollection<RowResult> GetRowsWithErrors()
    {
        var tempError = new List<RowResult>();

        // Only RowResults are searched, so failures recorded only in MultipleRowOperationResults
        // are not returned; when AllSucceeded is true the list is empty.
        if (!AllSucceeded)
        {
            foreach (ReportRowResult row in RowResults)
            {
                if (!row.Succeeded)
                {
                    tempError.Add(row);
                }
            }
        }

        return new(tempError);
    }

    /// <summary>
    /// Possible outcomes of executing a report.
    /// </summary>
    public enum StatusCode
    {
        Ok = 0,
        UnknownReport = 1,
        NotExecuteAccess = 2,
        NotReadAccessToSubTable = 3,
        IllegalQueryForSubTable = 4,
        NoReportContributions = 5,
        UserDeclinedToSavePreviousEditings = 6,
        RefusedToSavePreviousEditings = 7,
        RefusedToStartReport = 8,
        FailedToGetFormOrOutputLayout = 9,
        OutputLayoutNotStatedButRequired = 10,
        OutputLayoutNotStatedAndSubTableForReportNotFoundInScreenLayout = 11,
        OutputLayoutNotFound = 12,
        PageElementCombinationNotFound = 13,
        SubTableForReportNotFound = 14,
        CollectingOfParametersCancelled = 15,
        InvalidParameters = 16,
        ParametersNotAccepted = 17,
        CancelledPromptForFileName = 18,
        FileNameNotStated = 19,
        PrintDestinationNotLegalForReport = 20,
        FailedToDetermineApprovalProcessing = 21,
        ConflictWithConcurrentTask = 22,
        FailedToInitializeParameters = 23,
        AssumptionsNotMet = 24,
        FailedToStartReport = 25,
        ExecutionFailed = 26,
    }
}
}
