using System.Xml;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>
	/// A factory that creates new logger objects based on
	/// configuration files or logger descriptions.
	/// </summary>
	public interface ILogFactory  {
		/// <summary>Construct a new logger based on the name given by parameter.</summary>
		Logger CreateLogger(string name);

		/// <summary>
		/// Use a specific configuration. This should just replace the configuration 
		/// of an existing (eventually implicit) configuration based on a unique name.
		/// </summary>
		void SetLoggerConfiguration(XmlElement xmlelement);

		/// <summary>
		/// Manually initialize a logger; a convenience function that might as well
		/// be refreshed and/or deprecated.
		/// </summary>
		void InitializeLogger(Logger logger);
	}
}
