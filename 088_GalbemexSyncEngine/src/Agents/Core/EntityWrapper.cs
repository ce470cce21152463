/*
 * Pairs an entity id with its entity data and renders both for logs as type, public id and
 * serialized data. ToString reads Data.SerializedData, so Data must be set before it is called.
 */
using Galbemex.SyncEngine.Host.Data;
using System;
using System.Text;

namespace Galbemex.SyncEngine.Agents.Core
{
    public struct EntityWrapper
    {
        public EntityId Id { get; set; }
        public IEntity Data { get; set; }

        override public String ToString() {
            StringBuilder buffer = new StringBuilder();
            buffer.Append("Type: ").Append(Id.Type).Append(" ");
            buffer.Append("Id: ").Append(Id.PublicId).Append(" ");
            buffer.Append("Entity: ").Append(Data.SerializedData);
            return buffer.ToString();
        }
    }
}
