/*
 * Carries the outcome of one operation: its id, overall notification data and two lists, one of
 * entities that failed and one of external entities with their objects. The host builds it through
 * the internal constructor and adders; other code reads it through the public properties.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.SyncEngine.Host.Data
{
    public class Notification
    {
        /// <summary>
        /// Both lists are created here, so the entity properties are never null, only empty.
        /// </summary>
        internal Notification()
        {
            this.m_failedEntities = new List<System.Tuple<EntityId, NotificationData>>();
            this.m_externalEntities = new List<System.Tuple<EntityId, IEntity, NotificationData>>();
        }

        private readonly List<System.Tuple<EntityId, NotificationData>> m_failedEntities;
        private readonly List<System.Tuple<EntityId, IEntity, NotificationData>> m_externalEntities;

        public string OperationId { get; internal set; }
        public NotificationData NotificationData { get; internal set; }
        /// <summary>
        /// Exposes the backing list as IEnumerable, so outside code sees entries added later.
        /// </summary>
        public IEnumerable<System.Tuple<EntityId, NotificationData>> FailedEntities
        {
            get { return m_failedEntities; }
        }

        public IEnumerable<System.Tuple<EntityId, IEntity, NotificationData>> ExternalEntities
        {
            get { return m_externalEntities; }
        }

        /// <summary>
        /// Data is optional; a failure added without it is stored with a null second item.
        /// </summary>
        internal void AddFailedEntity(EntityId entityId, NotificationData notificationData = null)
        {
            m_failedEntities.Add(Tuple.Create(entityId, notificationData));
        }

        /// <summary>
        /// Keeps id, entity object and optional data together in one tuple, in the order they were
        /// added.
        /// </summary>
        internal void AddExternalEntity(EntityId entityId, IEntity entity, NotificationData notificationData = null)
        {
            m_externalEntities.Add(Tuple.Create(entityId, entity, notificationData));
        }

        public override string ToString()
        {
            // Reports only the id and overall data; the entity lists are not included.
            return string.Format("OperationId {0} - {1}", this.OperationId, this.NotificationData);
        }
    }
}
