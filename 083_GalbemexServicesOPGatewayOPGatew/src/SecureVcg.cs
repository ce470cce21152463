/*
 * Obtains the gateway's HTTPS server certificate and binds it to the HTTPS port. GetVCGServerCert
 * first reuses a certificate already in LocalMachine\My if it binds. Otherwise it validates the
 * request, checks the Certificate Manager connection, fetches the root certificate, requests a
 * server certificate by license key, stores it and binds it. If that bind fails, it deletes the
 * certificate and makes exactly one more request before throwing. OPGatewayService.IsSecuringVCG
 * is set to false on each successful return and is left unchanged when an exception escapes.
 */
using System;
using System.Globalization;
using Org.BouncyCastle.Crypto;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using MGOPGCommonLogger = Galbemex.Services.MGOPGCommon.Shared.IBasicLibLogger;
using MGOPGCommonLogLevel = Galbemex.Services.MGOPGCommon.Shared.LogLevel;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    public static class SecureVcg
    {
        public static async Task GetVCGServerCert(VCGSecureRequest requestVCGSecure)
        {
            Common.CheckLocalCall();
            ServerCertificateManager.Logger = OpgSettings.Logger;
            OpgSettings.Logger.Log(" Start secure VCG for " + requestVCGSecure.ApplicationInstanceUri);

            // An installed certificate that binds ends the call here without needing
            // ApplicationInstanceUri or LicenseKey. One that fails to bind has already been
            // deleted, and the call falls through to request a new one.
            if (IsServerCertInstalled())
            {
                OPGatewayService.IsSecuringVCG = false;
                return;
            }

            if (string.IsNullOrEmpty(requestVCGSecure.ApplicationInstanceUri))
            {
                // Both missing fields raise code 324. The format appends " is null or empty."
                // after the field name, for example "LicenseKey  is null or empty." with two
                // spaces.
                throw new IPPException("324",
                    string.Format(CultureInfo.InvariantCulture, "ApplicationInstanceUri {0}",
                        " is null or empty."));
            }

            if (string.IsNullOrEmpty(requestVCGSecure.LicenseKey))
            {
                throw new IPPException("324",
                    string.Format(CultureInfo.InvariantCulture, "LicenseKey {0}", " is null or empty."));
            }

            // The port follows the URI scheme: 443 for https, otherwise 38080, so an http
            // Certificate Manager URI is checked on 38080. Code 116 and its message are passed to
            // the check.
            Common.CheckTMConnectionSetUri(OpgSettings.CertificateManagerUri, "116",
                "Could not connect to Certificate Manager.",
                OpgSettings.CertificateManagerUri.Scheme == "https" ? 443 : 38080, OpgServiceSettings.ProxySettings);
            // One proxy context, with the configured send timeout, is shared by both certificate
            // requests below.
            ProxyClientContext wrapperProxy = new ProxyClientContext(OpgSettings.CertificateManagerUri)
            {
                SendTimeout = OpgSettings.RequestTimeout
            };

            await OpgSettings.TestCheckConnection.GetRootCertificate();
            // GotRootCertificate is set only after the root certificate request completes without
            // throwing.
            OpgSettings.GotRootCertificate = true;
            OpgSettings.Logger.Log(MGOPGCommonLogLevel.Debug,
                "Got root certificate of VCG " + OpgSettings.OPGInstanceName);

            var serverCertificate = await GetServerCertificate(requestVCGSecure, wrapperProxy);

            if (BindServerCert(serverCertificate))
            {
                OPGatewayService.IsSecuringVCG = false;
                return;
            }

            // The unbindable certificate is removed from the store before the retry, so each call
            // makes at most two requests.
            ServerCertificateManager.DeleteServerPfxCertificateInStore(StoreName.My, StoreLocation.LocalMachine,
                serverCertificate);

            // The retry requests a new certificate rather than trying to bind the old one again.
            var serverCertificateNew = await GetServerCertificate(requestVCGSecure, wrapperProxy);
            if (!BindServerCert(serverCertificateNew))
            {
                OpgSettings.Logger.Log(MGOPGCommonLogLevel.Error,
                    "Could not bind server certificate. Please use 'Get VCG server certificate' button from VCG Diagnozis to do it.");
                throw new IPPException(
                    "Could not bind server certificate. Please use 'Get VCG server certificate' button from VCG Diagnozis to do it.");
            }

            OPGatewayService.IsSecuringVCG = false;
        }

        /// <summary>
        /// Looks up a certificate by subject name equal to the machine's full name. It returns true
        /// only when one is found and binds. A found certificate that will not bind is deleted, so
        /// the caller requests a new one.
        /// </summary>
        public static bool IsServerCertInstalled()
        {
            var res = false;
            var cert = ServerCertificateManager.GetServerPfxCertificateFromStore(StoreName.My,
                StoreLocation.LocalMachine, X509FindType.FindBySubjectName, OpgServiceSettings.OPGServiceData.Keys
                    .OPGMachineFullName, true);
            if (cert != null)
            {
                res = BindServerCert(cert);
                if (!res)
                    ServerCertificateManager.DeleteServerPfxCertificateInStore(StoreName.My,
                        StoreLocation.LocalMachine, cert);
            }

            return res;
        }

        /// <summary>
        /// Sets private-key permissions for the certificate's thumbprint, then binds it to
        /// OpgSettings.OPGHttpsPort. The bind result is the return value.
        /// </summary>
        private static bool BindServerCert(X509Certificate2 serverCertificate)
        {
            var findPrivateKey = new FindPrivateKey
            {
                Logger = OpgSettings.Logger
            };
            findPrivateKey.SetOPGServerPrvKeyPermissions(serverCertificate.Thumbprint);
            return ServerCertificateManager.BindServerCertWithHTTPSPort(OpgSettings.OPGHttpsPort, serverCertificate);
        }

        private static async Task<X509Certificate2> GetServerCertificate(VCGSecureRequest requestVCGSecure,
            ProxyClientContext wrapperProxy)
        {
            // Applies the configured HTTP proxy for the request. WebRequest.DefaultWebProxy is set
            // back to null after the response arrives.
            HttpProxyHelper.SetHttpProxyData(OpgServiceSettings.ProxySettings);
            // The key pair uses the static server PFX file and password, which StartDefaultCommand
            // sets to null when they are blank.
            AsymmetricCipherKeyPair keyPair =
                SecurityUtility.CreateOrGetCertKeyPair(OPGatewayService.ServerPfxCertFile,
                    OPGatewayService.ServerPfxCertPass);
            var serverCertReq = ServerCertificateManager.CreateServerCertByLicKeyReq(
                OpgServiceSettings.OPGServiceData.Keys, keyPair, requestVCGSecure);
            var ejbcaResponse =
                await ServerCertificateManager.GetServerCertificateByLicKey(wrapperProxy, serverCertReq);

            OpgSettings.Logger.Log(MGOPGCommonLogLevel.Info, " Got VCG server certificate");

            // The certificate is assembled from the response's certificateData and the local key
            // pair, under OPGHostName.
            var serverCertificate = ServerCertificateManager.BuildServerCertificate(
                OpgServiceSettings.OPGServiceData.Keys.OPGHostName, keyPair,
                ejbcaResponse.certificateData);

            WebRequest.DefaultWebProxy = null;

            // The certificate is added to LocalMachine\My before any bind, which is why a failed
            // bind is followed by deleting it.
            ServerCertificateManager.AddServerPfxCertificateInStore(StoreName.My, StoreLocation.LocalMachine,
                serverCertificate);
            OpgSettings.Logger.Log(MGOPGCommonLogLevel.Info, "Added server certificate to windows store");

            return serverCertificate;
        }
    }
}
