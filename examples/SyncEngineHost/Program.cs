// The host's part around the sync engine: it supplies INotify and IEntityPersistence, installs the
// engine's queues, creates and starts the engine with the default implementations (ActiveMQ
// connection, SQLite entity records, file binary persistence), sends a SyncChange for a company,
// reads it from the broker, puts an answer on the engine's input queue and waits for it to come
// back to INotify and into the SQLite records; then it stops.
// Needs activemq (127.0.0.1:61616), rabbitmq with MONO_MESSAGING_PROVIDER=rabbitmq, and
// stubs/MasterDataServices on 127.0.0.1:18941 started with --role Contact=OWNER.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Apache.NMS;
using Galbemex.Services.InterOPG.Shared;
using Galbemex.SyncEngine;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.DefaultImplementations;
using Galbemex.SyncEngine.DefaultImplementations.Settings;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.MasterData.Global;

namespace SyncEngineHost
{
    /// <summary>The host's notifier: accepts every change and keeps what it is told.</summary>
    public sealed class HostNotify : INotify
    {
        /// <summary>
        /// Filled by Notification and Accept(SyncChange[]) as the engine calls them; Main reads it
        /// with a plain foreach, which lists what is there at that moment without removing items or
        /// waiting for more.
        /// </summary>
        public readonly BlockingCollection<string> Events = new BlockingCollection<string>();

        public void Notification(Company company, Notification notification)
        {
            // One line per notification: company id, notification data, how many entities failed
            // and the public ids of the external entities joined by commas.
            Events.Add(string.Format("Notification {0} {1} failed:{2} external:{3}", company.CompanyId, notification.NotificationData,
                notification.FailedEntities.Count(), string.Join(",", notification.ExternalEntities.Select(e => e.Item1.PublicId))));
        }

        /// <summary>
        /// Resync and restore batches are accepted without being recorded in Events.
        /// </summary>
        public bool Accept(Company company, ResyncChange[] changes) => true;
        public bool Accept(Company company, RestoreChange[] changes) => true;

        public bool Accept(Company company, SyncChange[] changes)
        {
            // Each change is listed as type/public id, so the change Main sends for contact C1
            // appears as the Contact type name followed by /C1; returning true accepts the whole
            // batch.
            Events.Add("Accept " + string.Join(",", changes.Select(c => c.EntityId.Type + "/" + c.EntityId.PublicId)));
            return true;
        }
    }

    /// <summary>The host's own entities, in memory, per company.</summary>
    public sealed class HostEntities : IEntityPersistence
    {
        /// <summary>
        /// One entry per company and entity id pair, so equal ids under two companies stay apart;
        /// lookups depend on Company's and EntityId's Equals and GetHashCode, which Tuple uses for
        /// its own.
        /// </summary>
        private readonly ConcurrentDictionary<Tuple<Company, EntityId>, IEntity> m_entities = new ConcurrentDictionary<Tuple<Company, EntityId>, IEntity>();

        public void Put(Company company, EntityId id, IEntity entity) => m_entities[Tuple.Create(company, id)] = entity;
        /// <summary>
        /// An unknown pair gives null rather than an exception.
        /// </summary>
        public IEntity Find(Company company, EntityId id) => m_entities.TryGetValue(Tuple.Create(company, id), out var e) ? e : null;

