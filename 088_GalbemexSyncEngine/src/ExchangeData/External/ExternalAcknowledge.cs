/*
 * Holds an acknowledgement code and description for an exchanged entity.
 */
namespace Galbemex.SyncEngine.ExchangeData.External
{
    public struct ExternalAcknowledge
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
