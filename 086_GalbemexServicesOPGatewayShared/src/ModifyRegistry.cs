using Microsoft.Win32;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// Reads and writes values of one registry key under BaseRegistryKey (HKEY_LOCAL_MACHINE unless set).
	/// </summary>
	public class ModifyRegistry
	{
		public RegistryKey BaseRegistryKey { get; set; } = Registry.LocalMachine;

		public string SubKey { get; set; }

		/// <summary>The value as text, or null when the key or value is missing.</summary>
		public string Read(string keyName)
		{
			using (RegistryKey key = BaseRegistryKey.OpenSubKey(SubKey))
				return key?.GetValue(keyName)?.ToString();
		}

		public void Write(string keyName, object value)
		{
			using (RegistryKey key = BaseRegistryKey.CreateSubKey(SubKey))
				key.SetValue(keyName, value);
		}
	}
}
