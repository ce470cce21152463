using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
/// <summary>
/// Information about the result of executing a projection table and its child projection tables.
/// </summary>
[DataContract]
public abstract class ProjectionTableResultBase : ExtensibleData
{
    internal ProjectionTableResultBase() { }

    /// <summary>
    /// Stream order here is fixed: status, messages, columns, subclass data, then the child tables
    /// recursively.
    /// </summary>
    internal ProjectionTableResultBase(Decompression decompression)
    {
        Succeeded = decompression.GetBoolean();

        // The status layout differs between top and child tables, so subclasses read it; the base
        // class itself reads nothing here.
        DecompressStatus(decompression);
        Messages = new(Message.DecompressMessages(decompression));
        ProjectionColumnResults = new(ProjectionColumnResult.DecompressProjectionColumnResults(decompression, out OutcomeCounters requeriedOutcomeCount));
        ProjectionColumnOutcome = requeriedOutcomeCount;
        // Child-specific fields sit between the columns and the child tables in the stream, so
        // this hook has to run before the recursion.
        DecompressionBefore_Recursion(decompression);

        // These aggregates are created before the recursion so each child can add its descendant
        // counts into them; this node's own counts are added afterwards.
        AllProjectionColumnOutcome = new OutcomeCounters();
        AllChildProjectionTableOutcome = new OutcomeCounters();
        ChildProjectionTableResults = new(ChildProjectionTableResult.DecompressChildProjectionTableResults
            (decompression, AllProjectionColumnOutcome, out requeriedOutcomeCount, AllChildProjectionTableOutcome));

        ChildProjectionTableOutcome = requeriedOutcomeCount;
        AllProjectionColumnOutcome.AddCounters(ProjectionColumnOutcome);
        AllChildProjectionTableOutcome.AddCounters(ChildProjectionTableOutcome);

        // With no columns and no children, the empty counters report success, so the result
        // reduces to Succeeded.
        AllSucceeded = Succeeded && AllProjectionColumnOutcome.AllSucceeded && AllChildProjectionTableOutcome.AllSucceeded;
    }
    /// <summary>
    /// Will decompress status - used by inherited classes.
    /// </summary>
    internal virtual void DecompressStatus(Decompression decompression) { }

    /// <summary>
    /// Overload method is called before the execution of decompression recursion.
    /// </summary>
    internal virtual void DecompressionBefore_Recursion(Decompression decompression) { }

    /// <summary>
    /// Returns true if executing the projection table was a success.
    /// </summary>
    [DataMember]
    public bool Succeeded
    {
        get; set;
    }

    /// <summary>
    /// Retrieves a value saying whether the requested operation - including the sub-operations - were successful.
    /// </summary>
    [DataMember]
    public bool AllSucceeded
    {
        get; set;
    }

    /// <summary>
    /// Get any messages  that describe the execution failures.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<Message> Messages
    {
        get; internal set;
    }

    /// <summary>
    /// Count of Projection columns: Succeeded, Failed.
    /// </summary>
    [DataMember]
    public OutcomeCounters ProjectionColumnOutcome
    {
        get; set;
    }

    /// <summary>
    /// Count of Projection columns in descendant Projection tables: Succeeded, Failed.
    /// </summary>
    [DataMember]
    public OutcomeCounters AllProjectionColumnOutcome
    {
        get; set;
    }

    /// <summary>
    /// Results of the projection columns that should have been returned from the first query.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<ProjectionColumnResult> ProjectionColumnResults
    {
        get; set;
    }

    /// <summary>
    /// Count of child Projection tables: Succeeded, Failed.
    /// </summary>
    [DataMember]
    public OutcomeCounters ChildProjectionTableOutcome
    {
        get; set;
    }

    /// <summary>
    /// Sum count of child Projection tables - and all descendant Projection children: Succeeded, Failed.
    /// </summary>
    [DataMember]
    public OutcomeCounters AllChildProjectionTableOutcome
    {
        get; set;
    }

    /// <summary>
    /// Results of the child Projection tables that exist as children to the Projection table.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<ChildProjectionTableResult> ChildProjectionTableResults
    {
        get; set;
    }
}
}
