/*
 * Exposes a synchronous entry point that passes an activation request to a generic gateway call
 * and waits for it to finish.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Security.Cryptography;
using Galbemex.Services.OPGateway.Shared;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.CloudLink.Library;

namespace Galbemex.Services.CloudLink.Library
{
    public class OPGatewayVonRestClass
    {
        public void ActivateODIntegrationVon(OPGActivateODIntegrationVonRequest requestActivateODIntegration)
        {
            // GetAwaiter().GetResult() blocks the calling thread until Activate completes and
            // rethrows its original exception unwrapped, not inside an AggregateException.
            new GenericCallOdg<OPGActivateODIntegrationVonRequest, UploadOPCertificateForPlatformRequest>(requestActivateODIntegration, new ActivateODCallODGVon()).Activate().GetAwaiter().GetResult();
        }
    }
}
