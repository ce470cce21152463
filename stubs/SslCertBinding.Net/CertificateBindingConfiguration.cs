// Plain stand-in for SslCertBinding.Net (not served): HTTP.sys, where Windows binds a server
// certificate to an IP port, is not here. The bindings are kept in a text file
// (SSLCERT_BINDINGS_FILE, or sslcert-bindings.txt in the temp folder), one "ip:port thumbprint
// store appid" line each, so that Bind, Query and Delete behave as they would on Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace SslCertBinding.Net
{
	public class BindingOptions
	{
	}

	public class CertificateBinding
	{
		public CertificateBinding(string certificateThumbprint, StoreName certificateStoreName, IPEndPoint ipPort, Guid appId, BindingOptions options = null)
		{
			Thumbprint = certificateThumbprint;
			StoreName = certificateStoreName.ToString();
			IpPort = ipPort;
			AppId = appId;
			Options = options ?? new BindingOptions();
		}

		public string Thumbprint { get; }
		public string StoreName { get; }
		public IPEndPoint IpPort { get; }
		public Guid AppId { get; }
		public BindingOptions Options { get; }
	}

	public interface ICertificateBindingConfiguration
	{
		IList<CertificateBinding> Query(IPEndPoint ipPort = null);
		bool Bind(CertificateBinding binding);
		void Delete(IPEndPoint endPoint);
	}

	public class CertificateBindingConfiguration : ICertificateBindingConfiguration
	{
		private static string FilePath => Environment.GetEnvironmentVariable("SSLCERT_BINDINGS_FILE") ?? Path.Combine(Path.GetTempPath(), "sslcert-bindings.txt");

		public IList<CertificateBinding> Query(IPEndPoint ipPort = null) =>
			Read().Where(b => ipPort == null || b.IpPort.Equals(ipPort)).ToList();

		/// <summary>Binds the certificate to the port; false when the port already had a binding, which is replaced.</summary>
		public bool Bind(CertificateBinding binding)
		{
			List<CertificateBinding> bindings = Read();
			bool existed = bindings.RemoveAll(b => b.IpPort.Equals(binding.IpPort)) > 0;
			bindings.Add(binding);
			Write(bindings);
			return !existed;
		}

		public void Delete(IPEndPoint endPoint)
		{
			List<CertificateBinding> bindings = Read();
			if (bindings.RemoveAll(b => b.IpPort.Equals(endPoint)) == 0)
				throw new InvalidOperationException("No certificate is bound to " + endPoint);
			Write(bindings);
		}

		private static List<CertificateBinding> Read()
		{
			if (!File.Exists(FilePath))
				return new List<CertificateBinding>();
			return File.ReadAllLines(FilePath).Where(l => l.Length > 0).Select(l =>
			{
				string[] parts = l.Split(' ');
				int colon = parts[0].LastIndexOf(':');
				var endPoint = new IPEndPoint(IPAddress.Parse(parts[0].Substring(0, colon)), int.Parse(parts[0].Substring(colon + 1)));
				return new CertificateBinding(parts[1], (StoreName)Enum.Parse(typeof(StoreName), parts[2]), endPoint, Guid.Parse(parts[3]));
			}).ToList();
		}

		private static void Write(IEnumerable<CertificateBinding> bindings) =>
			File.WriteAllLines(FilePath, bindings.Select(b => $"{b.IpPort} {b.Thumbprint} {b.StoreName} {b.AppId}"));
	}
}
