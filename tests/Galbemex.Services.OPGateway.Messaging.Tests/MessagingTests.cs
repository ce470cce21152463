/*
 * Sends and receives integration messages through a local ActiveMQ broker. It uses both the
 * plug-in sender, which can ask a hosted LocalGateway for the broker port, and the InterOPG sender
 * and receiver, which take the broker address directly. Each test uses a queue named with a fresh
 * GUID, so a message left on the broker by another run is not taken. Receivers put messages into a
 * blocking collection, and the test waits on it with a timeout before closing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.OPIPPPlugin.Messaging;
using Galbemex.Services.OPGateway.Shared;
using OPGatewayPlugins;
using Xunit;
using Mr = Galbemex.Services.InterOPG.Shared;

// The tests open WCF hosts; Mono's table of HTTP listeners is not safe to open from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galbemex.Services.OPGateway.Messaging.Tests
{
    /// <summary>Needs Debian's activemq on 127.0.0.1:61616 (see the README).</summary>
    public class MessagingTests
    {
        /// <summary>
        /// This is the failover form of the address; the constructors reject a bare tcp address, as
        /// the last test shows.
        /// </summary>
        const string Broker = "failover:(tcp://127.0.0.1:61616)";
        /// <summary>
        /// This is the route address given to the plug-in classes; LocalGateway itself is hosted at
        /// the OPGatewayService address on the same port.
        /// </summary>
        static readonly Uri Gateway = new Uri("http://127.0.0.1:8390/OPGateway/OPGatewayServiceRouteOPOD");

        /// <summary>
        /// A plug-in side consumer that puts every processed message into Received for the test to
        /// take.
        /// </summary>
        class Processor : MessageProcessorAmq
        {
            public readonly BlockingCollection<IntegrationMessage> Received = new BlockingCollection<IntegrationMessage>();

            public Processor(string queue) : base(Gateway, queue)
            {
                // The broker port is set before Initialize, and the consumers are created after it
                // from Session and ReceiveQueue.
                AMQPort = 61616;
                Initialize();
                Consumers = MRActiveMQUtils.CreateConsumers(Session, ReceiveQueue, 1);
            }

            protected override void Process(IntegrationMessage msg) => Received.Add(msg);
        }

        /// <summary>
        /// Process signals Started at once and then waits a second before counting, so the test can
        /// call Close while a message is still in progress.
        /// </summary>
        class SlowReceiver : Mr.IPPReceiveFromMR_AMQUtility
        {
            public readonly ManualResetEventSlim Started = new ManualResetEventSlim();
            /// <summary>
            /// Incremented with Interlocked on the consumer's thread, and read by the test after
            /// Close.
            /// </summary>
            public int Processed;

            public SlowReceiver(string queue) : base(queue, Broker, 1) { }

            public override void Process(Mr.IntegrationMessage msg)
            {
                Started.Set();
                Thread.Sleep(1000);
                Interlocked.Increment(ref Processed);
            }
        }

        /// <summary>
        /// Waits up to 15 seconds for one message and fails the test if none comes. It closes the
        /// receiver only after the commit delay.
        /// </summary>
        static Mr.IntegrationMessage Receive(QueueReceiver receiver)
        {
            Assert.True(receiver.Received.TryTake(out var message, 15000), "nothing received");
            Thread.Sleep(500); // the consumer commits after Process returns
            receiver.Close();
            return message;
        }

        [Fact]
        public void OpPluginMessageIsProcessedByInterOpgReceiver()
        {
            using (LocalGateway.Start(new LocalGateway(), "http://127.0.0.1:8390/OPGateway/OPGatewayService"))
            {
                var sender = new IPPSendToMR_AMQUtility(Gateway) { SendQueue = "test.opgtomr." + Guid.NewGuid().ToString("N") };
                var receiver = new QueueReceiver(sender.SendQueue, Broker);
                receiver.Open();
                var context = new MessageContext { MessageID = "m-1", CompanyID = 42, ProtocolMessageType = "Order", ApplicationDefinedProperties = new ApplicationCustomProperties { new CustomProperty("Customer", "Example AB") } };

                // One message goes in and one id comes out; the receiver must see the context's
                // id, company and custom property unchanged.
                string[] ids = sender.SendTransactedMessages(new[] { new IntegrationMessage(context, "Hello") });

                Assert.Equal(61616, sender.AMQPort); // asked from the gateway
                Assert.Single(ids);
                var message = Receive(receiver);
                Assert.Equal("Hello", message.MessageBody);
                Assert.Equal("m-1", message.MsgContext.MessageID);
                Assert.Equal(42, message.MsgContext.CompanyID);
                Assert.Equal("Example AB", message.MsgContext.ApplicationDefinedProperties.Single(p => p.Key == "Customer").Value);
            }
        }

        [Fact]
        public void InterOpgSenderCarriesContextPropertiesToReceiver()
        {
            string queue = "test.mr." + Guid.NewGuid().ToString("N");
            var receiver = new QueueReceiver(queue, Broker);
            receiver.Open();
            // Fills every optional context field, including a property whose value is null, to
            // show which fields are carried.
            var context = new Mr.MessageRouterContext(7, "Order", "xml", Guid.NewGuid().ToString())
            {
                ApplicationTypesIds = new List<long> { 3, 7, 12 }, ContextObjectID = 99, ExpirationTime = 1234, LogContentEncrypted = true,
                ApplicationDefinedProperties = new Mr.ApplicationCustomProperties { new Mr.CustomProperty("Region", "North"), new Mr.CustomProperty("Skipped", null) }
            };
            var sender = new Mr.IPPSendToMR_AMQUtility(queue, Broker);

            sender.SendTransactedMessages(new[] { new Mr.IntegrationMessage(context, "text body", new byte[] { 1, 2, 3 }) });
            sender.CloseConnection();

            var message = Receive(receiver);
            var c = message.MsgContext;
            Assert.Equal(new long[] { 3, 7, 12 }, c.ApplicationTypesIds);
            Assert.Equal((7L, 99L, 1234L, true), (c.CompanyID.Value, c.ContextObjectID.Value, c.ExpirationTime.Value, c.LogContentEncrypted));
            Assert.Equal("North", c.ApplicationDefinedProperties.Single().Value); // the null-valued property is not sent
            Assert.Equal("text body", message.MessageBody);
            Assert.Equal(new byte[] { 1, 2, 3 }, message.BinaryMessageBody);
        }

        [Fact]
        public void InterOpgReceiverClosedWhileProcessingCommitsTheMessage()
        {
            string queue = "test.mr." + Guid.NewGuid().ToString("N");
            var sender = new Mr.IPPSendToMR_AMQUtility(queue, Broker);
            // The message is queued and the sender closed before the slow receiver opens, so the
            // message is already waiting when the consumer starts.
            sender.SendTransactedMessages(new[] { new Mr.IntegrationMessage(new Mr.MessageRouterContext(7, "Order", "xml", Guid.NewGuid().ToString()), "body") });
            sender.CloseConnection();
            var receiver = new SlowReceiver(queue);
            receiver.Open();
            Assert.True(receiver.Started.Wait(15000), "nothing received");

            // Close is called while Process is still sleeping. Processed being 1 right after shows
            // that Close waited for it. A fresh receiver that sees nothing for three seconds shows
            // the message was committed rather than returned to the queue.
            receiver.Close();

            Assert.Equal(1, receiver.Processed);
            var next = new QueueReceiver(queue, Broker);
            next.Open();
            Assert.False(next.Received.TryTake(out _, 3000), "the message came again");
            next.Close();
        }

        [Fact]
        public async Task MessageProcessorAmqProcessesMessageSentAsync()
        {
            string queue = "test.opgtomr." + Guid.NewGuid().ToString("N");
            var processor = new Processor(queue);
            processor.Open();
            // AMQPort is given here, and no LocalGateway is hosted in this test.
            var sender = new IPPSendToMR_AMQUtility(Gateway) { AMQPort = 61616, SendQueue = queue };

            await sender.SendTransactedMessagesAsync(new[] { new IntegrationMessage(new MessageContext { MessageID = "m-3", CompanyID = 5 }, "async") });

            Assert.True(processor.Received.TryTake(out var message, 15000));
            Assert.Equal(("async", "m-3", 5L), (message.MessageBody, message.MsgContext.MessageID, message.MsgContext.CompanyID));
            // Uses the same commit delay as Receive before the processor is closed.
            Thread.Sleep(500);
            processor.Close();
            Assert.False(processor.IsOpen);
        }

        [Fact]
        public void BrokerAddressesCredentialsAndPortsAreChecked()
        {
            // Assert.Throws matches the exact type, so these two must throw plain Exception for a
            // bare tcp address without the failover form.
            Assert.Throws<Exception>(() => new Mr.IPPSendToMR_AMQUtility("q", "tcp://127.0.0.1:61616"));
            Assert.Throws<Exception>(() => new QueueReceiver("q", "tcp://127.0.0.1:61616"));
            // A user name with an empty password is refused with an IPPException.
            Assert.Throws<IPPException>(() => new Mr.IPPSendToMR_AMQUtility("q", Broker, "user", ""));
            // The hosted gateway reports broker port "0", and GetAMQPort answers that with error
            // code 216.
            using (LocalGateway.Start(new LocalGateway { AmqPort = "0" }, "http://127.0.0.1:8390/OPGateway/OPGatewayService"))
            {
                var error = Assert.Throws<IPPException>(() => Common.GetAMQPort(null, Gateway));
                Assert.Equal("216", error.ErrorCode);
            }
        }
    }
}
