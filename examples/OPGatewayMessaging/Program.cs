/*
 * Builds one IntegrationMessage with a fresh GUID as its message id, sends it through the chosen
 * utility's transacted send, and reads one message back from the same queue. The exit code is 0
 * when the received message id matches the sent one and 1 when it does not. Any first argument
 * other than msmq picks ActiveMQ, with the host and port taken from the next two arguments.
 */
using System;
using System.Messaging;
using Apache.NMS;
using Galbemex.Services.OPGateway.Shared;

namespace OPGatewayMessaging
{
    /// <summary>
    /// Sends a message through the gateway's ActiveMQUtil or MSMQUtil and reads it back.
    /// Usage: OPGatewayMessaging.exe activemq [host] [port]  |  OPGatewayMessaging.exe msmq
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string mode = args.Length > 0 ? args[0] : "activemq";
            var context = new MessageContext(42, "EXAMPLE", "TEXT", Guid.NewGuid().ToString());
            var message = new IntegrationMessage(context, "Hello from the gateway");
            int result = mode == "msmq" ? Msmq(message) : ActiveMq(message, args.Length > 1 ? args[1] : "127.0.0.1", args.Length > 2 ? args[2] : "61616");
            // Mono's RabbitMQ messaging provider keeps its broker connections open on foreground
            // threads, so the process is ended here rather than by returning from Main.
            Environment.Exit(result);
            return result;
        }

        private static int ActiveMq(IntegrationMessage message, string host, string port)
        {
            const string queueName = "opg.example";
            // Only one message goes in, so ids[0] is the id returned for it.
            string[] ids = ActiveMQUtil.SendTransactedMessages(new[] { message }, queueName, port, host, 60000);
            Console.WriteLine("Sent {0} to {1} as {2}", message.MsgContext.MessageID, queueName, ids[0]);
            // A separate NMS connection reads the message back; it delivers nothing to consumers
            // until Start is called.
            using (IConnection connection = new NMSConnectionFactory($"tcp://{host}:{port}").CreateConnection())
            {
                connection.Start();
                using (ISession session = connection.CreateSession())
                {
                    // The count is taken before the consumer removes the message.
                    Console.WriteLine("Messages in queue: {0}", ActiveMQUtil.NoMessagesInQueue(session, queueName));
                    using (IMessageConsumer consumer = session.CreateConsumer(ActiveMQUtil.CreateQueue(session, queueName)))
                    {
                        // Receive returns null if nothing arrives within 10 seconds, and the cast
                        // assumes a text message.
                        var received = (ITextMessage)consumer.Receive(TimeSpan.FromSeconds(10));
                        Console.WriteLine("Received \"{0}\" IdMessage={1} IdCompany={2}", received.Text, received.Properties.GetString("IdMessage"), received.Properties.GetLong("IdCompany"));
                        // Matching uses the IdMessage property, not the broker id printed above.
                        return received.Properties.GetString("IdMessage") == message.MsgContext.MessageID ? 0 : 1;
                    }
                }
            }
        }

        private static int Msmq(IntegrationMessage message)
        {
            string path = MSMQUtil.FormatLocalMachineQueueName("opg.example");
            using (MessageQueue queue = MSMQUtil.CreateQueue(path, true))
            {
                string[] ids = MSMQUtil.SendTransactedMessages(new[] { message }, new[] { message.MsgContext.MessageID }, path, 60000);
                Console.WriteLine("Sent {0} to {1} as {2}", message.MsgContext.MessageID, path, ids[0]);
                // The first of the listeners that CreateListeners returns reads the message back.
                using (MessageQueue listener = MSMQUtil.CreateListeners<IntegrationMessage>(path, 1)[0])
                using (var transaction = new MessageQueueTransaction())
                {
                    // The receive runs inside the transaction begun here, and Commit makes the
                    // removal from the queue final.
                    transaction.Begin();
                    // On timeout, Receive throws MessageQueueException rather than returning null.
                    var received = (IntegrationMessage)listener.Receive(TimeSpan.FromSeconds(10), transaction).Body;
                    transaction.Commit();
                    Console.WriteLine("Received \"{0}\" MessageID={1} CompanyID={2}", received.MessageBody, received.MsgContext.MessageID, received.MsgContext.CompanyID);
                    return received.MsgContext.MessageID == message.MsgContext.MessageID ? 0 : 1;
                }
            }
        }
    }
}
