/*
 * Retrieves the OP service URIs registered for this tunnel and OPG version, stores them in
 * OpgSettings.RegisteredServicesURIs and logs each entry. A null list means the list has not been
 * fetched yet: ContinueCondition keys on it, and once a list is stored, ExecuteTask only disables
 * the timer. BeforeStartTimer creates the ODG client and makes a first attempt immediately.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class GetRegisteredServicesTimer : OpgTimerBase
    {
        public GetRegisteredServicesTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                if (OpgSettings.RegisteredServicesURIs == null)
                {
                    // The fetch is skipped while OpgSettings.AnnounceODG is true, when the tunnel
                    // id is empty, or when the local tunnel port does not answer. In each of these
                    // cases the list stays null and the timer is not disabled.
                    if (!string.IsNullOrEmpty(OpgSettings.TunnelID) && !OpgSettings.AnnounceODG && Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort))
                    {
                        var RegisteredServicesRequest = new GetOPServicesRequest
                        {
                            opgVersion = OpgSettings.OPGVersion,
                            dynamicTunnelId = OpgSettings.TunnelID
                        };
                        CheckODGClient();
                        // The response array is copied into a new List before it is stored. An
                        // exception here happens before the assignment, so the list stays null and
                        // the exception goes to TreatExceptionForReconnect.
                        OpgSettings.RegisteredServicesURIs = new List<string>((await ODGClient.getRegisteredOPServicesAsync(RegisteredServicesRequest)).@return);
                        if (OpgSettings.RegisteredServicesURIs != null)
                        {
                            OpgSettings.Logger.Log(LogLevel.DEBUG, "OP registered services list: ");
                            foreach (string service in OpgSettings.RegisteredServicesURIs)
                            {
                                OpgSettings.Logger.Log(LogLevel.DEBUG, "Service: " + service);
                            }
                        }
                        else
                        {
                            OpgSettings.Logger.Log(LogLevel.DEBUG, "Registered Services list is empty!");
                        }
                        DisableTimer();
                        OpgSettings.Logger.Log(LogLevel.DEBUG, "Got OP registered services");
                    }
                }
                else
                {
                    DisableTimer();
                }
                
            }
            catch (Exception ex)
            {
                await TreatExceptionForReconnect(ex, "TryGetServiceList: ");
            }
        }

        public override bool ContinueCondition()
        {
            return OpgSettings.RegisteredServicesURIs == null;
        }

        public override async Task BeforeStartTimer()
        {
            CreateODGClient();
            await ExecuteTask();
        }
    }
}
