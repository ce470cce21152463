/*
 * Builds WCF clients for the ODG services and checks their server certificates. Callers call
 * OverrideValidation so that ServicePointManager sends every server certificate through
 * ValidateServerCert. They then create a client with CreateClientForSSL and later undo the
 * override with RestoreValidation, directly or through AbortODGConnection. The saved callback and
 * the logger are static, so all callers in the process share them.
 */
using System;
using System.IdentityModel.Selectors;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library.Installer
{
    public static class Common
    {
        #region class variables
        private static RemoteCertificateValidationCallback _orgCallback;
        /// <summary>
        /// Starts as a DefaultILibLogger, and the setter never lets it become null, so the Log
        /// calls below need no null check.
        /// </summary>
        private static ILibLogger _logger = new DefaultILibLogger();
        #endregion

        public static ILibLogger Logger
        {
            get { return _logger; }
            // A null assignment is ignored and the current logger stays in place.
            set
            {
                if (value != null)
                    _logger = value;
            }
        }

        /// <summary>
        /// Call this before RestoreValidation; the saved callback is what RestoreValidation puts
        /// back.
        /// </summary>
        public static void OverrideValidation()
        {
            // Stores the current validation callback method
            _orgCallback = ServicePointManager.ServerCertificateValidationCallback;
            // Overrides the validation callback method with new method
            ServicePointManager.ServerCertificateValidationCallback = ValidateServerCert;
        }

        /// <summary>
        /// If OverrideValidation was never called, the saved field is still null and the callback
        /// becomes null.
        /// </summary>
        public static void RestoreValidation()
        {
            // Restores the validation callback method
            ServicePointManager.ServerCertificateValidationCallback = _orgCallback;
        }

        /// <summary>
        /// T must have a public constructor that takes (Binding, EndpointAddress), as ClientBase
        /// subclasses generated for WCF do; otherwise Activator throws.
        /// </summary>
        public static T CreateClientForSSL<T, I>(ProxyClientContext proxyClientContext, bool session)
            where T : ClientBase<I>
            where I : class
        {
            var endpointUri = proxyClientContext.EndpointUri;
            var endpointAddress = new EndpointAddress(endpointUri);
            // The session flag only sets AllowCookies, so cookies the server sets, such as a
            // session cookie, are sent back on later calls through the same client.
            var binding = new BasicHttpBinding
                              {
                                  AllowCookies = session, 
                                  OpenTimeout = proxyClientContext.OpenTimeout,
                                  CloseTimeout = proxyClientContext.CloseTimeout,
                                  ReceiveTimeout = proxyClientContext.ReceiveTimeout,
                                  SendTimeout = proxyClientContext.SendTimeout,
                                  
                                  MaxReceivedMessageSize = int.MaxValue,
                                  MaxBufferPoolSize = int.MaxValue,
                                  MaxBufferSize = int.MaxValue,
                                  ReaderQuotas =
                                  {
                                      MaxStringContentLength = int.MaxValue,
                                      MaxArrayLength = int.MaxValue,
                                      MaxBytesPerRead = 4096,
                                      MaxDepth = 64,
                                      MaxNameTableCharCount = 16384
                                  }
                              };

            if (endpointUri.AbsoluteUri.StartsWith("https"))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            return (T)Activator.CreateInstance(typeof(T), binding, endpointAddress);
        }

        /// <summary>
        /// The result depends on this method's own chain check and subject test, and on the
        /// name mismatch or missing certificate policy errors passed in.
        /// </summary>
        public static bool ValidateServerCert(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            // Stays true only if chain validation succeeds and the subject holds all three
            // required parts.
            bool res = true;

            // These errors end the check at once, before any chain build. Other flags such as
            // RemoteCertificateChainErrors are not read here, so the chain validator below decides
            // them.
            if ((error & (SslPolicyErrors.RemoteCertificateNameMismatch | SslPolicyErrors.RemoteCertificateNotAvailable)) != 0)
            {
                _logger.Log(" Certificate name does not match host or certificate missing");
                return false;
            }

            // A revoked certificate fails; one whose revocation status cannot be fetched passes.
            var chainpolicy = new X509ChainPolicy { RevocationMode = X509RevocationMode.Online, VerificationFlags = X509VerificationFlags.IgnoreEndRevocationUnknown | X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown };
            var x509Cert = (X509Certificate2)cert;

            // The first argument selects the machine certificate context.
            var t = X509CertificateValidator.CreateChainTrustValidator(true, chainpolicy);

            try
            {
                _logger.Log(" Trying to verify certificate");
                // Throws when the chain is not trusted, and the catch below then turns that into
                // false.
                t.Validate(x509Cert);
                _logger.Log(" Root certificate verified OK");

                const string Org = "O=Galbemex Software, ";
                const string Server = "OU=OD, ";
                const string Jdbc = "OU=Tunnel Manager, ";

                // Each required part must be followed by ", ", so it cannot be the last part of
                // the name. For example, "CN=a, OU=Tunnel Manager, OU=OD, O=Galbemex Software,
                // C=x" passes.
                string subject = x509Cert.SubjectName.Name;

                if (subject != null 
                    && subject.Contains(Org) 
                    && subject.Contains(Server) 
                    && subject.Contains(Jdbc))
                {
                    _logger.Log(" Certificate has correct SubjectName");
                }
                else
                {
                    res = false;
                    _logger.Log("  Certificate has invalid SubjectName");
                }
            }

            catch (Exception ex)
            {
                _logger.Log(" Root certificate verified NOT OK", ex);
                res = false;
            }

            return res;
        }

        /// <summary>
        /// A null object does nothing, and validation is not restored in that case.
        /// </summary>
        public static void AbortODGConnection(ICommunicationObject odgc)
        {
            // Aborts ODG connection and then restores the old certificate validation method
            if (odgc == null) return;
            try
            {
                odgc.Abort();
                // Runs only if Abort returns without throwing; if Abort throws, the exception is
                // logged and the override stays in place.
                RestoreValidation();
            }
            catch (Exception ex)
            {
                _logger.Log(" Abort connection NOT OK", ex);
            }
        }
    }

    /// <summary>
    /// Holds a customer's numeric id and name, both set by the constructor and both settable
    /// afterwards.
    /// </summary>
    public class ODPCustomer
    {

        public long Id { get; set; }
        public string Name { get; set; }

        public ODPCustomer(long id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
