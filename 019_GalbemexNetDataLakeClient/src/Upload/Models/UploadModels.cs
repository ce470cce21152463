using System;
using Galbemex.Net.DataLake.Client.Upload.Messages;

namespace Galbemex.Net.DataLake.Client.Upload.Models
{
    /// <summary>
    /// Describes one uploaded file: the schema version it follows, its name and where it goes. It is
    /// sent along with the commit message.
    /// </summary>
    public class FileUploadMetadata
    {
        public FileUploadMetadata(string formatId, string schemaId, string versionId)
        {
            FormatId = formatId;
            SchemaId = schemaId;
            VersionId = versionId;
        }

        public string FormatId { get; set; }
        public string SchemaId { get; set; }
        public string VersionId { get; set; }
        public string SchemaVersionUrl { get; set; }
        public string FileName { get; set; }
        public string DataType { get; set; }
        public string DestinationRootFolder { get; set; }
        public bool ValidateAgainstSchema { get; set; }
    }

    /// <summary>Progress of one file, while it is prepared and while it is uploaded.</summary>
    public class UploadReport
    {
        public UploadReport(OperationType operationType, string fileName)
        {
            OperationType = operationType;
            FileName = fileName;
        }

        public OperationType OperationType { get; }
        public string FileName { get; }
        public long ProcessedBytes { get; set; }
        public long TotalBytes { get; set; }
        public TimeSpan Elapsed { get; set; }
        public bool IsCompleted { get; set; }
    }

    /// <summary>A schema version as the transaction API describes it.</summary>
    public class Schema
    {
        public string FormatId { get; set; }
        public string SchemaId { get; set; }
        public string VersionId { get; set; }
        /// <summary>The schema text (JSON schema).</summary>
        public string Definition { get; set; }
    }
}
