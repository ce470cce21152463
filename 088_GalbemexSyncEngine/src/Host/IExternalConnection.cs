/*
 * Connection to the external side: messages go out through Send and come in through the callback
 * assigned to ReceiveHandler. That property is set-only, so a caller can assign the callback but
 * never read it back.
 */
namespace Galbemex.SyncEngine.Host
{
    using System;
    using Changesets;

    public delegate bool ExternalReceiveDelegate<T>(T message);

    public interface IExternalConnection : IDisposable
    {
        ExternalChangeContext GetContext(ChangeContext changeContext);

        void Send(ExternalMessage message);

        ExternalReceiveDelegate<ExternalMessage> ReceiveHandler { set; }

        string InputQueue { get; }

        bool TreatAlsoPeekedMessages { get; }
    }
}
