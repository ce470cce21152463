using System;
using System.Globalization;
using System.Xml;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.OPGatewayService.MultiInstance;

namespace InstallerShared
{
    /// <summary>
    /// What an install or uninstall run shares: its log, the uninstall data used to undo a failed
    /// install, and the reading of the installer configuration (OPGInstaller.config).
    /// </summary>
    public sealed class GlobalDataStore
    {
        public static GlobalDataStore Instance { get; } = new GlobalDataStore();

        private GlobalDataStore()
        {
        }

        public ILibLogger Log { get; set; } = new DefaultILibLogger();

        public UninstallData UninstallDataProp { get; set; }

        /// <summary>
        /// The endpoint of an installer config appSettings entry, with the port of another entry
        /// when that one is set: e.g. WrapperEndpoint "https://cm.example/wrapper" and
        /// EjbcaWrapperPort "8443" give "https://cm.example:8443/wrapper".
        /// </summary>
        public string ExtractEndpoint(XmlDocument doc, string portKey, string endpointKey)
        {
            var endpoint = GetAppSetting(doc, endpointKey);
            if (string.IsNullOrEmpty(endpoint))
            {
                throw new Galbemex.Services.MGOPGCommon.Shared.Exceptions.IPPException("101", "Error finding the installer configuration file. Make sure is placed in same folder as CloudGatewayService.msi.", endpointKey + " is missing.");
            }

            var port = GetAppSetting(doc, portKey);
            if (string.IsNullOrEmpty(port))
            {
                return endpoint;
            }

            return new UriBuilder(endpoint) { Port = Convert.ToInt32(port, CultureInfo.InvariantCulture) }.Uri.AbsoluteUri;
        }

        public static string GetAppSetting(XmlDocument doc, string key)
        {
            return (doc.SelectSingleNode($"//appSettings/add[@key='{key}']") as XmlElement)?.GetAttribute("value");
        }

        /// <summary>
        /// Throws the given IPPException when the service's host and port (through the proxy when
        /// one is set) can't be reached.
        /// </summary>
        public void CheckConnectionInstall(Uri serviceAddress, string excode, string exmsg, ConnectionSettings connectionSettings)
        {
            Galbemex.Services.CloudLink.Library.Common.CheckConnectionInstall(serviceAddress, excode, exmsg, connectionSettings);
            Log.Log(LogLevel.Debug, $"Connection to {serviceAddress} OK");
        }
    }
}
