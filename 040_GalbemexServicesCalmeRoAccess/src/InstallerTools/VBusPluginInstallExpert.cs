/*
 * Reports and updates the installed version of a Galbemex Business plug-in. The installed version
 * comes from a registry check, a lookup of the plug-in by the component's name through
 * PluginsManager, and the version of the plug-in assembly. Comparing that version with the latest
 * release picks a Major, Minor or Revision mode. Installing stops the service and copies the
 * package into a temporary folder. It then unregisters the old plug-in, swaps folders with a
 * backup and registers the new version through its include file, rolling back and restarting the
 * service when a step fails.
 */
using System;
using System.Data.SQLite;
using System.Data.Linq;
using System.IO;
using System.Reflection;

using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using PluginsUtilLib;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Lib;


namespace Galbemex.Services.CalmeRo.Access.InstallerTools
{
	/// <summary>
	/// Maintenance help to install Galbemex ERP Plugins
	/// </summary>
	class VBusPluginInstallExpert : IInstallationInfoExpert
	{
		private static Logger m_log = LogManager.GetLogger("CalmeRo");

		/// <summary>
		/// Find actual installed plugin version.
		/// check for file existings and reading its version
		/// </summary>
		/// <param name="component"></param>
		/// <returns>null when not installed</returns>
		public IInstalledComponentRelease FindLastInstalledVersionOfComponent(IApplicationComponent component)
		{
			if (!IsGalbemexBusinessInstalled())
				return null; // dont try to read plugin file when main program is not installed
		
			Plugin plugin = FindComponentPlugin(component);
			if (plugin == null)
				return null;

			string pluginAssemblyPath = VbusPluginInstallPaths.FindPluginAssemblyPath(plugin);
			if (string.IsNullOrEmpty(pluginAssemblyPath) || !File.Exists(pluginAssemblyPath))
			{
				m_log.Error(string.Format("The Galbemex Business plug-in {0} was registred, but the assembly was not found", plugin.ClassName));
				return null;
			}

			AssemblyName assemblyName = null;
			DateTime installationDate;
			try {
				// The assembly's last write time serves as the installation date.
				installationDate = File.GetLastWriteTime(pluginAssemblyPath);
				// Reads the version from the file's metadata without loading the assembly into
				// this process.
				assemblyName = AssemblyName.GetAssemblyName(pluginAssemblyPath);

			} catch (Exception e) {
				m_log.Warning(string.Format("Unable to read version information for Galbemex Business plug-in {0} / {1}.", plugin.ClassName, pluginAssemblyPath), e);
				return null;
			}

			return new InstalledPluginRelease(plugin.ClassName, assemblyName.Version, installationDate);
		}

		/// <summary>
		/// Compares only the major and then the minor numbers. Installed 2.3 against latest 3.0
		/// gives Major, 2.3 against 2.5 gives Minor, and 2.5 against 2.5 gives Revision. Installed
		/// 3.0 against latest 2.5 gives Minor, because majors are checked only for being lower.
		/// </summary>
		public InstallationMode FindInstallType(IInstalledComponentRelease installed, IApplicationComponentRelease latest)
		{
			if (installed == null) 
				return InstallationMode.New; // no previous installation found, i.e use new installation

			if (installed.Version == null || latest.Version == null) 
				return InstallationMode.New; // cant compare and assume new installation.

		    if (installed.Version.Major < latest.Version.Major)
		    {
		        return InstallationMode.Major; // i.e. eStore 1.x -> eStore 2.0
		    }
		    if (installed.Version.Minor < latest.Version.Minor)
		    {
		        return InstallationMode.Minor; // i.e. eStore 2.0 -> eStore 2.1
		    }
			return InstallationMode.Revision; // i.e. eStore 2.0.0 -> eStore 2.0.1
		}

