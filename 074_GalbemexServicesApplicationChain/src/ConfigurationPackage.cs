using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Security.Permissions;

using Microsoft.Deployment.WindowsInstaller;


namespace Galbemex.Services.ApplicationChainer
{
  /// <summary>
  /// Base for a chained package. It defaults to doing nothing, installing with no preconditions,
  /// never reporting itself installed, and reporting version 0.0.0.0.
  /// </summary>
  public abstract class ConfigurationPackage
  {
    /// <summary>
    /// Shared single instance that carries no behaviour of its own.
    /// </summary>
    public static readonly ConfigurationPackage EmptySpaceConfigurationPackage = new EmptySpaceConfigurationPackage();

    /// <summary>
    /// Marks an unknown or absent version. GetInstalledVersion returns it rather than null.
    /// </summary>
    public static readonly Version EmptyVersion = new Version(0, 0, 0, 0);

    protected ConfigurationPackage()
    {
      BelongsToGroups = new List<int>();
      DependsOn = new Collection<ConfigurationPackage>();
    }

    protected ConfigurationPackage(string displayName)
      : this()
    {
      DisplayName = displayName;
    }

    public string DisplayName { get; set; }

    public PackageAction Action { get; set; }

    public bool Hidden { get; set; }

    public string Description { get; set; }

    public bool BreakChainerInstall { get; set; }

    public bool BreakChainerUninstall { get; set; }

    public PackageStatus Status { get; set; }

    public bool Required { get; set; }

    public bool SelectedByDefault { get; set; }

    public ICollection<int> BelongsToGroups { get; private set; }
    
    /// <summary>
    /// Set to true to use progress redirection from ProgressRedirector.
    /// ProgressRedirector and ProgressRedirector.Invoke(...) MUST not be null when UseProgressRedirection == true
    /// </summary>
    public bool UseProgressRedirection { get; set; }

    /// <summary>
    /// Delegate to be used to redirect progress messages if UseProgressRedirection == true
    /// </summary>
    public ExternalUIRecordHandler ProgressRedirector { get; set; }

    /// <summary>
    ///  LogFile is string.empty before "SetApplicationVersionAndLogFile"  is executed..
    /// </summary>
    public string LogFile { get; protected set; }

    public ICollection<ConfigurationPackage> DependsOn { get; private set; }

    /// <summary>
    ///   Match flags for disabling any dependency that this package has
    /// </summary>
    internal bool DisabledFromDependency { get; set; }

    /// <summary>
    ///  match flags, used when checking some packages automatically from other packages selection.
    /// </summary>
    internal bool CheckedFromDependency { get; set; }

      
    /// <summary>
    /// String that specifies the language tag to be used to download the version news. This can be 
    /// an empty string if the information is to be displayed locally in the package setup
    /// </summary>
    public string VersionNewsLanguageTag { get; set; }

    /// <summary>
    /// Func that returns a ProcessStartInfo that should be used to display the version news
    /// </summary>
    public Func<ProcessStartInfo> VersionNewsStartInfo { get; set; }

    /// <summary>
    /// Skip setStatusOnGalbemexApplicationStatus for this package
    /// </summary>
     public bool SkipStatusWrite { get; set; }

    public override string ToString()
    {
      // Falls back to the hash code when there is no display name, so the string is never empty.
      return string.IsNullOrEmpty(DisplayName) ?  GetHashCode().ToString()  : DisplayName;
    }

    /// <summary>
    /// Installs this configuration package
    /// </summary>
    [SecurityPermission(SecurityAction.LinkDemand)]
    public virtual void Install()
    {
    }

    /// <summary>
    /// Uninstalls this configuration package
    /// </summary>
    public virtual void Uninstall()
    {
    }

    /// <summary>
    /// This method should return the boolean value that indicates if an action could be successfully installed. 
    /// </summary>
    public virtual bool CanBeInstalled()
    {
      //Assume that if an action is not defined, it should be ok to install it
      return true;
    }

    /// <summary>
    /// This method should return the boolean value that indicates if  an action is already installed.
    /// This method should only be used when installing.
    /// </summary>
    public virtual bool IsInstalled()
    {
      // Subclasses override this to detect an existing installation. The base always answers
      // false.
      return false;
    }

    public virtual Version GetInstalledVersion()
    {
      return EmptyVersion;
    }
  }
}
