/*
 * Holds one fetched message: its id and the raw response text.
 */
namespace Galbemex.ConnectorPlatform.Models
{
    public class ConnectorPlatformMessage
    {
        public string MessageId
        {
            get; set;
        }

        public string Contents
        {
            get; set;
        }
    }
}