        public long Count(Company company, string type) => GetIds(company, type).LongCount();
        /// <summary>
        /// Scans all keys; ToList makes the result a snapshot, so Delete can remove entries while
        /// walking it.
        /// </summary>
        public IEnumerable<EntityId> GetIds(Company company, string type) =>
            m_entities.Keys.Where(k => k.Item1.Equals(company) && k.Item2.Type == type).Select(k => k.Item2).ToList();
        /// <summary>
        /// includeReferences is not used here; entities come back as stored.
        /// </summary>
        public IEnumerable<Tuple<EntityId, IEntity>> Get(Company company, string type, bool includeReferences) =>
            GetIds(company, type).Select(id => Tuple.Create(id, Find(company, id))).ToList();
        public void Delete(Company company, string type)
        {
            foreach (var id in GetIds(company, type)) m_entities.TryRemove(Tuple.Create(company, id), out _);
        }
        public IEnumerable<Tuple<EntityId, IEntity>> Get(Company company, IEnumerable<EntityId> entityIds) => Get(company, entityIds, true);
        /// <summary>
        /// Ids with no stored entity are left out, so the result can be shorter than entityIds.
        /// </summary>
        public IEnumerable<Tuple<EntityId, IEntity>> Get(Company company, IEnumerable<EntityId> entityIds, bool includeReferences) =>
            entityIds.Where(id => Find(company, id) != null).Select(id => Tuple.Create(id, Find(company, id))).ToList();
        /// <summary>
        /// Adds entities with unknown ids and replaces known ones.
        /// </summary>
        public void Update(Company company, IEnumerable<Tuple<EntityId, IEntity>> entities)
        {
            foreach (var e in entities) Put(company, e.Item1, e.Item2);
        }
        public void Delete(Company company, IEnumerable<EntityId> entityIds)
        {
            foreach (var id in entityIds) m_entities.TryRemove(Tuple.Create(company, id), out _);
        }
    }

    public static class Program
    {
        /// <summary>
        /// Shared by the gateway settings, the failover URI of the sender in Main and
        /// ReceiveFromBroker, so all three talk to the same broker.
        /// </summary>
        public const string Broker = "tcp://127.0.0.1:61616";

