using System.IO;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.MGOPGCommon.Shared.Utilities
{
	/// <summary>
	/// Certificate related class
	/// </summary>
	public static class CertificatesClass
	{
		/// <summary>
		/// Adds the certificate to the store.
		/// </summary>
		/// <param name="cert">The cert.</param>
		/// <param name="name">The name.</param>
		/// <param name="location">The location.</param>
		public static void AddCertificate(X509Certificate2 cert, StoreName name, StoreLocation location)
		{
			var store = new X509Store(name, location);
			// MaxAllowed opens the store with the most access the current account has, so the same
			// helper can read and write.
			store.Open(OpenFlags.MaxAllowed);
			try
			{
				store.Add(cert);
			}
			finally
			{
				store.Close();
			}
		}

		/// <summary>
		/// Checks if the specified certificate exists.
		/// </summary>
		/// <param name="storeName">Name of the store.</param>
		/// <param name="location">The location.</param>
		/// <param name="findType">Type of the find.</param>
		/// <param name="findValue">The find value.</param>
		/// <param name="validOnly">if set to <c>true</c> [valid only].</param>
		public static bool CertificateExists(StoreName storeName, StoreLocation location, X509FindType findType, string findValue, bool validOnly = true)
		{
			X509Certificate2Collection certificates = FindCertificates(storeName, location, findType, findValue, validOnly);
			// With validOnly true by default, an installed certificate that fails validation
			// counts as absent.
			return certificates.Count > 0;
		}

		/// <summary>
		/// Finds the certificates.
		/// </summary>
		/// <param name="storeName">Name of the store.</param>
		/// <param name="location">The location.</param>
		/// <param name="findType">Type of the find.</param>
		/// <param name="findValue">The find value.</param>
		/// <param name="validOnly">if set to <c>true</c> [valid only].</param>
		/// <returns></returns>
		public static X509Certificate2Collection FindCertificates(StoreName storeName, StoreLocation location, X509FindType findType, string findValue, bool validOnly)
		{
			var store = new X509Store(storeName, location);
			store.Open(OpenFlags.MaxAllowed);
			try
			{
				X509Certificate2Collection certificates = store.Certificates.Find(findType, findValue, validOnly);
				return certificates;
			}
			finally
			{
				// The returned collection is used after the store is closed.
				store.Close();
			}
		}

		/// <summary>
		/// Deletes the certificate.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="name">The name.</param>
		/// <param name="findType">Type of the find.</param>
		/// <param name="findValue">The find value.</param>
		public static void DeleteCertificate(StoreLocation location, StoreName name, X509FindType findType, string findValue)
		{
			var store = new X509Store(name, location);
			store.Open(OpenFlags.MaxAllowed);
			try
			{
				// validOnly is true here, so certificates that fail validation are not found and
				// stay in the store.
				X509Certificate2Collection certificates = store.Certificates.Find(findType, findValue, true);
				if (certificates.Count > 0)
				{
					store.RemoveRange(certificates);
				}
			}
			finally
			{
				store.Close();
			}
		}

		/// <summary>
		/// Deletes the certificate based on thumbprint.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="name">The name.</param>
		/// <param name="certificate">The certificate</param>
		public static void DeleteCertificate(StoreLocation location, StoreName name, X509Certificate2 certificate)
		{
			var store = new X509Store(name, location);
			store.Open(OpenFlags.MaxAllowed);
			try
			{
				// The thumbprint match only decides whether to remove; the instance passed in is
				// what Remove gets.
				X509Certificate2Collection certificates = store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false);
				if (certificates.Count > 0)
				{
					store.Remove(certificate);
				}
			}
			finally
			{
				store.Close();
			}
		}

		/// <summary>
		/// Gets the issuer.
		/// </summary>
		/// <param name="leafCert">The leaf cert.</param>
		/// <returns></returns>
		public static X509Certificate2 GetIssuer(X509Certificate2 leafCert)
		{
			//check if it is self signed
			if (leafCert.Subject == leafCert.Issuer)
			{
				// A certificate whose subject equals its issuer is treated as its own issuer.
				return leafCert;
			}

			var chain = new X509Chain();
			// Revocation is not checked, so building the chain needs no network access for
			// revocation lists.
			chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
			chain.Build(leafCert);

			X509Certificate2 issuer = null;
			// Element 0 is the leaf; when the chain cannot go past it, null is returned.
			if (chain.ChainElements.Count > 1)
			{
				issuer = chain.ChainElements[1].Certificate;
			}
			chain.Reset();

			return issuer;
		}

		/// <summary>
		/// Exports the certificate.
		/// </summary>
		/// <param name="storeName">Name of the store.</param>
		/// <param name="location">The location.</param>
		/// <param name="findType">Type of certificate.</param>
		/// <param name="findCriteria">The find value.</param>
		/// <param name="contentType">Type of the content.</param>
		/// <param name="password">The pass.</param>
		/// <returns></returns>
		public static byte[] ExportCertificate(StoreName storeName, StoreLocation location, X509FindType findType, string findCriteria, X509ContentType contentType, string password)
		{
			if (string.IsNullOrEmpty(findCriteria))
			{
				throw new IPPException(ExceptionMessagesBase.OP_PLUGIN_NULLVALUES, "findCriteria is null or empty.");
			}
			//Check if the certificate is available in the specified location
			var store = new X509Store(storeName, location);
			store.Open(OpenFlags.MaxAllowed);
			try
			{
				// validOnly is false, so expired or otherwise invalid certificates can be
				// exported.
				X509Certificate2Collection certificates = store.Certificates.Find(findType, findCriteria, false);
				if (certificates.Count == 0)
				{
					throw new IPPException(ExceptionMessagesBase.OP_PLUGIN_NULLVALUES, "CertificateNotInstalledOrInvalid " + findCriteria);
				}

				// More than one match is rejected instead of picking one, so the caller always
				// gets a single certificate.
				if (certificates.Count > 1)
				{
					throw new IPPException(ExceptionMessagesBase.OP_PLUGIN_WRONGVALUES, "Multiple certificates found with given criteria, unable to uniquely determine certificate");
				}

				X509Certificate2 cert = certificates[0];

				// The password is used only for PFX exports; other content types ignore it.
				if (contentType == X509ContentType.Pfx)
				{
					return cert.Export(contentType, password);
				}
				else
				{
					return cert.Export(contentType);
				}
			}
			finally
			{
				store.Close();
			}			
		}

		/// <summary>
		/// Exports the certificate to file.
		/// </summary>
		/// <param name="storeName">Name of the store.</param>
		/// <param name="location">The location.</param>
		/// <param name="findType">Type of certificate.</param>
		/// <param name="findCriteria">The find value.</param>
		/// <param name="contentType">Type of the content.</param>
		/// <param name="password">The pass.</param>
		/// <param name="outputCertificateFilePath">The output certificate file path, Usage ticket number should be used for BTS to override the existing certificate.</param>
		/// <param name="folder">The folder.</param>
		public static void ExportCertificateToFile(StoreName storeName, StoreLocation location, X509FindType findType, string findCriteria, X509ContentType contentType, string password, string outputCertificateFilePath, string folder)
		{
			if (string.IsNullOrEmpty(outputCertificateFilePath))
			{
				throw new IPPException(ExceptionMessagesBase.OP_PLUGIN_NULLVALUES, "outputCertificateFilePath is null or empty.");
			}

			byte[] rawdata = ExportCertificate(storeName, location, findType, findCriteria, contentType, password);

			// The folder is created before writing; it is passed apart from the file path, so both
			// must refer to the same place.
			Directory.CreateDirectory(folder);
			// Write the data to the file, byte by byte.   
			using (FileStream fs = File.Open(outputCertificateFilePath, FileMode.Create))
			{
				fs.Write(rawdata, 0, rawdata.Length);
				fs.Flush();
			}
		}
	}
}
