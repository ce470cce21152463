/*
 * Holds proxy options that the CommandLine parser fills from the tunnel's custom parameter string.
 * Each value is kept as a raw string, and an option that is not given stays null.
 */
using CommandLine;
namespace Galbemex.Services.OPGateway.OPGatewayService
{
    class ExtraSshCommand
    {
        [Option("proxyType")]
        public string ProxyType { get; set; }

        [Option("proxyServer")]
        public string ProxyServer { get; set; }

        [Option("proxyPort")]
        public string ProxyPort { get; set; }

        [Option("proxy")]
        public string UseProxy { get; set; }

        [Option("proxyUsername")]
        public string ProxyUser { get; set; }

        [Option("proxyPassword")]
        public string ProxyPassword { get; set; }
    }
}
