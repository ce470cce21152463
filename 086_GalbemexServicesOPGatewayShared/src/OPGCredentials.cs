/*
 * Holds an OPG ID together with its X.509 certificate and what is derived from it: the DER public
 * certificate, the same bytes as Base64 text in UTF-8, a PEM private key and a signature over the
 * ID. Every constructor goes through Initialize for validation and derivation. SignedOPGID is then
 * set in one of three ways: by signing the ID, by taking the given bytes or by reading a file.
 * Certificates loaded from and saved to PFX files use the first 30 characters of the ID as their
 * password, so a file written by SavePfxCertificate can be reopened by the path constructors.
 */
using System;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.IO;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Shared
{
    public class OPGCredentials
    {
        public string OPGID { get; private set; }
        public X509Certificate2 PfxCertificate { get; private set; }
        public string SSHPrivateKey { get; private set; }
        public byte[] PublicCertificate { get; private set; }
        public byte[] Base64PublicCertificate { get; private set; }
        public byte[] SignedOPGID { get; private set; }

        public OPGCredentials(string opgid, X509Certificate2 pfxCertificate)
        {
            Initialize(opgid, pfxCertificate);
            // Signs the bytes that Base64StringToByteArray yields for the ID, not its text, with
            // the certificate's key.
            SignedOPGID = SecurityUtil.SignStringBouncyCastle(pfxCertificate, StringByteArrayConverter.Base64StringToByteArray(opgid));
        }

        /// <summary>
        /// Rejects a null or empty ID and a null certificate before anything is derived, so it runs
        /// before SignedOPGID is set.
        /// </summary>
        private void Initialize(string opgid, X509Certificate2 pfxCertificate)
        {
            CheckValid.PluginCheckNullOrEmpty("OpgID", opgid);
            CheckValid.PluginCheckNull("OPGPfxCertificate", pfxCertificate);

            this.OPGID = opgid;

            this.PfxCertificate = pfxCertificate;
            this.PublicCertificate = pfxCertificate.Export(X509ContentType.Cert);
            // Reloads the exported DER bytes as a certificate and Base64-encodes its RawData, so
            // this property holds Base64 text as bytes rather than binary DER.
            Base64PublicCertificate = Encoding.UTF8.GetBytes(Convert.ToBase64String((new X509Certificate2(PublicCertificate)).RawData));

            this.SSHPrivateKey = SecurityUtil.GetPemKey(pfxCertificate);
        }

        public OPGCredentials(string opgid, X509Certificate2 pfxCertificate, byte[] signedOPGID)
        {
            Initialize(opgid, pfxCertificate);

            // An empty array is refused with code "216", the same code TunnelDetails uses for its
            // invalid values.
            if (signedOPGID.Length <= 0)
            {
                throw new IPPException("216", "SignedOPGID Invalid value.");
            }
            this.SignedOPGID = signedOPGID;
        }

        public OPGCredentials(string opgid, string pfxCertificatePath, string signedOPGIDPath)
        {
            CheckValid.PluginCheckNullOrEmpty("SignedOPGIDPath", signedOPGIDPath);

            // An ID shorter than 30 characters makes Substring throw before the file is opened;
            // Exportable lets SavePfxCertificate export the private key again later.
            X509Certificate2 cert = new X509Certificate2(pfxCertificatePath, opgid.Substring(0, 30), X509KeyStorageFlags.Exportable);

            Initialize(opgid, cert);

            this.SignedOPGID = FilesUtil.ReadBinaryFile(signedOPGIDPath);
        }

        public OPGCredentials(string opgid, StoreName storeName, StoreLocation location, string signedOPGIDPath)
        {
            CheckValid.PluginCheckNullOrEmpty("SignedOPGIDPath", signedOPGIDPath);
            // Uses the first certificate that FindCertificates returns for a subject-name search
            // on the ID.
            var cert = CertificatesClass.FindCertificates(storeName, location, X509FindType.FindBySubjectName, opgid, false)[0];
            Initialize(opgid, cert);
            SignedOPGID = FilesUtil.ReadBinaryFile(signedOPGIDPath);
        }

        public OPGCredentials(string opgid, string pfxCertificatePath)
        {
            X509Certificate2 cert = new X509Certificate2(pfxCertificatePath, opgid.Substring(0, 30), X509KeyStorageFlags.Exportable);

            Initialize(opgid, cert);
            SignedOPGID = SecurityUtil.SignStringBouncyCastle(cert, StringByteArrayConverter.Base64StringToByteArray(opgid));
        }

        public void SavePfxCertificate(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);
            byte[] pfxBytes = this.PfxCertificate.Export(X509ContentType.Pfx, this.OPGID.Substring(0, 30));
            System.IO.File.WriteAllBytes(path, pfxBytes);
        }

        public void SaveSSHPrivateKey(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);
            FilesUtil.WriteStreamFile(path, this.SSHPrivateKey);
        }

        public void SaveSignedOPGID(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);
            FilesUtil.WriteBinaryFile(path, this.SignedOPGID);
        }
    }
}
