/*
 * Fetches the tunnel's provisioning context once through the ODG client and stores its application
 * type, service type, name and release in the shared OpgSettings. ExecuteTask makes one attempt
 * and calls DisableTimer once OpgSettings.GotProvisioningDetails is true. ContinueCondition
 * reports the same flag. BeforeStartTimer creates the ODG client and then makes a first attempt
 * straight away.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class GetProvisioningDetailsTimer : OpgTimerBase
    {
        public GetProvisioningDetailsTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                if (!OpgSettings.GotProvisioningDetails)
                {
                    // With no tunnel id yet, nothing is logged and DisableTimer is not called, so
                    // the timer stays enabled.
                    if (!string.IsNullOrEmpty(OpgSettings.TunnelID))
                    {
                        // The ODG call goes through the local end of the SSH tunnel, so that port
                        // is probed first. A closed port only logs an error and leaves the flag
                        // false.
                        if (Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort))
                        {
                            var provisioningContextRequest = new ProvisioningContextRequest
                            {
                                dynamicTunnelId = OpgSettings.TunnelID
                            };
                            CheckODGClient();
                            var provisioningContext = await ODGClient.getProvisioningContextAsync(provisioningContextRequest);

                            OpgSettings.ApplicationTypeIPProvisioning = provisioningContext.@return.applicationType;
                            OpgSettings.Logger.Log(LogLevel.DEBUG, $"{nameof(OpgSettings.ApplicationTypeIPProvisioning)}: {OpgSettings.ApplicationTypeIPProvisioning}");
                            OpgSettings.ServiceTypeIPProvisioning = provisioningContext.@return.serviceType;
                            OpgSettings.Logger.Log(LogLevel.DEBUG, $"{nameof(OpgSettings.ServiceTypeIPProvisioning)}: {OpgSettings.ServiceTypeIPProvisioning}");
                            OpgSettings.ServiceNameIPProvisioning = provisioningContext.@return.serviceName;
                            OpgSettings.Logger.Log(LogLevel.DEBUG, $"{nameof(OpgSettings.ServiceNameIPProvisioning)}: {OpgSettings.ServiceNameIPProvisioning}");
                            OpgSettings.ServiceReleaseIPProvisioning = provisioningContext.@return.serviceRelease;
                            OpgSettings.Logger.Log(LogLevel.DEBUG, $"{nameof(OpgSettings.ServiceReleaseIPProvisioning)}: {OpgSettings.ServiceReleaseIPProvisioning}");
                            // The flag is set only after all four values are stored. If the call
                            // or a field read throws, the flag stays false and the exception goes
                            // to TreatExceptionForReconnect.
                            OpgSettings.GotProvisioningDetails = true;
                            DisableTimer();
                            OpgSettings.Logger.Log(LogLevel.DEBUG, "Got provisioning details");
                        }
                        else
                        {
                            OpgSettings.Logger.Log(LogLevel.ERROR, $"Can not connect to  {"localhost"}:{OpgSettings.SSHTunnelOPG.SshLocalPort}");
                        }
                    }
                }
                else
                {
                    // Once the flag is set, a further call only disables the timer again.
                    DisableTimer();
                }
            }
            catch (Exception ex)
            {
                await TreatExceptionForReconnect(ex, "TryGetProvisioningDetails: ");
            }
        }

        public override bool ContinueCondition()
        {
            return !OpgSettings.GotProvisioningDetails;
        }

        public override async Task BeforeStartTimer()
        {
            CreateODGClient();
            await ExecuteTask();
        }
    }
}
