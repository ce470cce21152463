// Stand-in for Apache.NMS.ActiveMQ (not served): an NMS connection that speaks STOMP 1.2 to the
// activemq broker (Debian's activemq with an auto:// connector accepts STOMP on the OpenWire port).
// Transacted sessions use STOMP transactions, browsers use ActiveMQ's browser subscriptions and
// queue advisories are read through the broker's jms-advisory-json transformation.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Apache.NMS.ActiveMQ.Commands;
using Apache.NMS.ActiveMQ.Transport;
using Apache.NMS.Util;

namespace Apache.NMS.ActiveMQ.Transport
{
	public class StompFrame
	{
		public string Command;
		public Dictionary<string, string> Headers = new Dictionary<string, string>();
		public byte[] Body = new byte[0];

		public StompFrame(string command) { Command = command; }

		public string this[string name] { get => Headers.TryGetValue(name, out string v) ? v : null; set => Headers[name] = value; }
	}

	/// <summary>One TCP socket carrying STOMP frames; a reader thread hands frames on.</summary>
	public class StompTransport
	{
		private readonly TcpClient m_client;
		private readonly Stream m_stream;
		private readonly NetworkStream m_output;
		private readonly object m_writeLock = new object();
		private readonly ConcurrentDictionary<string, TaskCompletionSource<StompFrame>> m_receipts = new ConcurrentDictionary<string, TaskCompletionSource<StompFrame>>();
		private int m_receiptId;

		public event Action<StompFrame> MessageReceived;
		public event Action<Exception> Closed;

		public StompTransport(string host, int port, string login, string passcode)
		{
			m_client = new TcpClient(host, port);
			m_output = m_client.GetStream();
			m_stream = new BufferedStream(m_output);
			var connect = new StompFrame("CONNECT");
			connect["accept-version"] = "1.2";
			connect["host"] = host;
			if (login != null) { connect["login"] = login; connect["passcode"] = passcode; }
			Write(connect);
			StompFrame reply = Read();
			if (reply == null || reply.Command != "CONNECTED")
				throw new NMSException("Broker refused the connection: " + reply?["message"]);
			new Thread(ReadLoop) { IsBackground = true, Name = "STOMP reader" }.Start();
		}

		public void Write(StompFrame frame)
		{
			var sb = new StringBuilder(frame.Command).Append('\n');
			bool escape = frame.Command != "CONNECT";
			foreach (var h in frame.Headers)
				sb.Append(escape ? Escape(h.Key) : h.Key).Append(':').Append(escape ? Escape(h.Value) : h.Value).Append('\n');
			sb.Append('\n');
			byte[] head = Encoding.UTF8.GetBytes(sb.ToString());
			byte[] bytes = new byte[head.Length + frame.Body.Length + 1];
			head.CopyTo(bytes, 0);
			frame.Body.CopyTo(bytes, head.Length);
			lock (m_writeLock)
				m_output.Write(bytes, 0, bytes.Length);
		}

		/// <summary>Writes the frame with a receipt and waits for the broker's answer.</summary>
		public void Request(StompFrame frame)
		{
			string id = "r" + Interlocked.Increment(ref m_receiptId);
			var tcs = new TaskCompletionSource<StompFrame>();
			m_receipts[id] = tcs;
			frame["receipt"] = id;
			Write(frame);
			if (!tcs.Task.Wait(TimeSpan.FromSeconds(30)))
				throw new NMSException("No receipt from the broker for " + frame.Command);
			if (tcs.Task.Result.Command == "ERROR")
				throw new NMSException(tcs.Task.Result["message"] + " " + Encoding.UTF8.GetString(tcs.Task.Result.Body));
		}

		public void Close()
		{
			try { Write(new StompFrame("DISCONNECT")); } catch (Exception) { }
			m_client.Close();
		}

