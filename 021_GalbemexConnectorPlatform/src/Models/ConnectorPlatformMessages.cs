/*
 * Deserialization target for the message list; lowercase items binds case-insensitively.
 */
using System.Collections.Generic;

namespace Galbemex.ConnectorPlatform.Models
{
    public class ConnectorPlatformMessages
    {
        public List<ConnectorPlatformMessageLink> items { get; set; }
    }
}
