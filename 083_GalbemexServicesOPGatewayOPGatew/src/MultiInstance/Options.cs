/*
 * Holds the command-line switches read through the CommandLine library's Option attributes. The
 * bool properties select what the program does (install, start, uninstall, internal use). The
 * string properties carry the account, license, instance, proxy, gateway id and PFX certificate
 * values for that action.
 */
using CommandLine;

namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    internal class Options
    {
        [Option("install")]
        public bool Install { get; set; }

        [Option("email")]
        public string UserEmail { get; set; }

        [Option("password")]
        public string Password { get; set; }

        [Option("licenseKey")]
        public string LicenseKey { get; set; }

        [Option("customerid")]
        public string CustomerID { get; set; }

        [Option("instanceName")]
        public string InstanceName { get; set; }

        /// <summary>
        /// Install, Start and Uninstall are independent flags, so nothing in this class stops more
        /// than one of them being set at the same time.
        /// </summary>
        [Option("start")]
        public bool Start { get; set; }

        [Option("uninstall")]
        public bool Uninstall { get; set; }

        /// <summary>
        /// This is a string, not a bool, so callers receive the raw text given after the switch and
        /// must interpret it themselves.
        /// </summary>
        [Option("useProxy")]
        public string ProxyisUsed { get; set; }

        [Option("proxyIp")]
        public string ProxyIp { get; set; }

        [Option("proxyPort")]
        public string ProxyPort { get; set; }

        [Option("proxyUser")]
        public string ProxyUser { get; set; }

        [Option("proxyPassword")]
        public string ProxyPassword { get; set; }

        [Option("internalUse")]
        public bool InternalUse { get; set; }
        
        [Option("opgid")]
        public string OPGID { get; set; }
        
        [Option("pfxCertPath")]
        public string PfxCertPath { get; set; }
        
        [Option("pfxCertPass")]
        public string PfxCertPass { get; set; }
        
        /// <summary>
        /// The server PFX path and password are separate from the client PFX pair above.
        /// </summary>
        [Option("pfxServerCertPath")]
        public string PfxServerCertPath { get; set; }
        
        [Option("pfxServerCertPass")]
        public string PfxServerCertPass { get; set; }

    }
}
