namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// A NorleLia Message
    /// </summary>
    public class NorleLiaMessage
    {
        /// <summary>
        /// Gets or sets the id of the message.
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// Gets or sets the contents of the message.
        /// </summary>
        public string Contents { get; set; }
    }
}
