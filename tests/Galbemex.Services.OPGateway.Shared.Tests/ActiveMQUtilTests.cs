/*
 * Sends a two-message batch to a local ActiveMQ broker with ActiveMQUtil.SendTransactedMessages
 * and reads it back with a plain NMS consumer, checking the message kinds, body fields and context
 * properties. A second test checks that a port of "0" is refused.
 */
using System;
using System.Text;
using Apache.NMS;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Xunit;

namespace Galbemex.Services.OPGateway.Shared.Tests
{
    /// <summary>Needs the local activemq broker on 127.0.0.1:61616 (see README).</summary>
    public class ActiveMQUtilTests
    {
        [Fact]
        public void SendTransactedMessages_BatchArrivesWithContextAndBinaryBody()
        {
            // A fresh queue name per run keeps messages left by earlier runs out of the receive
            // calls.
            string queueName = "opg.test." + Guid.NewGuid().ToString("N");
            var text = new IntegrationMessage(new MessageContext(7, "P", "T", "m1"), "text body");
            var binary = new IntegrationMessage(new MessageContext(7, "P", "B", "m2"), "string body", Encoding.UTF8.GetBytes("bytes"));

            string[] ids = ActiveMQUtil.SendTransactedMessages(new[] { text, binary }, queueName, "61616", "127.0.0.1", 0);

            // One id comes back for each message sent.
            Assert.Equal(2, ids.Length);
            using (IConnection connection = new NMSConnectionFactory("tcp://127.0.0.1:61616").CreateConnection())
            {
                // NMS delivers nothing to consumers until the connection is started.
                connection.Start();
                using (ISession session = connection.CreateSession())
                using (IMessageConsumer consumer = session.CreateConsumer(session.GetQueue(queueName)))
                {
                    // Messages arrive in the order sent: the message without bytes becomes a text
                    // message, and the one with bytes a map message holding the string and the
                    // bytes under separate keys; a Receive that times out yields null and the test
                    // fails.
                    var first = (ITextMessage)consumer.Receive(TimeSpan.FromSeconds(10));
                    Assert.Equal("text body", first.Text);
                    // The MessageContext values travel as message properties, the first
                    // constructor argument as IdCompany and the last as IdMessage.
                    Assert.Equal("m1", first.Properties.GetString("IdMessage"));
                    Assert.Equal(7, first.Properties.GetLong("IdCompany"));
                    var second = (IMapMessage)consumer.Receive(TimeSpan.FromSeconds(10));
                    Assert.Equal("string body", second.Body.GetString("MESSAGE_BODY_STRING"));
                    Assert.Equal("bytes", Encoding.UTF8.GetString(second.Body.GetBytes("MESSAGE_BODY_BYTES")));
                }
            }
        }

        [Fact]
        public void SendTransactedMessages_RefusesAnUnsetPort()
        {
            // The batch is empty, so the 326 comes from the port check alone.
            var ex = Assert.Throws<IPPException>(() => ActiveMQUtil.SendTransactedMessages(new IntegrationMessage[0], "q", "0", "127.0.0.1", 0));
            Assert.Equal("326", ex.ErrorCode);
        }
    }
}
