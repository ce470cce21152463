namespace Galbemex.BusinessServices
{
  /// <summary>
  /// Values are implicit, starting at 0 in declaration order, so Message is 0 and
  /// BusinessServerStarting is 1. Inserting a member renumbers every later one, and any stored or
  /// transmitted numeric value then changes meaning.
  /// </summary>
  public enum LogItemType
  {
    /* 
     * Message
     */
    Message,

    /* 
     * Bootstrapper-level log items
     */

    /// <summary>
    /// The business server is starting.
    /// </summary>
    BusinessServerStarting,
    /// <summary>
    /// The business server is fully operational.
    /// </summary>
    BusinessServerStarted,
    /// <summary>
    /// The business server is shutting down.
    /// </summary>
    BusinessServerStopping,
    /// <summary>
    /// The business server has been fully shut down.
    /// </summary>
    BusinessServerStopped,
    /// <summary>
    /// The business instance pool has been increased in size.
    /// </summary>
    PoolIncreased,
    /// <summary>
    /// Business instances are being acquired at the initial allocation.
    /// </summary>
    BusinessInstanceInitialized,
    /// <summary>
    /// The number of business instances in pool has been decreased.
    /// </summary>
    PoolDecreased,
    /// <summary>
    /// A business instance has been acquired. Performed in response
    /// to pool increase and the initial allocation.
    /// </summary>
    BusinessInstanceAcquired,
    /// <summary>
    /// A business instance has been released (e.g. in response to pool decrease.)
    /// </summary>
    BusinessInstanceReleased,

    /* 
     * Generic service-level log items
     * */

    /// <summary>
    /// A request has been received.
    /// </summary>
    RequestReceived,
    /// <summary>
    /// A request has been dequeued for processing.
    /// </summary>
    RequestDequeued,
    /// <summary>
    /// A response has been returned to the caller.
    /// </summary>
    ResponseReturned,

  }
}
