using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace DraneTia.ReeleezeePortal
{
	internal class ClientChannel<TService> : IClientChannel<TService>, IDisposable
	{
		#region Constructor

		/// <overloads>
		/// Initializes a new instance of the ClientChannel class.
		/// </overloads>
		/// <summary>Initializes a new instance of the ClientChannel class based on the assemblies configuration settings.</summary>
		/// <param name="address">The address of the service to use.</param>
		public ClientChannel(Uri address)
		{
			if (address == null) throw new ArgumentNullException("address");
			Initialize(null, address);
		}

		/// <summary>Initializes a new instance of the ClientChannel class based on the specified configuration settings.</summary>
		/// <param name="configuration">The configuration.</param>
		/// <param name="address">The address of the service to use.</param>
		public ClientChannel(Configuration configuration, Uri address)
		{
			if (address == null) throw new ArgumentNullException("address");
			if (configuration == null) throw new ArgumentNullException("configuration");
			Initialize(configuration, address);
		}

		/// <summary>Initializes a new instance of the ClientChannel class based on the assemblies configuration with a configured service address.</summary>
		public ClientChannel()
		{
			Initialize(null, null);
		}

		/// <summary>Initializes a new instance of the ClientChannel class based on the specified configuration with a configured service address.</summary>
		/// <param name="configuration">The configuration.</param>
		public ClientChannel(Configuration configuration)
		{
			if (configuration == null) throw new ArgumentNullException("configuration");
			Initialize(configuration, null);
		}

		private void Initialize(Configuration configuration, Uri address)
		{
			if (configuration == null)
			{
				// "*" picks the single client endpoint for TService in the application's own
				// configuration file.
				_channelFactory = new ChannelFactory<TService>("*");
			}
			else
			{
				// For some reason the standard client channel cannot be created from a configuration object, give us a little help with this.
				_channelFactory = new CustomConfigurationChannelFactory<TService>(configuration);
			}

			// Determine in which way to get the service address.
			EndpointAddress configuredAddress = null;
			if (address == null && _channelFactory.Endpoint != null && _channelFactory.Endpoint.Address != null)
			{
				configuredAddress = _channelFactory.Endpoint.Address;
				address = configuredAddress.Uri;
			}

			// Fails when neither the caller nor the configuration supplies an address.
			if (address == null) throw new ArgumentException(Properties.Resources.ExceptionServiceAddressMustBeSpecified);

			// And create the channel.
			_channelFactory.Endpoint.Address = configuredAddress ?? new EndpointAddress(address);
			Service = _channelFactory.CreateChannel();
		}

		#endregion Constructor

		#region Properties

		public TService Service
		{ get; private set; }

		/// <summary>
		/// Before a channel exists this reports Created, so Dispose closes rather than aborts the
		/// factory.
		/// </summary>
		public CommunicationState State
		{ get { return (Service == null) ? CommunicationState.Created : ((IChannel)Service).State; } }

		#endregion Properties

		#region IDisposable

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				// Captured before the service is disposed, because disposing changes the channel
				// state and would hide a fault.
				CommunicationState state = State;

				try
				{
					// Close the service channel.
					var disposableService = Service as IDisposable;
					if (disposableService != null) disposableService.Dispose();

					Service = default(TService);
				}
				catch (CommunicationObjectFaultedException) {}	// Service throws exception when it has already been closed
				finally
				{
					try
					{
						// Close the service host.
						if (_channelFactory != null)
						{
							// Close on a faulted factory throws, so a faulted channel causes an
							// abort instead.
							if (state == CommunicationState.Faulted)
							{
								_channelFactory.Abort();
							}
							else
							{
								_channelFactory.Close();
							}
						}
					}
					catch (CommunicationObjectFaultedException) {}  // Service throws exception when it has been closed already
					catch (CommunicationException) {}
					catch (TimeoutException) {}
					finally
					{
						// Cleared even if closing fails, so a second Dispose does nothing.
						_channelFactory = null;
					}
				}
			}
		}

		#endregion

		#region Private members

		private ChannelFactory<TService> _channelFactory;

		#endregion
	}
}
