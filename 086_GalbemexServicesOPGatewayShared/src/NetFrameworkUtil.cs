using System.Collections.Generic;
using Microsoft.Win32;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// The .NET Framework versions installed, as Windows Installer records them in the registry.
	/// </summary>
	public static class NetFrameworkUtil
	{
		/// <summary>The versions, comma separated, e.g. "v2.0.50727 2.0.50727.4927, v4 Full 4.8.04084".</summary>
		public static string GetInstalledNetFrameork()
		{
			var versions = new List<string>();
			using (RegistryKey ndp = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
			{
				if (ndp == null)
					return string.Empty;
				foreach (string name in ndp.GetSubKeyNames())
				{
					using (RegistryKey version = ndp.OpenSubKey(name))
					{
						if (version.GetValue("Version") != null)
							versions.Add(name + " " + version.GetValue("Version"));
						foreach (string profile in version.GetSubKeyNames())
							using (RegistryKey profileKey = version.OpenSubKey(profile))
								if (profileKey?.GetValue("Version") != null)
									versions.Add(name + " " + profile + " " + profileKey.GetValue("Version"));
					}
				}
			}
			return string.Join(", ", versions);
		}
	}
}
