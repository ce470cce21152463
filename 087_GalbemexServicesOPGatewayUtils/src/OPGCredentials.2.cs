using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Services.OPGateway.Shared;
using System.IO;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Utils
{
    /// <summary>
    /// Class to Create, read and save all necessary data which will authentificate an OPG into the ODG
    /// </summary>
    public class OPGCredentials
    {
        /// <summary>
        /// Gets the Identifier of the OPG
        /// </summary>
        public string OPGID { get; private set; }

        /// <summary>
        /// Gets the pfx certificate of the OPG
        /// </summary>
        public X509Certificate2 PfxCertificate { get; private set; }

        /// <summary>
        /// Gets the SSH Private key of the OPG
        /// </summary>
        public string SSHPrivateKey { get; private set; }

        /// <summary>
        /// Gets the X509 Certificate of the OPG
        /// </summary>
        public byte[] PublicCertificate { get; private set; }

        /// <summary>
        /// Gets the signed Base64Public Certificate of the OPG
        /// </summary>
        public byte[] Base64PublicCertificate { get; private set; }

        /// <summary>
        /// Gets the signed Public info of the OPG
        /// </summary>
        public byte[] SignedOPGID { get; private set; }

        /// <summary>
        /// Constructor creates an OPG keys, certificates, and signedPublicMessage NOT AVAILABLE FOR LICENSE SERVER AND DSS
        /// </summary>
        /// <param name="opgid">The OpgID of the OPG</param>
        /// <param name="pfxCertificate">The Pfx certificate of the OPG</param>
        public OPGCredentials(string opgid, X509Certificate2 pfxCertificate)
        {
            // Validates and fills the fields first. The signature below is made with the same
            // certificate.
            Initialize(opgid, pfxCertificate);
            // The signed bytes are what Base64StringToByteArray returns for opgid, the same
            // conversion SecurityManager.GenerateKeysBC uses before signing.
            SignedOPGID = SecurityUtility.SignStringBouncyCastle(pfxCertificate, StringByteArrayConverter.Base64StringToByteArray(opgid));
        }

        private void Initialize(string opgid, X509Certificate2 pfxCertificate)
        {
            CheckValid.PluginCheckNullOrEmpty("OpgID", opgid);
            CheckValid.PluginCheckNull("OPGPfxCertificate", pfxCertificate);
            OPGID = opgid;
            PfxCertificate = pfxCertificate;
            // Export with X509ContentType.Cert yields the DER certificate without the private key.
            PublicCertificate = pfxCertificate.Export(X509ContentType.Cert);
            // This holds the UTF-8 bytes of the Base64 text of the DER certificate, not the DER
            // bytes themselves.
            Base64PublicCertificate = Encoding.UTF8.GetBytes(Convert.ToBase64String(new X509Certificate2(PublicCertificate).RawData));
            // GetPemKey is given the whole certificate. The path-based constructors load it as
            // Exportable.
            SSHPrivateKey = SecurityUtility.GetPemKey(pfxCertificate);
        }

        /// <summary>
        /// Constructor Initializes the necessary data from the given arguments
        /// NOT AVAILABLE FOR LICENSE SERVER AND DSS
        /// </summary>
        /// <param name="opgid">The OpgID of the OPG</param>
        /// <param name="pfxCertificate">The Pfx certificate of the OPG</param>
        /// <param name="signedOPGID">The signed OpgID of the OPG</param>
        public OPGCredentials(string opgid, X509Certificate2 pfxCertificate, byte[] signedOPGID)
        {
            Initialize(opgid, pfxCertificate);
            // Only an empty array is rejected (code 216). The contents are not checked against
            // opgid.
            if (signedOPGID.Length == 0)
            {
                throw new IPPException("216", "SignedOPGID Invalid value.");
            }
            SignedOPGID = signedOPGID;
        }

        /// <summary>
        /// Constructor Initializes the necessary data from the given arguments
        /// </summary>
        /// <param name="opgid">The OpgID of the OPG</param>
        /// <param name="pfxCertificatePath">The path where the Pfx certificate of the OPG is located</param>
        /// <param name="signedOPGIDPath">The path where the signed OpgID of the OPG is located</param>
        public OPGCredentials(string opgid, string pfxCertificatePath, string signedOPGIDPath)
        {
            CheckValid.PluginCheckNullOrEmpty("SignedOPGIDPath", signedOPGIDPath);
            // The first 30 characters of opgid are the PFX password, so an opgid shorter than 30
            // throws here. Exportable allows the PFX to be exported again in SavePfxCertificate.
            var cert = new X509Certificate2(pfxCertificatePath, opgid.Substring(0, 30), X509KeyStorageFlags.Exportable);
            Initialize(opgid, cert);
            SignedOPGID = FilesUtil.ReadBinaryFile(signedOPGIDPath);
        }


        /// <summary>
        /// Constructor Initializes the necessary data from the given arguments
        /// </summary>
        /// <param name="opgid">The OpgID of the OPG</param>
        /// <param name="storeName">The certificate store where the certificate of the OPG is located</param>
        /// <param name="location">The location of the certificate store</param>
        /// <param name="signedOPGIDPath">The path where the signed OpgID of the OPG is located</param>
        public OPGCredentials(string opgid, StoreName storeName, StoreLocation location, string signedOPGIDPath)
        {
            CheckValid.PluginCheckNullOrEmpty("SignedOPGIDPath", signedOPGIDPath);
            // Only the first certificate whose subject name matches opgid is used.
            var cert = CertificatesClass.FindCertificates(storeName, location, X509FindType.FindBySubjectName, opgid, false)[0];
            Initialize(opgid, cert);
            SignedOPGID = FilesUtil.ReadBinaryFile(signedOPGIDPath);
        }

        /// <summary>
        /// Constructor Initializes the necessary data from the given arguments and creates the SignedOPGID NOT AVAILABLE FOR LICENSE SERVER AND DSS
        /// </summary>
        /// <param name="opgid">The OpgID of the OPG</param>
        /// <param name="pfxCertificatePath">The path where the Pfx certificate of the OPG is located</param>
        public OPGCredentials(string opgid, string pfxCertificatePath)
        {
            // Same 30-character password rule as the three-argument path constructor. Here the
            // signature is created fresh rather than read from a file.
            var cert = new X509Certificate2(pfxCertificatePath, opgid.Substring(0, 30), X509KeyStorageFlags.Exportable);
            Initialize(opgid, cert);
            SignedOPGID = SecurityUtility.SignStringBouncyCastle(cert, StringByteArrayConverter.Base64StringToByteArray(opgid));
        }

        #region SAVE CREDENTIALS

        /// <summary>
        /// Saves the Pfx certificate of the OPG into a file
        /// </summary>
        /// <param name="path">The path where to save the Pfx certificate of the OPG</param>
        public void SavePfxCertificate(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);
            // Uses the same 30-character password that the path constructors use to load the file,
            // so the saved PFX can be reopened with them.
            var arrPfxBytes = PfxCertificate.Export(X509ContentType.Pfx, OPGID.Substring(0, 30));
            File.WriteAllBytes(path, arrPfxBytes);
        }

        /// <summary>
        /// Saves the SSH Private key of the OPG into a file
        /// </summary>
        /// <param name="path">The path where to save the SSH Private key of the OPG</param>
        public void SaveSSHPrivateKey(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);
            FilesUtil.WriteStreamFile(path, SSHPrivateKey);
        }

        /// <summary>
        /// Saves the Signed signature of the OPG into a file
        /// </summary>
        /// <param name="path">The path where to save the Signed signature of the OPG</param>
        public void SaveSignedOPGID(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);
            FilesUtil.WriteBinaryFile(path, SignedOPGID);
        }

        #endregion
    }
}
