/*
 * Integration tests run one sync engine the way a host does. The fixture starts
 * MasterDataServices.exe under mono on port 18942 and waits for its first output line. It then
 * installs the queues, connects to the ActiveMQ broker, keeps records in SQLite under a temp
 * folder, starts the service and registers Contact for a random company. IClassFixture shares that
 * single engine and company across every test in the class, so a test that stops the engine starts
 * it again. Outgoing traffic is read from the routing queue and filtered by the IdCompany
 * property. Incoming traffic is sent with IPPSendToMR_AMQUtility, and the tests then poll until it
 * has been handled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
using Galbemex.SyncEngine.Misc.Util;
using SyncEngineHost;
using Xunit;

namespace Galbemex.SyncEngine.Tests
{
    /// <summary>
    /// One engine as a host runs it: queues on rabbitmq (Mono's MSMQ provider), the ActiveMQ
    /// connection on 127.0.0.1:61616, the stand-in services on 127.0.0.1:18942, SQLite records.
    /// </summary>
    public sealed class EngineFixture : IDisposable
    {
        public const string Broker = "tcp://127.0.0.1:61616";
        public readonly ServiceIdentifier Identifier = new ServiceIdentifier { InstanceName = "setest" };
        /// <summary>
        /// Random.Next excludes its upper bound, so the id falls in 100000..999998. Receive matches
        /// messages by this id, and the on-premises test builds an organisation number from it.
        /// </summary>
        public readonly Company Company = new Company { CompanyId = new Random().Next(100000, 999999) };
        public readonly HostNotify Notify = new HostNotify();
        public readonly HostEntities Entities = new HostEntities();
        public SQLiteEntityRecordPersistence Records;
        public IExternalConnection Connection;
        public Service Service;
        private readonly Process m_services;

        public EngineFixture()
        {
            // Set before Start, so that queue installation and the engine use the rabbitmq
            // provider for Mono's System.Messaging.
            Environment.SetEnvironmentVariable("MONO_MESSAGING_PROVIDER", "rabbitmq");
            var folder = Path.GetDirectoryName(typeof(EngineFixture).Assembly.Location);
            m_services = Process.Start(new ProcessStartInfo("mono", "MasterDataServices.exe --port 18942 --role Galbemex.OnDemand.Contact=OWNER --role Galbemex.OnDemand.Business=OWNER")
            {
                WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true
            });
            // Blocks until the services process prints its first line, which serves as the
            // readiness signal before Start makes contact on port 18942.
            m_services.StandardOutput.ReadLine();
            try
            {
                // xUnit does not dispose a fixture whose constructor threw, so the child process
                // is killed here before the exception is rethrown.
                Start();
            }
            catch
            {
                m_services.Kill();
                throw;
            }
        }

        private void Start()
        {
            var data = Path.Combine(Path.GetTempPath(), "setest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            // Installs the engine's queues without admin rights; the first test checks the result
            // through IsInstalled.
            ServiceSetup.InstallWithoutAdmin(Identifier, null);
            var user = new SystemUserSettings { UserEmail = "se@example.com", UserPassword = "secret" };
            Connection = new OnDemandExternalConnection(Identifier, new ClientSettings { ApplicationType = "Accounting", SystemUser = user },
                new OdGatewaySettings(Broker, "http://127.0.0.1:18942/"),
                new OdpIntegrationServiceSettings { WebAddress = "http://127.0.0.1:18942/odp", SystemUser = user });
            Records = new SQLiteEntityRecordPersistence(Identifier, data);
            // The service receives the fixture's Records, Entities, Notify and Connection objects,
            // which lets tests inspect what the engine stored and reported.
            Service = Service.Create(Identifier, new HostImplementations
            {
                Notify = Notify, EntityPersistence = Entities, EntityRecordPersistence = Records,
                BinaryPersistence = new FileBinaryPersistence(data), ExternalConnection = Connection
            });
            Service.Start();
            // Contact is the type the sync and external-change tests work with for this company.
            Service.RegisterType(Company, MasterDataTypes.Contact);
        }

        /// <summary>Takes messages from a broker queue until one for this company arrives.</summary>
        public IMessage Receive(string queue)
        {
            // A new connection, session and consumer is opened on every call and closed on return.
            using (var connection = new NMSConnectionFactory(Broker).CreateConnection())
            using (var session = connection.CreateSession())
            using (var consumer = session.CreateConsumer(session.GetQueue(queue)))
            {
                // The connection must be started before the consumer delivers anything.
                connection.Start();
                IMessage message;
                // Each wait lasts up to 30 seconds. Messages for other companies are taken off the
                // queue and skipped, so null means the queue stayed empty for a full wait.
                while ((message = consumer.Receive(TimeSpan.FromSeconds(30))) != null)
                {
                    if (message.Properties.GetString("IdCompany") == Company.CompanyId.ToString()) return message;
                }
                return null;
            }
        }

        public void Dispose()
        {
            // The service is disposed before the connection and records it uses, and the services
            // process is killed last.
            Service.Dispose();
            Connection.Dispose();
            Records.Dispose();
            m_services.Kill();
        }
    }

    public class SyncEngineJobTests : IClassFixture<EngineFixture>
    {
        private readonly EngineFixture m_engine;

        public SyncEngineJobTests(EngineFixture engine)
        {
            m_engine = engine;
        }

        [Fact]
        public void InstalledQueuesLetTheEngineStartAndAMissingOneDoesNot()
        {
            Assert.True(ServiceSetup.IsInstalled(m_engine.Identifier));
            Assert.True(m_engine.Service.IsStarted);
            // Creating a service for an identifier whose queues were never installed throws
            // SyncEngineException, even when given empty host implementations.
            Assert.Throws<SyncEngineException>(() => Service.Create(new ServiceIdentifier { InstanceName = "never-installed" }, new HostImplementations()));
        }

        [Fact]
        public void StoppedEngineRefusesChangesUntilStartedAgain()
        {
            var change = new[] { new SyncChange { EntityId = new EntityId { Type = MasterDataTypes.Contact, PublicId = "S1" } } };
            // Process throws while the engine is stopped. The restart afterwards leaves the shared
            // engine running for the other tests.
            m_engine.Service.Stop();
            Assert.Throws<SyncEngineException>(() => m_engine.Service.Process(m_engine.Company, change));
            m_engine.Service.Start();
            Assert.True(m_engine.Service.IsStarted);
        }

        [Fact]
        public void SyncChangeGoesThroughTheQueuesToTheBroker()
        {
            var id = new EntityId { Type = MasterDataTypes.Contact, PublicId = "C1" };
            // The entity is put into the host store first because the message text asserted below
            // carries its name.
            m_engine.Entities.Put(m_engine.Company, id, new Contact { ID = "1", Name = "Ada Lovelace" });

            Assert.NotNull(m_engine.Service.Process(m_engine.Company, new[] { new SyncChange { EntityId = id } }));

            var message = (ITextMessage)m_engine.Receive(IntegrationConstants.AMQ_ROUTING_QUEUE);
            Assert.Equal("master.sync", message.Properties.GetString("ProtocolMessageType"));
            Assert.Contains("<PublicId>C1</PublicId>", message.Text);
            Assert.Contains("Ada Lovelace", message.Text);
            // After one sync of a new entity, its record holds SynchronizedVersion 1.
            Assert.Equal(1, m_engine.Records.Get(m_engine.Company, new[] { id }).Single().Item2.SynchronizedVersion);
        }

        [Fact]
        public void OnPremisesConnectionAsksTheMasterDataServiceThroughTheGatewayRoute()
        {
            var settings = new ClientSettings
            {
                ApplicationType = "Accounting", DoNotValidateInputQueue = true, DoNotListenToInputQueue = true,
                SystemUser = new SystemUserSettings { UserEmail = "se@example.com", UserPassword = "secret" }
            };
            IExternalConnection gateway = new OnPremisesGatewayExternalConnection(m_engine.Identifier, settings, GatewaySettings.CreateWithIp("127.0.0.1", 18942));
            // The company is identified by country and organisation number rather than CompanyId.
            // The number is built from the fixture's random id, so each run asks about a different
            // organisation.
            var company = new Company { CountryCode = "NL", OrganisationNumber = "R-" + m_engine.Company.CompanyId };
            ChangeContext Ask(ChangeContextOperation operation) => new ChangeContext { Operation = operation, Company = company, Types = new[] { MasterDataTypes.Contact } };

            Assert.Equal(IntegrationMode.Master, gateway.GetContext(Ask(ChangeContextOperation.GetIntegrationMode)).IntegrationMode);
            // Each GetNextSnapshotId call advances the id by one, and the current id for Contact
            // then equals the second value: if first is 5, the next call gives 6 and the current
            // id is 6.
            long first = gateway.GetContext(Ask(ChangeContextOperation.GetNextSnapshotId)).SnapshotId;
            Assert.Equal(first + 1, gateway.GetContext(Ask(ChangeContextOperation.GetNextSnapshotId)).SnapshotId);
            Assert.Equal(first + 1, gateway.GetContext(Ask(ChangeContextOperation.GetCurrentSnapshotId)).SnapshotIdsMapping[MasterDataTypes.Contact]);
        }

        [Fact]
        public void ExternalChangeComesBackToNotifyAndTheRecords()
        {
            // The batch holds one Contact, C2, with SynchronizedVersion 0 and RecordVersion 1.
            const string body = "<BatchMessage xmlns=\"http://www.galbemex.com/OnDemand/message/\"><SingleMessage><PublicId>C2</PublicId>"
                + "<SynchronizedVersion>0</SynchronizedVersion><Deleted>false</Deleted><PayloadMessageType>Galbemex.OnDemand.Contact</PayloadMessageType>"
                + "<Payload><Contact xmlns=\"http://www.galbemex.com/OnDemand/Contact\"><ID>2</ID><Name>Grace Hopper</Name><Active>true</Active></Contact></Payload>"
                + "<RecordVersion>1</RecordVersion></SingleMessage></BatchMessage>";
            // Sent to the fixture connection's input queue as slave.sync, the way a change made
            // elsewhere would arrive.
            var sender = new IPPSendToMR_AMQUtility(m_engine.Connection.InputQueue, "activemq:failover:(" + EngineFixture.Broker + ")");
            sender.SendTransactedMessages(new[] { new IntegrationMessage
            {
                MsgContext = new MessageRouterContext
                {
                    CompanyID = m_engine.Company.CompanyId.Value, ProtocolMessageType = "slave.sync", PayloadMessageType = MasterDataTypes.Contact,
                    MessageID = Guid.NewGuid().ToString(), SnapshotID = "1", ReplyQueueName = "amq.test.se_replies"
                },
                MessageBody = body
            } });
            sender.CloseConnection();

            var id = new EntityId { Type = MasterDataTypes.Contact, PublicId = "C2" };
            // Polls for up to 100 × 200 ms = 20 seconds until a record for C2 exists. The loop
            // itself never fails; the assertions below report any problem.
            for (int i = 0; i < 100 && !m_engine.Records.Get(m_engine.Company, new[] { id }).Any(); i++) Thread.Sleep(200);

            Assert.Contains("Accept Galbemex.OnDemand.Contact/C2", m_engine.Notify.Events);
            Assert.Equal("Grace Hopper", ((Contact)m_engine.Entities.Find(m_engine.Company, id)).Name);
            var record = m_engine.Records.Get(m_engine.Company, new[] { id }).Single().Item2;
            // The record takes version 1 from RecordVersion and is marked synchronized at 1,
            // although the message carried SynchronizedVersion 0.
            Assert.Equal(1, record.Version);
            Assert.Equal(1, record.SynchronizedVersion);
            // Accepting the external change also makes the engine send a master.sync message to
            // the routing queue.
            Assert.Equal("master.sync", m_engine.Receive(IntegrationConstants.AMQ_ROUTING_QUEUE).Properties.GetString("ProtocolMessageType"));
        }

        [Fact]
        public void MessageWhoseHandlerFailsIsDeliveredAgain()
        {
            var id = Guid.NewGuid().ToString();
            int calls = 0;
            var user = new SystemUserSettings { UserEmail = "se@example.com", UserPassword = "secret" };
            IExternalConnection connection = new OnDemandExternalConnection(m_engine.Identifier,
                new ClientSettings { ApplicationType = "Accounting", SystemUser = user, InputQueueName = "amq.client.setest_client_Input" },
                new OdGatewaySettings(EngineFixture.Broker, "http://127.0.0.1:18942/"),
                new OdpIntegrationServiceSettings { WebAddress = "http://127.0.0.1:18942/odp", SystemUser = user },
                messageHandler: message =>
                {
                    // Throws only on the first call for this MessageID. The counter is changed
                    // with Interlocked because the handler may run on a receiving thread while the
                    // test thread reads it.
                    if (message.MsgContext.MessageID == id && Interlocked.Increment(ref calls) == 1) throw new InvalidOperationException("Client busy");
                });
            using (connection)
            {
                connection.ReceiveHandler = message => true;
                var sender = new IPPSendToMR_AMQUtility(connection.InputQueue, "activemq:failover:(" + EngineFixture.Broker + ")");
                sender.SendTransactedMessages(new[] { new IntegrationMessage
                {
                    MsgContext = new MessageRouterContext { CompanyID = m_engine.Company.CompanyId.Value, ProtocolMessageType = "client.note", PayloadMessageType = "Client.Note", MessageID = id },
                    MessageBody = "<Note/>"
                } });
                sender.CloseConnection();
                // Polls for up to 20 seconds until the handler has run a second time, meaning the
                // failed message was delivered again.
                for (int i = 0; i < 100 && Volatile.Read(ref calls) < 2; i++) Thread.Sleep(200);
            }

            // Exactly two calls: one failed delivery and one redelivery that succeeded.
            Assert.Equal(2, calls);
        }
    }
}
