/*
 * Fetches a trace list from the gateway using the old request flow. Both constructors build a
 * BasicHttpBinding client for the "OPGatewayService" endpoint, using the address produced by
 * FixOPGAddress. One constructor takes the address from the caller and the other from
 * Common.GetOPGAddress. TraceOLDFlow sends a "traceIPP" ODDataRequest built from the stored
 * context, waits for the reply synchronously, and parses it with TraceListUtil.LoadTraceList.
 * Failures are rethrown or converted into IPPException codes.
 */
#region LibUsing
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils;
#endregion
namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    public class IPPTrace
    {
        /// <summary>
        /// Created once per instance by BuildOPGProxyClient and reused by every TraceOLDFlow call.
        /// </summary>
        private OPGatewayServiceClient m_opgProxy;
        private IntegrationContext m_integrationContext;
        public IPPTrace(Uri opgAddress, IntegrationContext integrationContext)
        {
            try
            {
                BuildOPGProxyClient(opgAddress, integrationContext);
            }
            catch (IPPException)
            {
                // IPPExceptions, such as code 216 from FixOPGAddress, pass through unwrapped. Any
                // other failure becomes code 202, with the original text kept as details.
                throw;
            }
            catch (Exception ex)
            {
                throw new IPPException(
                    "202",
                    "Could not make client for Galbemex On Premises Gateway. Please check your configuration details for Galbemex On Premises Gateway.",
                    ex.ToString());
            }
        }
        public IPPTrace(IntegrationContext integrationContext)
        {
            try
            {
                BuildOPGProxyClient(Common.GetOPGAddress(), integrationContext);
            }
            catch (IPPException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new IPPException(
                    "202",
                    "Could not make client for Galbemex On Premises Gateway. Please check your configuration details for Galbemex On Premises Gateway.",
                    ex.ToString());
            }
        }
        private void BuildOPGProxyClient(Uri opgAddress, IntegrationContext integrationContext)
        {
            CheckValid.PluginCheckNull("IntegrationContext", integrationContext);
            // Stored before the address is built because TraceOLDFlow later reads all of its
            // request fields from this context.
            m_integrationContext = integrationContext;
            var endpointAddress = new EndpointAddress(IppRouteUtilityUtils.FixOPGAddress(opgAddress, m_integrationContext.InstanceName, "OPGatewayService"));
            m_opgProxy = new OPGatewayServiceClient(new BasicHttpBinding(), endpointAddress);
        }
        public traceList TraceOLDFlow()
        {
            try
            {
                // Each call sends a new GUID as its request id and empty parameters. Values such
                // as PlatformCompanyID and LogContentEncrypted are not part of this request.
                var request = new ODDataRequest
                {
                    RequestID = Guid.NewGuid(), 
                    ApplicationType = m_integrationContext.ApplicationType, 
                    OrganizationNumber = m_integrationContext.OrganizationNumber, 
                    CountryCode = m_integrationContext.CountryCode, 
                    ServiceName = m_integrationContext.ServiceName,
                    ServiceType = m_integrationContext.ServiceType, 
                    ServiceRelease = m_integrationContext.ServiceRelease, 
                    MethodName = "traceIPP", 
                    Parameters = string.Empty
                };

                // Blocks the caller until the async call finishes; a failure inside the task
                // surfaces as the original exception and reaches the matching catch.
                DataResponse response = Task.Run(async () => await m_opgProxy.InvokeOD(request)).GetAwaiter().GetResult();

                return TraceListUtil.LoadTraceList(response.Response);
            }
            catch (IPPException)
            {
                // The catch order matters. FaultException derives from CommunicationException, so
                // it must be caught first to be handled differently, while TimeoutException is
                // caught separately with code 212.
                throw;
            }
            catch (TimeoutException)
            {
                throw new IPPException("212", "IPPOPPlugin call to Galbemex On Premises Gateway timeout.");
            }
            catch (FaultException ex)
            {
                IPPException ippex;
                // If the fault message parses as IPPException XML, that exception is thrown.
                // Otherwise the original FaultException is rethrown.
                try
                {
                    ippex = IPPException.LoadFromXml(ex.Message);
                }
                catch
                {
                    throw ex;
                }
                throw ippex;
            }
            catch (CommunicationException ex)
            {
                // Other WCF communication failures, such as a refused connection, become code 208.
                throw new IPPException(
                    "208",
                    "IPPOPPlugin can't connect to Galbemex On Premises Gateway.",
                    ex.ToString());
            }
            catch (Exception ex)
            {
                throw new IPPException(
                    "206",
                    "An exception occured in IPPOPPlugin, please see ExceptionDetails for more information.",
                    ex.ToString());
            }
        }
    }
}