		private void ReadLoop()
		{
			try
			{
				StompFrame frame;
				while ((frame = Read()) != null)
				{
					string receipt = frame["receipt-id"];
					if (receipt != null && m_receipts.TryRemove(receipt, out var tcs))
						tcs.SetResult(frame);
					else if (frame.Command == "MESSAGE")
						MessageReceived?.Invoke(frame);
					else if (frame.Command == "ERROR")
						throw new NMSException(frame["message"]);
				}
				throw new NMSException("The broker closed the connection");
			}
			catch (Exception ex)
			{
				foreach (var tcs in m_receipts.Values) tcs.TrySetResult(new StompFrame("ERROR") { Headers = { ["message"] = ex.Message } });
				m_client.Close();
				Closed?.Invoke(ex);
			}
		}

		private StompFrame Read()
		{
			string command;
			do { command = ReadLine(); if (command == null) return null; } while (command.Length == 0);
			var frame = new StompFrame(command);
			bool unescape = command != "CONNECTED";
			string line;
			while (!string.IsNullOrEmpty(line = ReadLine()))
			{
				int colon = line.IndexOf(':');
				string name = unescape ? Unescape(line.Substring(0, colon)) : line.Substring(0, colon);
				if (!frame.Headers.ContainsKey(name))
					frame.Headers[name] = unescape ? Unescape(line.Substring(colon + 1)) : line.Substring(colon + 1);
			}
			var body = new MemoryStream();
			if (frame["content-length"] != null)
			{
				byte[] buffer = new byte[int.Parse(frame["content-length"], CultureInfo.InvariantCulture)];
				for (int read = 0, n; read < buffer.Length; read += n)
					if ((n = m_stream.Read(buffer, read, buffer.Length - read)) <= 0) return null;
				body.Write(buffer, 0, buffer.Length);
				m_stream.ReadByte();
			}
			else
			{
				int b;
				while ((b = m_stream.ReadByte()) > 0) body.WriteByte((byte)b);
				if (b < 0) return null;
			}
			frame.Body = body.ToArray();
			return frame;
		}

		private string ReadLine()
		{
			var bytes = new MemoryStream();
			int b;
			while ((b = m_stream.ReadByte()) != '\n')
			{
				if (b < 0) return null;
				if (b != '\r') bytes.WriteByte((byte)b);
			}
			return Encoding.UTF8.GetString(bytes.ToArray());
		}

		private static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r").Replace(":", "\\c");

		private static string Unescape(string s) => Regex.Replace(s, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "c" ? ":" : m.Groups[1].Value);
	}
}

namespace Apache.NMS.ActiveMQ.Commands
{
	public abstract class ActiveMQDestination : IDestination
	{
		public string PhysicalName { get; }
		protected ActiveMQDestination(string name) { PhysicalName = name; }
		internal abstract string StompName { get; }
		public override string ToString() => PhysicalName;
	}

	public class ActiveMQQueue : ActiveMQDestination, IQueue
	{
		public ActiveMQQueue(string name) : base(name) { }
		public string QueueName => PhysicalName;
		internal override string StompName => "/queue/" + PhysicalName;
	}

	public class ActiveMQTopic : ActiveMQDestination, ITopic
	{
		public ActiveMQTopic(string name) : base(name) { }
		public string TopicName => PhysicalName;
		internal override string StompName => "/topic/" + PhysicalName;
	}

	/// <summary>An advisory's payload: a destination that was added (OperationType 0) or removed (1).</summary>
	public class DestinationInfo
	{
		public ActiveMQDestination Destination { get; set; }
		public byte OperationType { get; set; }
	}

	public class ActiveMQMessage : IMessage
	{
		internal Action AcknowledgeAction;
		public IPrimitiveMap Properties { get; } = new PrimitiveMap();
		public string NMSMessageId { get; internal set; }
		public object DataStructure { get; set; }
		public void Acknowledge() => AcknowledgeAction?.Invoke();
	}

	public class ActiveMQTextMessage : ActiveMQMessage, ITextMessage
	{
		public string Text { get; set; }
	}

	public class ActiveMQMapMessage : ActiveMQMessage, IMapMessage
	{
		public IPrimitiveMap Body { get; } = new PrimitiveMap();
	}
}

namespace Apache.NMS.ActiveMQ
{
	internal class RedeliveryPolicy : IRedeliveryPolicy
	{
		public int MaximumRedeliveries { get; set; } = 6;
	}

