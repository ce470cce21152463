/*
 * Checks whether gateway endpoints can be reached and fetches certificates from the Certificate
 * Manager. CheckConnection makes a timed TCP connect. PingTest sends an HTTP GET, through the
 * configured proxy when one is set and with a client certificate when asked, and reports the
 * outcome as a GatewayEventStatus rather than throwing. GetRootCertificate and
 * GetServerRootCertificate first probe the Certificate Manager port with
 * Common.CheckTMConnectionSetUri, which can rewrite OpgSettings.CertificateManagerUri, then call
 * that service with proxy settings applied, and afterwards clear WebRequest.DefaultWebProxy.
 * Several steps change process-wide state: ServicePointManager settings, the default proxy,
 * OpgSettings credentials and the LocalMachine certificate store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared.EJBCARef;
using Galbemex.Services.OPGateway.Utils;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.CloudLink.Library.ODGRef;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using Galbemex.Services.CloudLink.Library;
using static System.Net.Mime.MediaTypeNames;


namespace Galbemex.Services.CloudLink.Library
{
    public class CheckConnectionLibrary
    {
        /// <summary>
        /// Set only by a constructor. Through the settings overload it can be null, which PingTest
        /// tolerates by skipping the proxy.
        /// </summary>
        public ConnectionSettings Settings { get; }

        public CheckConnectionLibrary()
        {
            Settings = new ConnectionSettings();
        }

        public CheckConnectionLibrary(ConnectionSettings settings)
        {
            Settings = settings;
        }

        #region PingOPGateway synch

        public bool CheckConnection(String host, int port, ILibLogger logger)
        {
            // Passes 10000 as the timeout argument along with the caller's logger, which is null
            // when Common.CheckConnection runs without logInfo.
            var tcpClientWithTimeout =
                new TcpClientWithTimeout(host, port, 10000, logger, Settings);
            return tcpClientWithTimeout.Connect();
        }

        public ODGRef.GatewayEventStatus PingTest(int id, String uri, bool clientcert)
        {
            try
            {
                // These are ServicePointManager statics, so the validation callback and the TLS
                // 1.2 setting apply to every later HttpWebRequest in the process, not only to this
                // ping.
                ServicePointManager.ServerCertificateValidationCallback = OpgSettings.OrgCallback;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(uri);

                var urlObj = new Uri(uri);
                // Only a host string exactly equal to localhost skips the proxy.
                if (urlObj.Host != "localhost" && Settings != null && Settings.UseProxy)
                {
                    var proxy = new WebProxy(new UriBuilder
                    {
                        Scheme = Uri.UriSchemeHttp,
                        Host = Settings.Ip,
                        Port = int.Parse(Settings.Port)
                    }.Uri);

                    proxy.BypassProxyOnLocal = true;

                    if (!string.IsNullOrEmpty(Settings.User))
                    {
                        // A user with no password still gets credentials, with an empty password.
                        var credentials = !string.IsNullOrEmpty(Settings.Password) 
                            ? new NetworkCredential(Settings.User, Settings.Password) 
                            : new NetworkCredential(Settings.User, string.Empty);

                        proxy.Credentials = credentials;
                    }

                    webrequest.Proxy = proxy;
                }                
  
                webrequest.Method = "GET";
                // 20000 ms, twice the 10000 passed to the TCP check.
                webrequest.Timeout = 20000;

                if (clientcert)
                {
                    webrequest.ClientCertificates.Add(new System.Security.Cryptography.X509Certificates.X509Certificate(OpgSettings.Credentials.Base64PublicCertificate));
                }

                // GetResponse throws WebException for non-success HTTP statuses, so reaching this
                // block means success. The whole body becomes eventDetails, with eventExecuted
                // true.
                using (HttpWebResponse webResponse = (HttpWebResponse)webrequest.GetResponse())
                using (Stream webStream = webResponse.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(webStream, new UTF8Encoding(false)))
                {
                    var response = streamReader.ReadToEnd();
                    GatewayEventStatus gwStatus = new GatewayEventStatus();
                    gwStatus.eventId = id;
                    gwStatus.eventExecuted = true;
                    gwStatus.eventDetails = response;
                    return gwStatus;
                }
            }
            catch (WebException webEx)
            {
                // Response is set when the server answered, for example with a 4xx or 5xx status.
                // The details are then the status followed by the server's body, such as
                // ProtocolError:<body>.
                HttpWebResponse httpresponse = webEx.Response as HttpWebResponse;
                if (httpresponse != null)
                {
                    using (Stream streamresponse = httpresponse.GetResponseStream())
                    using (StreamReader streamReader = new StreamReader(streamresponse, new UTF8Encoding(false)))
                    {
                        var response = streamReader.ReadToEnd();
                        GatewayEventStatus gwStatus = new GatewayEventStatus();
                        gwStatus.eventId = id;
                        gwStatus.eventExecuted = false;
                        gwStatus.eventDetails = string.Format("{0}:{1}", webEx.Status, response);
                        return gwStatus;
                    }
                }

                // No response at all, as on a timeout or a failed name lookup. The details are the
                // status and the message, for example Timeout:<message>.
                GatewayEventStatus gwStatus1 = new GatewayEventStatus();
                gwStatus1.eventId = id;
                gwStatus1.eventExecuted = false;
                gwStatus1.eventDetails = string.Format("{0}:{1}", webEx.Status, webEx.Message);
                return gwStatus1;
            }
            catch (Exception e)
            {
                // Any other failure, including a bad proxy port, reports only the exception
                // message.
                GatewayEventStatus gwStatus = new GatewayEventStatus();
                gwStatus.eventId = id;
                gwStatus.eventExecuted = false;
                gwStatus.eventDetails = e.Message;
                return gwStatus;
            }
        }

        #endregion

        /// <summary>
        /// Fetches the Certificate Manager's root certificates, tries to install them, and returns
        /// them even when installation fails.
        /// </summary>
        public async Task<List<string>> GetRootCertificate()
        {
            HttpProxyHelper.SetHttpProxyData(Settings);

            RootCertificateUpdater.Logger = OpgSettings.Logger;

            // Must run before the ProxyClientContext is built. When the configured port is
            // unreachable and the fallback (443 for https, 38080 otherwise) answers, it rewrites
            // OpgSettings.CertificateManagerUri to that port. If neither answers it throws
            // IPPException 116 and nothing is fetched.
            Common.CheckTMConnectionSetUri(
                OpgSettings.CertificateManagerUri,
                "116",
                "Could not connect to Certificate Manager.",
                OpgSettings.CertificateManagerUri.Scheme == "https" ? 443 : 38080,
                Settings);

            //using proxy settings here
            List<string> newRootCert = await RootCertificateUpdater.GetRootCertificate(
                new ProxyClientContext(OpgSettings.CertificateManagerUri)
                {
                    SendTimeout = OpgSettings.RequestTimeout
                });

            //no proxy settings is used here - should be used in platform test connection
            WebRequest.DefaultWebProxy = null;

            // Installation errors are logged at Trace only, so the caller still receives
            // newRootCert.
            try
            {
                RootCertificateUpdater.UpdateRootCertificate(newRootCert);
            }
            catch (Exception ex)
            {
                OpgSettings.Logger.Log(LogLevel.Trace, "TryUpdateRootCertificate error: ", ex);
            }

            return newRootCert;
        }

        /// <summary>
        /// Makes sure a server certificate exists and is bound to OpgSettings.OPGHttpsPort. A
        /// certificate already in LocalMachine\My is preferred over requesting a new one.
        /// </summary>
        public async Task GetServerRootCertificate()
        {
            if (OpgSettings.Credentials.ServerPfxCertificate == null)
                OpgSettings.Credentials.GetServerPfxCertificateFromStore(StoreName.My, StoreLocation.LocalMachine, true);

            // Still null means the store had none; only then is a new certificate requested.
            if (OpgSettings.Credentials.ServerPfxCertificate == null)
            {
                HttpProxyHelper.SetHttpProxyData(Settings);

                ServerCertificateManager.Logger = OpgSettings.Logger;

                Common.CheckTMConnectionSetUri(
                    OpgSettings.CertificateManagerUri,
                    "116",
                    "Could not connect to Certificate Manager.",
                    OpgSettings.CertificateManagerUri.Scheme == "https" ? 443 : 38080,
                    Settings);

                var context = new ProxyClientContext(OpgSettings.CertificateManagerUri);
                context.SendTimeout = OpgSettings.RequestTimeout;

                // Both the PKCS#10 request and the later PFX build receive this same keyPair.
                AsymmetricCipherKeyPair keyPair = SecurityUtility.CreateOrGetCertKeyPair(null, null);

                ServerCertificateRequestWithPKCS10 req = ServerCertificateManager.CreateServerCertReq(OpgSettings.Credentials, keyPair);

                //get server certificate - use proxy settings
                ServerCertificateResponseWithPKCS10 resp = await ServerCertificateManager.GetServerRootCertificate(context, req);
                
                //no proxy settings is used here - should be used in platform test connection
                WebRequest.DefaultWebProxy = null;

                OpgSettings.Logger.Log(LogLevel.Exception, " Got VCG server certificate");

                try
                {
                    // A build failure is logged and leaves ServerPfxCertificate null, so the store
                    // and binding step below is skipped.
                    OpgSettings.Credentials.ServerPfxCertificate = ServerCertificateManager.BuildServerCertificate(OpgSettings.Credentials, keyPair, resp.certificateData);
                }
                catch (Exception ex)
                {
                    OpgSettings.Logger.Log(LogLevel.UserError, " Error building VCG server certificate", ex);
                }
            }

            // Also reached for a certificate found in the store, which is then re-added and
            // re-bound on every call.
            if (OpgSettings.Credentials.ServerPfxCertificate != null)
            {
                try
                {
                    OpgSettings.Credentials.AddServerPfxCertificateInStore(StoreName.My, StoreLocation.LocalMachine);
                    OpgSettings.Logger.Log(LogLevel.Exception, "Added server certificate to windows store");
                    new FindPrivateKey { Logger = OpgSettings.Logger }.SetOPGServerPrvKeyPermissions(OpgSettings.Credentials.ServerPfxCertificate.Thumbprint);

                    bool isTrustedCertInstalled = OpgSettings.Credentials.BindServerCertWithHTTPSPort(OpgSettings.OPGHttpsPort);
                    OpgSettings.Logger.Log(LogLevel.Exception, string.Format(" Binded VCG server certificate {0}",
                        isTrustedCertInstalled));
                    // One retry: delete and re-add the certificate, then bind again. A second
                    // false result is only logged.
                    if (!isTrustedCertInstalled)
                    {
                        OpgSettings.Credentials.DeleteServerPfxCertificateInStore(StoreName.My, StoreLocation.LocalMachine);
                        OpgSettings.Credentials.AddServerPfxCertificateInStore(StoreName.My, StoreLocation.LocalMachine);
                        OpgSettings.Logger.Log(LogLevel.Exception, "Added server certificate to windows store");
                        isTrustedCertInstalled = OpgSettings.Credentials.BindServerCertWithHTTPSPort(OpgSettings.OPGHttpsPort);
                        OpgSettings.Logger.Log(LogLevel.Exception, string.Format(" Binded VCG server certificate {0}",
                            isTrustedCertInstalled));
                    }
                }
                catch(Exception ex)
                {
                    // Store and binding errors are logged and not rethrown. Failures while
                    // requesting the certificate above do propagate to the caller.
                    OpgSettings.Logger.Log(LogLevel.UserError, " Error binding VCG server certificate", ex);
                }
            }
        }
    }
}
