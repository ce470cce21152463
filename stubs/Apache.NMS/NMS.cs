// Stand-in for the Apache.NMS API (not served): the interfaces, enums and factory this product
// calls. NMSConnectionFactory hands every URI to the STOMP connection in Apache.NMS.ActiveMQ.
using System;
using System.Collections;
using System.Threading.Tasks;

namespace Apache.NMS
{
	public enum AcknowledgementMode { AutoAcknowledge, DupsOkAcknowledge, ClientAcknowledge, Transactional, IndividualAcknowledge }

	public enum MsgDeliveryMode { Persistent, NonPersistent }

	public enum MsgPriority { Lowest = 0, VeryLow = 1, Low = 2, AboveLow = 3, BelowNormal = 4, Normal = 5, AboveNormal = 6, High = 7, VeryHigh = 8, Highest = 9 }

	public delegate void MessageListener(IMessage message);
	public delegate void ExceptionListener(Exception exception);
	public delegate void ConnectionInterruptedListener();
	public delegate void ConnectionResumedListener();

	public class NMSException : Exception
	{
		public NMSException(string message) : base(message) { }
		public NMSException(string message, Exception inner) : base(message, inner) { }
	}

	public interface IPrimitiveMap
	{
		ICollection Keys { get; }
		bool Contains(object key);
		string GetString(string key);
		void SetString(string key, string value);
		byte[] GetBytes(string key);
		void SetBytes(string key, byte[] value);
		long GetLong(string key);
		void SetLong(string key, long value);
		bool GetBool(string key);
		void SetBool(string key, bool value);
	}

	public interface IDestination { }
	public interface IQueue : IDestination { string QueueName { get; } }
	public interface ITopic : IDestination { string TopicName { get; } }

	public interface IMessage
	{
		IPrimitiveMap Properties { get; }
		string NMSMessageId { get; }
		void Acknowledge();
	}

	public interface ITextMessage : IMessage { string Text { get; set; } }
	public interface IMapMessage : IMessage { IPrimitiveMap Body { get; } }

	public interface IRedeliveryPolicy { int MaximumRedeliveries { get; set; } }

	public interface IStartable { void Start(); Task StartAsync(); }
	public interface IStoppable { void Stop(); Task StopAsync(); }

	public interface IConnectionFactory
	{
		IConnection CreateConnection();
		IConnection CreateConnection(string userName, string password);
		Task<IConnection> CreateConnectionAsync();
		Task<IConnection> CreateConnectionAsync(string userName, string password);
	}

	public interface IConnection : IStartable, IStoppable, IDisposable
	{
		AcknowledgementMode AcknowledgementMode { get; set; }
		IRedeliveryPolicy RedeliveryPolicy { get; set; }
		event ExceptionListener ExceptionListener;
		event ConnectionInterruptedListener ConnectionInterruptedListener;
		event ConnectionResumedListener ConnectionResumedListener;
		ISession CreateSession();
		ISession CreateSession(AcknowledgementMode acknowledgementMode);
		Task<ISession> CreateSessionAsync();
		Task<ISession> CreateSessionAsync(AcknowledgementMode acknowledgementMode);
		bool IsStarted { get; }
		void Close();
		Task CloseAsync();
	}

	public interface ISession : IDisposable
	{
		IQueue GetQueue(string name);
		Task<IQueue> GetQueueAsync(string name);
		ITopic GetTopic(string name);
		Task<ITopic> GetTopicAsync(string name);
		IMessageProducer CreateProducer(IDestination destination);
		Task<IMessageProducer> CreateProducerAsync(IDestination destination);
		IMessageConsumer CreateConsumer(IDestination destination);
		Task<IMessageConsumer> CreateConsumerAsync(IDestination destination);
		IQueueBrowser CreateBrowser(IQueue queue);
		Task<IQueueBrowser> CreateBrowserAsync(IQueue queue);
		void DeleteDestination(IDestination destination);
		Task DeleteDestinationAsync(IDestination destination);
		void Commit();
		Task CommitAsync();
		void Rollback();
		Task RollbackAsync();
		void Recover();
		void Close();
	}

