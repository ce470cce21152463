namespace Galbemex.SyncEngine.Queues
{
    /// <summary>
    /// Handles one message taken from a queue; true when it was processed.
    /// </summary>
    public delegate bool QueueMessageHandler<T>(T message);
}
