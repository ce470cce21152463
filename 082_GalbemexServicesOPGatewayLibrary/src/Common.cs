using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IdentityModel.Selectors;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Library.Installer
{
	/// <summary>
    /// Implementation of common services
    /// </summary>
    public static class Common
    {
        private static ILibLogger _logger = new DefaultILibLogger();

        /// <summary>
		/// INFO logging interface used by Logger class
		/// </summary>
		public static ILibLogger Logger
		{
		    get { return _logger; }

            set
            {
                if (value != null)
                {
                    _logger = value;
                }
            }
		}

        /// <summary>
        /// Holds a single saved callback; only the outermost of nested overrides saves it, and only
        /// the outermost restore brings it back.
        /// </summary>
        private static RemoteCertificateValidationCallback _orgCallback;
        private static int _overrideDepth;

        /// <summary>
        /// To override the certificate validation
        /// </summary>
        public static void OverrideValidation()
        {
            // The callback is process-wide on ServicePointManager, so while overridden it affects
            // every HTTPS call in the process, not just this client.
            if (_overrideDepth++ == 0)
            {
                _orgCallback = ServicePointManager.ServerCertificateValidationCallback;
            }
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateServerCert);
        }

        /// <summary>
        /// To restore the certificate for validation
        /// </summary>
        public static void RestoreValidation()
        {
            // An inner restore of a nested override keeps the outer override in place.
            if (_overrideDepth > 0 && --_overrideDepth > 0)
            {
                return;
            }
            ServicePointManager.ServerCertificateValidationCallback = _orgCallback;
        }

        /// <summary>
        /// Creates client for secure communications
        /// </summary>
        /// <typeparam name="T">Type parameter for client</typeparam>
        /// <typeparam name="I">Type parameter for interface</typeparam>
        /// <param name="proxyClientContext">Address, openTimout, closeTimeout, receiveTimeout, sendTimeout</param>
        /// <param name="session">Session required or not</param>
        public static T CreateClientForSSL<T, I>(ProxyClientContext proxyClientContext, bool session)
            where T : ClientBase<I>
            where I : class
        {
            var uri = proxyClientContext.EndpointUri;
            var endpoint = new EndpointAddress(uri);

            // Cookies are enabled when session is true so the service's session cookie from
            // startSession carries over to later calls.
            var client = new BasicHttpBinding()
            {
                AllowCookies = session,
                OpenTimeout = proxyClientContext.OpenTimeout,
                CloseTimeout = proxyClientContext.CloseTimeout,
                ReceiveTimeout = proxyClientContext.ReceiveTimeout,
                SendTimeout = proxyClientContext.SendTimeout,
                MaxReceivedMessageSize = 2147483647,
                MaxBufferPoolSize = 2147483647,
                MaxBufferSize = Int32.MaxValue,
                ReaderQuotas = 
                {
                     MaxStringContentLength = int.MaxValue,
                     MaxArrayLength = int.MaxValue,
                     MaxBytesPerRead = 4096,
                     MaxDepth = 64,
                     MaxNameTableCharCount = 16384
                }
            };

            // Transport security is turned on only for https addresses; plain http endpoints run
            // without TLS.
            if (uri.AbsoluteUri.StartsWith("https"))
            {
                client.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            // T must have a public constructor taking (Binding, EndpointAddress), as WCF generated
            // clients do; otherwise Activator throws.
            var c = (T)Activator.CreateInstance(typeof(T), client, endpoint);
            return c;
        }

        /// <summary>
        /// To validate the server certificate
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="cert">certificate</param>
        /// <param name="chain">certificate chain</param>
        /// <param name="error">certificate error</param>
        /// <returns>true indicating the success of the validation</returns>
        public static bool ValidateServerCert(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            // A name mismatch or missing certificate in the policy's errors fails; otherwise trust
            // rests on the chain check and the subject test below.
            var ok = true;
            if ((error & (SslPolicyErrors.RemoteCertificateNameMismatch | SslPolicyErrors.RemoteCertificateNotAvailable)) != 0)
            {
                _logger.Log(" Certificate name does not match host or certificate missing");
                return false;
            }
            // create and init new validator
            var validator = new X509ChainPolicy();
            // Revocation is checked online; a revoked certificate fails, one whose revocation
            // status cannot be fetched passes.
            validator.RevocationMode = X509RevocationMode.Online;
            validator.VerificationFlags = X509VerificationFlags.IgnoreEndRevocationUnknown | X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown;

            // This cast throws InvalidCastException if cert is not an X509Certificate2, and that
            // happens outside the try block.
            var x509Cert = (X509Certificate2)cert;
            var validatorChain = X509CertificateValidator.CreateChainTrustValidator(true, validator);

            try
            {
                _logger.Log(" Trying to verify certificate");
                validatorChain.Validate(x509Cert);
                _logger.Log(" Root certificate verified OK");

                // Validate subject name
                var subjectName = x509Cert.SubjectName.Name;
                // Each match includes the trailing ", " separator, so these components must not be
                // the last one in the subject string.
                if (subjectName != null && subjectName.Contains("O=Galbemex Software, ") && subjectName.Contains("OU=OD, ") && subjectName.Contains("OU=Tunnel Manager, "))
                {
                    _logger.Log(" Certificate has correct SubjectName");
                }
                else
                {
                    ok = false;
                    _logger.Log("  Certificate has invalid SubjectName");
                }
            }
            catch (Exception ex)
            {
                _logger.Log(" Root certificate verified NOT OK", ex);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// To abort odg connection
        /// </summary>
        /// <param name="odgc"> object of client interface</param>
        public static void AbortODGConnection(ICommunicationObject odgc)
        {
            if (odgc == null)
            {
                return;
            }

            try
            {
                odgc.Abort();
                // The validation callback is restored even when no override was active, which
                // resets it to whatever was last saved.
                RestoreValidation();
            }
            catch (Exception ex)
            {
                _logger.Log(" Abort connection NOT OK", ex);
            }
        }
    }
}
