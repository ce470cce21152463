using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
/// <summary>
/// Information about the result of executing a projection top table and its child projection tables.
/// </summary>
[DataContract]
public class ProjectionTableResult : ProjectionTableResultBase
{
    internal ProjectionTableResult() { }

    internal ProjectionTableResult(Decompression decompression)
           : base(decompression)
    { }

    /// <summary>
    /// Overload, because the StatusCode is unique in child and top.
    /// </summary>
    internal override void DecompressStatus(Decompression decompression)
    {
        // Top tables carry only one status value, but the integer still has to be consumed to keep
        // the stream in step.
        Status = (StatusCode)decompression.GetInt32();
    }

    [DataMember]
    public StatusCode Status
    {
        get; set;
    }

    /// <summary>
    /// Possible outcomes of executing a projection top table.
    /// </summary>
    public enum StatusCode
    {
        Ok = 0,
    }
}
}