        public static int Main(string[] args)
        {
            string services = args.Length > 0 ? args[0] : "http://127.0.0.1:18941";
            var identifier = new ServiceIdentifier { InstanceName = "sehost" };
            var company = new Company { CompanyId = 4711 };
            var dataDirectory = Path.Combine(Path.GetTempPath(), "sehost-data");
            // Wiped and recreated on every run, so SQLite records or files left by an earlier run
            // cannot end the wait for C2 early.
            if (Directory.Exists(dataDirectory)) Directory.Delete(dataDirectory, true);
            Directory.CreateDirectory(dataDirectory);

            ServiceSetup.InstallWithoutAdmin(identifier, null);
            Console.WriteLine("Queues installed: {0}", ServiceSetup.IsInstalled(identifier));

            var notify = new HostNotify();
            var entities = new HostEntities();
            var contactId = new EntityId { Type = MasterDataTypes.Contact, PublicId = "C1" };
            entities.Put(company, contactId, new Contact { ID = "1", Name = "Ada Lovelace", Active = true });

            var user = new SystemUserSettings { UserEmail = "se@example.com", UserPassword = "secret" };
            // The same system user is given to the client settings and the ODP integration
            // service; the gateway gets the broker and the services address with a trailing slash,
            // the integration service services + "/odp".
            var connection = new OnDemandExternalConnection(identifier,
                new ClientSettings { ApplicationType = "Accounting", SystemUser = user },
                new OdGatewaySettings(Broker, services + "/"),
                new OdpIntegrationServiceSettings { WebAddress = services + "/odp", SystemUser = user });
            using (var records = new SQLiteEntityRecordPersistence(identifier, dataDirectory))
            {
                var service = Service.Create(identifier, new HostImplementations
                {
                    Notify = notify,
                    EntityPersistence = entities,
                    EntityRecordPersistence = records,
                    BinaryPersistence = new FileBinaryPersistence(dataDirectory),
                    ExternalConnection = connection
                });
                // Start comes first; Contact is then registered for this company before the change
                // of that type is processed.
                service.Start();
                service.RegisterType(company, MasterDataTypes.Contact);
                Console.WriteLine("Integration role for Contact: {0}", service.GetIntegrationRole(company, MasterDataTypes.Contact));

                // The message read from the routing queue right after is taken to be the one this
                // change produced.
                var operationId = service.Process(company, new[] { new SyncChange { EntityId = contactId } });
                Console.WriteLine("SyncChange sent, operation {0}", operationId);

                string body = ReceiveFromBroker(IntegrationConstants.AMQ_ROUTING_QUEUE, out string protocol, out long companyId);
                Console.WriteLine("Broker got {0} for company {1}: {2}", protocol, companyId, body);

                // The answer from the external side: another application created contact C2 (never
                // synchronized, first version).
                string answer = body.Replace(">C1<", ">C2<").Replace("Ada Lovelace", "Grace Hopper");
                // Because each pattern ends at the next <, only the digits of the element's value
                // change: <SynchronizedVersion>3< becomes <SynchronizedVersion>0<.
                answer = Regex.Replace(answer, "<SynchronizedVersion>\\d+<", "<SynchronizedVersion>0<");
                answer = Regex.Replace(answer, "<RecordVersion>\\d+<", "<RecordVersion>1<");
                var sender = new IPPSendToMR_AMQUtility(((IExternalConnection)connection).InputQueue, "activemq:failover:(" + Broker + ")");
                sender.SendTransactedMessages(new[]
                {
                    new IntegrationMessage
                    {
                        // ReplyQueueName is the routing queue, the same queue the second
                        // ReceiveFromBroker reads.
                        MsgContext = new MessageRouterContext
                        {
                            CompanyID = company.CompanyId.Value, ProtocolMessageType = "slave.sync", PayloadMessageType = MasterDataTypes.Contact,
                            MessageID = Guid.NewGuid().ToString(), SnapshotID = "1",
                            ReplyQueueName = IntegrationConstants.AMQ_ROUTING_QUEUE
                        },
                        MessageBody = answer
                    }
                });
                sender.CloseConnection();

                var c2 = new EntityId { Type = MasterDataTypes.Contact, PublicId = "C2" };
                // Polls at most 100 times 200 ms, about 20 seconds, until the SQLite records hold
                // C2; if it never comes the loop just ends and the exit code reports it.
                for (int i = 0; i < 100 && records.Get(company, new[] { c2 }).Count() == 0; i++) Thread.Sleep(200);
                foreach (var e in notify.Events) Console.WriteLine("INotify: {0}", e);
                // Both ids are asked for; the process exits with 0 only when records for both C1
                // and C2 exist.
                var stored = records.Get(company, new[] { contactId, c2 }).ToList();
                foreach (var r in stored) Console.WriteLine("SQLite record {0}: Version {1}, SynchronizedVersion {2}", r.Item1.PublicId, r.Item2.Version, r.Item2.SynchronizedVersion);
                // ReceiveFromBroker throws TimeoutException after 60 seconds on an empty queue, so
                // "nothing" is printed only for a message that is not a text message.
                Console.WriteLine("Broker got {0} back", ReceiveFromBroker(IntegrationConstants.AMQ_ROUTING_QUEUE, out protocol, out companyId) != null ? protocol : "nothing");
                // Empty when the engine did not store C2 in HostEntities or stored something other
                // than a Contact.
                Console.WriteLine("Host entity C2: {0}", (entities.Find(company, c2) as Contact)?.Name);

                service.Stop();
                service.Dispose();
                ((IDisposable)connection).Dispose();
                // Mono's RabbitMQ provider keeps foreground threads, so the host ends the process.
                Environment.Exit(stored.Count == 2 ? 0 : 1);
                return 0;
            }
        }

        /// <summary>Takes the next message from a broker queue, as the message router would.</summary>
        public static string ReceiveFromBroker(string queue, out string protocol, out long companyId)
        {
            // Each call opens and closes its own connection, session and consumer and takes a
            // single message.
            var factory = new NMSConnectionFactory(Broker);
            using (var connection = factory.CreateConnection())
            using (var session = connection.CreateSession())
            using (var consumer = session.CreateConsumer(session.GetQueue(queue)))
            {
                // Consumers get no messages until the connection is started.
                connection.Start();
                var message = consumer.Receive(TimeSpan.FromSeconds(60)) ?? throw new TimeoutException("Nothing on " + queue);
                protocol = message.Properties.GetString("ProtocolMessageType");
                // IdCompany is read as text; long.Parse throws when it is absent or not a number.
                companyId = long.Parse(message.Properties.GetString("IdCompany"));
                // Null when the message is not a text message.
                return (message as ITextMessage)?.Text;
            }
        }
    }
}
