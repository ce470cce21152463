/*
 * Wraps RSA key handling around BouncyCastle and the .NET crypto types. It generates or loads key
 * pairs, signs data, builds PKCS#10 requests, and converts keys to and from PEM and .NET RSA. It
 * also packs a private key with an issued certificate into a PKCS#12 container. A BouncyCastle
 * AsymmetricCipherKeyPair is the common currency, and the methods that take or return .NET RSA or
 * X509Certificate2 convert at the edge through DotNetUtilities. All members are static and keep no
 * state.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.Pkcs;

using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Utils
{
    public static class SecurityUtility
    {
        /// <summary>
        /// Produces a PKCS#1 v1.5 RSA signature over the SHA-256 digest of the whole array. key
        /// must be a private key, because the signer is initialised for signing (true).
        /// </summary>
        public static byte[] SignString(AsymmetricKeyParameter key, byte[] data)
        {
            var signer = new RsaDigestSigner(new Sha256Digest());
            signer.Init(true, key);
            signer.BlockUpdate(data, 0, data.Length);
            
            byte[] signature = signer.GenerateSignature();
            return signature;
        }

        /// <summary>
        /// Takes the certificate's RSA private key and converts it into a BouncyCastle pair. The
        /// certificate must carry an RSA private key whose parameters can be exported.
        /// </summary>
        public static AsymmetricCipherKeyPair GetKeyPairFromPfxCertificate(X509Certificate2 galbemexCertificate)
        {
            RSA privateKey = galbemexCertificate.GetRSAPrivateKey();
            AsymmetricCipherKeyPair keyPair = Org.BouncyCastle.Security.DotNetUtilities.GetRsaKeyPair(privateKey);
            return keyPair;
        }

        public static byte[] CreatePkcs10CertificationRequest(AsymmetricCipherKeyPair pair)
        {
            // Mono has no System.Security.Cryptography.X509Certificates.CertificateRequest: the same request (CN=NOUSED, SHA256 with RSA) through BouncyCastle.
            return Galbemex.Services.MGOPGCommon.Shared.Utilities.SecurityUtil.CreatePkcs10CertificationRequest(pair).GetEncoded();
        }

        /// <summary>
        /// Builds the same request as CreatePkcs10CertificationRequest (subject CN=NOUSED, SHA-256
        /// with PKCS#1 padding), but with the .NET CertificateRequest and a .NET RSA key, and
        /// returns the DER bytes.
        /// </summary>
        public static byte[] GetCertificateRequest(RSA keyRsa)
        {
            var csrParam = new CertificateRequest("CN=NOUSED", keyRsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return csrParam.CreateSigningRequest();
        }

        public static AsymmetricCipherKeyPair GenerateRSAKeyPair()
        {
            // Uses public exponent 65537, a 2048-bit modulus and prime certainty 25.
            var rsaKeyGenParam = new RsaKeyGenerationParameters(BigInteger.ValueOf(65537), new SecureRandom(), 2048, 25);
            var kpGen = GeneratorUtilities.GetKeyPairGenerator("RSA");
            kpGen.Init(rsaKeyGenParam);
            return kpGen.GenerateKeyPair();
        }

        /// <summary>
        /// The result is a fresh 2048-bit pair unless both path and password are non-empty. In that
        /// case the private key from that PFX file replaces it, and a missing file or wrong
        /// password throws from the X509Certificate2 constructor.
        /// </summary>
        public static AsymmetricCipherKeyPair CreateOrGetCertKeyPair(string opgcertpath = null, string opgcertpass = null)
        {
            AsymmetricCipherKeyPair keyPair = GenerateRSAKeyPair();
            if (!string.IsNullOrEmpty(opgcertpath) && !string.IsNullOrEmpty(opgcertpass))
            {
                keyPair = SecurityUtility.GetKeyPairFromPfxCertificate(new X509Certificate2(opgcertpath, opgcertpass, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet));
            }
            return keyPair;
        }

        public static string GetPemKey(AsymmetricKeyParameter key)
        {
            string encodedstr;
            using (StringWriter sr = new StringWriter())
            {
                PemWriter pwr = new PemWriter(sr);
                pwr.WriteObject(key);
                // Closing the writer flushes everything PemWriter wrote before the text is read
                // out.
                pwr.Writer.Close();
                encodedstr = sr.ToString();
            }
            return encodedstr;
        }

        public static AsymmetricCipherKeyPair ReadPemKey(string key)
        {
            AsymmetricCipherKeyPair messageToProcess;
            using (StringReader sr = new StringReader(key))
            {
                var prd = new PemReader(sr);
                // The cast needs a PEM block that holds a private key pair. A public-key-only
                // block throws InvalidCastException, and input with no PEM object gives null.
                messageToProcess = (AsymmetricCipherKeyPair)prd.ReadObject();
                prd.Reader.Close();
            }
            return messageToProcess;
        }

        /// <summary>
        /// Builds an in-memory PKCS#12 with one key entry under alias, whose chain is only certif,
        /// then reloads it so the returned certificate carries privateKey. MachineKeySet and
        /// PersistKeySet keep that key in the machine key store, and Exportable lets
        /// GetKeyPairFromPfxCertificate read it back later.
        /// </summary>
        public static X509Certificate2 GetPfxFileBytes(AsymmetricKeyParameter privateKey, X509Certificate2 certif, string password, string alias)
        {
            var store = new Pkcs12StoreBuilder().Build();
            var certificateEntry = new X509CertificateEntry(Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(certif));
            store.SetKeyEntry(alias, new AsymmetricKeyEntry(privateKey), new[] { certificateEntry });
            
            using (MemoryStream ms = new MemoryStream())
            {
                store.Save(ms, password.ToCharArray(), new SecureRandom());
                byte[] arrayps12 = ms.ToArray();
                return new X509Certificate2(arrayps12, password, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
            }
        }

        /// <summary>
        /// Both halves come from one RSA object as .NET XML key strings; the private string also
        /// holds the public modulus and exponent.
        /// </summary>
        public static Galbemex.Services.MGOPGCommon.Shared.Utilities.KeyPair GetDotNetKeyPair(AsymmetricCipherKeyPair keyPair)
        {
            RSA dotNetKeyPair = GetDotNetRSA(keyPair);

            var pair = new Galbemex.Services.MGOPGCommon.Shared.Utilities.KeyPair
                           {
                               PublicKey = dotNetKeyPair.ToXmlString(false),
                               PrivateKey = dotNetKeyPair.ToXmlString(true)
                           };
            return pair;
        }

        /// <summary>
        /// keyPair.Private must be RsaPrivateCrtKeyParameters; any other type becomes null through
        /// the as cast before ToRSA sees it.
        /// </summary>
        public static RSA GetDotNetRSA(AsymmetricCipherKeyPair keyPair)
        {
            return Org.BouncyCastle.Security.DotNetUtilities.ToRSA(keyPair.Private as RsaPrivateCrtKeyParameters);
        }
    }
}
