/*
 * Gives the current process identity read access to the private key file of a LocalMachine
 * certificate chosen by thumbprint. SetOPGServerPrvKeyPermissions finds the certificate and asks
 * GetKeyFile for the key's file in the machine and user RSA key folders. It then adds an allow
 * rule to that file's ACL. A missing certificate, key or file is logged as a warning and ends the
 * call early.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// Finds the key file of the gateway's server certificate and lets the account the gateway
    /// runs under read it, so HTTP.sys can use the certificate for the HTTPS endpoints.
    /// </summary>
    public class FindPrivateKey
    {
        public ILibLogger Logger { get; set; } = new DefaultILibLogger();

        public void SetOPGServerPrvKeyPermissions(string thumbprint)
        {
            var certificate = CertificatesClass.FindCertificates(StoreName.My, StoreLocation.LocalMachine, X509FindType.FindByThumbprint, thumbprint, false).Cast<X509Certificate2>().FirstOrDefault();
            // A missing certificate, or one without a private key, is only logged, because there
            // is no key file to grant access to.
            if (certificate == null || !certificate.HasPrivateKey)
            {
                Logger.Log(LogLevel.Warning, $"No server certificate with a private key for thumbprint {thumbprint}");
                return;
            }

            var keyFile = GetKeyFile(certificate);
            if (keyFile == null)
            {
                Logger.Log(LogLevel.Warning, $"Private key file of server certificate {thumbprint} not found");
                return;
            }

            try
            {
                var security = File.GetAccessControl(keyFile);
                // The rule names WindowsIdentity.GetCurrent(), the account this code runs as, and
                // grants Read only.
                security.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().Name, FileSystemRights.Read, AccessControlType.Allow));
                File.SetAccessControl(keyFile, security);
                Logger.Log(LogLevel.Debug, $"Read permission on {keyFile} set for the VCG account");
            }
            catch (Exception e) when (e is PlatformNotSupportedException || e is NotSupportedException || e is NotImplementedException)
            {
                // No file ACLs (not Windows): the key file's owner is the gateway's own account.
                Logger.Log(LogLevel.Debug, $"Private key {keyFile} keeps its file permissions");
            }
        }

        private static string GetKeyFile(X509Certificate2 certificate)
        {
            // A key that is not an ICspAsymmetricAlgorithm has no CspKeyContainerInfo, so null is
            // returned and the caller logs a warning.
            if (!(certificate.PrivateKey is ICspAsymmetricAlgorithm csp))
            {
                return null;
            }

            var name = csp.CspKeyContainerInfo.UniqueKeyContainerName;
            var folders = new[]
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Microsoft\Crypto\RSA\MachineKeys"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Microsoft\Crypto\RSA"),
            };
            // Folders that do not exist are skipped, and subfolders are searched too. The first
            // file named after the unique container name wins, with machine keys checked before
            // user keys.
            return folders.Where(Directory.Exists)
                .SelectMany(folder => Directory.GetFiles(folder, name, SearchOption.AllDirectories))
                .FirstOrDefault();
        }
    }
}
