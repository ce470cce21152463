using System.Collections.Generic;
using Galbemex.Core.Text;

namespace Galbemex.Core.Configuration {
	/// <summary>Basic operations on settings objects (listeners, bulk-read, bulk-write...) rather than value-operations.</summary>
	public interface IConfigurationSettings : ISettings, IStringSettings{
		/// <summary>Add a listener that will get values on each write to the underlying node</summary>
		void AddListener(ConfigurationSettingsChangedDelegate del);
		/// <summary>Remove a listener that was valid for the underlying node</summary>
		void RemoveListener(ConfigurationSettingsChangedDelegate del);
		/// <summary>Enumerate through the entries of the underlying node</summary>
		IEnumerable<ConfigurationSettingsEntry> Entries { get;}
		/// <summary>Get the number of child nodes that are available in the underlying node</summary>
		int Count { get;}
		/// <summary> Every field that is not part of source parameter will be deleted if there is a matching field (hole or name) in target </summary>
		bool UpdateTo(IConfigurationSettings newValues);
		/// <summary>Deletes all settings in the underlaying node</summary>
		bool Clear();
		/// <summary>Stop sending feedback unconditionally (especially during batch operations)</summary>
		bool Silent { get; set; }
	}
}
