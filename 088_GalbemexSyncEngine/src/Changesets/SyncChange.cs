/*
 * Describes one entity's pending sync change, with equality and hashing based on EntityId alone.
 */
using System;
using System.Xml.Serialization;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Changesets
{
    public struct SyncChange : IEquatable<SyncChange>
    {
        public EntityId EntityId { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Skipped by XmlSerializer, so only EntityId and IsDeleted are written to XML.
        /// </summary>
        [XmlIgnore]
        public IEntity ExternalEntity { get; set; }

        public override string ToString()
        {
            if (ExternalEntity != null)
            {
                return $"[SyncChange [{EntityId}], [IsDeleted:{IsDeleted}], [ExternalEntity:{ExternalEntity.SerializedData}]]";
            }
            return $"[SyncChange [{EntityId}], [IsDeleted:{IsDeleted}]]";
        }

        public override int GetHashCode()
        {
            return EntityId.GetHashCode();
        }

        /// <summary>
        /// IsDeleted and ExternalEntity are ignored, so a deletion and an update of the same entity
        /// compare equal.
        /// </summary>
        public bool Equals(SyncChange other)
        {
            return EntityId.Equals(other.EntityId);
        }

        public override bool Equals(object other)
        {
            return other is SyncChange && Equals((SyncChange)other);
        }
    }
}
