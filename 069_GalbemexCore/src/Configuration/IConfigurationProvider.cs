using Galbemex.Core.Collections;

namespace Galbemex.Core.Configuration {
	/// <summary>A provider (and master node) of a configuration node tree.</summary>
	/// <remarks>The provider class is actually a meta-node, representing the connecting issues (file location composition...) and the configuration node tree.</remarks>
	public interface IConfigurationProvider {
		/// <summary>
		/// These listeners hear about added nodes. They are separate from the settings-change
		/// listeners on IConfigurationSettings.
		/// </summary>
		void AddListener(ConfigurationNodeAddedDelegate del);
		void RemoveListener(ConfigurationNodeAddedDelegate del);
		/// <summary>The name of the provider</summary>
		string Name { get; }
		/// <summary>
		/// Will try to find and return a Configuration node based on the path starting from the Master-node.
		/// </summary>
		/// <param name="path">The path from the master node to the wanted node.</param>
		/// <param name="create">Specifies if the provier is allowed to create a non existing node in the tree.</param>
		/// <returns>Returns the specified node on success, or null if none found and not created.</returns>
		IConfigurationNode GetConfiguration(string path, bool create);
		/// <summary>Short for <code>GetConfiguration(path, false)</code>.</summary>
		IConfigurationNode GetConfiguration(string path);
		/// <summary>
		/// Naming is a HierarchyPath, the same type as IHierarchyRoot.Setup.
		/// </summary>
		HierarchyPath Naming { get; }
		/// <summary>
		/// Configuration is the master node from which GetConfiguration paths are resolved.
		/// </summary>
		IConfigurationNode Configuration { get;}
		/// <summary>
		/// AllEntries returns an array, so callers get a snapshot rather than a live view.
		/// </summary>
		IConfigurationNode[] AllEntries { get;}
		ConfigurationSource Source { get; }
	}
}
