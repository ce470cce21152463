using System;

namespace Galbemex.Net.DataLake.Models.Interface
{
    /// <summary>
    /// A record sent to the data lake on its own, identified by ExternalId and stamped with the
    /// format version and the upload time.
    /// </summary>
    public interface IIdentifiableUpload
    {
        string ExternalId { get; set; }
        string FormatVersion { get; set; }
        DateTimeOffset? InternalUploadTime { get; set; }
    }

    /// <summary>A record that carries its creation and change dates.</summary>
    public interface ITrackableChange
    {
        DateTimeOffset? CreatedDate { get; set; }
        DateTimeOffset? ChangedDate { get; set; }
    }

    /// <summary>A record that can be marked as deleted at the receiving end.</summary>
    public interface IDeletable
    {
        bool? IsDeleted { get; set; }
    }

    /// <summary>A model with an embedded schema (see EmbeddedResources), named by its SchemaId.</summary>
    public interface ISchema
    {
    }

    /// <summary>A top-level record of an upload.</summary>
    public interface ITransaction
    {
    }

    /// <summary>A line inside a transaction.</summary>
    public interface ITransactionLine
    {
        string ExternalId { get; set; }
    }
}
