namespace Galbemex.BusinessServices
{
	#region Using directives

	using System;
	using System.ServiceModel;

	using Galbemex.BusinessServices.Generic;
	using static Galbemex.BusinessServices.Generic.Response;

	#endregion Using directives

	/// <summary>Proxy for the ILogItemPublisher service.</summary>
	public class LogItemPublisherClient : DuplexClientBase<ILogItemPublisher>, ILogItemPublisher
	{
		/// <summary>
		/// Creates an instance of the class.
		/// </summary>
		/// <param name="callbackInstance">
		/// An instance of <see cref="InstanceContext"/>.
		/// </param>
		/// <param name="endpointConfigurationName">
		/// The configration name.
		/// </param>
		public LogItemPublisherClient(InstanceContext callbackInstance, string endpointConfigurationName) : base(callbackInstance, endpointConfigurationName)
		{
		}

		/// <summary>
		/// Adds a subscriber.
		/// </summary>
		/// <param name="subscriptionAccepted">
		/// True when successful, otherwise false.
		/// </param>
		/// <returns>
		/// The subscriberId is returned.
		/// </returns>
		public Guid AddSubscriber(out bool subscriptionAccepted)
		{
			// This is a synchronous call over the duplex channel. The out flag is filled by the
			// service.
			return this.Channel.AddSubscriber(out subscriptionAccepted);
		}

		/// <summary>
		/// Removes a subscriber.
		/// </summary>
		/// <param name="subscriberId">
		/// Subscriber id.
		/// </param>
		public void RemoveSubscriber(Guid subscriberId)
		{
			this.Channel.RemoveSubscriber(subscriberId);
		}
	}

	/// <summary>
	/// Subscribes to log items published by the service.
	/// </summary>
	public class LogItemSubscriber : ILogItemSubscriber, IDisposable
	{
		/// <summary>
		/// Creates an instance of the class.
		/// </summary>
		public LogItemSubscriber()
		{
			// The InstanceContext wraps this object, so the service's Notify callbacks arrive on
			// this instance. The endpoint is read from the configuration entry named
			// "LogItemPublisherClient".
			this.m_serviceClient = new LogItemPublisherClient(new InstanceContext(this), "LogItemPublisherClient");
		}

		/// <summary>
		/// Event used to notify about a new log item.
		/// </summary>
		public event EventHandler<LogItemEventArgs> LogItemReceived;

		/// <summary>
		/// Subscribes to log items.
		/// </summary>
		public void Subscribe()
		{
			// Open is called only from a state other than Opened or Faulted. Calling Subscribe
			// again on an open client only registers another subscriber.
			if (this.m_serviceClient.State != CommunicationState.Opened && this.m_serviceClient.State != CommunicationState.Faulted)
			{
				this.m_serviceClient.Open();
			}

			bool subscriptionAccepted = false;

			// Only the last accepted id is kept. Unsubscribe removes that subscriber alone.
			Guid subscriberId = this.m_serviceClient.AddSubscriber(out subscriptionAccepted);
			if (!subscriptionAccepted)
			{
				throw new InvalidOperationException("The subscription was not accepted by the service.");
			}

			this.SubscriberId = subscriberId;
		}

		/// <summary>
		/// Unubscribes to log items.
		/// </summary>
		public void Unsubscribe()
		{
			// Before Subscribe this sends Guid.Empty.
			this.m_serviceClient.RemoveSubscriber(this.SubscriberId);
		}

		/// <summary>
		/// Notifies about new log item.
		/// </summary>
		/// <param name="logItemBytes">
		/// The new log item as byte array.
		/// </param>
		public void Notify(byte[] logItemBytes)
		{
			// Exceptions from handlers are caught here, so the service callback always returns
			// normally.
			try
			{
				// A copy is not taken first, so a handler removed by another thread between the
				// check and the call can change what runs.
				if (this.LogItemReceived != null)
				{
					// The byte array is handed over as received; no copy is made.
					this.LogItemReceived.Invoke(this, new LogItemEventArgs(logItemBytes));
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Subscriber id.
		/// </summary>
		public Guid SubscriberId
		{
			get { return this.m_subscriberId; }
			set { this.m_subscriberId = value; }
		}

		/// <summary>Disposes the log item subscriber.</summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the log item subscriber.
		/// </summary>
		/// <param name="disposing">
		/// True when disposed, otherwise false.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (!this.m_isDisposed)
			{
				// A client that is not open, including a faulted one, is left without Close.
				if (disposing && this.m_serviceClient != null)
				{
					if (this.m_serviceClient.State == CommunicationState.Opened && this.m_serviceClient.State != CommunicationState.Faulted)
					{
						this.m_serviceClient.Close();
					}
				}
				// Later Dispose calls do nothing.
				this.m_isDisposed = true;
			}
		}

		private LogItemPublisherClient m_serviceClient;
		private Guid m_subscriberId;
		private bool m_isDisposed;
	}

	/// <summary>
	/// Contains information about the log item.
	/// </summary>
	public class LogItemEventArgs : EventArgs
	{
		/// <summary>Constructor.</summary>
		/// <param name="logItemBytes">The log item bytes.</param>
		public LogItemEventArgs(byte[] logItemBytes)
		{
			// The array is stored by reference.
			this.LogItemBytes = logItemBytes;
		}

		/// <summary>Log item bytes.</summary>
		public byte[] LogItemBytes { get; set; }
	}
}
