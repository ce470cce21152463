using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
/// <summary>
/// Information about the result of executing a projection column - only displayed columns can be read. 
/// </summary>
[DataContract]
public class ProjectionColumnResult : ExtensibleData
{
    /// <summary>
    /// Read from the stream but kept out of the data contract, so it is lost after serialization.
    /// </summary>
    private readonly DataType m_dataType;

    internal ProjectionColumnResult() { }

    /// <summary>
    /// Field order is fixed by the stream; the data type comes last and must still be read even
    /// when the column failed.
    /// </summary>
    internal ProjectionColumnResult(Decompression decompression)
    {
        Succeeded = decompression.GetBoolean();
        Status = (StatusCode)decompression.GetInt32();
        TableReadAccess = (TableReadAccess)decompression.GetInt32();
        ColumnReadAccess = (ColumnReadAccess)decompression.GetInt32();
        Messages = new(Message.DecompressMessages(decompression));
        // Kept internal, presumably for decoding the values of this column in the result rows.
        m_dataType = (DataType)decompression.GetInt32();
    }

    /// <summary>
    /// Decompresses the results of the projection columns and counts their outcome.
    /// </summary>
    internal static List<ProjectionColumnResult> DecompressProjectionColumnResults(Decompression decompression, out OutcomeCounters projectionColumnOutcome)
    {
        // The count prefix is read first; zero gives an empty list with zero-failure counters.
        int numOfResults = decompression.GetInt32();

        List<ProjectionColumnResult> projectionColumnResults = new(numOfResults);
        projectionColumnOutcome = new OutcomeCounters();

        for (int i = 0; i < numOfResults; i++)
        {
            ProjectionColumnResult projectionColumnResult = new(decompression);
            projectionColumnResults.Add(projectionColumnResult);
            // Counts only this column's own Succeeded flag; columns have no sub-results.
            projectionColumnOutcome.IncrementActualCounter(projectionColumnResult.Succeeded);
        }

        return projectionColumnResults;
    }

    /// <summary>
    /// Returns true if reading was a success.
    /// </summary>
    [DataMember]
    public bool Succeeded
    {
        get; set;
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
    public ColumnReadAccess ColumnReadAccess
    {
        get; set;
    }

    /// <summary>
    /// Messages that describe why reading the column failed.
    /// </summary>
    [DataMember]
    public ReadOnlyCollection<Message> Messages
    {
        get; internal set;
    }

    /// <summary>
    /// The data type for the retrieved column.
    /// </summary>
    internal DataType DataType => m_dataType;

    /// <summary>
    /// Possible outcomes of reading a projection column.
    /// </summary>
    public enum StatusCode
    {
        Ok = 0,
        WrongRelationPathToForeignColumn = 1,
        NotReadAccessToTable = 2,
        UnknownColumn = 3,
        NotReadAccessToColumn = 4,
    }
}
}
