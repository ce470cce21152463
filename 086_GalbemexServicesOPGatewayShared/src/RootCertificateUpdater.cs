/*
 * Fetches root CA certificates as base64 strings and installs any missing ones into the Root store
 * of LocalMachine. GetRootCertificate builds an SSL client from a ProxyClientContext and maps
 * failures to IPPException codes. On a communication failure it retries with a rebuilt context.
 * UpdateRootCertificate accepts the returned list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared.EJBCARef;
using CertificatesClass = Galbemex.Services.MGOPGCommon.Shared.Utilities.CertificatesClass;

namespace Galbemex.Services.OPGateway.Shared
{
    public static class RootCertificateUpdater
    {
        private static IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        public static IBasicLibLogger Logger
        {
            get { return m_logger; }
            set
            {
                // A null assignment is ignored, so Logger never returns null.
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        public static async Task<List<string>> GetRootCertificate(ProxyClientContext proxyClientContext)
        {
            var wrapperClientProxy = SslClientHelper.CreateClientForSSL<EjbcaWrapperClient, EjbcaWrapper>(proxyClientContext, false);

            try
            {
                // Validation is overridden only for this request. The finally block restores it
                // even when the call throws.
                SslClientHelper.OverrideValidation();

                String[] result;
                try
                {
                    result = (await wrapperClientProxy.getRootCaCertificatesAsync(new RootCertificatesRequest())).@return;

                    wrapperClientProxy.Close();
                }
                finally
                {
                    SslClientHelper.RestoreValidation();
                }

                return result.ToList();

            }
            catch (FaultException exception)
            {
                IPPException exceptionFinal;
                try
                {
                    // Fault text that parses as IPPException XML is rethrown as that exception.
                    // Otherwise the raw text is kept under code 120.
                    exceptionFinal = IPPException.LoadFromXml(exception.Message);
                }
                catch (Exception)
                {
                    exceptionFinal = new IPPException(ExceptionCodes.INSTALLEROPG_FAULTEX_NOTXML, exception.Message);
                }

                throw exceptionFinal;
            }
            catch (SecurityNegotiationException ex)
            {
                // FaultException and SecurityNegotiationException both derive from
                // CommunicationException. Their catches must therefore stay above its catch, or C#
                // rejects them as unreachable.
                throw new IPPException(ExceptionCodes.INSTALLEROPG_SECURITY_NEGOTIATION, ExceptionCodes.INSTALLEROPG_SECURITY_NEGOTIATION_MSG, ex.ToString());
            }
            catch (TimeoutException)
            {
                throw new IPPException(ExceptionCodes.INSTALLEROPG_WRAPPER_TIMEOUT, ExceptionCodes.INSTALLEROPG_WRAPPER_TIMEOUT_MSG);
            }
            catch (CommunicationException ex)
            {
                var exc = new IPPException(ExceptionCodes.INSTALLEROPG_WRAPPER_NOCONNECT, ExceptionCodes.INSTALLEROPG_WRAPPER_NOCONNECT_MSG, ex.ToString());
                // The whole method reruns with the context that RebuildProxyClientContext returns.
                // This method keeps no count of attempts.
                return await GetRootCertificate(SslClientHelper.RebuildProxyClientContext(proxyClientContext, exc));

            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Get root certificates failed", ex);
                throw;
            }
        }

        public static void UpdateRootCertificate(List<string> certs)
        {
            foreach (var r in certs)
            {
                // A string that fails to decode or load throws and ends the loop. Certificates
                // added before it stay in the store.
                var cert = new X509Certificate2(StringByteArrayConverter.Base64StringToByteArray(r));

                //check if certificate exists in the certificate store before adding certificate
                var thumb = cert.Thumbprint;
                // Because the lookup is by thumbprint, a certificate already present is skipped. A
                // second run with the same list adds nothing.
                if (!CertificatesClass.CertificateExists(StoreName.Root, StoreLocation.LocalMachine,
                    X509FindType.FindByThumbprint, thumb, true))
                {
                    CertificatesClass.AddCertificate(cert, StoreName.Root, StoreLocation.LocalMachine);
                    Logger.Log(LogLevel.Info, "Added certif to local machine/root");
                }
            }
        }
    }
}
