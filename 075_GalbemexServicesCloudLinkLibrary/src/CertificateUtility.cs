/*
 * Drives certificate enrollment against a remote wrapper service through one WCF client proxy. It
 * logs in with the stored credentials, fetches the user's customers, picks a customer ID, and
 * exchanges PKCS#10 requests for client and server certificates. Session state (m_sessionStarted,
 * m_odpCustomers, m_opgid, CustomerId) lives on the instance, and both GetCertificate methods call
 * StartSession and GetCustomersList themselves when that state is missing. Every remote call goes
 * through MakeWebCall, which relaxes SSL validation around the call, turns WCF failures into
 * IPPException codes, and rebuilds the proxy and retries when the connection drops. Callers finish
 * with CloseSession, then CloseChannel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.InstallerClients;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using WrapperClientType = Galbemex.Services.OPGateway.InstallerClients.EJBCARef.EjbcaWrapperClient;
using WrapperType = Galbemex.Services.OPGateway.InstallerClients.EJBCARef.EjbcaWrapper;
using EJBCARef = Galbemex.Services.OPGateway.InstallerClients.EJBCARef;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.CloudLink.Library.Installer
{
    public class CertificateUtility
    {
        /// <summary>
        /// Kept so the proxy can be recreated when its channel is faulted or closed. After a
        /// connection failure it is replaced by the rebuilt context.
        /// </summary>
        private ProxyClientContext m_proxyClientContext;
        
        private ILibLogger _logger = new DefaultILibLogger();

        /// <summary>
        /// Set from the login response in StartSession and cleared only after a successful
        /// endSession. While it is false, GetCustomersList and both GetCertificate overloads start
        /// a session first.
        /// </summary>
        private bool m_sessionStarted;
        /// <summary>
        /// Cached customer list that SetCustomerID picks from. The GetCertificate methods fetch it
        /// only when it is null or empty, so a populated list is reused.
        /// </summary>
        private ODPCustomer[] m_odpCustomers;
        private CertificateRequest m_certificateReq;
        /// <summary>
        /// Assigned once by GetCreateOpgId and reused by every later certificate request on this
        /// instance.
        /// </summary>
        private string m_opgid;
        private InspectWcfCalls m_clientInsp;

        public CertificateRequest CertificateReq
        {
            get { return m_certificateReq; }
            // A null assignment is ignored, so the existing request stays in place.
            set { if (value != null) { m_certificateReq = value; } }
        }
        public long CustomerId { get; private set; }
        public ILibLogger Logger
        {
            get { return _logger; }
            set
            {
                // m_clientInsp is created by Initialize in both constructors, so it is set by the
                // time this runs. SslClientHelper.Logger is a static setting on the type, not a
                // per-instance one.
                if (value != null)
                {
                    _logger = value;
                    SslClientHelper.Logger = value;
                    m_clientInsp.Logger = value;
                }
            }
        }
        public WrapperClientType WrapperClientProxy { get; private set; }

        public CertificateUtility(ProxyClientContext proxyClientContext)
        {
            Initialize(proxyClientContext);
        }

        public CertificateUtility(ProxyClientContext proxyClientContext, CertificateRequest certificateRequest)
        {
            Initialize(proxyClientContext, certificateRequest);
        }

        /// <summary>
        /// Builds the proxy and attaches a new call inspector, which takes whatever Logger holds at
        /// that moment. MakeWebCall also calls this after a communication failure, so the proxy and
        /// inspector are replaced rather than reused.
        /// </summary>
        private void Initialize(ProxyClientContext proxyClientContext)
        {
            CheckValid.PluginCheckNull("ProxyClientContext", proxyClientContext);
            
            m_proxyClientContext = proxyClientContext;
            WrapperClientProxy = SslClientHelper.CreateClientForSSL<WrapperClientType, WrapperType>(m_proxyClientContext,
                                                                                                 true);
            m_clientInsp = new InspectWcfCalls
            {
                Logger = Logger,
                FaultLogLevel = LogLevel.VerboseFull
            };
            WrapperClientProxy.Endpoint.Behaviors.Add(m_clientInsp);
        }

        /// <summary>
        /// The proxy is created before the request is checked, so a null request throws only after
        /// the channel has been built.
        /// </summary>
        private void Initialize(ProxyClientContext proxyClientContext, CertificateRequest certificateRequest)
        {
            Initialize(proxyClientContext);

            CheckValid.PluginCheckNull("CertificateRequest", certificateRequest);
            m_certificateReq = certificateRequest;
        }

        /// <summary>
        /// Looks the certificate up by thumbprint in the local machine's Trusted Root store and
        /// adds it only when it is absent, so a repeated call just logs. A failed add becomes code
        /// 103 carrying the original exception text.
        /// </summary>
        public void AddGalbemexRootCertificateInTrustedStore(X509Certificate2 galbemexRootCertificate)
        {
            string galbemexCaThumbprint = galbemexRootCertificate.Thumbprint;
            if (!CertificatesClass.CertificateExists(StoreName.Root, StoreLocation.LocalMachine, X509FindType.FindByThumbprint, galbemexCaThumbprint, true))
            {
                try
                {
                    _logger.Log(" Try adding root certif to local machine/Trusted Root Authorities");
                    CertificatesClass.AddCertificate(galbemexRootCertificate, StoreName.Root,
                                                                               StoreLocation.LocalMachine);
                }
                catch (Exception ex)
                {
                    throw new IPPException("103", "Could not add the root certificate in Trusted Root Certification Authorities of Local Computer account in Windows certificates store. Please try add it manually.", ex.ToString());
                }
                _logger.Log(" Added root certif to local machine/root");
            }
            else
            {
                _logger.Log(" Root certif exists in local machine/Trusted Root Authorities");
            }
        }

        public bool PingEJBCAWrapper()
        {
            _logger.Log(" Try to test connection to Wrapper");
            string resp = MakeWebCall(() => WrapperClientProxy.testConnection());
            _logger.Log(" Test connection to Wrapper is OK");
            // MakeWebCall throws on failure, so false here only means the service answered with a
            // null or empty string.
            return !string.IsNullOrEmpty(resp);
        }

        public void CheckOpgVersion() 
        {
            _logger.Log(" Try to check VCG version to Wrapper");
            // The response is discarded. A rejected version surfaces as the IPPException that
            // MakeWebCall raises from the service fault.
            MakeWebCall(() => WrapperClientProxy.checkOpgVersion("8.6"));
            _logger.Log(" VCG version is OK");
        }

        public List<string> GetRootCertificates()
        {
            _logger.Log(" Try to get root certificate from Wrapper");

            // A proxy in the Faulted, Closing or Closed state cannot carry calls, so a new one is
            // built from the stored context before the request.
            if (WrapperClientProxy == null || WrapperClientProxy.State == System.ServiceModel.CommunicationState.Faulted
                || WrapperClientProxy.State == System.ServiceModel.CommunicationState.Closing
                || WrapperClientProxy.State == System.ServiceModel.CommunicationState.Closed)
            {
                WrapperClientProxy = SslClientHelper.CreateClientForSSL<WrapperClientType, WrapperType>(m_proxyClientContext, true);
            }

            string[] rootCertificates = MakeWebCall(() => WrapperClientProxy.getRootCaCertificates(new EJBCARef.RootCertificatesRequest()));
            _logger.Log(" Got root certificate from Wrapper");
            return rootCertificates.ToList();
        }

        public bool StartSession()
        {
            CheckValid.PluginCheckNull("CertificateRequest", m_certificateReq);
            _logger.Log(" Try to start session with Wrapper");

            if (WrapperClientProxy == null || WrapperClientProxy.State == System.ServiceModel.CommunicationState.Faulted
                || WrapperClientProxy.State == System.ServiceModel.CommunicationState.Closing
                || WrapperClientProxy.State == System.ServiceModel.CommunicationState.Closed)
            {
                WrapperClientProxy = SslClientHelper.CreateClientForSSL<WrapperClientType, WrapperType>(m_proxyClientContext, true);
            }

            // The login flag from the response becomes m_sessionStarted. When the service refuses
            // the credentials without a fault, false is both returned and remembered.
            EJBCARef.StartODPSessionRequest startSessReq = new EJBCARef.StartODPSessionRequest
            {
                email = m_certificateReq.UserEmail,
                password = m_certificateReq.UserPassword,
                opgVersion = "8.6"
            };
            EJBCARef.StartODPSessionResponse resp = MakeWebCall(() => WrapperClientProxy.startSession(startSessReq));
            
            m_sessionStarted = resp.loginResponse;
            return m_sessionStarted;
        }

        public ODPCustomer[] GetCustomersList()
        {
            CheckValid.PluginCheckNull("CertificateRequest", m_certificateReq);
            _logger.Log(" Try to get the customers list");
            
            // The result of StartSession is not checked, so the customer list is still requested
            // after a refused login.
            if (!m_sessionStarted)
            {
                StartSession();
            }

            EJBCARef.GetCustomerRequest req = new EJBCARef.GetCustomerRequest
            {
                licenseKey = m_certificateReq.LicenseKey
            };
            
            EJBCARef.CustomerBean[] resp = MakeWebCall(() => WrapperClientProxy.getCustomerList(req));

            _logger.Log(" Got the customers of this user");
            // Each returned bean becomes an ODPCustomer built from its ID and name, and the array
            // replaces the cache that SetCustomerID reads.
            m_odpCustomers = resp.Select(customerBean => new ODPCustomer(customerBean.customerId, customerBean.customerName)).ToArray();
            return m_odpCustomers;
        }

        /// <summary>
        /// Runs one remote call and maps its failures to IPPException. The lambdas read
        /// WrapperClientProxy when they are invoked, so a retry after Initialize goes to the new
        /// proxy.
        /// </summary>
        private T MakeWebCall<T>(Func<T> func)
        {
            T response = default(T);
            try
            {
                // RestoreValidation sits in a finally block, so the override is undone before any
                // catch clause below runs, even when the call throws.
                SslClientHelper.OverrideValidation();
                try
                {
                    response = func();
                }
                finally
                {
                    SslClientHelper.RestoreValidation();
                }
                return response;
            }
            catch (FaultException ex)
            {
                
                // FaultException and SecurityNegotiationException derive from
                // CommunicationException, so these clauses must stay ahead of the general one. The
                // fault message is parsed as a serialized IPPException; if parsing fails, the raw
                // message becomes code 120.
                IPPException dex;
                try
                {
                    dex = IPPException.LoadFromXml(ex.Message);
                }
                catch
                {
                    dex = new IPPException("120", ex.Message);
                }
                throw dex;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException ex)
            {
                // A failed TLS trust negotiation becomes code 104 and is not retried.
                throw new IPPException("104", "Could not establish trust relationship with the server.", ex.ToString());
            }
            catch (TimeoutException)
            {
                throw new IPPException("118", "Connection to Certificate Manager timed out. Increase SendTimeout to Certificate Manager binding.");
            }
            catch (CommunicationException ex) // Nät ner
            {
                // On a connection failure the context is rebuilt from the old one and this 116
                // exception, the proxy and inspector are recreated, and the same call is retried
                // by recursion. No retry count is kept, so retries continue until a call returns
                // or another exception escapes.
                IPPException dex = new IPPException("116", "Could not connect to Certificate Manager.", ex.ToString());

                ProxyClientContext proxyContext = SslClientHelper.RebuildProxyClientContext(m_proxyClientContext, dex);
                Initialize(proxyContext);

                _logger.Log(string.Format(" Calling {0}", WrapperClientProxy.Endpoint.Address.Uri));
                return MakeWebCall<T>(func);
            }
        }

        /// <summary>
        /// Makes sure a session and customer list exist, resolves the customer ID, then sends a
        /// PKCS#10 request built from the supplied key pair. The hostname sent is m_opgid, which
        /// takes keyPair.OPGID only if no ID was set earlier on this instance. The result pairs the
        /// given keys with the issued certificate.
        /// </summary>
        public OpgCredentials GetCertificate(long customerID, OpgKeys keyPair)
        {
            CheckValid.PluginCheckNull("CertificateRequest", m_certificateReq);

            if (!m_sessionStarted)
            {
                StartSession();
            }

            if (m_odpCustomers == null || m_odpCustomers.Length == 0)
            {
                GetCustomersList();
            }

            SetCustomerID(customerID);
            GetCreateOpgId(keyPair.OPGID);

            EJBCARef.CertificateRequestWithPKCS10 certifRequest = new EJBCARef.CertificateRequestWithPKCS10
            {
                opgHostname = m_opgid,
                certificateRequest =
                    SecurityUtility.CreatePkcs10CertificationRequest(keyPair.OPGKeyPair),
                customerId = CustomerId,
            };
            
            EJBCARef.CertificateResponseWithPKCS10 response = MakeWebCall 
                (() => WrapperClientProxy.getCertificate(certifRequest));

            return new OpgCredentials(keyPair, new X509Certificate2(response.certificateData));
        }

        /// <summary>
        /// Same flow as the overload above, but the key pair comes from GetOPGCertKeyPair, using
        /// the given ID, certificate path and password.
        /// </summary>
        public OpgCredentials GetCertificate(long customerID, string opgid = null, string opgcertpath = null,
                                             string opgcertpass = null)
        {
            CheckValid.PluginCheckNull("CertificateRequest", m_certificateReq);

            if (!m_sessionStarted)
            {
                StartSession();
            }

            if (m_odpCustomers == null || m_odpCustomers.Length == 0)
            {
                GetCustomersList();
            }

            SetCustomerID(customerID);
            OpgKeys keyPair = GetOPGCertKeyPair(opgid, opgcertpath, opgcertpass);

            EJBCARef.CertificateRequestWithPKCS10 certifRequest = new EJBCARef.CertificateRequestWithPKCS10
            {
                opgHostname = m_opgid,
                certificateRequest =
                    SecurityUtility.CreatePkcs10CertificationRequest(keyPair.OPGKeyPair),
                customerId = CustomerId,
            };

            EJBCARef.CertificateResponseWithPKCS10 response = MakeWebCall
                (() => WrapperClientProxy.getCertificate(certifRequest));

            return new OpgCredentials(keyPair, new X509Certificate2(response.certificateData));
        }

        /// <summary>
        /// Fixes the OPG ID first, so the returned OpgKeys carries m_opgid. Once an ID is set, that
        /// stored ID wins over the opgid argument.
        /// </summary>
        public OpgKeys GetOPGCertKeyPair(string opgid = null, string opgcertpath = null, string opgcertpass = null)
        {
            GetCreateOpgId(opgid);
            AsymmetricCipherKeyPair opgKeyPair = SecurityUtility.CreateOrGetCertKeyPair(opgcertpath, opgcertpass);
            return new OpgKeys(m_opgid, opgKeyPair);
        }

        /// <summary>
        /// A null or empty customer list fails with code 106. Otherwise the list size decides
        /// whether the argument is optional.
        /// </summary>
        private void SetCustomerID(long customerid)
        {
            if (m_odpCustomers != null && m_odpCustomers.Length > 0)
            {
                if (m_odpCustomers.Length == 1)
                {
                    SetCustomerIdIfOneCustomer(customerid);
                }
                else
                {
                    SetCustomerIdIfMultipleCustomers(customerid);
                }
            }
            else
            {
                throw new IPPException("106", "No customers.");
            }            
            _logger.Log(" CustomerID: " + CustomerId.ToString());
        }

        /// <summary>
        /// With several customers the caller must name one: an ID of zero or below fails with 123,
        /// and an ID not in the list fails with 122. For a list {10, 20}, 20 is accepted, 30 fails
        /// with 122 and 0 fails with 123.
        /// </summary>
        private void SetCustomerIdIfMultipleCustomers(long customerid)
        {
            _logger.Log(string.Format(" Got {0} customers", m_odpCustomers.Length));
            _logger.Log(" Multiple customers found");

            if (customerid <= 0)
            {
                throw new IPPException("123", "CUSTOMERID is null or empty.");
            }

            List<ODPCustomer> odpCustomers = new List<ODPCustomer>(m_odpCustomers);
            bool customerExists = odpCustomers.Exists(customer => customer.Id == customerid);

            if (!customerExists)
            {
                throw new IPPException("122", "CUSTOMERID has an invalid value.");
            }

            CustomerId = customerid;
        }

        /// <summary>
        /// With one customer the argument may be left out: zero or below selects the only customer,
        /// while a positive ID must match it. For a list {42}, 0 gives 42, 42 gives 42 and 7 fails
        /// with 122.
        /// </summary>
        private void SetCustomerIdIfOneCustomer(long customerid)
        {
            long customerId = m_odpCustomers[0].Id;

            _logger.Log(string.Format(" Got 1 customer: {0}", customerId));

            if (customerid > 0 && customerid != customerId)
            {
                throw new IPPException("122", "CUSTOMERID has an invalid value.");
            }

            CustomerId = customerId;
        }
        
        /// <summary>
        /// The ID is fixed on the first call: a non-empty argument is used, otherwise a new GUID
        /// with its hyphens removed (32 hex digits). Arguments passed on later calls are ignored.
        /// </summary>
        private void GetCreateOpgId(string opgid=null)
        {
            if (string.IsNullOrEmpty(m_opgid))
            {
                m_opgid = string.IsNullOrEmpty(opgid)
                              ? Guid.NewGuid().ToString().Replace("-", String.Empty)
                              : opgid;
            }
            _logger.Log(" m_opgid: " + m_opgid);
        }

        /// <summary>
        /// ServerCertificateManager builds a server request from the client credentials and a
        /// server key pair. Its fields are copied into the wrapper's own request type, which lives
        /// in a different namespace. The returned bytes are combined with the same server key pair
        /// into the result. This method checks neither the session nor CertificateReq.
        /// </summary>
        public X509Certificate2 GetServerCertificate(OpgCredentials credentials, string opgcertpath = null, string opgcertpass = null)
        {
            ServerCertificateManager.Logger = Logger;
            
            AsymmetricCipherKeyPair serverKeyPair = SecurityUtility.CreateOrGetCertKeyPair(opgcertpath, opgcertpass);

            Galbemex.Services.OPGateway.Shared.EJBCARef.ServerCertificateRequestWithPKCS10 serverReq = ServerCertificateManager.CreateServerCertReq(credentials, serverKeyPair);
            
            EJBCARef.ServerCertificateRequestWithPKCS10 req = new EJBCARef.ServerCertificateRequestWithPKCS10
            {
                certificateRequest = serverReq.certificateRequest,
                fullName = serverReq.fullName,
                opgId = serverReq.opgId,
                subjectAltName = serverReq.subjectAltName,
                certificate = serverReq.certificate,
                signedOpgId = serverReq.signedOpgId
            };

            EJBCARef.ServerCertificateResponseWithPKCS10 resp = MakeWebCall
                (() => WrapperClientProxy.getVcgServerCertificate(req));

            _logger.Log(" Got VCG server certificate");
            
            byte[] byCert = resp.certificateData;

            X509Certificate2 certificate = ServerCertificateManager.BuildServerCertificate(credentials, serverKeyPair, byCert);
            return certificate;
        }

        /// <summary>
        /// Ends the session only on a channel that can still carry calls. Any exception, including
        /// ones raised during MakeWebCall's retries, is logged and swallowed. If the call fails,
        /// m_sessionStarted stays true.
        /// </summary>
        public void CloseSession()
        {
            try
            {
                if (WrapperClientProxy != null && WrapperClientProxy.State != System.ServiceModel.CommunicationState.Closed && WrapperClientProxy.State != System.ServiceModel.CommunicationState.Closing && WrapperClientProxy.State != System.ServiceModel.CommunicationState.Faulted)
                {
                    MakeWebCall(() => { WrapperClientProxy.endSession(); return true; });
                    _logger.Log(" Ended Wrapper session");
                    m_sessionStarted = false;
                }
            }
            catch (Exception ex)
            {
                _logger.Log(" EndSession exception: ", ex);
            }
        }

        /// <summary>
        /// Closes the proxy only when it is not already closed, closing or faulted, so a faulted
        /// proxy is left as it is. Errors are logged, not thrown.
        /// </summary>
        public void CloseChannel()
        {
            try
            {
                if (WrapperClientProxy != null && WrapperClientProxy.State != System.ServiceModel.CommunicationState.Closed && WrapperClientProxy.State != System.ServiceModel.CommunicationState.Closing && WrapperClientProxy.State != System.ServiceModel.CommunicationState.Faulted)
                {
                    WrapperClientProxy.Close();
                }
            }
            catch (Exception ex)
            {
                _logger.Log(" Close channel exception: ", ex);
            }
        }
    }
}
