/*
 * Reads the proxy settings of the installed gateway service from its config file and applies them
 * as the process-wide default web proxy. SetConnectionSettings does nothing unless the gateway
 * service is installed. Otherwise it finds the config file or its .bak copy, maps it, reads the
 * proxy app settings and passes them to SetHttpProxyData. When a proxy is enabled and an encrypted
 * password is stored, the password is decrypted with a private key taken from the first available
 * of three sources: OPGCert.pfx, a LocalMachine certificate matching the OPGID, or a PEM key file.
 */
using System;
using System.IO;
using System.Net;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CalmeRo.Service
{
    public class VUConnectionSettings
    {
        public static readonly byte[] AditionalEntropy = { 0, 0, 0, 0, 0 };
        public const string SSHPRVKEYPATH = @"OpenSSH\bin\id_rsa1";

        public static void SetConnectionSettings()
        {
            // If the gateway service is not installed, the current default proxy is left as it is.
            // By contrast, a missing config file clears it through SetHttpProxyData(null).
            if (!CheckMachineUtility.IsOPGServiceInstalled())
            {
                return;
            }
            SetHttpProxyData(ReadProxyValues(CheckMachineUtility.GetOPGFolderPath()));
        }

        public static ConnectionSettings ReadProxyValues(string opgInstallationFolder)
        {
            string fileName = GetConfigFilePath(opgInstallationFolder);
            // An empty path means that neither the config file nor its .bak copy exists, so the
            // method returns null, which SetHttpProxyData treats as no proxy.
            if (!string.IsNullOrEmpty(fileName))
            {
                return GetProxySettingsFromConfig(ConfigUtil.MapConfigFile(fileName), opgInstallationFolder);
            }
            return null;
        }

        private static ConnectionSettings GetProxySettingsFromConfig(System.Configuration.Configuration config, string opgInstallationFolder)
        {
            bool proxyUsed = false;
            ConnectionSettings result;
            try
            {
                // A missing key makes the settings indexer return null, so reading .Value throws,
                // and the catch then substitutes default-constructed settings. TryParse leaves
                // proxyUsed false when the text cannot be parsed.
                bool.TryParse(config.AppSettings.Settings["ProxyIsUsed"].Value, out proxyUsed);
                result = new ConnectionSettings()
                {
                    UseProxy = proxyUsed,
                    Ip = config.AppSettings.Settings["ProxyIp"].Value,
                    Port = config.AppSettings.Settings["ProxyPort"].Value,
                    User = config.AppSettings.Settings["ProxyUser"].Value,
                    PasswordEncrypted = config.AppSettings.Settings["ProxyPasswordEncrypted"].Value
                };
            }
            catch(Exception ex)
            {
                result = new ConnectionSettings();
                Console.WriteLine(string.Format("Error getting proxy properties from config {0}", ex));
            }

            // Decryption is attempted only when the proxy is enabled and an encrypted password is
            // stored; otherwise Password is never set.
            if (proxyUsed && !string.IsNullOrEmpty(result.PasswordEncrypted))
            {
                KeyPair2 keysPair =  GetKeysPair(config, opgInstallationFolder);
                // A null key pair, or one without a private key, leaves Password unset instead of
                // throwing.
                if (!string.IsNullOrEmpty(keysPair?.PrivateKey))
                {
                    result.Password = EncryptUtility.DecryptText(keysPair.PrivateKey, config.AppSettings.Settings["ProxyPasswordEncrypted"].Value);
                }
            }
            return result;
        }

        private static KeyPair2 GetKeysPair(System.Configuration.Configuration config, string opgInstallationFolder)
        {
            KeyPair2 keyPair = null;
            string opgId = config.AppSettings.Settings["OPGID"].Value;
            string certFileName = Path.Combine(opgInstallationFolder, "OPGCert.pfx");
            // Keys come from the first of these sources that is present: OPGCert.pfx in the
            // install folder, then a store certificate, then a PEM file.
            if (!File.Exists(certFileName))
            {
                // The match is by subject name equal to the OPGID, in the LocalMachine personal
                // store, and the first match found is used.
                if (CertificatesClass.CertificateExists(StoreName.My, StoreLocation.LocalMachine, X509FindType.FindBySubjectName, opgId, false))
                {
                    KeyPair newKeyPair = SecurityUtil.GetKeyPair(CertificatesClass.FindCertificates(StoreName.My, StoreLocation.LocalMachine, X509FindType.FindBySubjectName, opgId, false)[0]);
                    keyPair = new KeyPair2() { PrivateKey = newKeyPair.PrivateKey, PublicKey = newKeyPair.PublicKey };
                }
                else
                {
                    // This is the last fallback: an RSA PEM private key file at SSHPRVKEYPATH,
                    // relative to the install folder.
                    keyPair = GetDotNetKeyPair(SecurityUtility.ReadPemKey(FilesUtil.ReadStreamFile(Path.Combine(opgInstallationFolder, SSHPRVKEYPATH))));
                }
            }
            else
            {
                // The password for the pfx file is the first 30 characters of the OPGID value.
                KeyPair newKeyPair = SecurityUtil.GetKeyPair(certFileName, opgId.Substring(0, 30));
                keyPair = new KeyPair2() { PrivateKey = newKeyPair.PrivateKey, PublicKey = newKeyPair.PublicKey };
            }

            return keyPair;
        }

        public static KeyPair2 GetDotNetKeyPair(AsymmetricCipherKeyPair keyPair)
        {
            // Converts the BouncyCastle RSA CRT private key into a .NET RSA object so both halves
            // can be exported as XML. Passing true includes the private parameters.
            var rsa = DotNetUtilities.ToRSA(keyPair.Private as RsaPrivateCrtKeyParameters);
            return new KeyPair2() { PublicKey = rsa.ToXmlString(false), PrivateKey = rsa.ToXmlString(true) };
        }

        public static string GetConfigFilePath(string installDir)
        {
            string fileName = string.Empty;
            string configFileTemp = Path.Combine(installDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
            string configFileBak = Path.Combine(installDir, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config.bak");
            // The live config file takes precedence, and the .bak copy is used only when the live
            // file is absent.
            if (File.Exists(configFileTemp))
            {
                fileName = configFileTemp;
            }
            else if (File.Exists(configFileBak))
            {
                fileName = configFileBak;
            }
            return fileName;
        }

        public static void SetHttpProxyData(ConnectionSettings proxySettings)
        {
            // All four checks must pass. A null settings object, a disabled proxy, or an empty Ip
            // or Port clears the default proxy instead.
            if (proxySettings != null && proxySettings.UseProxy && !string.IsNullOrEmpty(proxySettings.Ip) && !string.IsNullOrEmpty(proxySettings.Port))
            {
                // For example, Ip "proxyhost" with Port "8080" gives the proxy address
                // "proxyhost:8080".
                WebProxy proxyObj = string.IsNullOrEmpty(proxySettings.Port) ? proxyObj = new WebProxy(proxySettings.Ip) : proxyObj = new WebProxy(proxySettings.Ip + ":" + proxySettings.Port);
                // A user without a password still gets credentials, with an empty password; with
                // no user, no credentials are attached.
                if (!string.IsNullOrEmpty(proxySettings.User) && !string.IsNullOrEmpty(proxySettings.Password))
                {
                    proxyObj.Credentials = new NetworkCredential(proxySettings.User, proxySettings.Password);
                }
                else if (!string.IsNullOrEmpty(proxySettings.User))
                {
                    proxyObj.Credentials = new NetworkCredential(proxySettings.User, string.Empty);
                }
                // Requests to local addresses skip the proxy. Setting WebRequest.DefaultWebProxy
                // changes the proxy for later requests in the process that use the default.
                proxyObj.BypassProxyOnLocal = true;
                WebRequest.DefaultWebProxy = proxyObj;
            }
            else
            {
                WebRequest.DefaultWebProxy = null;
            }
        }
    }
}
