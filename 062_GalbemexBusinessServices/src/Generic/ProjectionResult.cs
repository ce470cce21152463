using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
/// <summary>
/// The result of executing a projection.
/// </summary>
[DataContract]
public class ProjectionResult : RowOperationResult
{
    /// <summary>
    /// Status of executing the projection.
    /// </summary>
    [DataMember]
    public StatusCode Status { get; set; }

    /// <summary>
    /// An object version of <see cref="Status"/>, which can used by client applications that do not have
    /// access to the Business Server's type ProjectionResult.StatusCode.
    /// </summary>
    public override object StatusObject
    {
        get { return Status; }
    }

    internal ProjectionResult() { }

    /// <summary>
    /// Reads fields in the server's write order; the table result must be read before the result
    /// set, because the result rows are decoded against it.
    /// </summary>
    internal ProjectionResult(Decompression decompression, Table table)
       : base(decompression, table)
    {
        Succeeded = decompression.GetBoolean();
        Status = (StatusCode)decompression.GetInt32();

        Messages = new(Message.DecompressMessages(decompression));
        ProjectionTableResult = new(decompression);
        // On failure no rows follow in the stream, so an empty row collection is created;
        // ResultRows is never null for a decoded instance.
        ResultSet = Succeeded ? new(decompression, ProjectionTableResult) : new(0);

        // Success requires both the projection itself and the whole table tree, including child
        // tables and columns.
        AllSucceeded = Succeeded && ProjectionTableResult.AllSucceeded;
    }

    /// <summary>
    /// Due to this instance being deserialized from a Business Server, telling us from the projection table result object reference in this instance,
    /// the models are not identical then - client knows models - report design result might not be the same.
    /// It therefore is mandatory to tell the projection result object about the (client known) projection table object.<br/>
    /// Otherwise the given result property is null <see cref="ResultSet.ResultRows"/>.<br/>
    /// </summary>
    /// <param name="projectionRequest">Design request object, which is known by the client.</param>
    internal void RememberProjectionTableInResultRows(ProjectionRequest projectionRequest)
    {
        // Must be called with the client-side request before ResultRows are used; it assumes
        // ResultSet is not null, which holds for decoded instances.
        ResultSet.RememberProjectionTableInResultRows(projectionRequest.ProjectionTableRequest);
    }

    /// <summary>
    /// Result of the execution of the projection.
    /// </summary>
    [DataMember]
    public ProjectionTableResult ProjectionTableResult
    {
        get; set;
    }

    /// <summary>
    /// Result of the projection as the rows and column result values.
    /// </summary>
    [DataMember]
    public ResultSet ResultSet
    {
        get; set;
    }

    /// <summary>
    /// Possible outcomes of executing a projection.
    /// </summary>
    public enum StatusCode
    {
        Ok = 0,
        NoRow = 1,
    }
}
}