	public interface IMessageProducer : IDisposable
	{
		MsgDeliveryMode DeliveryMode { get; set; }
		MsgPriority Priority { get; set; }
		ITextMessage CreateTextMessage(string text);
		Task<ITextMessage> CreateTextMessageAsync(string text);
		IMapMessage CreateMapMessage();
		Task<IMapMessage> CreateMapMessageAsync();
		void Send(IMessage message);
		void Send(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive);
		Task SendAsync(IMessage message);
		Task SendAsync(IMessage message, MsgDeliveryMode deliveryMode, MsgPriority priority, TimeSpan timeToLive);
	}

	public interface IMessageConsumer : IDisposable
	{
		event MessageListener Listener;
		IMessage Receive();
		IMessage Receive(TimeSpan timeout);
		Task<IMessage> ReceiveAsync(TimeSpan timeout);
		void Close();
	}

	public interface IQueueBrowser : IEnumerable, IDisposable { }

	/// <summary>Opens connections for a URI such as tcp://host:61616 or activemq:failover:(tcp://host:61616).</summary>
	public class NMSConnectionFactory : IConnectionFactory
	{
		private readonly string m_uri;

		public NMSConnectionFactory(string providerURI) { m_uri = providerURI; }

		public NMSConnectionFactory(Uri uriProvider) { m_uri = uriProvider.OriginalString; }

		public IConnection CreateConnection() => CreateConnection(null, null);

		public IConnection CreateConnection(string userName, string password) => ActiveMQ.Connection.Open(m_uri, userName, password);

		public Task<IConnection> CreateConnectionAsync() => Task.Run(() => CreateConnection());

		public Task<IConnection> CreateConnectionAsync(string userName, string password) => Task.Run(() => CreateConnection(userName, password));
	}
}

namespace Apache.NMS.Util
{
	using System.Collections.Generic;
	using System.Globalization;

	/// <summary>Map of named values kept as objects; the string form is what travels in a STOMP frame.</summary>
	public class PrimitiveMap : IPrimitiveMap
	{
		private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

		public ICollection Keys => m_values.Keys;
		public bool Contains(object key) => m_values.ContainsKey((string)key);
		public object this[string key] { get => m_values.TryGetValue(key, out object v) ? v : null; set => m_values[key] = value; }

		public string GetString(string key)
		{
			object v = this[key];
			// Converts whatever is stored: a byte array comes back as Base64, a bool as "true" or
			// "false", a number in invariant form; Apache.NMS's PrimitiveMap instead throws
			// NMSException when the stored value is not a string.
			return v is byte[] b ? Convert.ToBase64String(b) : v is bool f ? (f ? "true" : "false") : Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public void SetString(string key, string value) => m_values[key] = value;
		/// <summary>
		/// A stored string is decoded from Base64 here, where Apache.NMS's PrimitiveMap throws
		/// NMSException for any value that is not a byte array.
		/// </summary>
		public byte[] GetBytes(string key) { object v = this[key]; return v == null || v is byte[] ? (byte[])v : Convert.FromBase64String((string)v); }
		public void SetBytes(string key, byte[] value) => m_values[key] = value;
		/// <summary>
		/// Converts with Convert.ToInt64, so a string or other number is accepted and an unset key
		/// gives 0; Apache.NMS's PrimitiveMap throws NMSException unless the value is a long.
		/// </summary>
		public long GetLong(string key) => Convert.ToInt64(this[key], CultureInfo.InvariantCulture);
		public void SetLong(string key, long value) => m_values[key] = value;
		public bool GetBool(string key) => Convert.ToBoolean(this[key], CultureInfo.InvariantCulture);
		public void SetBool(string key, bool value) => m_values[key] = value;
	}
}
