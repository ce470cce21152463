// Stand-in for the Reeleezee portal's SOAP web service (PortalConnectorWebService): the Upload and
// GetStatus operations that ReeleezeeClient calls, hosted by WCF on 127.0.0.1. It keeps every
// document it is given (decoded from base64) and reports the status of the files it holds.
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.Text;
using DraneTia.ReeleezeePortal.ReeleezeeWebservice;

namespace ReeleezeePortalService
{
	[ServiceContract(Namespace = "http://reeleezee.com/webservices/", Name = "PortalConnectorWebServiceSoap")]
	public interface IPortalConnectorService
	{
		[OperationContract(Action = "http://reeleezee.com/webservices/Upload")]
		[XmlSerializerFormat(SupportFaults = true)]
		PortalConnectorResultMessage Upload(string userName, string password, string fileName, string data);

		[OperationContract(Action = "http://reeleezee.com/webservices/GetStatus")]
		[XmlSerializerFormat(SupportFaults = true)]
		PortalConnectorResultMessage GetStatus(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration);
	}

	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public sealed class PortalConnectorService : IPortalConnectorService, IDisposable
	{
		private ServiceHost _host;

		/// <summary>The documents received, by file name, as the text they encode.</summary>
		public ConcurrentDictionary<string, string> Documents { get; } = new ConcurrentDictionary<string, string>();

		/// <summary>Starts hosting on the given address, e.g. http://127.0.0.1:8731/PortalConnectorWebService.asmx.</summary>
		public void Start(Uri address)
		{
			_host = new ServiceHost(this, address);
			_host.AddServiceEndpoint(typeof(IPortalConnectorService), new BasicHttpBinding() { MaxReceivedMessageSize = 10485760 }, "");
			_host.Open();
		}

		public PortalConnectorResultMessage Upload(string userName, string password, string fileName, string data)
		{
			if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(data))
			{
				return Failed("A file name and data are required.");
			}

			Documents[fileName] = Encoding.UTF8.GetString(Convert.FromBase64String(data));
			return new PortalConnectorResultMessage() { DeliveryResult = DataExchangeDeliveryResult.Success, Message = "Received " + fileName };
		}

		public PortalConnectorResultMessage GetStatus(string userName, string password, string fileName, bool includeResponse, bool unprocessedOnly, bool processProcuration)
		{
			string document;
			if (fileName == null || !Documents.TryGetValue(fileName, out document))
			{
				return Failed("Unknown file: " + fileName);
			}

			var result = new PortalConnectorResultMessage()
			{
				DeliveryResult = DataExchangeDeliveryResult.Success,
				StatusList = new[] { new FiscalStatusMessage() { Status = ExternalTaxDeclarationStatus.Delivered } },
				ResultList = new FiscalResultMessage[0],
			};
			if (includeResponse)
			{
				result.ResultList = new[] { new FiscalResultMessage() { Subject = fileName, Data = document } };
			}
			return result;
		}

		private static PortalConnectorResultMessage Failed(string message)
		{
			return new PortalConnectorResultMessage() { DeliveryResult = DataExchangeDeliveryResult.Failed, Message = message };
		}

		public void Dispose()
		{
			if (_host != null)
			{
				_host.Close();
				_host = null;
			}
		}
	}
}
