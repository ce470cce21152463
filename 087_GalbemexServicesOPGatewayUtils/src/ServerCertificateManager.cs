/*
 * Obtains, installs and binds the gateway's HTTPS server certificate. Request objects carry a
 * PKCS#10 request plus subject alternative names built from the NetBIOS, host and full machine
 * names. The two async calls send these requests to the certificate manager's SOAP service and
 * turn its faults into IPPException codes, and BuildServerCertificate joins the returned
 * certificate bytes with the local private key into a PFX-backed X509Certificate2. The store
 * helpers add, find and delete such certificates, and the binding code attaches one by thumbprint
 * from the My store to an HTTPS port through SslCertBinding.Net, falling back to netsh. The static
 * logger is shared with SslClientHelper.
 */
using System.Linq;

using Org.BouncyCastle.Crypto;

using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Shared.EJBCARef;
using Galbemex.Services.OPGateway.Utils;

using System;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Galbemex.Services.OPGateway.Utils
{
    public static class ServerCertificateManager
    {
        /// <summary>
        /// Starts as a DefaultIBasicLibLogger so the static methods can log before any logger is
        /// assigned.
        /// </summary>
        private static IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        public static IBasicLibLogger Logger
        {
            get
            {
                return m_logger;
            }

            // Null is ignored so the field is never null; a new logger is also handed to
            // SslClientHelper so both classes log to the same place.
            set
            {
                if (value != null)
                {
                    m_logger = value;
                    SslClientHelper.Logger = value;
                }
            }
        }

        /// <summary>
        /// The gateway host name from the credentials is used as the PFX password.
        /// </summary>
        public static X509Certificate2 BuildServerCertificate(OpgCredentials credentials, AsymmetricCipherKeyPair keyPair, byte[] certDataBytes)
        {
            return BuildServerCertificate(credentials.OPGCertKeyPair.OPGHostName, keyPair, certDataBytes);
        }

        /// <summary>
        /// certDataBytes is the issued certificate without a key. Its FriendlyName becomes the
        /// PKCS#12 alias and certPass protects the PKCS#12 bytes. The caller must pass the private
        /// key the request was made from, because nothing here ties keyPair.Private to the
        /// certificate.
        /// </summary>
        public static X509Certificate2 BuildServerCertificate(string certPass, AsymmetricCipherKeyPair keyPair, byte[] certDataBytes)
        {
            var x509Cert = new X509Certificate2(certDataBytes);
            var serverPfxCertificate = SecurityUtility.GetPfxFileBytes(keyPair.Private, x509Cert, certPass, x509Cert.FriendlyName);
            // Logging HasPrivateKey shows whether the key survived the PKCS#12 round trip.
            m_logger.Log(LogLevel.Debug," server cert has private key "+serverPfxCertificate.HasPrivateKey.ToString());
            return serverPfxCertificate;
        }

        /// <summary>
        /// Sends the PKCS#10 request to the certificate manager and returns its response.
        /// FaultException and SecurityNegotiationException both derive from CommunicationException,
        /// so they must be caught before it; otherwise they would be retried instead of reported.
        /// </summary>
        public static async Task<ServerCertificateResponseWithPKCS10> GetServerRootCertificate(
            ProxyClientContext proxyClientContext,
            ServerCertificateRequestWithPKCS10 serverreq)
        {
            EjbcaWrapperClient wrapperClientProxy = SslClientHelper.CreateClientForSSL<EjbcaWrapperClient, EjbcaWrapper>(proxyClientContext, false);
            try
            {
                // Validation is overridden only around the call. The finally restores it whether
                // the call succeeds or throws, so the override does not outlive this request.
                SslClientHelper.OverrideValidation();
                getVcgServerCertificateResponse ret;
                try
                {
                    ret = await wrapperClientProxy.getVcgServerCertificateAsync(serverreq);
                    // The client is closed only after a successful call; an exception goes
                    // straight to finally and then the catches.
                    wrapperClientProxy.Close();
                }
                finally
                {
                    SslClientHelper.RestoreValidation();
                }
                // @return is the generated reply property, escaped with @ because return is a
                // keyword.
                return ret.@return;
            }
            catch (FaultException exception)
            {
                IPPException ipe;
                // The fault message is expected to be XML describing an IPPException; if it does
                // not parse, code 120 wraps the raw message instead.
                try
                {
                    ipe = IPPException.LoadFromXml(exception.Message);
                }
                catch
                {
                    ipe = new IPPException("120", exception.Message);
                }
                throw ipe;
            }
            catch (SecurityNegotiationException exception)
            {
                throw new IPPException("104", "Could not establish trust relationship with the server.", exception.ToString());
            }
            catch (TimeoutException)
            {
                throw new IPPException("118", "Connection to Certificate Manager timed out. Increase SendTimeout to Certificate Manager binding.");
            }
            catch (CommunicationException cex)
            {
                // Any other communication failure builds a new context and retries recursively
                // with the same request. Nothing here counts attempts, so how often this repeats
                // depends only on what RebuildProxyClientContext does with the code-116 exception
                // it receives.
                ProxyClientContext newProxyClientContext = BuildNewProxyClientContext(proxyClientContext, cex);
                return await GetServerRootCertificate(newProxyClientContext, serverreq);
            }
        }

        public static ServerCertificateRequestWithPKCS10 CreateServerCertReq(OpgCredentials credentials, AsymmetricCipherKeyPair keyPair)
        {
            // Fails fast on null credentials before any nested property is read.
            CheckValid.PluginCheckNull("OPGCredentials", credentials);

            string subjAltName = CreateSubAltName(credentials.OPGCertKeyPair.OPGHostName, credentials.OPGCertKeyPair.OPGMachineFullName);

            // Pairs the DER-encoded PKCS#10 bytes from the BouncyCastle builder with identity
            // fields from credentials; the base64 certificate and signed gateway id are copied
            // unchanged.
            var serverreq = new ServerCertificateRequestWithPKCS10
                            {
                                certificateRequest = SecurityUtility.CreatePkcs10CertificationRequest(keyPair),
                                fullName = credentials.OPGCertKeyPair.OPGMachineFullName,
                                opgId = credentials.OPGCertKeyPair.OPGID,
                                subjectAltName = subjAltName,
                                certificate = credentials.Base64PublicCertificate,
                                signedOpgId = credentials.OPGCertKeyPair.SignedOPGID
                            };
            return serverreq;
        }

        /// <summary>
        /// Uses the same call pattern, validation override and exception mapping as
        /// GetServerRootCertificate, but the request identifies the gateway by application URI and
        /// license key.
        /// </summary>
        public static async Task<ServerCertificateResponseWithAppDetails> GetServerCertificateByLicKey(
            ProxyClientContext proxyClientContext,
            ServerCertificateRequestWithAppDetails serverreq)
        {
            EjbcaWrapperClient wrapperClientProxy = SslClientHelper.CreateClientForSSL<EjbcaWrapperClient, EjbcaWrapper>(proxyClientContext, false);
            try
            {
                SslClientHelper.OverrideValidation();
                getVCGServerCertificateByAppDetailsResponse ret;
                try
                {
                    ret = await wrapperClientProxy.getVCGServerCertificateByAppDetailsAsync(serverreq);
                    wrapperClientProxy.Close();
                }
                finally
                {
                    SslClientHelper.RestoreValidation();
                }
                return ret.@return;
            }
            catch (FaultException exception)
            {
                IPPException ipe;
                try
                {
                    ipe = IPPException.LoadFromXml(exception.Message);
                }
                catch
                {
                    ipe = new IPPException("120", exception.Message);
                }
                throw ipe;
            }
            catch (SecurityNegotiationException exception)
            {
                throw new IPPException("104", "Could not establish trust relationship with the server.", exception.ToString());
            }
            catch (TimeoutException)
            {
                throw new IPPException("118", "Connection to Certificate Manager timed out. Increase SendTimeout to Certificate Manager binding.");
            }
            catch (CommunicationException cex)
            {
                ProxyClientContext newProxyClientContext = BuildNewProxyClientContext(proxyClientContext,cex);
                // Retries recursively with the rebuilt context, as GetServerRootCertificate does.
                return await GetServerCertificateByLicKey(newProxyClientContext, serverreq);
            }
        }

        /// <summary>
        /// Wraps the communication failure as code 116, so RebuildProxyClientContext receives an
        /// IPPException saying why the current context failed.
        /// </summary>
        private static ProxyClientContext BuildNewProxyClientContext(ProxyClientContext proxyClientContext, CommunicationException ex)
        {
            var ippEx = new IPPException("116", "Could not connect to Certificate Manager.", ex.ToString());
            return SslClientHelper.RebuildProxyClientContext(proxyClientContext, ippEx);
        }

        /// <summary>
        /// There are no null checks here, so a null vcgKeys, keyPair or appdetails throws
        /// NullReferenceException. Unlike CreateServerCertReq, no certificate or signed id is sent;
        /// the application URI and license key take their place.
        /// </summary>
        public static ServerCertificateRequestWithAppDetails CreateServerCertByLicKeyReq(OpgKeys vcgKeys, AsymmetricCipherKeyPair keyPair, VCGSecureRequest appdetails)
        {
            string subjAltName = CreateSubAltName(vcgKeys.OPGHostName, vcgKeys.OPGMachineFullName);

            var serverreq = new ServerCertificateRequestWithAppDetails
                            {
                                certificateRequest = SecurityUtility.CreatePkcs10CertificationRequest(keyPair),
                                fullName = vcgKeys.OPGMachineFullName,
                                opgId = vcgKeys.OPGID,
                                subjectAltName = subjAltName,
                                applicationURI = appdetails.ApplicationInstanceUri,
                                licenseKey = appdetails.LicenseKey
                            };
            return serverreq;
        }

        /// <summary>
        /// Builds a comma-separated dNSName list without repeating a name that equals the next one.
        /// Example: NetBIOS SRV01, host gw, full name gw.lan gives
        /// "dNSName=SRV01,dNSName=gw,dNSName=gw.lan". If all three match ignoring case, the result
        /// is only "dNSName=gw.lan".
        /// </summary>
        private static string CreateSubAltName(string hostName, string fullMachineName)
        {
            var subjAltName = string.Empty;
            string netbios = ServiceUtil.GetNetBiosName();

            // The NetBIOS name is compared only with hostName; if it equals fullMachineName
            // instead, that name appears twice.
            if (string.Compare(netbios, hostName, StringComparison.OrdinalIgnoreCase) != 0)
            {
                subjAltName = "dNSName=" + netbios + ",";
            }
            if (string.Compare(hostName, fullMachineName, StringComparison.OrdinalIgnoreCase) != 0)
            {
                subjAltName = subjAltName + "dNSName=" + hostName + ",";
            }
            // The full machine name always ends the list, so the string never ends with a comma.
            subjAltName = subjAltName + "dNSName=" + fullMachineName;
            m_logger.Log(LogLevel.Debug," subjectAltName " + subjAltName);
            return subjAltName;
        }

        public static void AddServerPfxCertificateInStore(StoreName name, StoreLocation location, X509Certificate2 serverPfxCertificate)
        {
            // Adds the certificate only when none with the same thumbprint is found, so repeated
            // calls do not create duplicates.
            if (!CertificatesClass.CertificateExists(name, location, X509FindType.FindByThumbprint, serverPfxCertificate.Thumbprint, true))
            {
                CertificatesClass.AddCertificate(serverPfxCertificate, name, location);
            }
        }

        /// <summary>
        /// Among the matches, returns the certificate that has the gateway marker in its subject, a
        /// private key, a sha256RSA signature and the latest NotAfter. newSerialNumber holds the
        /// latest expiry seen so far and starts at now. Example: qualifying certificates that
        /// expired yesterday and that expire in 30 and 60 days give the 60-day one. The result is
        /// null if none qualifies or none expires after now.
        /// </summary>
        public static X509Certificate2 GetServerPfxCertificateFromStore(StoreName name, StoreLocation location, X509FindType findType, string subjName, bool checkvalid)
        {
            X509Certificate2 serverpfxCertificate = null;
            var all = CertificatesClass.FindCertificates(name, location, findType, subjName, checkvalid);
            DateTime newSerialNumber = DateTime.Now;
            foreach (X509Certificate2 cert in all)
            {
                // The algorithm test is an exact match on the display name .NET gives the SHA-256
                // with RSA signature OID.
                if (cert.SubjectName.Name.Contains("Galbemex Cloud Gateway") && cert.HasPrivateKey
                    && cert.SignatureAlgorithm.FriendlyName == "sha256RSA")
                {
                    DateTime exp = cert.NotAfter;
                    if (exp > newSerialNumber)
                    {
                        newSerialNumber = exp;
                        serverpfxCertificate = cert;
                    }
                }
            }
            return serverpfxCertificate;
        }

        /// <summary>
        /// Deletes every match whose subject contains the gateway marker, without the private-key
        /// and algorithm tests used when selecting one.
        /// </summary>
        public static void DeleteAllServerPfxCertificateFromStore(StoreName name, StoreLocation location, X509FindType findType, string subjName, bool checkvalid)
        {
            var all = CertificatesClass.FindCertificates(name, location, findType, subjName, checkvalid);
            foreach (X509Certificate2 cert in all)
            {
                if (cert.SubjectName.Name.Contains("Galbemex Cloud Gateway"))
                {
                    CertificatesClass.DeleteCertificate(location, name, cert);
                }
            }
        }

        public static void DeleteServerPfxCertificateInStore(StoreName name, StoreLocation location, X509Certificate2 serverPfxCertificate)
        {
            // Deletes by thumbprint only when that thumbprint is found, so a certificate absent
            // from the store causes no change.
            if (CertificatesClass.CertificateExists(name, location, X509FindType.FindByThumbprint, serverPfxCertificate.Thumbprint, true))
            {
                CertificatesClass.DeleteCertificate(location, name, X509FindType.FindByThumbprint, serverPfxCertificate.Thumbprint);
            }
        }

        /// <summary>
        /// Ensures that port httpsPort on all IPv4 addresses is bound to serverCertificate2. With
        /// no binding, it binds; with the same thumbprint (case-insensitive), it returns true
        /// without changes; with another certificate, it deletes the old binding and rebinds. After
        /// any exception it runs netsh delete and add and only logs their results, so it returns
        /// false even if netsh succeeded.
        /// </summary>
        public static bool BindServerCertWithHTTPSPort(int httpsPort, X509Certificate2 serverCertificate2)
        {
            string windir = System.Environment.GetEnvironmentVariable("windir");
            // The SysWOW64 netsh is preferred when it exists, otherwise the System32 copy is used.
            // windir must be set, or Path.Combine throws on the null value.
            string netshcmd = System.IO.Path.Combine(windir, @"SysWOW64\netsh.exe");
            if (!System.IO.File.Exists(netshcmd))
            {
                netshcmd = System.IO.Path.Combine(windir, @"System32\netsh.exe");
            }

            //Tries to bind on a certificate if it does not exist, the delete and rebind the certificate.

            var certificateBindingConfiguration = new SslCertBinding.Net.CertificateBindingConfiguration();

            var endPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Parse("0.0.0.0"), httpsPort);
            var certificateThumbprint = serverCertificate2.Thumbprint;
            // This application id must match the literal passed to netsh so that both binding
            // routes register the same id.
            var applicationId = new Guid("{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}");
            try
            {
                var query = certificateBindingConfiguration.Query(endPoint);
                if (query.Count < 1)
                {
                    return BindServerCertificate(certificateThumbprint, certificateBindingConfiguration, endPoint, applicationId, netshcmd, httpsPort, serverCertificate2);
                }
                Logger.Log(LogLevel.Debug,"VCG binded "+query[0].Thumbprint);
                if (certificateThumbprint.Equals(query[0].Thumbprint, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
                try
                {
                    // The endpoint has to be cleared before the new certificate can be bound
                    // there; if the API delete throws, netsh deletes the same ip:port instead.
                    certificateBindingConfiguration.Delete(endPoint);
                }
                catch (Exception)
                {
                    int ret1 = ProcessUtil.RunCmdInfo(string.Format("{0} http delete sslcert ipport=0.0.0.0:{1}", netshcmd, httpsPort));
                    Logger.Log(LogLevel.Debug, string.Format(" VCG unbind port for https {0}", ret1));
                }
                return BindServerCertificate(certificateThumbprint, certificateBindingConfiguration, endPoint, applicationId, netshcmd, httpsPort, serverCertificate2);
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Could not bind server certificate", ex);
                int ret1 = ProcessUtil.RunCmdInfo(string.Format("{0} http delete sslcert ipport=0.0.0.0:{1}", netshcmd, httpsPort));
                Logger.Log(LogLevel.Debug,string.Format(" VCG unbind port for https {0}",ret1));
                int ret = ProcessUtil.RunCmdInfo(string.Format("{0} http add sslcert ipport=0.0.0.0:{1} certhash={2} appid={3}", netshcmd, httpsPort, certificateThumbprint, "{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}"));
                Logger.Log(LogLevel.Debug,string.Format(" VCG bind port for https {0}",ret));
            }
            return false;
        }

        /// <summary>
        /// Binds only when the certificate has a private key; otherwise it logs and returns false.
        /// After Bind, a query on the endpoint confirms the binding. If the query finds nothing, or
        /// Bind throws, netsh add sslcert is tried, and that counts as success only when RunCmdInfo
        /// returns 0.
        /// </summary>
        private static bool BindServerCertificate(string certificateThumbprint, SslCertBinding.Net.ICertificateBindingConfiguration config, System.Net.IPEndPoint ipPort, Guid appId, string cmd64, int httpsport,X509Certificate2 serverCertificate2)
        {
            if (serverCertificate2.HasPrivateKey)
            {
                Logger.Log(LogLevel.Debug,"Trying to bind certificate "+ certificateThumbprint);
                try 
                {
                    SslCertBinding.Net.BindingOptions bindingOptions = null;
                    // The binding refers to the certificate by thumbprint in StoreName.My, so the
                    // certificate has to be in that store already, for example through
                    // AddServerPfxCertificateInStore.
                    config.Bind(new SslCertBinding.Net.CertificateBinding(certificateThumbprint, StoreName.My, ipPort, appId, bindingOptions));
                    var query = config.Query(ipPort);
                    if (query.Count >= 1)
                    {
                        Logger.Log(LogLevel.Debug,"VCG binded "+query[0].Thumbprint);
                        return true;
                    }
                    Logger.Log(LogLevel.Error,"Could not bind server certificate");
                    int ret1 = ProcessUtil.RunCmdInfo(string.Format("{0} http add sslcert ipport=0.0.0.0:{1} certhash={2} appid={3}", cmd64, httpsport, certificateThumbprint, "{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}"));
                    Logger.Log(LogLevel.Debug,string.Format(" VCG bind port for https {0}",ret1));
                    return ret1 == 0;
                }
                catch (Exception)
                {
                    int ret1 = ProcessUtil.RunCmdInfo(string.Format("{0} http add sslcert ipport=0.0.0.0:{1} certhash={2} appid={3}", cmd64, httpsport, certificateThumbprint, "{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}"));
                    Logger.Log(LogLevel.Debug, string.Format(" VCG bind port for https {0}", ret1));
                    return ret1 == 0;
                }

            }
            else
            {
                Logger.Log(LogLevel.Error, "Server certificate doesn't have privatekey " + certificateThumbprint);
                return false;
            }
        }
    }
}
