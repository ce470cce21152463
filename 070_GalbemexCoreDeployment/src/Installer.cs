using System;
using System.IO;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Core.Deployment
{
	/// <summary>
	/// The callbacks a package installer makes while it runs.
	/// </summary>
	public interface IPackageInstallerCallback
	{
		void FatalError(InstallationPackage package, string message);
		/// <summary>Returns whether the installation goes on.</summary>
		bool Warning(InstallationPackage package, string message);
	}

	/// <summary>
	/// A failed check of a package.
	/// </summary>
	public class ValidationReturn
	{
		private InstallationPackage m_package;
		private string m_message;

		public ValidationReturn(InstallationPackage package, string message)
		{
			m_package = package;
			m_message = message;
		}

		public InstallationPackage Package { get { return m_package; } }
		public string Message { get { return m_message; } }
	}

	public class ValidationReturnCollection : System.Collections.Generic.List<ValidationReturn>
	{
	}

	/// <summary>
	/// Holds the packages of an installation and answers their installers' callbacks.
	/// </summary>
	public class Installer : IPackageInstallerCallback
	{
		public delegate void ProgressChangeEventHandler(InstallationPackage source, InstallProgressEventArgs info);

		private InstallationPackageCollection m_installationPackages = new InstallationPackageCollection();
		private Logger m_log = LogManager.GetLogger("Galbemex.Core.Deployment.Installer");

		public InstallationPackageCollection InstallationPackages
		{
			get { return m_installationPackages; }
		}

		/// <summary>
		/// The full path of a setup file: as given, else beside the setup program; null when not found.
		/// </summary>
		public static string FindFile(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
				return null;
			if (File.Exists(fileName))
				return Path.GetFullPath(fileName);
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
			return File.Exists(path) ? path : null;
		}

		/// <summary>
		/// Reports every failed check as a fatal error; true when no check failed.
		/// </summary>
		public bool EvaluateValidationReturns(ValidationReturnCollection validations)
		{
			foreach (ValidationReturn validation in validations)
				FatalError(validation.Package, validation.Message);
			return validations.Count == 0;
		}

		public void FatalError(InstallationPackage package, string message)
		{
			m_log.Error(string.Format("{0}: {1}", package.Name, message));
		}

		public bool Warning(InstallationPackage package, string message)
		{
			m_log.Warning(string.Format("{0}: {1}", package.Name, message));
			return true;
		}
	}
}
