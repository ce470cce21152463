using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;

namespace DraneTia.ReeleezeePortal
{
	/// <summary>
	/// Helps to manage a cache with opened configurations for registered assemblies.
	/// </summary>
	internal static class AssemblyConfigurationManager
	{
		/// <summary>Returns a cached or opens a new configuration for an assembly.</summary>
		/// <param name="assembly">The assembly for which to get the configuration.</param>
		/// <returns>The configuration.</returns>
		public static Configuration OpenAssemblyConfiguration(Assembly assembly)
		{
			if (assembly == null) throw new ArgumentNullException("assembly");

			// Try to get the configuration from the cache first.
			Configuration result = GetCachedConfiguration(assembly);

			// The configuration has not been cached yet or it has become invalid.
			if (result == null)
			{
				// Acquire a write lock to avoid conflicting write operations on the cache.
				lock (_assemblyConfigurationsLock)
				{
					// Maybe another thread already retrieved the configuration while we were busy with the lock. Try to get the configuration from the
					// cache again to make sure.
					result = GetCachedConfiguration(assembly);

					// The configuration has not been cached yet, load it and add it to the cache.
					if (result == null)
					{
						result = LoadConfigurationFile(assembly);
						// Add throws on a duplicate key, so this must stay inside the lock after
						// the second lookup.
						_assemblyConfigurations.Add(assembly, result);
					}
				}
			}

			return result;
		}

		/// <summary>Removes the cached configuration for a given assembly, allowing it to be loaded again later.</summary>
		/// <param name="assembly">The assembly for which to clear the cached configuration.</param>
		public static void Refresh(Assembly assembly)
		{
			// Removing an assembly that is not cached is a no-op; the next open reloads the file.
			lock (_assemblyConfigurationsLock)
			{
				_assemblyConfigurations.Remove(assembly);
			}
		}

		private static Configuration LoadConfigurationFile(Assembly assembly)
		{
			// The config file sits beside the assembly's original location, e.g.
			// "C:\App\Portal.dll" gives "C:\App\Portal.dll.config"; CodeBase is used so a
			// shadow-copied assembly still finds it.
			string assemblyConfig = new Uri(assembly.CodeBase).LocalPath + ".config";
			var configFileMap = new ExeConfigurationFileMap() {ExeConfigFilename = assemblyConfig,};
			return ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);
		}

		/// <summary>
		/// Reads the dictionary under the same lock that writers use to change it.
		/// </summary>
		private static Configuration GetCachedConfiguration(Assembly assembly)
		{
			Configuration result;
			lock (_assemblyConfigurationsLock)
			{
				return _assemblyConfigurations.TryGetValue(assembly, out result) ? result : null;
			}
		}

		private static readonly object _assemblyConfigurationsLock = new object();
		private static Dictionary<Assembly, Configuration> _assemblyConfigurations = new Dictionary<Assembly, Configuration>();
	}
}
