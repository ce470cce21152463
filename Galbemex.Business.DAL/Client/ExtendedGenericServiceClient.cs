using System.ServiceModel;
using System.ServiceModel.Channels;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.Business.DAL.Client
{
    /// <summary>
    /// The business server's GenericService client with the user and company every request of the
    /// DAL is made for; the site travels in its credentials.
    /// </summary>
    public class ExtendedGenericServiceClient : GenericServiceClient
    {
        public ExtendedGenericServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ExtendedGenericServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>The user the requests are made for; with impersonation, not the signed-in system user.</summary>
        public string UserName { get; set; }

        /// <summary>The company (customer) number in the site.</summary>
        public int CompanyNo { get; set; }
    }
}
