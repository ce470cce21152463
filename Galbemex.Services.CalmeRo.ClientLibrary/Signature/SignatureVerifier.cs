using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Services.CalmeRo.ClientLibrary.Security;

namespace Galbemex.Services.CalmeRo.ClientLibrary.Signature
{
    /// <summary>
    /// Checks a package file against its detached signature (RSA, PKCS#1 v1.5, SHA-256) with the
    /// public key of the signing certificate.
    /// </summary>
    public class SignatureVerifier
    {
        private readonly X509Certificate2 m_certificate;

        public SignatureVerifier() : this(SigningCertificate.Load())
        {
        }

        public SignatureVerifier(X509Certificate2 certificate)
        {
            m_certificate = certificate;
        }

        public bool VerifySignatureWithCertificate(string localFile, byte[] signature)
        {
            using (RSA rsa = m_certificate.GetRSAPublicKey())
            using (FileStream file = File.OpenRead(localFile))
            {
                return rsa.VerifyData(file, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
        }
    }
}
