/*
 * Provides process-wide TLS helpers for WCF proxy clients. OverrideValidation saves the current
 * ServicePointManager certificate callback in a static field, forces TLS 1.2 and installs
 * ValidateServerCert; RestoreValidation and AbortODGConnection put the saved callback back, so
 * calls should be paired. CreateClientForSSL builds a client of type T over a BasicHttpBinding
 * from a ProxyClientContext, and RebuildProxyClientContext moves a context to a fallback port or
 * rethrows.
 */
using System;
using System.IdentityModel.Selectors;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.Shared
{
	public static class SslClientHelper
	{
		/// <summary>
		/// Holds whatever callback was installed when OverrideValidation last ran.
		/// </summary>
		private static RemoteCertificateValidationCallback _orgCallback;

		private static IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

		public static IBasicLibLogger Logger
		{
			get
			{
				return m_logger;
			}
			set
			{
				// A null assignment is ignored, so m_logger is never null and the methods below
				// log without checks.
				if (value != null)
				{
					m_logger = value;
				}
			}
		}

		public static void OverrideValidation()
		{
			_orgCallback = ServicePointManager.ServerCertificateValidationCallback;
			// This replaces rather than combines protocols, so later ServicePointManager
			// connections in the process use TLS 1.2 only; RestoreValidation does not undo it.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			ServicePointManager.ServerCertificateValidationCallback = ValidateServerCert;
		}

		public static void RestoreValidation()
		{
			ServicePointManager.ServerCertificateValidationCallback = _orgCallback;
		}

		/// <summary>
		/// T needs a public constructor accepting (Binding, EndpointAddress), which
		/// Activator.CreateInstance finds by argument types, or creation throws; session maps to
		/// AllowCookies to keep cookie-based server sessions.
		/// </summary>
		public static T CreateClientForSSL<T, I>(ProxyClientContext proxyClientContext, bool session) where T : ClientBase<I> where I : class
		{
			Uri endpointUri = proxyClientContext.EndpointUri;
			EndpointAddress remoteAddress = new EndpointAddress(endpointUri);
			BasicHttpBinding basicHttpBinding = new BasicHttpBinding
			{
				AllowCookies = session,
				OpenTimeout = proxyClientContext.OpenTimeout,
				CloseTimeout = proxyClientContext.CloseTimeout,
				ReceiveTimeout = proxyClientContext.ReceiveTimeout,
				SendTimeout = proxyClientContext.SendTimeout,
				MaxReceivedMessageSize = 2147483647L,
				MaxBufferPoolSize = 2147483647L,
				MaxBufferSize = int.MaxValue
			};
			basicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
			basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
			basicHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
			basicHttpBinding.ReaderQuotas.MaxDepth = 64;
			basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = 16384;
			// Uri lower-cases the scheme, so an HTTPS endpoint matches too; http endpoints keep
			// the binding's default of no security.
			if (endpointUri.AbsoluteUri.StartsWith("https"))
			{
				basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
			}
			return (T)Activator.CreateInstance(typeof(T), basicHttpBinding, remoteAddress);
		}

		public static bool ValidateServerCert(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
		{
			bool result = true;
			X509ChainPolicy policy = new X509ChainPolicy
			{
				RevocationMode = X509RevocationMode.Online,
				VerificationFlags = X509VerificationFlags.IgnoreEndRevocationUnknown | X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown
			};
			X509Certificate2 certificate = (X509Certificate2)cert;
			// Chain trust is checked against the machine stores with online revocation checking; a
			// revoked certificate fails, one whose revocation status cannot be fetched passes. Of
			// the SslPolicyErrors passed in, a host-name mismatch is rejected; the rest of the
			// result rests on this chain check and the subject test.
			X509CertificateValidator validator = X509CertificateValidator.CreateChainTrustValidator(useMachineContext: true, policy);
			if ((error & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
			{
				m_logger.Log(LogLevel.Error, " Certificate name does not match host");
				return false;
			}
			try
			{
				m_logger.Log(LogLevel.Debug, " Trying to verify certificate");
				validator.Validate(certificate);
				m_logger.Log(LogLevel.Debug, " Root certificate verified OK");
				// Each search includes its trailing comma and space, so in a subject such as
				// "O=..., L=..., C=NO" the organization and locality must be followed by another
				// part, while the country only needs to appear.
				string name = certificate.SubjectName.Name;
				bool hasOrganization = name != null && (name.Contains("O=Galbemex Software International AS, ") || name.Contains("O=Galbemex Software AS, ") || name.Contains("O=Galbemex Software Nordic, "));
				bool hasLocation = name != null && (name.Contains("L=Oslo, ") || name.Contains("S=Oslo, ") || name.Contains("ST=Oslo, "));
				bool hasCountry = name != null && name.Contains("C=NO");
				if (hasOrganization && hasLocation && hasCountry)
				{
					m_logger.Log(LogLevel.Debug, " Certificate has correct SubjectName");
				}
				else
				{
					result = false;
					m_logger.Log(LogLevel.Error, " Certificate has invalid SubjectName");
				}
			}
			catch (Exception ex)
			{
				// Any exception from Validate, such as an untrusted or revoked chain, rejects the
				// certificate.
				m_logger.Log(LogLevel.Error, " Root certificate verified NOT OK", ex);
				result = false;
			}
			return result;
		}

		public static void AbortODGConnection(ICommunicationObject odgc)
		{
			if (odgc != null)
			{
				try
				{
					odgc.Abort();
					// The callback is restored only when Abort succeeds.
					RestoreValidation();
				}
				catch (Exception ex)
				{
					m_logger.Log(LogLevel.Info, " Abort connection NOT OK", ex);
				}
			}
		}

		public static ProxyClientContext RebuildProxyClientContext(ProxyClientContext proxyClientContext, IPPException exToThrow)
		{
			if (proxyClientContext.EndpointUri.Port == 443 || proxyClientContext.EndpointUri.Port == 38080)
			{
				throw exToThrow;
			}
			return new ProxyClientContext(new Uri(string.Format("{0}://{1}:{2}{3}", proxyClientContext.EndpointUri.Scheme, proxyClientContext.EndpointUri.Host, (proxyClientContext.EndpointUri.Scheme == "https") ? 443 : 38080, proxyClientContext.EndpointUri.AbsolutePath)))
			{
				CloseTimeout = proxyClientContext.CloseTimeout,
				OpenTimeout = proxyClientContext.OpenTimeout,
				ReceiveTimeout = proxyClientContext.ReceiveTimeout,
				SendTimeout = proxyClientContext.SendTimeout
			};
		}
	}
}
