using System;
using System.Messaging;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Values to use when specifying the access mask for a queue.
    /// </summary>
    [Flags]
    public enum MQQUEUEACCESSMASK
    {
        /// <summary>Delete messages.</summary>
        MQSEC_DELETE_MESSAGE = 1,

        /// <summary>Receive or peek messages from the journal or main queue.</summary>
        MQSEC_PEEK_MESSAGE = 2,

        /// <summary>Send messages to the queue.</summary>
        MQSEC_WRITE_MESSAGE = 4,

        /// <summary>Delete messages from the queue journal.</summary>
        MQSEC_DELETE_JOURNAL_MESSAGE = 8,

        /// <summary>Set the queue properties.</summary>
        MQSEC_SET_QUEUE_PROPERTIES = 16,

        /// <summary>Get the queue properties.</summary>
        MQSEC_GET_QUEUE_PROPERTIES = 32,

        /// <summary>Delete the queue.</summary>
        MQSEC_DELETE_QUEUE = 65536,

        /// <summary>Get the queue discretionary access control list (DACL).</summary>
        MQSEC_GET_QUEUE_PERMISSIONS = 131072,

        /// <summary>
        /// Set the queue DACL.
        /// </summary>
        MQSEC_CHANGE_QUEUE_PERMISSIONS = 262144,

        /// <summary>Take ownership of the queue.</summary>
        MQSEC_TAKE_QUEUE_OWNERSHIP = 524288,

        /// <summary>Receive or peek messages from the queue. Equivalent to <see cref="MQSEC_PEEK_MESSAGE"/> and <see cref="MQSEC_DELETE_MESSAGE"/>.</summary>
        MQSEC_RECEIVE_MESSAGE = 3,

        /// <summary>Receive or peek messages from the journal. Equivalent to <see cref="MQSEC_PEEK_MESSAGE"/> and <see cref="MQSEC_DELETE_JOURNAL_MESSAGE"/>.</summary>
        MQSEC_RECEIVE_JOURNAL_MESSAGE = 10,

        /// <summary>
        /// Generic read access to the queue.
        /// </summary>
        MQSEC_QUEUE_GENERIC_READ = (MQSEC_GET_QUEUE_PROPERTIES | MQSEC_GET_QUEUE_PERMISSIONS | MQSEC_PEEK_MESSAGE | MQSEC_RECEIVE_MESSAGE | MQSEC_DELETE_JOURNAL_MESSAGE | MQSEC_RECEIVE_JOURNAL_MESSAGE),

        /// <summary>
        /// Generic write access to the queue.
        /// </summary>
        MQSEC_QUEUE_GENERIC_WRITE = (MQSEC_GET_QUEUE_PROPERTIES | MQSEC_GET_QUEUE_PERMISSIONS | MQSEC_WRITE_MESSAGE),

        /// <summary>
        /// Full access to the queue. 
        /// Equivalent to the union of <see cref="MQSEC_QUEUE_GENERIC_READ"/>, 
        /// <see cref="MQSEC_QUEUE_GENERIC_WRITE"/>, <see cref="MQSEC_DELETE_MESSAGE"/>,
        /// <see cref="MQSEC_CHANGE_QUEUE_PERMISSIONS"/>, <see cref="MQSEC_DELETE_QUEUE"/>,
        /// <see cref="MQSEC_SET_QUEUE_PROPERTIES"/>, <see cref="MQSEC_TAKE_QUEUE_OWNERSHIP"/>.
        /// </summary>
        MQSEC_QUEUE_GENERIC_ALL = (MQSEC_QUEUE_GENERIC_READ | MQSEC_QUEUE_GENERIC_WRITE | MQSEC_DELETE_MESSAGE | MQSEC_CHANGE_QUEUE_PERMISSIONS | MQSEC_DELETE_QUEUE | MQSEC_SET_QUEUE_PROPERTIES | MQSEC_TAKE_QUEUE_OWNERSHIP)
    }
}
