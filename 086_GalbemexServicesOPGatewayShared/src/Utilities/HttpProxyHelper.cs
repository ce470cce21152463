/*
 * Reads HTTP proxy settings from an OPG service configuration file and applies them process-wide
 * through WebRequest.DefaultWebProxy. ReadProxyValues finds the config, requires cert_bytes and
 * OPGCert.pfx in the instance directory, then reads the proxy keys. If a proxy is on and an
 * encrypted password exists, the password is decrypted with the private key loaded from
 * OPGCert.pfx in the installation folder. SetHttpProxyData then installs a WebProxy, or clears the
 * default proxy when the settings are null, switched off or incomplete.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Shared.Utilities
{
    public static class HttpProxyHelper
    {
        public static readonly byte[] AditionalEntropy = new byte[] { 0, 0, 0, 0, 0 };
        /// <summary>
        /// Holds the key pair from the most recent decryption and is shared by every caller of this
        /// class.
        /// </summary>
        private static KeyPair _keys;

        /// <summary>
        /// Returns null when neither the config nor its .bak copy exists, or when either
        /// certificate file is missing from the instance directory.
        /// </summary>
        public static ConnectionSettings ReadProxyValues(string opgInstallationFolder)
        {
            string configPath = GetConfigFilePath(opgInstallationFolder);
            if (!string.IsNullOrEmpty(configPath))
            {
                OPGInstance opgInstance = new OPGInstance(opgInstallationFolder);

                string certDataPath = Path.Combine(opgInstance.InstanceDir, "cert_bytes");
                string pfxCertPath = Path.Combine(opgInstance.InstanceDir, "OPGCert.pfx");

                if (File.Exists(certDataPath) && File.Exists(pfxCertPath))
                {
                    Configuration config = ConfigUtil.MapConfigFile(configPath);
                    return GetProxySettingsFromConfig(config, opgInstallationFolder);
                }
            }

            return null;
        }

        private static ConnectionSettings GetProxySettingsFromConfig(Configuration config, string opgInstallationFolder)
        {
            bool proxyIsUsed = false;
            ConnectionSettings connSettings = new ConnectionSettings();
            try
            {
                // A missing key makes the indexer return null and .Value throw; the catch then
                // keeps the settings object created above, while proxyIsUsed keeps whatever
                // TryParse set. TryParse accepts "True" or "false" in any case and leaves false
                // for other text such as "yes".
                bool.TryParse(config.AppSettings.Settings["ProxyIsUsed"].Value, out proxyIsUsed);
                connSettings = new ConnectionSettings
                {
                    UseProxy = proxyIsUsed,
                    Ip = config.AppSettings.Settings["ProxyIp"].Value,
                    Port = config.AppSettings.Settings["ProxyPort"].Value,
                    User = config.AppSettings.Settings["ProxyUser"].Value,
                    PasswordEncrypted = config.AppSettings.Settings["ProxyPasswordEncrypted"].Value
                };
            }
            catch (Exception)
            {
                //No proxy info
            }

            /*Do not attempt to decrypt the password if there is no else it 
            will generate an exception and afterwards it is used in the next if condition */
            if (proxyIsUsed && !string.IsNullOrEmpty(connSettings.PasswordEncrypted))
            {
                // The decrypted password is set only when the key pair loads with a private key;
                // otherwise Password stays as the settings object had it.
                _keys = GetKeysPair(config, opgInstallationFolder);
                if (_keys != null && !string.IsNullOrEmpty(_keys.PrivateKey))
                {
                    connSettings.Password = SecurityUtil.DecryptText(_keys.PrivateKey, config.AppSettings.Settings["ProxyPasswordEncrypted"].Value);
                }
            }
            return connSettings;
        }

        private static KeyPair GetKeysPair(Configuration config, string opgInstallationFolder)
        {
            KeyPair keysPair = null;
            string opgId = config.AppSettings.Settings["OPGID"].Value;
            string opgCertificatePath = Path.Combine(opgInstallationFolder, "OPGCert.pfx");
            // The PFX password is the first 30 characters of OPGID; a shorter ID or a missing file
            // gives null, and a missing OPGID key makes .Value throw here.
            if (File.Exists(opgCertificatePath) && opgId.Length >= 30)
            {
                keysPair = SecurityUtil.GetKeyPair(opgCertificatePath, opgId.Substring(0, 30));
            }
            return keysPair;
        }

        /// <summary>
        /// Prefers the service's .exe.Config, falls back to the .bak copy and returns an empty
        /// string when neither exists, which ReadProxyValues treats as no config.
        /// </summary>
        public static string GetConfigFilePath(string installDir)
        {
            string configPath = string.Empty;
            string serviceExePath = Path.Combine(installDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
            string serviceExePathBak = Path.Combine(installDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config.bak");

            // Returns the path candidate for config file
            if (File.Exists(serviceExePath))
            {
                configPath = serviceExePath;
            }
            else if (File.Exists(serviceExePathBak))
            {
                configPath = serviceExePathBak;
            }

            return configPath;
        }

        public static void SetHttpProxyData(ConnectionSettings proxySettings)
        {
            if (proxySettings != null && proxySettings.UseProxy == true)
            {
                if (!string.IsNullOrEmpty(proxySettings.Ip) && !string.IsNullOrEmpty(proxySettings.Port))
                {
                    WebProxy proxy;
                    if (string.IsNullOrEmpty(proxySettings.Port))
                    {
                        proxy = new WebProxy(proxySettings.Ip);
                    }
                    else
                    {
                        proxy = new WebProxy(string.Format("{0}:{1}", proxySettings.Ip, proxySettings.Port));
                    }

                    if (!string.IsNullOrEmpty(proxySettings.User) && !string.IsNullOrEmpty(proxySettings.Password))
                    {
                        proxy.Credentials = new NetworkCredential(proxySettings.User, proxySettings.Password);
                    }
                    else if (!string.IsNullOrEmpty(proxySettings.User))
                    {
                        proxy.Credentials = new NetworkCredential(proxySettings.User, string.Empty);
                    }

                    proxy.BypassProxyOnLocal = true;
                    WebRequest.DefaultWebProxy = proxy;
                    return;
                }
            }
            // Reached for null settings, UseProxy false or a missing Ip or Port, leaving web
            // requests with no default proxy.
            WebRequest.DefaultWebProxy = null;
        }
    }
}