		/// <summary>
		/// Every path after a successful stop restarts the service, and the method returns nothing
		/// in either case.
		/// </summary>
		public void InstallPackage(IDownloadedPackage package, IApplicationComponent component, InstallationMode upgradeMode)
		{
			// Paths are resolved before the service is stopped, so an early return here leaves the
			// service untouched.
			VbusPluginInstallPaths vbusPaths = VbusPluginInstallPaths.GetPluginPaths(FindComponentPlugin(component), package.RelativeInstallPath);
			if (vbusPaths == null)
			{
				return;
			}
			
			if (!vbusPaths.CreateTemporaryNewFolder())
			{
				return;
			}

			// Stops the service before any file or registration changes. If stopping fails, only
			// the temporary folder is removed and the service is not restarted.
			if (!StopService(false))
			{
				vbusPaths.DeleteTemporaryFolder();
				return;
			}


			if (!CopyFiles(vbusPaths, package))
			{
				vbusPaths.DeleteTemporaryFolder();
				StartService(false);
				return;
			}

			// Looked up before uninstalling, since the plug-in may no longer be listed afterwards;
			// rollback re-registers this object.
			Plugin existingPlugin = FindComponentPlugin(component);

			if(!UnistallOldVersion(vbusPaths, component))
			{
				vbusPaths.DeleteTemporaryFolder();
				StartService(false);
				return;
			}

			// The old registration is gone from here on. Each failure restores the backup folder
			// and re-registers existingPlugin before restarting, without checking the outcome of
			// that re-registration.
			if (!vbusPaths.DeleteOldFolderWithBackup(existingPlugin))
			{
				vbusPaths.RestoreOldFolderBackup();
				ReInstallOldVersion(vbusPaths, existingPlugin);
				vbusPaths.DeleteTemporaryFolder();
				StartService(false);
				return;
			}
			if (!vbusPaths.MoveNewVersion())
			{
				vbusPaths.RestoreOldFolderBackup();
				ReInstallOldVersion(vbusPaths, existingPlugin);
				vbusPaths.DeleteTemporaryFolder();
				StartService(false);
				return;
			}

			if(!InstallNewVersion(vbusPaths, component))
			{
				vbusPaths.RestoreOldFolderBackup();
				ReInstallOldVersion(vbusPaths, existingPlugin);
				vbusPaths.DeleteTemporaryFolder();
				StartService(false);
				return;
			}
			
			// The temporary folder and the backup are removed only after the new version is
			// registered.
			vbusPaths.DeleteTemporaryFolder();
			vbusPaths.DeleteOldFolderBackup();

			StartService(false);
		}

