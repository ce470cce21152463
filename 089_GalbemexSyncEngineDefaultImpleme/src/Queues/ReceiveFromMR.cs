using Galbemex.Services.InterOPG.Shared;

namespace Galbemex.SyncEngine.DefaultImplementations.Queues
{
    /// <summary>
    /// Forwards every received integration message to the callback; no filtering or error handling
    /// here.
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
            m_callback.Receive(msg);
        }
    }
}
