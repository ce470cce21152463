using System.Collections.Generic;
using System.Xml.Serialization;

namespace Galbemex.Core.Deployment
{
	/// <summary>
	/// What an installer run does with a package.
	/// </summary>
	public enum InstallActionType
	{
		Leave,
		Install,
		Uninstall
	}

	/// <summary>
	/// A package of an installation: its setup file, the properties handed to its setup and
	/// the action chosen for it.
	/// </summary>
	public class InstallationPackage
	{
		private string m_name;
		private string m_fileSource;
		private bool m_showForSelection;
		private InstallActionType m_installAction;
		private InstallationPropertyCollection m_installationProperties = new InstallationPropertyCollection();
		private InstallationPackageCollection m_dependentPackages = new InstallationPackageCollection();
		private Installer m_ownerInstaller;

		public string Name { get { return m_name; } set { m_name = value; } }

		/// <summary>The setup file of the package, found through Installer.FindFile.</summary>
		public string FileSource { get { return m_fileSource; } set { m_fileSource = value; } }

		public bool ShowForSelection { get { return m_showForSelection; } set { m_showForSelection = value; } }

		public InstallActionType InstallAction { get { return m_installAction; } set { m_installAction = value; } }

		public InstallationPropertyCollection InstallationProperties { get { return m_installationProperties; } set { m_installationProperties = value; } }

		/// <summary>Packages that are installed whenever this package is installed.</summary>
		public InstallationPackageCollection DependentPackages { get { return m_dependentPackages; } }

		/// <summary>The installer holding the package; it answers the package installers' callbacks.</summary>
		[XmlIgnore]
		public Installer OwnerInstaller { get { return m_ownerInstaller; } set { m_ownerInstaller = value; } }

		/// <summary>Checks before installation: the package's setup file must be found.</summary>
		public ValidationReturnCollection PreInstallValidate()
		{
			ValidationReturnCollection validations = new ValidationReturnCollection();
			if (!string.IsNullOrEmpty(FileSource) && Installer.FindFile(FileSource) == null)
				validations.Add(new ValidationReturn(this, string.Format("Setup file {0} of package {1} not found", FileSource, Name)));
			return validations;
		}

		/// <summary>Checks after installation: a package names none.</summary>
		public ValidationReturnCollection PostInstallValidate()
		{
			return new ValidationReturnCollection();
		}
	}

	public class InstallationPackageCollection : List<InstallationPackage>
	{
	}

	/// <summary>
	/// A property of a package; its unique name says where it goes ("EXE." and "MSI." ones are
	/// handed to the package's setup).
	/// </summary>
	public class InstallationProperty
	{
		private string m_uniqueName;
		private string m_value;
		private string m_unitName;
		private bool m_preconfigurable;

		public string UniqueName { get { return m_uniqueName; } set { m_uniqueName = value; } }
		public string Value { get { return m_value; } set { m_value = value; } }
		public string UnitName { get { return m_unitName; } set { m_unitName = value; } }
		/// <summary>Whether a preconfiguration may set the value.</summary>
		public bool Preconfigurable { get { return m_preconfigurable; } set { m_preconfigurable = value; } }
	}

	public class InstallationPropertyCollection : List<InstallationProperty>
	{
		/// <summary>The property of the unique name; when missing, a new one (createIfNotExists) or null.</summary>
		public InstallationProperty GetInstallationProperty(string uniqueName, bool createIfNotExists)
		{
			foreach (InstallationProperty property in this)
			{
				if (property.UniqueName == uniqueName)
					return property;
			}
			if (!createIfNotExists)
				return null;
			InstallationProperty created = new InstallationProperty();
			created.UniqueName = uniqueName;
			Add(created);
			return created;
		}
	}

	/// <summary>A page of the installer's wizard.</summary>
	public class InstallationPage
	{
	}
}
