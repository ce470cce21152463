namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// How the gateway reaches the internet: directly, or through an HTTP proxy.
	/// </summary>
	public class ConnectionSettings
	{
		public bool UseProxy { get; set; }

		public string Ip { get; set; }

		public string Port { get; set; }

		public string User { get; set; }

		public string Password { get; set; }

		/// <summary>The proxy password encrypted with the gateway certificate's public key, as it is stored in the config file.</summary>
		public string PasswordEncrypted { get; set; }
	}
}
