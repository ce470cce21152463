using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
/// <summary>
/// Information about the result of executing a projection child table and its child projection tables.
/// </summary>
[DataContract]
public class ChildProjectionTableResult : ProjectionTableResultBase
{
    internal ChildProjectionTableResult() { }

    internal ChildProjectionTableResult(Decompression decompression)
           : base(decompression)
    { }
    /// <summary>
    /// Backing fields exist because out arguments cannot target auto-properties; the counters are
    /// filled in DecompressionBefore_Recursion.
    /// </summary>
    private OutcomeCounters m_conditionOutcome;
    private OutcomeCounters m_sortColumnOutcome;
    /// <summary>
    /// Overload, because the StatusCode is unique in child and top.
    /// </summary>
    internal override void DecompressStatus(Decompression decompression)
    {
        Status = (StatusCode)decompression.GetInt32();
    }

    /// <summary>
    /// Overload method that handles the unique data for this type - called before decompression recursion.
    /// </summary>
    internal override void DecompressionBefore_Recursion(Decompression decompression)
    {
        // Order matches the server stream: read access, error flags, conditions, then sort
        // columns.
        TableReadAccess = (TableReadAccess)decompression.GetInt32();
        QueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
        ConditionResults = new(ConditionResult.DecompressConditionResults(decompression, out m_conditionOutcome));
        SortColumnResults = new(SortColumnResult.DecompressSortColumnResults(decompression, out m_sortColumnOutcome));
    }

    /// <summary>
    /// Decompresses each of the child projection table results and adds up their counters.
    /// </summary>
    internal static List<ChildProjectionTableResult> DecompressChildProjectionTableResults
        (Decompression decompression, OutcomeCounters allProjectionColumnOutcome, out OutcomeCounters childProjectionTableOutcome, OutcomeCounters allChildProjectionTableOutcome)
    {
        // The count prefix decides how many child results are read; zero gives an empty list and
        // leaves the aggregates unchanged.
        int numOfResults = decompression.GetInt32();

        List<ChildProjectionTableResult> childProjectionTableResults = new(numOfResults);
        childProjectionTableOutcome = new OutcomeCounters();

        for (int i = 0; i < numOfResults; i++)
        {
            // Each child decodes its own subtree recursively before the next sibling, so the
            // stream is depth-first.
            ChildProjectionTableResult childProjectionTableResult = new(decompression);
            childProjectionTableResults.Add(childProjectionTableResult);
            // A child counts as failed if anything in its subtree failed, not only its own
            // Succeeded flag.
            childProjectionTableOutcome.IncrementActualCounter(childProjectionTableResult.AllSucceeded);
            // Adds the child's subtree totals so that ancestors accumulate counts for all
            // descendants, not only direct children.
            allProjectionColumnOutcome.AddCounters(childProjectionTableResult.AllProjectionColumnOutcome);
            allChildProjectionTableOutcome.AddCounters(childProjectionTableResult.AllChildProjectionTableOutcome);
        }

        return childProjectionTableResults;
    }

    [DataMember]
    public StatusCode Status
    {
        get; set;
    }

    [DataMember]
    public TableReadAccess TableReadAccess
    {
        get; set;
    }

    [DataMember]
    public QueryErrorFlags QueryErrorFlags
    {
        get; set;
    }

    [DataMember]
    public OutcomeCounters ConditionOutcome
    {
        get => m_conditionOutcome;
        set => m_conditionOutcome = value;
    }

    [DataMember]
    public ReadOnlyCollection<ConditionResult> ConditionResults
    {
        get; set;
    }

    [DataMember]
    public OutcomeCounters SortColumnOutcome
    {
        get => m_sortColumnOutcome;
        set => m_sortColumnOutcome = value;
    }

    [DataMember]
    public ReadOnlyCollection<SortColumnResult> SortColumnResults
    {
        get; set;
    }

    /// <summary>
    /// Possible outcomes of executing a projection child table.
    /// </summary>
    public enum StatusCode
    {
        Ok = 0,
        WrongRelationPathToChildTable = 1,
        NotReadAccessToTable = 2,
        FailedToInsertActiveProcessRow = 3,
        IllegalQuery = 4,
        DatabaseError = 5,
    }
}
}
