using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Galbemex.Services.CloudLink.Library;
using Common = Galbemex.Services.CloudLink.Library.Common;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using InstallerShared;
using Level = Galbemex.Core.Diagnostics.Log.Level;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// The configuration calls of a gateway installed without credentials (ConfigureVcg does the
    /// work).
    /// </summary>
    public partial class OPGatewayService
    {
        private static OPGatewayService s_running;

        public static List<OPGateway.Shared.ODPCustomer> GetCustomers(VCGGetCustomersRequest request)
        {
            Common.CheckLocalCall();
            return new ConfigureVcg { Logger = OpgServiceSettings.OPGServiceLogger }.GetCustomers(request, OpgServiceSettings.OPGExeDirName)
                .Select(c => new OPGateway.Shared.ODPCustomer(c.Id, c.Name)).ToList();
        }

        /// <summary>
        /// Only a gateway without credentials is configured (352 otherwise); it then starts again
        /// with them.
        /// </summary>
        public static void ConfigureVCG(VCGConfigurationRequest request)
        {
            Common.CheckLocalCall();
            if (!OpgSettings.NoCredentials)
            {
                throw new IPPException("352", "Galbemex Cloud Gateway is already configured with credentials.");
            }

            new ConfigureVcg { Logger = OpgServiceSettings.OPGServiceLogger }.Configure(request, OpgServiceSettings.DirName, null, null);
            OpgServiceSettings.OPGServiceLogger.LogOpg(Level.Info, "VCG configured with credentials; starting again");

            // The host is closed and opened again after this call has answered.
            var running = s_running;
            new Thread(() => { Thread.Sleep(1000); running?.RestartGateway(); }) { IsBackground = true }.Start();
        }

        private void RestartGateway()
        {
            CloseGateway();
            OpenGateway();
        }
    }
}
