// Stand-in for the EJBCA wrapper SOAP service (the certificate manager of the cloud side, an outside
// server): it keeps the sessions, customers and certificates it is given and signs certificate
// requests with its own root certificate (BouncyCastle). Users come from its config. The customers of a
// licence key come from the licence server, which is not replaced: every licence key is refused.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using Galbemex.Services.OPGateway.InstallerClients.EJBCARef;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace CloudLinkInstallerServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class EjbcaWrapperService : EjbcaWrapper
    {
        private readonly AsymmetricCipherKeyPair m_caKeys;
        private readonly X509Certificate m_caCertificate;
        private string m_sessionEmail;

        /// <summary>Certificates issued, by host name (opg id or server name).</summary>
        public readonly Dictionary<string, X509Certificate> Issued = new Dictionary<string, X509Certificate>();
        public string LastOpgVersion { get; private set; }

        public EjbcaWrapperService()
        {
            var generator = GeneratorUtilities.GetKeyPairGenerator("RSA");
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            m_caKeys = generator.GenerateKeyPair();
            var name = new X509Name("CN=Stand-in Root CA, OU=OD, O=Galbemex Software");
            m_caCertificate = Issue(name, m_caKeys.Public, name);
        }

        private X509Certificate Issue(X509Name subject, AsymmetricKeyParameter publicKey, X509Name issuer)
        {
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetSubjectDN(subject);
            generator.SetIssuerDN(issuer);
            generator.SetNotBefore(DateTime.UtcNow.AddMinutes(-5));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(publicKey);
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", m_caKeys.Private));
        }

        private byte[] IssueFor(string hostName, byte[] pkcs10)
        {
            if (m_sessionEmail == null)
                throw new FaultException("No session started");
            var request = new Pkcs10CertificationRequest(pkcs10);
            if (!request.Verify())
                throw new FaultException("Certificate request signature is invalid");
            var certificate = Issue(new X509Name("CN=" + hostName + ", O=Galbemex Software"), request.GetPublicKey(), m_caCertificate.SubjectDN);
            Issued[hostName] = certificate;
            return certificate.GetEncoded();
        }

        public testConnectionResponse testConnection(testConnectionRequest request) =>
            new testConnectionResponse { @return = "EjbcaWrapper " + DateTime.UtcNow.ToString("o") };

        public checkOpgVersionResponse checkOpgVersion(checkOpgVersionRequest request)
        {
            if (!Version.TryParse(request.opgVersion, out _))
                throw new FaultException("Invalid VCG version " + request.opgVersion);
            LastOpgVersion = request.opgVersion;
            return new checkOpgVersionResponse { @return = new OpgVersionResponse() };
        }

        public getRootCaCertificatesResponse getRootCaCertificates(getRootCaCertificatesRequest request) =>
            new getRootCaCertificatesResponse { @return = new[] { Convert.ToBase64String(m_caCertificate.GetEncoded()) } };

        public startSessionResponse startSession(startSessionRequest request)
        {
            var login = request.startODPSessionRequest;
            bool ok = login != null && ConfigurationManager.AppSettings["User." + login.email] == login.password;
            m_sessionEmail = ok ? login.email : null;
            return new startSessionResponse { @return = new StartODPSessionResponse { loginResponse = ok } };
        }

        public void endSession() => m_sessionEmail = null;

        public getCustomerListResponse getCustomerList(getCustomerListRequest request)
        {
            if (m_sessionEmail == null)
                throw new FaultException("No session started");
            throw new FaultException("Licence key " + request.arg0?.licenseKey + " is not valid");
        }

        public getCertificateResponse getCertificate(getCertificateRequest request) =>
            throw new FaultException("Unknown customer " + request.certificateRequestWithPKCS10.customerId);

        public getVcgServerCertificateResponse getVcgServerCertificate(getVcgServerCertificateRequest request)
        {
            var r = request.serverCertificateRequestWithPKCS10;
            return new getVcgServerCertificateResponse { @return = new ServerCertificateResponseWithPKCS10 { certificateData = IssueFor(r.fullName, r.certificateRequest) } };
        }

        public getApplicationCertificateForPlatformResponse getApplicationCertificateForPlatform(getApplicationCertificateForPlatformRequest request) =>
            throw new FaultException("Not served by the stand-in");

        public revokeEntityResponse revokeEntity(revokeEntityRequest request) => throw new FaultException("Not served by the stand-in");

        public getChallengeResultAndStartSessionResponse getChallengeResultAndStartSession(getChallengeResultAndStartSessionRequest request) =>
            throw new FaultException("Not served by the stand-in");

        public getApplicationCertificateResponse getApplicationCertificate(getApplicationCertificateRequest request) =>
            throw new FaultException("Not served by the stand-in");
    }
}
