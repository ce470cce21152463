using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Galbemex.Business.DAL.Entities;

namespace Galbemex.Business.DAL
{
    /// <summary>
    /// The entities the synchronizer itself has just written; the change each one causes in the
    /// business server is cancelled once instead of being queued back to it.
    /// </summary>
    public class EventCancelationQueue
    {
        private readonly List<Tuple<string, int, int>> registered = new List<Tuple<string, int, int>>();

        /// <summary>Held while an entity is written and registered, and while a change is queued.</summary>
        public object SharedLock { get; } = new object();

        public void Add(object entity)
        {
            lock (SharedLock)
            {
                registered.Add(KeyOf(entity));
            }
        }

        /// <summary>True, and the registration is used up, when the change is one the synchronizer made.</summary>
        public bool Cancel(EventMessage message)
        {
            lock (SharedLock)
            {
                return registered.Remove(Tuple.Create(message.EntityType, message.Key, message.AssociateKey));
            }
        }

        private static Tuple<string, int, int> KeyOf(object entity)
        {
            var appointment = entity as Appointment;
            if (appointment != null)
            {
                return Tuple.Create(typeof(Appointment).Name, appointment.AppointmentNo, appointment.AppointmentAssociateNo);
            }
            var associate = entity as Associate;
            if (associate != null)
            {
                return Tuple.Create(typeof(Associate).Name, associate.SoId, 0);
            }
            var document = entity as EMailDocument;
            return Tuple.Create(entity.GetType().Name, document != null ? document.DocumentNo : entity.GetHashCode(), 0);
        }
    }

    /// <summary>
    /// Queues the business server's changes for the synchronizer, less the ones it made itself, in
    /// the order they came; polls every 30 seconds.
    /// </summary>
    public class EventMessageQueueHandler
    {
        private readonly List<EventMessage> queue = new List<EventMessage>();
        private readonly EventCancelationQueue cancellation;

        public EventMessageQueueHandler(GalbemexBusinessAccess access, EventCancelationQueue cancellation)
        {
            this.cancellation = cancellation;
            access.EventMessageReceived += (sender, message) => Enqueue(message);
            access.StartPolling(TimeSpan.FromSeconds(30));
        }

        public int Count
        {
            get
            {
                lock (queue)
                {
                    return queue.Count;
                }
            }
        }

        public void Enqueue(EventMessage message)
        {
            lock (cancellation.SharedLock)
            {
                if (!cancellation.Cancel(message))
                {
                    lock (queue)
                    {
                        queue.Add(message);
                    }
                }
            }
        }

        /// <summary>The first count messages, left in the queue.</summary>
        public IList<EventMessage> GetMessages(int count)
        {
            lock (queue)
            {
                return queue.Take(count).ToList();
            }
        }

        /// <summary>Removes the message and every message queued before it.</summary>
        public void DisposeAfterAnd(EventMessage message)
        {
            lock (queue)
            {
                int index = queue.FindIndex(m => m.EntityType == message.EntityType && m.Key == message.Key && m.AssociateKey == message.AssociateKey
                    && m.ChangedDate == message.ChangedDate && m.ChangedTime == message.ChangedTime);
                queue.RemoveRange(0, index + 1);
            }
        }
    }

    /// <summary>Writes each change to the debug output.</summary>
    public class EventMessageDebugHandler
    {
        public EventMessageDebugHandler(GalbemexBusinessAccess access)
        {
            access.EventMessageReceived += (sender, message) => Debug.WriteLine("Event message: " + message);
        }
    }

    /// <summary>Writes each change to the trace listeners.</summary>
    public class EventMessageLoggerHandler
    {
        public EventMessageLoggerHandler(GalbemexBusinessAccess access)
        {
            access.EventMessageReceived += (sender, message) => Trace.TraceInformation("Event message: " + message);
        }
    }
}
