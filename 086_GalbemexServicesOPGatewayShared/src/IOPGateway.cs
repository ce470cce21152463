using System.ServiceModel;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    ///     VCG interface towards the OPG. This service will be located in the OPG.
    /// </summary>
    [ServiceContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IOPGateway
    {
        /// <summary>
        ///     VCG request for provisioning tunnel data.
        /// </summary>
        [OperationContract]
        GetProvisioningDataResponse GetProvisioning(GetProvisioningDataRequest provisioningDataRequest);

        /// <summary>
        ///     VCG request for invoking calls to an accounting integration.
        /// </summary>
        [OperationContract]
        Task<DataResponse> InvokeOD(ODDataRequest request);

        /// <summary>
        ///     Retrieves the current OPG version
        /// </summary>
        [OperationContract]
        OPGInfoResponse GetOPGInfo(OPGInfoRequest request);

        /// <summary>
        ///     Request migration towards another tunnel
        /// </summary>
        [OperationContract]
        TunnelMigrateResponse MigrateTunnel(TunnelMigrateRequest request);
    }
}
