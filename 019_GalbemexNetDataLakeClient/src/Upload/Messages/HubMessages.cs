using System;
using System.Collections.Generic;
using Galbemex.Net.DataLake.Client.Upload.Models;

namespace Galbemex.Net.DataLake.Client.Upload.Messages
{
    /// <summary>
    /// A message to or from the hub. MessageType is the class name, which the receiver reads to
    /// pick the type of the body.
    /// </summary>
    public abstract class HubMessage : IHubMessage
    {
        public string MessageId { get; set; } = Guid.NewGuid().ToString();
        public string MessageType => GetType().Name;
        public string SessionId { get; set; }
        public string Body { get; set; }
    }

    /// <summary>Commits the files sent in a session.</summary>
    public class CommitMessage : HubMessage
    {
        public ImportType ImportType { get; set; }
        public string[] Attachments { get; set; }
        public IList<FileUploadMetadata> AttachmentsMetadata { get; set; }
        public bool RequestedOperationCompletedMessage { get; set; }
        public string ApplicationId { get; set; }
        public string CompanyId { get; set; }
    }

    /// <summary>Aborts a session; its files are deleted.</summary>
    public class AbortMessage : HubMessage
    {
        public bool RequestedOperationCompletedMessage { get; set; }
    }

    /// <summary>Notification: a commit was processed.</summary>
    public class CommitCompletedMessage : HubMessage
    {
    }

    /// <summary>Notification: an abort was processed.</summary>
    public class AbortCompletedMessage : HubMessage
    {
    }

    /// <summary>A notification of a type this client does not know; the raw text is kept in Body.</summary>
    public class UnknownMessage : HubMessage
    {
        public UnknownMessage(string body)
        {
            Body = body;
        }
    }
}