	/// <summary>
	/// A connection to the broker over STOMP. With a failover URI a lost socket raises
	/// ConnectionInterruptedListener, and the connection is opened again (with its transactions
	/// and subscriptions) before ConnectionResumedListener is raised.
	/// </summary>
	public class Connection : IConnection
	{
		private readonly List<(string Host, int Port)> m_brokers;
		private readonly bool m_failover;
		private readonly string m_user, m_password;
		private readonly List<Session> m_sessions = new List<Session>();
		private int m_nextId;
		private volatile bool m_closed;
		internal StompTransport Transport;
		internal readonly string ConnectionId = "ID:" + Environment.MachineName + "-" + Guid.NewGuid().ToString("N").Substring(0, 12);
		internal volatile bool Started;
		public bool IsStarted => Started;

		public AcknowledgementMode AcknowledgementMode { get; set; } = AcknowledgementMode.AutoAcknowledge;
		public IRedeliveryPolicy RedeliveryPolicy { get; set; } = new RedeliveryPolicy();
		public event ExceptionListener ExceptionListener;
		public event ConnectionInterruptedListener ConnectionInterruptedListener;
		public event ConnectionResumedListener ConnectionResumedListener;

		private Connection(string uri, string user, string password)
		{
			m_brokers = Regex.Matches(uri, @"tcp://([^:/,)]+):(\d+)").Cast<Match>()
				.Select(m => (m.Groups[1].Value, int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture))).ToList();
			if (m_brokers.Count == 0)
				throw new NMSException("No tcp://host:port broker address in " + uri);
			m_failover = uri.Contains("failover:");
			m_user = user;
			m_password = password;
		}

		internal static Connection Open(string uri, string user, string password)
		{
			var connection = new Connection(uri, user, password);
			connection.Connect();
			return connection;
		}

		internal string NextId(string prefix) => ConnectionId + ":" + prefix + Interlocked.Increment(ref m_nextId);

		private void Connect()
		{
			Exception last = null;
			foreach (var (host, port) in m_brokers)
			{
				try
				{
					var transport = new StompTransport(host, port, m_user, m_password);
					transport.MessageReceived += OnFrame;
					transport.Closed += OnTransportClosed;
					Transport = transport;
					return;
				}
				catch (Exception ex) { last = ex; }
			}
			throw last as NMSException ?? new NMSException("Could not connect to the broker: " + last?.Message, last);
		}

		private void OnFrame(StompFrame frame)
		{
			string subscription = frame["subscription"];
			lock (m_sessions)
				foreach (var session in m_sessions)
					if (session.Deliver(subscription, frame)) return;
		}

		private void OnTransportClosed(Exception ex)
		{
			if (m_closed) return;
			if (!m_failover) { ExceptionListener?.Invoke(ex); return; }
			ConnectionInterruptedListener?.Invoke();
			new Thread(() =>
			{
				while (!m_closed)
				{
					try
					{
						Connect();
						lock (m_sessions) foreach (var session in m_sessions) session.Reopen();
						ConnectionResumedListener?.Invoke();
						return;
					}
					catch (Exception) { Thread.Sleep(1000); }
				}
			}) { IsBackground = true }.Start();
		}

		public ISession CreateSession() => CreateSession(AcknowledgementMode);

		public ISession CreateSession(AcknowledgementMode acknowledgementMode)
		{
			var session = new Session(this, acknowledgementMode);
			lock (m_sessions) m_sessions.Add(session);
			return session;
		}

		public Task<ISession> CreateSessionAsync() => Task.Run(() => CreateSession());
		public Task<ISession> CreateSessionAsync(AcknowledgementMode acknowledgementMode) => Task.Run(() => CreateSession(acknowledgementMode));

		internal void Remove(Session session) { lock (m_sessions) m_sessions.Remove(session); }

		public void Start()
		{
			Started = true;
			lock (m_sessions) foreach (var session in m_sessions) session.DispatchPending();
		}

		public Task StartAsync() => Task.Run(Start);
		public void Stop() => Started = false;
		public Task StopAsync() => Task.Run(Stop);

