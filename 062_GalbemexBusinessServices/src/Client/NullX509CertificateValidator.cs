using System.IdentityModel.Selectors;
using System.Security.Cryptography.X509Certificates;

namespace Galbemex.BusinessServices.Client
{
	/// <summary>
	/// Validation is delegated to the built-in chain trust validator, which throws when the chain
	/// does not validate.
	/// </summary>
	public class NullX509CertificateValidator : X509CertificateValidator
	{
		#region Public methods


		/// <summary>
		/// Validates the specified certificate.
		/// </summary>
		/// <param name="certificate">The certificate to validate.</param>
		public override void Validate(X509Certificate2 certificate)
		{
			ChainTrust.Validate(certificate);
		}

		#endregion
	}
}
