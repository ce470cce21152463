/*
 * Mutable message exchanged between the core queues and the external connection. It is identified
 * by message and operation ids and tagged with company, protocol and payload types. ToString
 * renders a bracketed, multi-line summary for logs.
 */
using System;
using System.ComponentModel;
using System.Text;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Changesets
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ExternalMessage
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Groups all messages of one operation; ExternalAgent uses it to tag log lines and
        /// notifications.
        /// </summary>
        public Guid OperationId { get; set; }
        public Guid? ApplicationId { get; set; }
        public Company Company { get; set; }
        /// <summary>
        /// ExternalAgent branches on the values master.restore, master.sync and slave.sync.
        /// </summary>
        public string ProtocolType { get; set; }
        public string PayloadType { get; set; }
        public long SnapshotId { get; set; }
        /// <summary>
        /// Text body; ByteBody is a separate binary form, and neither appears in ToString.
        /// </summary>
        public string Body { get; set; }
        public byte[] ByteBody { get; set; }
        public bool IsReplyMessage { get; set; }
        public string ReplyQueueName { get; set; }
        /// <summary>
        /// Marks the final message of an operation; ExternalAgent never forwards such a message to
        /// the connection.
        /// </summary>
        public bool IsEndOfOperation { get; set; }
        public string MessageCategory { get; set; }

        /// <summary>
        /// Each field sits on its own line, indented four spaces, with labels padded so the colons
        /// line up. Some labels differ from the property names: MessageId shows Id and
        /// ProtocolMessageType shows ProtocolType. ApplicationId is left out.
        /// </summary>
        public override string ToString()
        {
            string format = new string(' ', 4);
            string line = Environment.NewLine;

            var result = new StringBuilder();

            result.Append("ExternalMessage:")
                .Append(line)
                .Append("[")
                .Append(line)
                .Append(format)
                .Append("OperationId         : ")
                .Append(OperationId)
                .Append(line)
                .Append(format)
                .Append("MessageId           : ")
                .Append(Id)
                .Append(line)
                .Append(format)
                .Append("SnapshotId          : ")
                .Append(SnapshotId)
                .Append(line)
                .Append(format)
                .Append("Company             : ")
                .Append(Company)
                .Append(line)
                .Append(format)
                .Append("ProtocolMessageType : ")
                .Append(ProtocolType)
                .Append(line)
                .Append(format)
                .Append("PayloadMessageType  : ")
                .Append(PayloadType)
                .Append(line)
                .Append(format)
                .Append("IsReplyMessage      : ")
                .Append(IsReplyMessage)
                .Append(line)
                .Append(format)
                .Append("ReplyQueueName      : ")
                .Append(ReplyQueueName)
                .Append(line)
                .Append(format)
                .Append("IsEndOfOperation    : ")
                .Append(IsEndOfOperation)
                .Append(line)
                .Append(format)
                .Append("MessageCategory     : ")
                .Append(MessageCategory)
                .Append(line)
                .Append("]");

            return result.ToString();
        }
    }
}
