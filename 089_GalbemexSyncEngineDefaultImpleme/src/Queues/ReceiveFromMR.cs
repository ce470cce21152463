using Galbemex.Services.InterOPG.Shared;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations.Queues
{
    /// <summary>
    /// Forwards every received integration message to the callback; no filtering here. A message
    /// the callback did not handle throws, so the transacted consumer rolls it back for redelivery.
    /// </summary>
    internal  class ReceiveFromMR : IPPReceiveFromMR_AMQUtility
    {
        private readonly OnDemandExternalConnection m_callback;

        public ReceiveFromMR(string queueName, string activeMqUri, int noOfConsumers, OnDemandExternalConnection callback)
            : base(queueName, activeMqUri, noOfConsumers)
        {
            m_callback = callback;
        }

        public override void Process(IntegrationMessage msg)
        {
            if (!m_callback.Receive(msg))
            {
                throw new SyncEngineException("Message was not handled and is rolled back.");
            }
        }
    }
}
