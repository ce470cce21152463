/*
 * Builds a gateway's certificate credentials from a certificate object, a store lookup or a PFX
 * file, combined with keys from that certificate or from a PEM file. Each constructor first fills
 * OPGCertKeyPair, either directly or through GetOPGKeys. It then calls Initialize, which may
 * rebuild a PFX from those keys and exports the public certificate in two forms. A separate server
 * certificate is fetched or assigned later and is then stored, removed or bound to an HTTPS port
 * through ServerCertificateManager.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared;


namespace Galbemex.Services.OPGateway.Utils
{
    public class OpgCredentials
    {
        #region Properties
        public X509Certificate2 PfxCertificate { get; private set; }


        public X509Certificate2 ServerPfxCertificate { get; set; }


        public OpgKeys OPGCertKeyPair { get; private set; }


        public byte[] PublicCertificate { get; private set; }


        public byte[] Base64PublicCertificate { get; private set; }



        /// <summary>
        /// Starts as a DefaultILibLogger. Constructors run before any object initializer, so a
        /// failure logged in GetOPGKeys during construction always goes to this default.
        /// </summary>
        private ILibLogger m_logger = new DefaultILibLogger();


        public ILibLogger Logger
        {
            get
            {
                return this.m_logger;
            }
            set
            {
                // A null assignment is ignored, so Logger is never null.
                if (value != null)
                    this.m_logger = value;
            }
        }
        #endregion
        public OpgCredentials(OpgKeys keys, X509Certificate2 pfxCertificate)
        {
            this.OPGCertKeyPair = keys;
            this.Initialize(pfxCertificate);
        }


        public OpgCredentials(string opgid, X509Certificate2 pfxCertificate, string prvKeyPath)
        {
            CheckValid.PluginCheckNullOrEmpty("OpgID", opgid);

            this.GetOPGKeys(opgid, pfxCertificate, prvKeyPath);
            this.Initialize(pfxCertificate);
        }


        public OpgCredentials(string opgid, string prvKeyPath, StoreName storeName, StoreLocation location)
        {
            CheckValid.PluginCheckNullOrEmpty("VCGID", opgid);

            // The first certificate whose subject name matches the ID is used. An empty or null
            // result throws IPPException with code "216".
            X509Certificate2Collection collection = CertificatesClass.FindCertificates(storeName, location, X509FindType.FindBySubjectName, opgid, false);

            if (collection != null && collection.Count > 0)
            {
                X509Certificate2 cert = collection[0];
                this.GetOPGKeys(opgid, cert, prvKeyPath);
                this.Initialize(cert);
            }
            else
            {
                throw new IPPException("216", "VCG Certificate Invalid value.");
            }
        }


        /// <summary>
        /// Contructor to make use of credentials stored offline.
        /// </summary>
        /// <param name="opgid">OPG ID.</param>
        /// <param name="pfxCertificatePath">Path for pfx certificate.</param>
        /// <param name="prvKeyPath">Path for pem private key.</param>
        public OpgCredentials(string opgid, string pfxCertificatePath, string prvKeyPath)
        {
            CheckValid.PluginCheckNullOrEmpty("VCGID", opgid);

            // The first 30 characters of the ID are the PFX password, so an ID shorter than 30
            // characters makes Substring throw ArgumentOutOfRangeException. The key is loaded into
            // the machine key set as exportable and persisted.
            X509Certificate2 cert = new X509Certificate2(pfxCertificatePath, opgid.Substring(0, 30),
                                                                                    X509KeyStorageFlags.MachineKeySet |
                                                                                    X509KeyStorageFlags.Exportable |
                                                                                    X509KeyStorageFlags.PersistKeySet);

            this.GetOPGKeys(opgid, cert, prvKeyPath);
            this.Initialize(cert);
        }


        /// <summary>
        /// Prefers the certificate's own private key. If reading it throws, the error is logged and
        /// the method falls back to the PEM file at prvKeyPath. With no key from either source it
        /// throws IPPException "216" naming the path.
        /// </summary>
        private void GetOPGKeys(string opgid, X509Certificate2 pfxCertificate, string prvKeyPath)
        {
            if (pfxCertificate.HasPrivateKey)
            {
                try
                {
                    this.OPGCertKeyPair = new OpgKeys(opgid, SecurityUtility.GetKeyPairFromPfxCertificate(pfxCertificate));
                }
                catch (Exception e)
                {
                    this.Logger.Log(LogLevel.Security, "Could not get credentials from store certificate", e);
                }
            }

            if (this.OPGCertKeyPair == null)
            {
                if (File.Exists(prvKeyPath))
                {
                    this.OPGCertKeyPair = new OpgKeys(opgid, prvKeyPath);
                }
                else
                {
                    throw new IPPException("216", prvKeyPath + " Invalid value.");
                }
            }
        }


        /// <summary>
        /// When the certificate has no private key, a PFX is built from the stored private key and
        /// that certificate. It uses the first 30 ID characters as password and "OPG_" plus the ID
        /// as the last argument. This path needs OPGCertKeyPair to be set already.
        /// </summary>
        private void Initialize(X509Certificate2 pfxCertificate)
        {
            CheckValid.PluginCheckNull("OPGPfxCertificate", pfxCertificate);

            this.PfxCertificate = pfxCertificate.HasPrivateKey ?
                                                                pfxCertificate :
                                                                SecurityUtility.GetPfxFileBytes(this.OPGCertKeyPair.OPGKeyPair.Private,
                                                                pfxCertificate, this.OPGCertKeyPair.OPGID.Substring(0, 30),
                                                                @"OPG_" + this.OPGCertKeyPair.OPGID);

            // Export with X509ContentType.Cert keeps only the public DER bytes.
            this.PublicCertificate = this.PfxCertificate.Export(X509ContentType.Cert);
            // Holds the UTF-8 bytes of the base64 text of the certificate's raw data, not the raw
            // data itself.
            this.Base64PublicCertificate = Encoding.UTF8.GetBytes(Convert.ToBase64String(new X509Certificate2(
                                                                                        this.PublicCertificate).RawData));
        }


        public void SavePfxCertificate(string path)
        {
            CheckValid.PluginCheckNullOrEmpty("Path", path);

            // Uses the same 30-character password as the one applied on load.
            byte[] pfxByte = this.PfxCertificate.Export(X509ContentType.Pfx, this.OPGCertKeyPair.OPGID.Substring(0, 30));
            File.WriteAllBytes(path, pfxByte);
        }


        public void AddPfxCertificateInStore(StoreName name, StoreLocation location)
        {
            // The thumbprint check stops the same certificate from being added twice.
            if (!CertificatesClass.CertificateExists(name, location, X509FindType.FindByThumbprint, this.PfxCertificate.Thumbprint, false))
                CertificatesClass.AddCertificate(this.PfxCertificate, name, location);
        }


        /// <summary>
        /// These server-certificate calls pass ServerPfxCertificate as it stands. It is null until
        /// it is assigned or GetServerPfxCertificateFromStore fills it.
        /// </summary>
        public void AddServerPfxCertificateInStore(StoreName name, StoreLocation location)
        {
            ServerCertificateManager.AddServerPfxCertificateInStore(name, location, this.ServerPfxCertificate);
        }


        public void DeleteServerPfxCertificateInStore(StoreName name, StoreLocation location)
        {
            ServerCertificateManager.DeleteServerPfxCertificateInStore(name, location, this.ServerPfxCertificate);
        }


        public void GetServerPfxCertificateFromStore(StoreName name, StoreLocation location, bool checkvalid)
        {
            // The server certificate is found by the machine's full name as subject. checkvalid is
            // passed through to control validity checking.
            this.ServerPfxCertificate = ServerCertificateManager.GetServerPfxCertificateFromStore(name, location,
                                                                                                    X509FindType.FindBySubjectName,
                                                                                                    this.OPGCertKeyPair.OPGMachineFullName,
                                                                                                    checkvalid);
        }


        public bool BindServerCertWithHTTPSPort(int httpsPort)
        {
            return ServerCertificateManager.BindServerCertWithHTTPSPort(httpsPort, this.ServerPfxCertificate);
        }
    }
}
