namespace Galbemex.SyncEngine.Host.Data
{
    /// <summary>
    /// The outcome carried by a notification, or by one entity of it.
    /// </summary>
    public class NotificationData
    {
        public string Code { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return string.Format("[{0}] {1}", Code, Description);
        }
    }
}
