using System;
using System.ServiceModel;

namespace Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService
{
    /// <summary>
    /// Creates the SOAP (basic HTTP) client of the CalmeRo server at the given address.
    /// </summary>
    public class CalmeRoWebServiceFactory
    {
        public ICalmeRoWebService CreateWebService(string url)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            if (url.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            return new ChannelFactory<ICalmeRoWebService>(binding, new EndpointAddress(url)).CreateChannel();
        }
    }
}
