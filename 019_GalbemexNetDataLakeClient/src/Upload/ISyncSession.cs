/*
 * Describes an upload session. Its members start a session for a destination folder and import
 * type, upload typed records or a raw stream with per-file metadata, and end the session by commit
 * or abort. SessionId and SessionDate identify the session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using Galbemex.Net.DataLake.Client.Serialization;
using Galbemex.Net.DataLake.Client.Upload.Messages;
using Galbemex.Net.DataLake.Client.Upload.Models;
using Galbemex.Net.DataLake.Models.Interface;

namespace Galbemex.Net.DataLake.Client.Upload
{
    public interface ISyncSession
    {
        string SessionId { get; }
        DateTimeOffset SessionDate { get; }
        /// <summary>
        /// The format manager is optional and comes after the cancellation token, so passing it
        /// positionally also requires a token.
        /// </summary>
        Task StartNewSession(string destinationFolder, ImportType importType, CancellationToken cancellationToken = default(CancellationToken), FormatManager formatManager = null);
        /// <summary>
        /// Typed upload takes only classes that implement change tracking, schema and
        /// upload-identity interfaces; progress reporting and cancellation are optional.
        /// </summary>
        Task Upload<T>(IEnumerable<T> data, FileUploadMetadata fileMetadata, IProgress<UploadReport> progressHandler = null, CancellationToken cancellationToken = default(CancellationToken)) where T : class, ITrackableChange, ISchema, IIdentifiableUpload;
        Task Upload(Stream stream, FileUploadMetadata fileMetadata, IProgress<UploadReport> progressHandler = null, CancellationToken cancellationToken = default(CancellationToken));
        /// <summary>
        /// Commit and abort can each request an operation-completed message; by default neither
        /// does.
        /// </summary>
        Task CommitSession(bool requestOperationCompletedMessage = false, CancellationToken cancellationToken = default(CancellationToken));
        Task AbortSession(bool requestOperationCompletedMessage = false, CancellationToken cancellationToken = default(CancellationToken));
    }
}
