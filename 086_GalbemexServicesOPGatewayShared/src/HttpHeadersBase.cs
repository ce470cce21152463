using System.ServiceModel.Channels;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// The HTTP request and response properties of a WCF message, added when the message has none yet.
	/// </summary>
	public static class HttpHeadersBase
	{
		public static HttpRequestMessageProperty GetHttpRequestProp(Message message)
		{
			if (!message.Properties.TryGetValue(HttpRequestMessageProperty.Name, out object property))
				message.Properties.Add(HttpRequestMessageProperty.Name, property = new HttpRequestMessageProperty());
			return (HttpRequestMessageProperty)property;
		}

		public static HttpResponseMessageProperty GetHttpResponseProp(Message message)
		{
			if (!message.Properties.TryGetValue(HttpResponseMessageProperty.Name, out object property))
				message.Properties.Add(HttpResponseMessageProperty.Name, property = new HttpResponseMessageProperty());
			return (HttpResponseMessageProperty)property;
		}
	}
}
