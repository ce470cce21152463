/*
 * WCF client behavior that signs outgoing calls and picks up the dynamic tunnel id from replies.
 * Before each request it adds the ipp-certificate, ipp-original-string and ipp-signature HTTP
 * headers from OpgSettings. After a non-fault reply, a changed ipp-dynamic-tunnel header is copied
 * into OpgSettings.TunnelID.
 */
using System;
using System.Net;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;
namespace Galbemex.Services.CloudLink.Library
{
	public class GetDynTunnelBehavior : IClientMessageInspector, IEndpointBehavior
	{
		/// <summary>
		/// Action of the last request sent through this inspector, used only in the tunnel-change
		/// log line.
		/// </summary>
		private string m_soapaction;

		public void AfterReceiveReply (ref Message reply, object correlationState)
		{
			HttpResponseMessageProperty httpProp = HttpHeadersBase.GetHttpResponseProp (reply);

			string tunnelId = httpProp.Headers ["ipp-dynamic-tunnel"];

			if (!reply.IsFault && !string.IsNullOrEmpty (tunnelId) && OpgSettings.TunnelID != tunnelId) {
				OpgSettings.TunnelID = tunnelId;
				var replyDate = httpProp.Headers [HttpResponseHeader.Date];

				OpgSettings.Logger.Log (LogLevel.Trace, "Got new DynTunnelID on method " + m_soapaction + " on " + replyDate);
			}
		}

		public object BeforeSendRequest (ref Message request, System.ServiceModel.IClientChannel channel)
		{
			// Buffering consumes the original message, so the copy replaces it below. int.MaxValue
			// puts no practical limit on the buffer size.
			Message requestCopy = request.CreateBufferedCopy (int.MaxValue).CreateMessage ();

			HttpRequestMessageProperty httpRequestProp = HttpHeadersBase.GetHttpRequestProp (requestCopy);
			m_soapaction = requestCopy.Headers.Action;
			httpRequestProp.Headers.Add ("ipp-certificate", OpgSettings.Base64Cert);
			httpRequestProp.Headers.Add ("ipp-original-string", OpgSettings.GetDynTunnelIDRequest.OPGHostname);
			httpRequestProp.Headers.Add ("ipp-signature", OpgSettings.Base64SignedOPGID);

			request = requestCopy;
			request.Properties [HttpRequestMessageProperty.Name] = httpRequestProp;

			return null;
		}

		public void Validate (ServiceEndpoint endpoint)
		{
		}

		public void AddBindingParameters (ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyDispatchBehavior (ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		public void ApplyClientBehavior (ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// Registers a new inspector instance rather than this one, so m_soapaction belongs to
			// the inspector attached to this client runtime.
			clientRuntime.MessageInspectors.Add (new GetDynTunnelBehavior ());
		}
	}
}
