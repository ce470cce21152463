using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace Galbemex.Services.MGOPGCommon.Shared.Utilities
{
	/// <summary>
	/// RSA keys, signatures, certificate requests and PFX files of the gateway certificate.
	/// </summary>
	public static class SecurityUtil
	{
		public static AsymmetricCipherKeyPair GenerateRSAKeyPair()
		{
			var generator = new RsaKeyPairGenerator();
			generator.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(65537), new SecureRandom(), 2048, 25));
			return generator.GenerateKeyPair();
		}

		/// <summary>SHA256 with RSA signature of the data.</summary>
		public static byte[] SignString(AsymmetricKeyParameter key, byte[] data)
		{
			var signer = new RsaDigestSigner(new Sha256Digest());
			signer.Init(true, key);
			signer.BlockUpdate(data, 0, data.Length);
			return signer.GenerateSignature();
		}

		/// <summary>Signs the data with the private key of the certificate.</summary>
		public static byte[] SignStringBouncyCastle(X509Certificate2 certificate, byte[] data) =>
			SignString(GetKeyPairBouncyCastle(certificate).Private, data);

		public static Pkcs10CertificationRequest CreatePkcs10CertificationRequest(AsymmetricCipherKeyPair pair) =>
			new Pkcs10CertificationRequest("SHA256WITHRSA", new X509Name("CN=NOUSED"), pair.Public, null, pair.Private);

		public static string GetPemKey(AsymmetricKeyParameter key)
		{
			using (var writer = new StringWriter())
			{
				new PemWriter(writer).WriteObject(key);
				return writer.ToString();
			}
		}

		/// <summary>The PEM text of the certificate's private key.</summary>
		public static string GetPemKey(X509Certificate2 certificate) => GetPemKey(GetKeyPairBouncyCastle(certificate).Private);

		/// <summary>The certificate's key pair in RSA XML form.</summary>
		public static KeyPair GetKeyPair(X509Certificate2 certificate)
		{
			RSA rsa = (RSA)certificate.PrivateKey;
			return new KeyPair { PrivateKey = rsa.ToXmlString(true), PublicKey = rsa.ToXmlString(false) };
		}

		/// <summary>The key pair of a PFX file opened with the password.</summary>
		public static KeyPair GetKeyPair(string pfxFilePath, string password) =>
			GetKeyPair(new X509Certificate2(pfxFilePath, password, X509KeyStorageFlags.Exportable));

		/// <summary>Bundles the private key with the certificate into a PFX, returned as a certificate that holds the key.</summary>
		public static X509Certificate2 GetPfxFileBytes(AsymmetricKeyParameter privateKey, X509Certificate2 certificate, string password, string alias)
		{
			var store = new Pkcs12StoreBuilder().Build();
			var entry = new X509CertificateEntry(DotNetUtilities.FromX509Certificate(certificate));
			store.SetKeyEntry(alias, new AsymmetricKeyEntry(privateKey), new[] { entry });
			using (var stream = new MemoryStream())
			{
				store.Save(stream, password.ToCharArray(), new SecureRandom());
				return new X509Certificate2(stream.ToArray(), password, X509KeyStorageFlags.Exportable);
			}
		}

		private static AsymmetricCipherKeyPair GetKeyPairBouncyCastle(X509Certificate2 certificate) =>
			DotNetUtilities.GetRsaKeyPair((RSA)certificate.PrivateKey);
	}
}
