/*
 * Exposes a message's OperationId publicly as Id while keeping the wrapped Message itself
 * internal.
 */
using System;

namespace Galbemex.SyncEngine.Changesets
{
    public sealed class MessageWrapper
    {
        internal MessageWrapper(Message message)
        {
            Message = message;
        }

        public Guid Id
        {
            get { return Message.OperationId; }
        }

        internal Message Message { get; private set; }
    }
}
