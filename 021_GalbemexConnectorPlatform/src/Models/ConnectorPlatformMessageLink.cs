namespace Galbemex.ConnectorPlatform.Models
{
    /// <summary>
    /// One entry of the message list; MessageId is what GetMessageAsync takes.
    /// </summary>
    public class ConnectorPlatformMessageLink
    {
        public string MessageId { get; set; }

        public string Link { get; set; }
    }
}
