/*
 * Forwards messages to the core side through one named queue. The constructor copies the service
 * identifier and queue name out of a ClientContext. Each Enqueue call then builds a new sender
 * with the current push timeout and returns whether the send succeeded. Warmup sends one trace
 * message through the same path, and Dispose has nothing to release because no sender is kept
 * between calls.
 */
namespace Galbemex.SyncEngine.Agents.Client
{
    using System;
    using System.Security.Principal;
    using Changesets;
    using Misc.Logging;
    using Misc.Util;
    using Queues;

    internal sealed class ClientAgent : IDisposable
    {
        private static readonly string s_name = string.Format("[{0}]", typeof(ClientAgent).Name);

        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly string m_queueClientToCore;

        public ClientAgent(ClientContext clientContext)
        {
            LogService.Information(clientContext.ServiceIdentifier, "{0} CTOR(...)", s_name);
            m_serviceIdentifier = clientContext.ServiceIdentifier;
            m_queueClientToCore = clientContext.QueueClientToCore;
        }

        public void Dispose()
        {
        }

        public bool Enqueue(Message message)
        {
            // The log records the Windows account of the caller, so each enqueue can be tied to
            // the identity it ran under.
            LogService.Information(m_serviceIdentifier, "{0} Enqueue(OperationId : {1}) execute under user : {2}", s_name, message.OperationId, WindowsIdentity.GetCurrent().Name);
            // Constants.Timeout.QueuePush is read on every call, so a timeout set later through
            // Constants.Timeout.Set applies to later sends.
            var sender = new QueueSenderWrapper<Message>(m_serviceIdentifier, m_queueClientToCore, Constants.Timeout.QueuePush);
            return sender.Send(message);
        }

        internal void Warmup()
        {
            // The operation id is a fixed value, so every warmup trace message carries the same
            // id.
            var message = new Message
            {
                ChangeType = ChangeType.Trace,
                OperationId = Guid.Parse("0a9a4dd4-003d-4a34-9ecf-80bdea1eb2dd")
            };
            Enqueue(message);
        }
    }
}
