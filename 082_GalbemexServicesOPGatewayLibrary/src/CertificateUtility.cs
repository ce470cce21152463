using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.MGOPGCommon.Shared.Webservices;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.InstallerClients.EJBCARef;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Library.Installer
{
    /// <summary>
    /// Utility class that provides certficate related services
    /// </summary>
    public class CertificateUtility
    {
        /// <summary>
        /// All state lives on this instance: the session flag, the cached customer list and the
        /// gateway id are reused across calls on the same object.
        /// </summary>
        private ProxyClientContext m_proxyClientContext;
        private bool m_sessionStarted;
        private ODPCustomer[] m_odpCustomers;
        private CertificateRequest m_certificateReq;
        /// <summary>
        /// Created once per instance and then reused, so every certificate requested through one
        /// utility carries the same gateway id.
        /// </summary>
        private string m_opgid = null;
        private ILibLogger _logger = new DefaultILibLogger();

        /// <summary>
        /// Certificate request
        /// </summary>
        public CertificateRequest CertificateReq
        {
            get
            {
                return this.m_certificateReq;
            }
            set
            {
                // A null assignment is ignored, so once a request has been set it can be replaced
                // but never cleared.
                if (value != null)
                {
                    this.m_certificateReq = value;
                }
            }
        }

        /// <summary>
        /// Customer ID
        /// </summary>
        public long CustomerId { get; private set; }

        /// <summary>
        /// INFO logging interface used by Logger class
        /// </summary>
        public ILibLogger Logger
        {
            get
            {
                return this._logger;
            }
            set
            {
                // A null assignment is ignored, so the logger is never null.
                if (value != null)
                {
                    this._logger = value;
                }
            }
        }

        /// <summary>
        /// to proxy EJBCAWrapper client
        /// </summary>
        public EjbcaWrapperClient WrapperClientProxy { get; private set; }
        /// <summary>
        /// Constructor to get the instance of Certificate Utility
        /// </summary>
        public CertificateUtility()
        {
            var proxyClientContext = this.GetProxyClientFromConfig();
            Initialize(proxyClientContext);
        }
        /// <summary>
        /// To get the proxy client from the config
        /// </summary>
        /// <returns></returns>
        private ProxyClientContext GetProxyClientFromConfig()
        {
            // The section name must match the configuration file; if it is absent or of another
            // type, the cast yields null and the next line throws a NullReferenceException.
            var ejbcaWrapperSection = System.Configuration.ConfigurationManager.GetSection("ejbcaWrapperConfig") as EJBCAWrapperConfigSection;
            var proxyClientContext = new ProxyClientContext(new Uri(ejbcaWrapperSection.WrapperAddress))
            {
                OpenTimeout = ejbcaWrapperSection.OpenTimeout,
                ReceiveTimeout = ejbcaWrapperSection.ReceiveTimeout,
                CloseTimeout = ejbcaWrapperSection.CloseTimeout,
                SendTimeout = ejbcaWrapperSection.SendTimeout
            };
            return proxyClientContext;
        }

        /// <summary>
        /// Certificate Utility constructor
        /// </summary>
        /// <param name="proxyClientContext">Proxy client context: comprised of Address, openTimout, closeTimeout, receiveTimeout, sendTimeout</param>
        public CertificateUtility(ProxyClientContext proxyClientContext)
        {
            Initialize(proxyClientContext);
        }
        /// <summary>
        /// Initialization of proxy client context session client state
        /// </summary>
        /// <param name="proxyClientContext">Proxy client context</param>
        private void Initialize(ProxyClientContext proxyClientContext)
        {
            // The client proxy is created here, before any web call, so every public method can
            // assume WrapperClientProxy is set.
            CheckValid.PluginCheckNull<ProxyClientContext>("ProxyClientContext", proxyClientContext);
            this.m_proxyClientContext = proxyClientContext;
            this.WrapperClientProxy = Common.CreateClientForSSL<EjbcaWrapperClient, EjbcaWrapper>(this.m_proxyClientContext, true);
        }

        /// <summary>
        /// Certificate Utility constructor
        /// </summary>
        /// <param name="proxyClientContext">Proxy client context: comprised of Address, openTimout, closeTimeout, receiveTimeout, sendTimeout</param>
        /// <param name="certificateRequest">An object comprised of userEmail, userPassword, licenseKey (optional)</param>
        public CertificateUtility(ProxyClientContext proxyClientContext, CertificateRequest certificateRequest)
        {
            Initialize(proxyClientContext, certificateRequest);
        }

        private void Initialize(ProxyClientContext proxyClientContext, CertificateRequest certificateRequest)
        {
            Initialize(proxyClientContext);
            // The proxy is created before the request is checked, so a null request throws after
            // the client already exists.
            CheckValid.PluginCheckNull<CertificateRequest>("CertificateRequest", certificateRequest);
            this.m_certificateReq = certificateRequest;
        }

        /// <summary>
        /// Certificate Utility constructor
        /// </summary>
        /// <param name="certificateRequest">An object comprised of userEmail, userPassword, licenseKey (optional)</param>
        public CertificateUtility(CertificateRequest certificateRequest)
        {
            var proxyClientContext = this.GetProxyClientFromConfig();
            Initialize(proxyClientContext, certificateRequest);
        }

        /// <summary>
        /// To add the GalbemexRootCertificate to TrustedRootCertificate store
        /// </summary>
        /// <param name="galbemexRootCertificate"></param>
        public void AddGalbemexRootCertificateInTrustedStore(X509Certificate2 galbemexRootCertificate)
        {
            // Get the thumbprint
            var thumbprint = galbemexRootCertificate.Thumbprint;
            // Check if the certificate exists
            if (!CertificatesClass.CertificateExists(StoreName.Root, StoreLocation.LocalMachine, X509FindType.FindByThumbprint, thumbprint))
            {
                try
                {
                    _logger.Log(" Try adding root certif to local machine/Trusted Root Authorities");
                    // Add the certificate to the store
                    CertificatesClass.AddCertificate(galbemexRootCertificate, StoreName.Root, StoreLocation.LocalMachine);
                }
                catch (Exception ex)
                {
                    // Any store failure, typically missing administrator rights for the
                    // LocalMachine root store, is rethrown as error 103 with the full exception
                    // text.
                    throw new IPPException("103", "Could not add the root certificate in TrustedRoot of LocalComputer. Please try add it manually.", ex.ToString());
                }
                _logger.Log(" Added root certif to local machine/root");
            }
            else
            {
                _logger.Log(" Root certif exists in local machine/Trusted Root Authorities");
            }
        }

        /// <summary>
        /// To check whether connection succeeded to the EJBCAWrapper server
        /// </summary>
        /// <returns>returns true or false</returns>
        public bool PingEJBCAWrapper()
        {
            return this.MakeWebCall<bool>(() =>
            {
                bool canConnect = false;
                _logger.Log(" Try to test connection to Wrapper");
                // Check if the testConnection command is successful
                try
                {
                    this.WrapperClientProxy.testConnection();
                    canConnect = true;
                    _logger.Log(" Test connection to Wrapper is OK");
                }
                catch (Exception)
                {
                    _logger.Log(" Test connection to Wrapper is NOT OK");
                }
                return canConnect;
            });
        }

        /// <summary>
        /// To check whether OPG version to the EJBCAWrapper server
        /// </summary>
        /// <returns>returns true or false</returns>
        public bool CheckOpgVersion()
        {
            return this.MakeWebCall<bool>(() =>
            {
                _logger.Log(" Try to check OPG version to Wrapper");
                try
                {
                    // The version string must match the one sent in StartSession; the service
                    // signals an unsupported version by throwing, which is turned into false here.
                    this.WrapperClientProxy.checkOpgVersion("6.5");
                    _logger.Log(" OPG version is OK");
                    return true;
                }
                catch (Exception)
                {
                    _logger.Log(" OPG version is NOT suported");
                    return false;
                }
            });
        }

        /// <summary>
        /// To start the session
        /// </summary>
        /// <returns>true or false</returns>
        public bool StartSession()
        {
            CheckValid.PluginCheckNull<CertificateRequest>("CertificateRequest", this.m_certificateReq);
            _logger.Log(" Try to start session with Wrapper");
            this.m_sessionStarted = this.MakeWebCall<bool>(() =>
            {
                // Routes the static server-certificate validation logging to this instance's
                // logger before the first secured call.
                Common.Logger = Logger;
                var startOdpSessionRequest = new StartODPSessionRequest()
                {
                    email = this.m_certificateReq.UserEmail,
                    password = this.m_certificateReq.UserPassword,
                    opgVersion = "6.5"
                };
                // The session counts as started only when the service reports a successful login;
                // a false result leaves later calls retrying StartSession.
                return this.WrapperClientProxy.startSession(startOdpSessionRequest).loginResponse;
            });
            return this.m_sessionStarted;
        }

        /// <summary>
        /// To get the customers list
        /// </summary>
        /// <returns>list of customers for the user name</returns>
        public ODPCustomer[] GetCustomersList()
        {
            CheckValid.PluginCheckNull<CertificateRequest>("CertificateRequest", this.m_certificateReq);
            _logger.Log(" Try to get the customers list");
            // This method should not be called until it calls the StartSession Or GetCertificate, but just in case if user calls directly
            this.m_odpCustomers = this.MakeWebCall<ODPCustomer[]>(() =>
            {
                // Calling StartSession from inside MakeWebCall nests a second override and restore
                // of the validation callback.
                if (!this.m_sessionStarted)
                {
                    // Start the session
                    StartSession();
                }
                var getCustomerRequest = new GetCustomerRequest()
                {
                    licenseKey = this.m_certificateReq.LicenseKey
                };
                var odpCustomerBeans = this.WrapperClientProxy.getCustomerList(getCustomerRequest);
                _logger.Log(" Got the customers of this user");
                // Returns an empty array when the user has no customers; SetCustomerID then raises
                // error 106.
                return odpCustomerBeans.Select(customerBean => new ODPCustomer(customerBean.customerId, customerBean.customerName)).ToArray();
            });
            return this.m_odpCustomers;
        }

        /// <summary>
        /// To make the webservice call
        /// </summary>
        /// <typeparam name="T">return type</typeparam>
        /// <param name="func">webservice</param>
        /// <returns>Respnse</returns>
        private T MakeWebCall<T>(Func<T> func)
        {
            try
            {
                // The custom server-certificate check applies only while func runs; it is
                // restored in the finally block whether or not func throws.
                Common.OverrideValidation();
                var retVal = func.Invoke();
                return retVal;
            }
            catch (FaultException ex)
            {
                IPPException ippException;
                try
                {
                    // Faults whose message is a serialized IPPException are rethrown as that
                    // exception; any other fault text becomes error 120.
                    ippException = IPPException.LoadFromXml(ex.Message);
                }
                catch
                {
                    ippException = new IPPException("120", ex.Message);
                }
                throw ippException;
            }
            catch (SecurityNegotiationException)
            {
                // SecurityNegotiationException and TimeoutException derive from
                // CommunicationException, so they must be caught before it to keep their own
                // codes.
                throw new IPPException("104", "Could not establish trust relationship with the server.");
            }
            catch (TimeoutException)
            {
                throw new IPPException("118", "Connection to Registration Authority timed out. Increase SendTimeout to Registration Authority binding.");
            }
            catch (CommunicationException)
            {
                throw new IPPException("116", "Could not connect to Registration Authority.");
            }
            finally
            {
                Common.RestoreValidation();
            }
        }
        /// <summary>
        /// To get the OPG Certificate
        /// </summary>
        /// <returns>OPGCredentials - OPG id and Certificate</returns>
        public OPGCredentials GetCertificate(long customerID)
        {
            CheckValid.PluginCheckNull<CertificateRequest>("CertificateRequest", this.m_certificateReq);
            return this.MakeWebCall<OPGCredentials>(() =>
            {
                // This method should not be called until it calls the StartSession Or GetCertificate, but just in case if user calls directly
                if (!this.m_sessionStarted)
                {
                    // Start the session
                    StartSession();
                }

                // To get odpcustomers if they are not available
                if (this.m_odpCustomers == null || this.m_odpCustomers.Length <= 0)
                {
                    // Get Customers
                    GetCustomersList();
                }

                // To get the OPG ID
                GetCreateOpgId();
                // To set the customerId, based on user inputs
                this.SetCustomerID(customerID);
                // Generate the key pair
                var keyPair = SecurityUtil.GenerateRSAKeyPair();
                // Signing the random opgid using the generated privatekey
                var signature = SecurityUtil.SignString(keyPair.Private, StringByteArrayConverter.Base64StringToByteArray(this.m_opgid));

                var certReq = new CertificateRequestWithPKCS10()
                {
                    opgHostname = this.m_opgid,
                    certificateRequest = SecurityUtil.CreatePkcs10CertificationRequest(keyPair).GetDerEncoded(),
                    customerId = this.CustomerId
                };

                var result = this.WrapperClientProxy.getCertificate(certReq);

                var cert = new X509Certificate2(result.certificateData);

                // The private key and the issued certificate are bundled into PFX bytes using the
                // gateway id; the key never leaves this process.
                var pfxBytes = SecurityUtil.GetPfxFileBytes(keyPair.Private, cert, this.m_opgid, "OPG_" + m_opgid);
                return new OPGCredentials(this.m_opgid, pfxBytes, signature);
            });
        }

        /// <summary>
        /// To create a new certificate which will be used for new platforms
        /// </summary>
        /// <returns>OPGCredentials - OPG id and Certificate</returns>
        public OPGCredentials GetCertificate()
        {
            CheckValid.PluginCheckNull<CertificateRequest>("CertificateRequest", this.m_certificateReq);
            // Needs no session or customer; authorization rests on the request's token,
            // application type and platform.
            return this.MakeWebCall<OPGCredentials>(() =>
            {
                // To get the OPG ID
                this.GetCreateOpgId();
                // Generate the key pair
                var keyPair = SecurityUtil.GenerateRSAKeyPair();
                // Signing the random opgid using the generated privatekey
                var signature = SecurityUtil.SignString(keyPair.Private, StringByteArrayConverter.Base64StringToByteArray(this.m_opgid));

                var certReq = new ApplicationCertificateForPlatformRequest()
                {
                    opgHostname = this.m_opgid,
                    certificateRequest = SecurityUtil.CreatePkcs10CertificationRequest(keyPair).GetDerEncoded(),
                    applicationTypeName = this.m_certificateReq.ApplicationTypeName,
                    platform = this.m_certificateReq.Platform.ToString(),
                    token = this.m_certificateReq.Token
                };

                var result = this.WrapperClientProxy.getApplicationCertificateForPlatform(certReq);

                var cert = new X509Certificate2(result.certificateData);

                var pfxBytes = SecurityUtil.GetPfxFileBytes(keyPair.Private, cert, this.m_opgid, "OPG_" + m_opgid);
                return new OPGCredentials(this.m_opgid, pfxBytes, signature);
            });
        }
        /// <summary>
        /// To set CustomerId
        /// </summary>
        /// <param name="customerid"></param>
        private void SetCustomerID(long customerid)
        {
            // Set the customer id data if the customer count is greater than zero
            if (this.m_odpCustomers != null && this.m_odpCustomers.Length > 0)
            {
                // If one customer is found
                if (this.m_odpCustomers.Length == 1)
                {
                    // With exactly one customer it is chosen automatically; a customerid of 0 or
                    // less is accepted, and any other value must match it.
                    this.CustomerId = this.m_odpCustomers[0].Id;
                    _logger.Log($" Got 1 customer: {CustomerId}");
                    // If one customer and customer id available, check the validity
                    if (customerid > 0 && (customerid != CustomerId))
                    {
                        throw new IPPException("122", string.Format("CUSTOMERID{0}", " has an invalid value."));
                    }
                }
                else if (this.m_odpCustomers.Length > 1)
                {
                    _logger.Log($" Got {m_odpCustomers.Length} customers");
                    _logger.Log(" Multiple customers found");
                    // If multiple customers found and don't give customer id
                    if (customerid <= 0)
                    {
                        throw new IPPException("123", string.Format("CUSTOMERID{0}", " is null or empty."));
                    }

                    // Customer id is validated here
                    List<ODPCustomer> odpCustomers = new List<ODPCustomer>(this.m_odpCustomers);			
                    if (!odpCustomers.Exists(customer => customer.Id == customerid))
                    {
                        throw new IPPException("122", string.Format("CUSTOMERID{0}", " has an invalid value."));
                    }

                    this.CustomerId = customerid;
                }
            }
            else
            {
                throw new IPPException("106", "No customers.");
            }
            _logger.Log(" CustomerID: " + CustomerId);
        }
        /// <summary>
        /// To get the random OPG id
        /// </summary>
        private void GetCreateOpgId()
        {
            if (String.IsNullOrEmpty(this.m_opgid))
            {
                // A GUID without its hyphens is 32 hex characters, which is also valid Base64 text
                // for the signing step.
                this.m_opgid = Guid.NewGuid().ToString().Replace("-", string.Empty);
            }
            _logger.Log(" m_opgid: " + m_opgid);
        }
        /// <summary>
        /// To close the session
        /// </summary>
        public void CloseSession()
        {
            try
            {
                // Closing or ending a session on a faulted or closed channel throws, so those
                // states are skipped; the proxy is not recreated afterward.
                if (this.WrapperClientProxy != null && this.WrapperClientProxy.State != CommunicationState.Closed
                 && this.WrapperClientProxy.State != CommunicationState.Closing && this.WrapperClientProxy.State != CommunicationState.Faulted)
                {
                    this.WrapperClientProxy.endSession();
                    _logger.Log(" Ended Wrapper session");
                    this.m_sessionStarted = false;
                    // After Close this instance cannot make further calls; a new
                    // CertificateUtility is needed.
                    this.WrapperClientProxy.Close();
                }
            }
            catch (Exception ex)
            {
                _logger.Log(" EndSession exception: ", ex);
            }
        }

    }
}