		/// <summary>
		/// A plug-in registered through an include file is unhooked by removing its include node.
		/// Otherwise it is uninstalled from PluginsManager by assembly and class name.
		/// </summary>
		private bool UnistallOldVersion(VbusPluginInstallPaths vbusPaths, IApplicationComponent component)
		{
			string error;

			string plugIncPath = vbusPaths.FindExistingIncludedPluginXmlPath();
			if (!string.IsNullOrEmpty(plugIncPath))
			{
				if (!PluginsUtilLib.PluginsManager.RemoveIncludeNode(new FileInfo(plugIncPath), out error))
				{
					m_log.Error(string.Format("Removal of include node for plug-in '{0}' failed. Error message: {1}", component.Name, error));
					return false;
				}
				return true;
			}

			Plugin uninstallPlugin = FindComponentPlugin(component);
			if (!PluginsUtilLib.PluginsManager.Uninstall(uninstallPlugin.AssemblyName, uninstallPlugin.ClassName, out error))
			{
				m_log.Error(string.Format("Uninstalling of plug-in '{0}' failed. Error message: {1}", uninstallPlugin.ClassName, error));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only registration through an include file is supported. Without a new include file this
		/// returns false, which makes InstallPackage roll back.
		/// </summary>
		private bool InstallNewVersion(VbusPluginInstallPaths vbusPaths, IApplicationComponent component)
		{
			string error;

			string plugIncPath = vbusPaths.FindNewIncludedPluginXmlPath();
			if (!string.IsNullOrEmpty(plugIncPath))
			{
				if (!PluginsUtilLib.PluginsManager.AddIncludeNode(new FileInfo(plugIncPath), out error))
				{
					m_log.Error(string.Format("Adding new include node for plug-in '{0}' failed. Error message: {1}", component.Name, error));
					return false;
				}
				m_log.Info(string.Format("New Plugin.xml included: '{0}'", plugIncPath));
				return true;
			}
			m_log.Error("Only include of plugins into plugin.xml implementet");
			return false;
		}


		/// <summary>
		/// Mirrors UnistallOldVersion: it re-adds the existing include node if there is one,
		/// otherwise it reinstalls backupPlugin through PluginsManager.
		/// </summary>
		private bool ReInstallOldVersion(VbusPluginInstallPaths vbusPaths, Plugin backupPlugin)
		{
			string error;

			string plugIncPath = vbusPaths.FindExistingIncludedPluginXmlPath();
			if (!string.IsNullOrEmpty(plugIncPath))
			{
				if (PluginsUtilLib.PluginsManager.AddIncludeNode(new FileInfo(plugIncPath), out error))
				{
					m_log.Info(string.Format("Reinserting the link (roll back) for the plugin '{0}' was successfull.", backupPlugin.ClassName));
					return true;
				}
				m_log.Error(string.Format("Reinserting the link (roll back) for the plugin '{0}' failed. Error message: {1}", backupPlugin.ClassName, error));
				return false;
			}

			if (PluginsUtilLib.PluginsManager.Install(backupPlugin, true, out error))
			{
				m_log.Info(string.Format("The reinstallation (roll back) of the plugin '{0}' was successfull.", backupPlugin.ClassName));
				return true;
			}
			m_log.Error(string.Format("The reinstallation (roll back) of the plugin '{0}' failed. Error message: {1}", backupPlugin.ClassName, error));
			return false;
		}

		private bool CopyFiles(VbusPluginInstallPaths vbusPaths, IDownloadedPackage package)
		{
			return vbusPaths.CopyFiles(package.DownloadedPath);

		}


		/// <summary>
		/// The flag selects the debug host instead of the service, and every call in this class
		/// passes false. Exceptions are logged and turned into false.
		/// </summary>
		private static bool StartService(bool useDebugHost)
		{
			bool success = false;
			string name = (useDebugHost ? "debug host" : "service");
			try
			{
				m_log.Info(string.Format("Attempting to start {0}...", name));

				string message = "";
				if (!useDebugHost)
				{
					success = ServiceManager.Start(out message);
				}
				else
				{
					success = DebugHostManager.Start(out message);
				}
				
				if (!success)
				{
					m_log.Error(string.Format("Unable to start Galbemex Business services {0}. {1}", name, message));
				}
				else
				{
					m_log.Info(message);
					return true;
				}
			}
			catch (Exception exception)
			{
				m_log.Error(string.Format("Unable to stop Galbemex Business services: {0}", name), exception);
				return false;
			}
			return success;
		}

		/// <summary>
		/// Returns false on a reported failure or an exception, which makes InstallPackage abort
		/// before touching any files.
		/// </summary>
		private static bool StopService(bool useDebugHost)
		{
			bool success = false;
			string name = (useDebugHost ? "debug host" : "service");
			try
			{
				m_log.Info(string.Format("Attempting to stop {0}...", name));

				string message = "";
				if (!useDebugHost)
				{
					success = ServiceManager.Stop(out message);
				}
				else
				{
					success = DebugHostManager.Stop(out message);
				}

				if (!success)
				{
					m_log.Error(string.Format("Unable to stop Galbemex Business services {0}. {1}", name, message));
				}
				else
				{
					m_log.Info(message);
				}
			}
			catch (Exception exception)
			{
				m_log.Error(string.Format("Unable to stop Galbemex Business services: {0}", name), exception);
				return false;
			}
			return success;
		}


		#region Helper functions

		/// <summary>
		/// Any one of the four keys counts as installed: machine or user hive, in the native or the
		/// Wow6432Node view.
		/// </summary>
		private bool IsGalbemexBusinessInstalled()
		{
			if (Registry.LocalMachine.OpenSubKey("Software\\Galbemex\\Galbemex Business\\CurrentVersion") != null)
				return true;
			if (Registry.CurrentUser.OpenSubKey("Software\\Galbemex\\Galbemex Business\\CurrentVersion") != null)
				return true;

			if (Registry.LocalMachine.OpenSubKey("Software\\Wow6432Node\\Galbemex\\Galbemex Business\\CurrentVersion") != null)
				return true;
			if (Registry.CurrentUser.OpenSubKey("Software\\Wow6432Node\\Galbemex\\Galbemex Business\\CurrentVersion") != null)
				return true;

			return false;
		}

		/// <summary>
		/// The component name is used as the plug-in class name.
		/// </summary>
		private Plugin FindComponentPlugin(IApplicationComponent component)
		{
			string className = component.Name;
			return FindPluginByClassName(className);
		}

		/// <summary>
		/// Reloads the plug-in list on every call, so the repeated lookups in InstallPackage see
		/// changes made between them; a load failure is logged and returns null. string.Compare
		/// here is case-sensitive, entries without a class name are skipped, and the first match
		/// wins.
		/// </summary>
		private Plugin FindPluginByClassName(string className)
		{
			try
			{
				PluginsManager.LoadPlugins();
			}
			catch(Exception e )
			{
				m_log.Error("Error reading plug-in information", e);
				return null;
			}

			foreach (var p in PluginsManager.Plugins)
			{
				if (!string.IsNullOrEmpty(p.ClassName) && string.Compare(className, p.ClassName) == 0)
				{
					return p;
				}
			}
			return null;
		}
		#endregion
	}
}