		public void Close()
		{
			if (m_closed) return;
			m_closed = true;
			Session[] sessions;
			lock (m_sessions) sessions = m_sessions.ToArray();
			foreach (var session in sessions) session.Close();
			Transport.Close();
		}

		public Task CloseAsync() => Task.Run(Close);
		public void Dispose() => Close();
	}

	public class Session : ISession
	{
		private static readonly HashSet<string> s_frameHeaders = new HashSet<string> { "destination", "message-id", "subscription", "ack", "expires", "priority", "timestamp", "persistent", "content-length", "content-type", "transformation", "nms-body", "nms-message-id", "redelivered", "type", "correlation-id", "reply-to", "original-destination", "receipt", "transaction" };
		private readonly List<MessageConsumer> m_consumers = new List<MessageConsumer>();
		private readonly BlockingCollection<Action> m_dispatch = new BlockingCollection<Action>();
		private string m_transactionId;
		internal readonly Connection Connection;
		internal readonly AcknowledgementMode AckMode;

		internal Session(Connection connection, AcknowledgementMode ackMode)
		{
			Connection = connection;
			AckMode = ackMode;
			Begin();
			new Thread(() => { foreach (var action in m_dispatch.GetConsumingEnumerable()) action(); }) { IsBackground = true, Name = "NMS session dispatch" }.Start();
		}

		internal string TransactionId => m_transactionId;

		private void Begin()
		{
			if (AckMode != AcknowledgementMode.Transactional) return;
			m_transactionId = Connection.NextId("tx");
			Connection.Transport.Write(new StompFrame("BEGIN") { Headers = { ["transaction"] = m_transactionId } });
		}

		internal void Reopen()
		{
			Begin();
			lock (m_consumers) foreach (var consumer in m_consumers) consumer.Subscribe();
		}

		internal bool Deliver(string subscription, StompFrame frame)
		{
			MessageConsumer consumer;
			lock (m_consumers) consumer = m_consumers.FirstOrDefault(c => c.Id == subscription);
			if (consumer == null) return false;
			consumer.Enqueue(ToMessage(frame), frame["ack"]);
			return true;
		}

		internal void Post(Action action) => m_dispatch.Add(action);

		internal void DispatchPending() { lock (m_consumers) foreach (var consumer in m_consumers) consumer.DispatchPending(); }

		internal void Remove(MessageConsumer consumer) { lock (m_consumers) m_consumers.Remove(consumer); }

		private static ActiveMQMessage ToMessage(StompFrame frame)
		{
			ActiveMQMessage message;
			if (frame["nms-body"] == "map")
			{
				var map = new ActiveMQMapMessage();
				foreach (string line in Encoding.UTF8.GetString(frame.Body).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string[] parts = line.Split('\t');
					string key = Encoding.UTF8.GetString(Convert.FromBase64String(parts[0]));
					byte[] value = Convert.FromBase64String(parts[2]);
					string text = Encoding.UTF8.GetString(value);
					switch (parts[1])
					{
						case "b": map.Body.SetBytes(key, value); break;
						case "l": map.Body.SetLong(key, long.Parse(text, CultureInfo.InvariantCulture)); break;
						case "o": map.Body.SetBool(key, text == "true"); break;
						default: map.Body.SetString(key, text); break;
					}
				}
				message = map;
			}
			else if (frame["type"] == "Advisory")
			{
				message = new ActiveMQMessage();
				Match m = Regex.Match(Encoding.UTF8.GetString(frame.Body), "\"DestinationInfo\".*?\"@class\":\"ActiveMQ(Queue|Topic)\",\"string\":\"((?:[^\"\\\\]|\\\\.)*)\".*?\"operationType\":(\\d+)");
				if (m.Success)
					message.DataStructure = new DestinationInfo
					{
						Destination = m.Groups[1].Value == "Queue" ? (ActiveMQDestination)new ActiveMQQueue(Regex.Unescape(m.Groups[2].Value)) : new ActiveMQTopic(Regex.Unescape(m.Groups[2].Value)),
						OperationType = byte.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture)
					};
			}
			else
			{
				message = new ActiveMQTextMessage { Text = Encoding.UTF8.GetString(frame.Body) };
			}
			message.NMSMessageId = frame["nms-message-id"] ?? frame["message-id"];
			foreach (var header in frame.Headers)
				if (!s_frameHeaders.Contains(header.Key))
					message.Properties.SetString(header.Key, header.Value);
			return message;
		}

		internal static byte[] EncodeMap(IPrimitiveMap map)
		{
			var sb = new StringBuilder();
			foreach (string key in map.Keys)
			{
				object value = ((PrimitiveMap)map)[key];
				// Only byte arrays, longs and bools keep their type through this encoding. Any
				// other value, such as an int or a double, arrives as a string, unlike ActiveMQ,
				// which keeps the map's value types.
				string type = value is byte[] ? "b" : value is long ? "l" : value is bool ? "o" : "s";
				byte[] bytes = value as byte[] ?? Encoding.UTF8.GetBytes(map.GetString(key) ?? "");
				sb.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(key))).Append('\t').Append(type).Append('\t').Append(Convert.ToBase64String(bytes)).Append('\n');
			}
			return Encoding.UTF8.GetBytes(sb.ToString());
		}

		public IQueue GetQueue(string name) => new ActiveMQQueue(name);
		public Task<IQueue> GetQueueAsync(string name) => Task.FromResult(GetQueue(name));
		public ITopic GetTopic(string name) => new ActiveMQTopic(name);
		public Task<ITopic> GetTopicAsync(string name) => Task.FromResult(GetTopic(name));
		public IMessageProducer CreateProducer(IDestination destination) => new MessageProducer(this, (ActiveMQDestination)destination);
		public Task<IMessageProducer> CreateProducerAsync(IDestination destination) => Task.FromResult(CreateProducer(destination));

		public IMessageConsumer CreateConsumer(IDestination destination)
		{
			var consumer = new MessageConsumer(this, (ActiveMQDestination)destination, false);
			lock (m_consumers) m_consumers.Add(consumer);
			consumer.Subscribe();
			return consumer;
		}

		public Task<IMessageConsumer> CreateConsumerAsync(IDestination destination) => Task.Run(() => CreateConsumer(destination));

		/// <summary>Reads the queue's messages without consuming them; the broker marks the end with a browser:end header.</summary>
		public IQueueBrowser CreateBrowser(IQueue queue)
		{
			// This stub reads the whole queue here, waiting up to 30 seconds for each message
			// until the browser:end marker. The returned browser enumerates that fixed list,
			// unlike ActiveMQ, whose browser fetches messages from the broker as it is enumerated.
			var consumer = new MessageConsumer(this, (ActiveMQDestination)queue, true);
			lock (m_consumers) m_consumers.Add(consumer);
			consumer.Subscribe();
			var messages = new List<IMessage>();
			IMessage message;
			while ((message = consumer.Receive(TimeSpan.FromSeconds(30))) != null && message.Properties.GetString("browser") != "end")
				messages.Add(message);
			consumer.Close();
			return new QueueBrowser(messages);
		}

		public Task<IQueueBrowser> CreateBrowserAsync(IQueue queue) => Task.Run(() => CreateBrowser(queue));

		/// <summary>
		/// This stub always throws, unlike ActiveMQ, which removes the destination from the broker.
		/// </summary>
		public void DeleteDestination(IDestination destination) =>
			throw new NMSException("Deleting a destination is not available over STOMP: " + destination);

		public Task DeleteDestinationAsync(IDestination destination) => Task.Run(() => DeleteDestination(destination));

		internal void Send(StompFrame frame)
		{
			if (m_transactionId != null) frame["transaction"] = m_transactionId;
			Connection.Transport.Request(frame);
		}

		internal void Ack(StompFrame ack)
		{
			if (m_transactionId != null) ack["transaction"] = m_transactionId;
			Connection.Transport.Write(ack);
		}

		public void Commit()
		{
			if (m_transactionId == null) throw new InvalidOperationException("The session is not transacted");
			Connection.Transport.Request(new StompFrame("COMMIT") { Headers = { ["transaction"] = m_transactionId } });
			Begin();
		}

		public Task CommitAsync() => Task.Run(Commit);

		/// <summary>Drops what the transaction sent; messages it received go back to the queue.</summary>
		public void Rollback()
		{
			if (m_transactionId == null) throw new InvalidOperationException("The session is not transacted");
			Connection.Transport.Request(new StompFrame("ABORT") { Headers = { ["transaction"] = m_transactionId } });
			Begin();
			Recover();
		}

		public Task RollbackAsync() => Task.Run(Rollback);

		/// <summary>Subscribes each consumer again, so the broker redelivers what was not acknowledged.</summary>
		public void Recover()
		{
			MessageConsumer[] consumers;
			lock (m_consumers) consumers = m_consumers.ToArray();
			foreach (var consumer in consumers) consumer.Resubscribe();
		}

		public void Close()
		{
			MessageConsumer[] consumers;
			lock (m_consumers) consumers = m_consumers.ToArray();
			foreach (var consumer in consumers) consumer.Close();
			if (m_transactionId != null)
				try { Connection.Transport.Write(new StompFrame("ABORT") { Headers = { ["transaction"] = m_transactionId } }); } catch (Exception) { }
			m_transactionId = null;
			m_dispatch.CompleteAdding();
			Connection.Remove(this);
		}

		public void Dispose() => Close();

		private class QueueBrowser : IQueueBrowser
		{
			private readonly List<IMessage> m_messages;
			public QueueBrowser(List<IMessage> messages) { m_messages = messages; }
			public IEnumerator GetEnumerator() => m_messages.GetEnumerator();
			public void Dispose() { }
		}
	}

	public class MessageProducer : IMessageProducer
	{
		private readonly Session m_session;
		private readonly ActiveMQDestination m_destination;
		private int m_sequence;

		internal MessageProducer(Session session, ActiveMQDestination destination)
		{
			m_session = session;
			m_destination = destination;
		}

		public MsgDeliveryMode DeliveryMode { get; set; } = MsgDeliveryMode.Persistent;
		public MsgPriority Priority { get; set; } = MsgPriority.Normal;
		public ITextMessage CreateTextMessage(string text) => new ActiveMQTextMessage { Text = text };
		public Task<ITextMessage> CreateTextMessageAsync(string text) => Task.FromResult(CreateTextMessage(text));
		public IMapMessage CreateMapMessage() => new ActiveMQMapMessage();
		public Task<IMapMessage> CreateMapMessageAsync() => Task.FromResult(CreateMapMessage());
		public void Send(IMessage message) => Send(message, DeliveryMode, Priority, TimeSpan.Zero);

		public void Send(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive)
		{
			var msg = (ActiveMQMessage)message;
			msg.NMSMessageId = m_session.Connection.ConnectionId + ":" + m_session.GetHashCode() + ":" + Interlocked.Increment(ref m_sequence);
			var frame = new StompFrame("SEND");
			frame["destination"] = m_destination.StompName;
			frame["persistent"] = deliveryMode == MsgDeliveryMode.Persistent ? "true" : "false";
			frame["priority"] = ((int)priority).ToString(CultureInfo.InvariantCulture);
			if (timeToLive > TimeSpan.Zero)
				frame["expires"] = (DateTimeOffset.UtcNow + timeToLive).ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture);
			frame["nms-message-id"] = msg.NMSMessageId;
			foreach (string key in msg.Properties.Keys)
				frame[key] = msg.Properties.GetString(key);
			if (msg is ActiveMQMapMessage map)
			{
				frame["nms-body"] = "map";
				frame.Body = Session.EncodeMap(map.Body);
			}
			else if (msg is ActiveMQTextMessage text)
			{
				frame.Body = Encoding.UTF8.GetBytes(text.Text ?? "");
			}
			m_session.Send(frame);
		}

		public Task SendAsync(IMessage message) => Task.Run(() => Send(message));
		public Task SendAsync(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive) => Task.Run(() => Send(message, deliveryMode, priority, timeToLive));
		/// <summary>
		/// Disposing does nothing in this stub, unlike ActiveMQ, where it closes the producer.
		/// </summary>
		public void Dispose() { }
	}

	public class MessageConsumer : IMessageConsumer
	{
		private readonly Session m_session;
		private readonly ActiveMQDestination m_destination;
		private readonly bool m_browser;
		private readonly BlockingCollection<ActiveMQMessage> m_buffer = new BlockingCollection<ActiveMQMessage>();
		private MessageListener m_listener;
		private bool m_closed;
		internal string Id;

		internal MessageConsumer(Session session, ActiveMQDestination destination, bool browser)
		{
			m_session = session;
			m_destination = destination;
			m_browser = browser;
		}

		private bool ClientAck => m_session.AckMode == AcknowledgementMode.ClientAcknowledge || m_session.AckMode == AcknowledgementMode.IndividualAcknowledge || m_session.AckMode == AcknowledgementMode.Transactional;

		internal void Subscribe()
		{
			Id = m_session.Connection.NextId("sub");
			var frame = new StompFrame("SUBSCRIBE");
			frame["id"] = Id;
			frame["destination"] = m_destination.StompName;
			// ClientAcknowledge is subscribed as client-individual, so a message's Acknowledge
			// acknowledges only that message. In ActiveMQ it acknowledges every message the
			// session has delivered so far.
			frame["ack"] = ClientAck && !m_browser ? "client-individual" : "auto";
			if (m_browser) frame["browser"] = "true";
			if (m_destination.PhysicalName.StartsWith("ActiveMQ.Advisory.", StringComparison.Ordinal))
				frame["transformation"] = "jms-advisory-json";
			m_session.Connection.Transport.Request(frame);
		}

		internal void Resubscribe()
		{
			if (m_closed) return;
			m_session.Connection.Transport.Request(new StompFrame("UNSUBSCRIBE") { Headers = { ["id"] = Id } });
			while (m_buffer.TryTake(out _)) { }
			Subscribe();
		}

		internal void Enqueue(ActiveMQMessage message, string ackId)
		{
			if (ackId != null && ClientAck && !m_browser)
			{
				var ack = new StompFrame("ACK") { Headers = { ["id"] = ackId } };
				if (m_session.AckMode == AcknowledgementMode.Transactional)
					m_pendingAcks[message] = ack;
				else
					message.AcknowledgeAction = () => m_session.Connection.Transport.Write(ack);
			}
			m_buffer.Add(message);
			DispatchPending();
		}

		private readonly ConcurrentDictionary<ActiveMQMessage, StompFrame> m_pendingAcks = new ConcurrentDictionary<ActiveMQMessage, StompFrame>();

		/// <summary>In a transacted session the message is acknowledged inside the transaction as it is handed to the caller.</summary>
		private IMessage Delivered(ActiveMQMessage message)
		{
			if (message != null && m_pendingAcks.TryRemove(message, out StompFrame ack))
				m_session.Ack(ack);
			return message;
		}

		internal void DispatchPending()
		{
			MessageListener listener = m_listener;
			if (listener == null || !m_session.Connection.Started) return;
			while (m_buffer.TryTake(out ActiveMQMessage message))
				m_session.Post(() => { IMessage delivered = Delivered(message); m_listener?.Invoke(delivered); });
		}

		public event MessageListener Listener
		{
			add { m_listener += value; DispatchPending(); }
			remove { m_listener -= value; }
		}

		public IMessage Receive() => Delivered(m_buffer.Take());

		public IMessage Receive(TimeSpan timeout) => Delivered(m_buffer.TryTake(out ActiveMQMessage message, timeout) ? message : null);

		public Task<IMessage> ReceiveAsync(TimeSpan timeout) => Task.Run(() => Receive(timeout));

		public void Close()
		{
			if (m_closed) return;
			m_closed = true;
			m_session.Remove(this);
			try { m_session.Connection.Transport.Request(new StompFrame("UNSUBSCRIBE") { Headers = { ["id"] = Id } }); } catch (Exception) { }
		}

		public void Dispose() => Close();
	}
}
