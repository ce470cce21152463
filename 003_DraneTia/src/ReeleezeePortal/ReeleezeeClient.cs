using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using DraneTia.ReeleezeePortal.ReeleezeeWebservice;

namespace DraneTia.ReeleezeePortal
{
	public class ReeleezeeClient
	{
		#region Public methods

		public ReeleezeeClient(string address, string userName, string password)
		{
			if (address == null) throw new ArgumentNullException("address");
			if (userName == null) throw new ArgumentNullException("userName");
			if (password == null) throw new ArgumentNullException("password");

			_address = address;
			_userName = userName;
			_password = password;
		}
		
		#endregion
		
		#region Public properties

		public Exception LastException
		{ get; private set; }
		
		public ExternalTaxDeclarationStatus LastStatus
		{ get; private set; }
		
		public string LastResultMessage
		{ get; private set; }
		
		#endregion
		
		#region Public methods

		/// <overloads>
		/// Sends an XBRL file to the Reeleezee portal.
		/// </overloads>
		public void SendDocument(string xbrl, string fileName)
		{
			LastException = null;
			try
			{
				IClientChannel<PortalConnectorWebServiceSoap> channel = CreateChannel();
				
				// Create the callback function.
				AsyncCallback callBack = CreateUploadCallBack(channel);

				Execute(channel, (c) =>
				{
					// Call the Upload method, return control
					c.Service.BeginUpload(_userName, _password, fileName, EncodeTo64(xbrl), callBack, null);
				});
			}
			catch (Exception exception)
			{
				LastException = exception;
				throw;
			}
		}

		/// <summary>
		/// Asks for the processing status of a file sent earlier; the result appears in LastStatus
		/// and LastResultMessage once WaitForFinished returns true.
		/// </summary>
		public void GetStatus(string fileName)
		{
			LastException = null;
			try
			{
				IClientChannel<PortalConnectorWebServiceSoap> channel = CreateChannel();

				// Create the callback function.
				AsyncCallback callBack = CreateGetStatusCallBack(channel);

				Execute(channel, (c) =>
				{
					// Call the GetStatus method, return control
					c.Service.BeginGetStatus(_userName, _password, fileName, true, false, false, callBack, null);
				});
			}
			catch (Exception exception)
			{
				LastException = exception;
				throw;
			}
		}
		
		/// <summary>
		/// Checks if the webserice call has been finished. Otherwise waits for the specified amount and returns.
		/// </summary>
		/// <param name="interval">Time to wait while the threas yields between chewcking if the webservice call is finished.</param>
		/// <returns>True when the webservice call has finished.</returns>
		public bool WaitForFinished(Int32 interval)
		{
			// A failed call rethrows the stored exception on every later poll until a new call
			// clears it.
			if (_completed)
			{
				if (LastException != null)
				{
					throw LastException;
				}
				else
				{
					return true;
				}
			}
			else
			{
				Thread.Sleep(interval);
				return false;
			}
		}

		#endregion

		#region Private members
		
		private AsyncCallback CreateGetStatusCallBack(IClientChannel<PortalConnectorWebServiceSoap> channel)
		{
			LastException = null;
			_completed = false;
			// Reset before the call so a failed request never leaves the status of a previous one
			// behind.
			LastStatus = ExternalTaxDeclarationStatus.Unknown;
			LastResultMessage = String.Empty;
			
			// Return the callback function.
			return (result) =>
			{
				try
				{
					Execute(channel, (c) =>
					{
						// Get what came back.
						var uploadResult = c.Service.EndGetStatus(result);
						
						// Check if it was a success
						if (uploadResult.DeliveryResult == DataExchangeDeliveryResult.Failed)
						{
							throw new ApplicationException(uploadResult.Message);
						}
						
						// Assumes the service returns at least one status; an empty or missing
						// list throws here and ends in LastException.
						LastStatus = uploadResult.StatusList[0].Status;
						if (uploadResult.ResultList.Count() > 0)
						{
							var resultmessage = uploadResult.ResultList[0];
							LastResultMessage = resultmessage.Data;
						}
					});
				}
				catch (Exception exception)
				{
					LastException = exception;
				}
				finally
				{
					// Only do post processing after the send thread has ended and finished
					if (channel != null)
					{
						channel.Dispose();
						channel = null;
					}
					// Set last so a poller never sees completion before the results and exception
					// are stored.
					_completed = true;
				}
			};
		}
		
		private AsyncCallback CreateUploadCallBack(IClientChannel<PortalConnectorWebServiceSoap> channel)
		{
			LastException = null;
			_completed = false;

			// Return the callback function.
			return (result) =>
			{
				try
				{
					Execute(channel, (c) =>
					{
						// Get what came back.
						var uploadResult = c.Service.EndUpload(result);

						// Check if it was a success
						if (uploadResult.DeliveryResult == DataExchangeDeliveryResult.Failed)
						{
							throw new ApplicationException(uploadResult.Message);
						}
					});
				}
				catch (Exception exception)
				{
					LastException = exception;
				}
				finally
				{
					// Only do post processing after the send thread has ended and finished
					if (channel != null)
					{
						channel.Dispose();
						channel = null;
					}
					_completed = true;
				}
			};
		}

		/// <summary>
		/// A new channel per call keeps concurrent requests from sharing one proxy; the
		/// configuration itself comes from the cache.
		/// </summary>
		private IClientChannel<PortalConnectorWebServiceSoap> CreateChannel()
		{
			// Create a new instance of the proxy for every message. This is done to prevent concurrency issues with the client object.
			// Creating a new proxy for every message is an offical guideline recomended by Microssoft.
			// see http://msdn.microsoft.com/en-us/library/aa441496.aspx
			return new ClientChannel<PortalConnectorWebServiceSoap>(AssemblyConfigurationManager.OpenAssemblyConfiguration(typeof(PortalConnectorWebServiceSoapClient).Assembly), new Uri(_address));
		}

		private static void Execute(IClientChannel<PortalConnectorWebServiceSoap> channel, Action<IClientChannel<PortalConnectorWebServiceSoap>> action)
		{
			try
			{
				// Only endpoint-not-found and timeout failures are wrapped into
				// CommunicationException; other exceptions pass through unchanged.
				action(channel);
			}
			catch (EndpointNotFoundException exception)
			{
				if (channel != null)
				{
					channel.Dispose();
					channel = null;
				}

				throw new CommunicationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionUnableToCreateWebServiceConnection, exception.Message), exception);
			}
			catch (TimeoutException exception)
			{
				if (channel != null)
				{
					channel.Dispose();
					channel = null;
				}

				throw new CommunicationException(Properties.Resources.ExceptionWebServiceRequestTimeout, exception);
			}
		}
		
		/// <summary>
		/// Encodes a string as UTF-8 and returns the bytes as base64.
		/// </summary>
		/// <param name="toEncode">The string to encode.</param>
		/// <returns>The base64 encoded string.</returns>
		private static string EncodeTo64(String toEncode)
		{
			// UTF-8 without a byte order mark, so the payload starts with the XBRL text itself,
			// e.g. "<x" encodes to "PHg=".
			byte[] toEncodeAsBytes = new UTF8Encoding(false).GetBytes(toEncode);
			return Convert.ToBase64String(toEncodeAsBytes);
		}

		private String _address;
		private String _userName;
		private String _password;

		/// <summary>
		/// Indicates if the service call has completed.
		/// </summary>
		private bool _completed = true;
		
		#endregion
	}
}
