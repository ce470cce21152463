/*
 * Answers local requests for provisioning data and gateway info from shared OpgSettings state, and
 * hands tunnel migration to MigrateTunnel. Both read operations go through CommonRegisterMethod.
 * It applies the local-install caller check and turns any exception into a FaultException carrying
 * IPPException XML, so errors from those two reach callers as SOAP faults.
 */
using System;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.CloudLink.Library
{
    public class OpGatewayClass
    {
        public GetProvisioningDataResponse GetProvisioning ( GetProvisioningDataRequest provisioningDataRequest )
        {
            OpgSettings.Logger.Log(LogLevel.Debug, "Getting IPProvisioning data" );
            return CommonRegisterMethod(GetProvDataResp, provisioningDataRequest, "313", "Could not get all details for IPPProvisioning.");
        }

        private GetProvisioningDataResponse GetProvDataResp(GetProvisioningDataRequest arg)
        {
            // Code 313 means provisioning details have not been fetched yet. It goes through
            // CommonRegisterMethod's IPPException branch and keeps its code.
            if (!OpgSettings.GotProvisioningDetails)
            {
                throw new IPPException("313", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }
            return new GetProvisioningDataResponse
            {
                ApplicationTypeIPProvisioning = OpgSettings.ApplicationTypeIPProvisioning,
                ServiceNameIPProvisioning = OpgSettings.ServiceNameIPProvisioning,
                ServiceReleaseIPProvisioning = OpgSettings.ServiceReleaseIPProvisioning,
                ServiceTypeIPProvisioning = OpgSettings.ServiceTypeIPProvisioning,
                OPGHostName = OpgSettings.SSHTunnelOPG.OpgId,
            };
        }

        public OPGInfoResponse GetOPGInfo(OPGInfoRequest request)
        {
            OpgSettings.Logger.Log(LogLevel.Debug, "Getting VCG info data");
            return CommonRegisterMethod(GetOpgInfoResponse, request, "334", "Could not get the Galbemex Cloud Gateway info details.");
        }

        private OPGInfoResponse GetOpgInfoResponse(OPGInfoRequest arg)
        {
            return new OPGInfoResponse
            {
                OpgVersion = OpgSettings.OPGVersion,
                AMQPort = OpgSettings.AMQPort,
                NoCredentials = OpgSettings.NoCredentials
            };
        }

        /// <summary>
        /// An IPPException keeps its own code, and any other exception is wrapped with the caller's
        /// code and message. For example, a NullReferenceException inside GetProvDataResp surfaces
        /// as code 313 with "Could not get all details for IPPProvisioning.". The local-call check
        /// sits inside the try, so its failures are converted the same way.
        /// </summary>
        private static TResult CommonRegisterMethod<T, TResult>(Func<T, TResult> methodx, T parameter, string ippExCode, string ippExMsg )
        {
            try
			{                
                if (OpgSettings.IsLocalInstall)
				{
					Common.CheckLocalCall();
				}
                
                return methodx ( parameter );
            }
            catch (IPPException ex)
            {
                OpgSettings.Logger.Log(LogLevel.Error, Convert.ToString( ex ) );
                throw new System.ServiceModel.FaultException(ex.FormatExceptionInXML());
            }
            catch (Exception ex)
            {
                var d = new IPPException(ippExCode, ippExMsg, ex.ToString());
                OpgSettings.Logger.Log(LogLevel.Error, Convert.ToString(d), ex );
                throw new System.ServiceModel.FaultException( d.FormatExceptionInXML() );
            }
        }

        /// <summary>
        /// Migration does not go through CommonRegisterMethod, so this method itself applies no
        /// local-call check and no fault conversion.
        /// </summary>
        public TunnelMigrateResponse MigrateTunnel(TunnelMigrateRequest request, ITunnelMigrate tunnelMigrate)
        {

            return new MigrateTunnel(request, tunnelMigrate).Migrate();
        }
    }
}
