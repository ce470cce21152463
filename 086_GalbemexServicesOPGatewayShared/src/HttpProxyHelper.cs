/*
 * Loads HTTP proxy settings from the gateway service's config file and installs them as the
 * process-wide default web proxy. ReadProxyValues picks a config file through GetConfigFilePath
 * and requires the instance's certificate files. GetProxySettingsFromConfig then reads the Proxy*
 * app settings. When a proxy is used with an encrypted password, it gets a key pair through
 * GetKeysPair and decrypts the password with EncryptUtility.DecryptText. SetHttpProxyData takes
 * the resulting ConnectionSettings and sets or clears WebRequest.DefaultWebProxy.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Shared
{
    public static class HttpProxyHelper
    {
        public static readonly byte[] AditionalEntropy = { 0, 0, 0, 0, 0 };
        /// <summary>
        /// Static key pair from the latest decryption; each call to GetProxySettingsFromConfig that
        /// decrypts a password replaces it for all callers.
        /// </summary>
        private static KeyPair _keys;

        /// <summary>
        /// Read connection setting values from configuration file
        /// </summary>
        /// <param name="opgInstallationFolder">OPG instance directory</param>
        /// <returns>Connection setting values</returns>
        public static ConnectionSettings ReadProxyValues(string opgInstallationFolder)
        {
            var config = GetConfigFilePath(opgInstallationFolder);
            if (!String.IsNullOrEmpty(config))
            {
                OPGInstance instance = new OPGInstance(opgInstallationFolder);
                string certificateBytesPath = Path.Combine(instance.InstanceDir, "cert_bytes");
                string certificateFilePath = Path.Combine(instance.InstanceDir, "OPGCert.pfx");

                // Both files must exist in the instance directory, otherwise null is returned even
                // though a config file was found, and SetHttpProxyData given null clears the
                // default proxy.
                if (File.Exists(certificateBytesPath) && File.Exists(certificateFilePath))
                {
                    var mapperConfig = ConfigUtil.MapConfigFile(config);
                    return GetProxySettingsFromConfig(mapperConfig, opgInstallationFolder);
                }
            }

            return null;
        }

        private static ConnectionSettings GetProxySettingsFromConfig(System.Configuration.Configuration config, string opgInstallationFolder)
        {
            var useProxy = false;
            var proxySettings = new ConnectionSettings();
            // A missing setting makes .Value throw; the catch then leaves proxySettings as the
            // empty object created above, so no encrypted password is seen and no decryption
            // follows.
            try
            {
                // Any value other than "true" or "false" (case-insensitive) leaves useProxy false.
                Boolean.TryParse(config.AppSettings.Settings["ProxyIsUsed"].Value, out useProxy);
                proxySettings = new ConnectionSettings
                {
                    UseProxy = useProxy,
                    Ip = config.AppSettings.Settings["ProxyIp"].Value,
                    Port = config.AppSettings.Settings["ProxyPort"].Value,
                    User = config.AppSettings.Settings["ProxyUser"].Value,
                    PasswordEncrypted = config.AppSettings.Settings["ProxyPasswordEncrypted"].Value
                };
            }
            catch (Exception)
            {
            }

            if (useProxy && !string.IsNullOrEmpty(proxySettings.PasswordEncrypted))
            {
                _keys = GetKeysPair(config, opgInstallationFolder);
                if (_keys != null && !String.IsNullOrEmpty(_keys.PrivateKey))
                {
                    // The stored value is Base64 of an RSA-encrypted session key, the IV and the
                    // ciphertext. If no usable private key is found, Password stays unset and only
                    // the user name is applied later.
                    proxySettings.Password = EncryptUtility.DecryptText(_keys.PrivateKey, config.AppSettings.Settings["ProxyPasswordEncrypted"].Value);
                }
            }

            return proxySettings;
        }

        private static KeyPair GetKeysPair(System.Configuration.Configuration config, string opgInstallationFolder)
        {
            KeyPair result = null;
            string opgId = config.AppSettings.Settings["OPGID"].Value;
            string certificatePath = Path.Combine(opgInstallationFolder, "OPGCert.pfx");
            // An OPGID shorter than 30 characters yields no key pair; for longer ones only the
            // first 30 characters are passed along with the certificate path.
            if (File.Exists(certificatePath) && opgId.Length >= 30)
            {
                result = SecurityUtil.GetKeyPair(certificatePath, opgId.Substring(0, 30));
            }

            return result;
        }

        public static string GetConfigFilePath(string installDir)
        {
            string retVal = String.Empty;
            string mainCfgFile = Path.Combine(installDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
            string backupCfgFile = Path.Combine(installDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config.bak");
            // The main file wins when both exist and the .bak copy is the fallback; an empty
            // string means neither exists, which makes ReadProxyValues return null.
            if (File.Exists(mainCfgFile))
            {
                retVal = mainCfgFile;
            }
            else if (File.Exists(backupCfgFile))
            {
                retVal = backupCfgFile;
            }

            return retVal;
        }

        public static void SetHttpProxyData(ConnectionSettings proxySettings)
        {
            if (proxySettings != null && proxySettings.UseProxy && !string.IsNullOrEmpty(proxySettings.Ip) && !string.IsNullOrEmpty(proxySettings.Port))
            {
                WebProxy proxy;
                if (string.IsNullOrEmpty(proxySettings.Port))
                {
                    proxy = new WebProxy(proxySettings.Ip);
                }
                else
                {
                    proxy = new WebProxy(String.Format("{0}:{1}", proxySettings.Ip, proxySettings.Port));
                }

                // Credentials are set only when a user name exists; a user without a decrypted
                // password gets an empty password.
                if (!string.IsNullOrEmpty(proxySettings.User) && !string.IsNullOrEmpty(proxySettings.Password))
                {
                    proxy.Credentials = new NetworkCredential(proxySettings.User, proxySettings.Password);
                }
                else if (!string.IsNullOrEmpty(proxySettings.User))
                {
                    proxy.Credentials = new NetworkCredential(proxySettings.User, string.Empty);
                }

                proxy.BypassProxyOnLocal = true;

                // This replaces the default proxy for every WebRequest in the process, not just
                // for the caller.
                WebRequest.DefaultWebProxy = proxy;
            }
            else
            {
                WebRequest.DefaultWebProxy = null;
            }
        }
    }
}
