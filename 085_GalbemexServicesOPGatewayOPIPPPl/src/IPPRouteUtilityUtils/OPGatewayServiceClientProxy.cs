using System.ServiceModel;
using System.ServiceModel.Channels;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils
{
    /// <summary>
    /// This class proxies the OPGatewayServiceClient to get around the fact that
    /// the WCF client implementation is not unit-testable.
    /// This break out of the actual WCF implementation will only work for the methods
    /// defined in the <see cref="IOPGatewayService"/> interface, no other methods from
    /// the original <see cref="OPGatewayServiceClient"/> are included.
    /// </summary>
    public class OPGatewayServiceClientProxy : IOPGatewayService
    {
        private readonly OPGatewayServiceClient m_instance;

        /// <summary>
        /// Default constructor using the default <see cref="OPGatewayServiceClient"/>
        /// </summary>
        public OPGatewayServiceClientProxy(): this( new OPGatewayServiceClient() )
        {
            //Intentionally left empty...
        }
        /// <summary>
        /// Constructor for easier unit-testing
        /// </summary>
        /// <param name="service"><see cref="OPGatewayServiceClient"/> instance</param>
        public OPGatewayServiceClientProxy(OPGatewayServiceClient service)
        {
            // Stored as given; a null client fails only at the first call.
            m_instance = service;
        }

        public OPGatewayServiceClientProxy(Binding binding, EndpointAddress remoteAddress)
        {
            m_instance = new OPGatewayServiceClient(binding, remoteAddress);
        }

        #region Implementation of IOPGatewayService

        public OPGInfoResponse GetOPGInfo(OPGInfoRequest request)
        {
            return m_instance.GetOPGInfo(request);
        }

        #endregion
    }
}
