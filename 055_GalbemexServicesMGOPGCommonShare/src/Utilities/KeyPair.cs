namespace Galbemex.Services.MGOPGCommon.Shared.Utilities
{
	/// <summary>
	/// An RSA key pair in the XML form of RSA.ToXmlString.
	/// </summary>
	public class KeyPair
	{
		public string PrivateKey { get; set; }

		public string PublicKey { get; set; }
	}
}
