/*
 * Installs and uninstalls a package by running an external program and waiting for it to exit.
 * Install and Uninstall each pass their own command, arguments, optional custom start info and
 * accepted exit codes to one shared runner. The runner fails on an empty command, on the chainer's
 * cancel exit code and on any exit code not in the accepted list. Whether the package is installed
 * is answered by a linked MSI package, when one is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Permissions;

using Microsoft.Deployment.WindowsInstaller;

using Galbemex.Services.Installer.EmbeddedUI.Base;


namespace Galbemex.Services.ApplicationChainer
{
  public class ExeConfigurationPackage : ConfigurationPackage
  {
    private const string defaultLanguageTagInstallationEnd = "VRI:VI_ExePackageEnded";
    private const string defaultLanguageTagInstallationStarted = "VRI:VI_ExePackageStarted";

    public ExeConfigurationPackage(string command, string commandArguments, string displayName)
      : base(displayName)
    {
      Command = command;
      CommandArguments = commandArguments;

      // Both lists start with 0 as the only accepted exit code, and callers can add further codes
      // to treat as success.
      ValidReturnCodes = new List<int>() { 0 };
      ValidReturnCodesForUninstall = new List<int>() { 0 };
      LanguageTagInstallationEndMessage = defaultLanguageTagInstallationEnd;
      LanguageTagInstallationStartMessage = defaultLanguageTagInstallationStarted;
    }

    public string Command { get; set; }

    public string CommandArguments { get; set; }

    public ProcessStartInfo CustomProcessStartInfo { get; set; }

    public string LanguageTagInstallationStartMessage { get; set; }

    public string LanguageTagInstallationEndMessage { get; set; }

    public IList<int> ValidReturnCodes { get; private set; }

    /// <summary>
    /// Without this link, IsInstalled always returns false.
    /// </summary>
    public MSIConfigurationPackage MsiUsedForCheckingIfInstalled { get; set; }

    public IList<int> ValidReturnCodesForUninstall { get; set; }

    public string UninstallCommandArguments { get; set; }

    public ProcessStartInfo CustomProcessStartInfoForUninstall { get; set; }

    /// <summary>
    /// This command has no default, so Uninstall fails with ArgumentNullException until it is set.
    /// </summary>
    public String UninstallCommand { get; set; }

    [SecurityPermission(SecurityAction.LinkDemand)]
    public override void Install()
    {
      RunProcess(Command, CommandArguments, CustomProcessStartInfo, ValidReturnCodes);
    }

    public override bool IsInstalled()
    {
      return MsiUsedForCheckingIfInstalled != null && MsiUsedForCheckingIfInstalled.IsInstalled();
    }

    [SecurityPermission(SecurityAction.LinkDemand)]
    public override void Uninstall()
    {
      RunProcess(UninstallCommand, UninstallCommandArguments, CustomProcessStartInfoForUninstall, ValidReturnCodesForUninstall);
    }

    [SecurityPermission(SecurityAction.LinkDemand)]
    private void RunProcess(string command, string commandArguments, ProcessStartInfo customProcessStartInfo, ICollection<int> validReturnCodes)
    {
      try
      {
        // The command is checked even when a custom start info is given, so it must be set in both
        // cases. This exception is not one of the caught types, so it propagates without being
        // logged.
        if (string.IsNullOrEmpty(command))
        {
          throw new ArgumentNullException("ExeConfigurationPackage.command", "command is null or empty !");
        }
        var process = new Process();
        if (customProcessStartInfo == null)
        {
          // The file name is run from the command's own folder, so "dir\setup.exe" starts
          // "setup.exe" with "dir" as the working directory.
          process.StartInfo = new ProcessStartInfo(Path.GetFileName(command), commandArguments)
            { WorkingDirectory = Path.GetDirectoryName(command)};
        }
        else
        {
            process.StartInfo = customProcessStartInfo;
        }
        process.Start();

        // There is no timeout, so the calling thread blocks until the program exits.
        process.WaitForExit();

        int exitCode = process.ExitCode;
        // The cancel code is checked before the accepted list, so it raises
        // InstallCanceledException even if it also appears in that list.
        if (exitCode == GalbemexApplicationChainer.ExitCodeCancel) 
        {
          throw new InstallCanceledException("User cancel");
        }
        if (!validReturnCodes.Contains(exitCode))
        {
          // The exit code is also stored in the exception data under "exitCode".
          var e = new ApplicationException(string.Format(CultureInfo.InvariantCulture, "Error executing the command {0} {1} ,  error code: {2}", command, commandArguments, exitCode));
          e.Data.Add("exitCode", exitCode);
          throw e;
        }

      }
      catch (InvalidOperationException ex)
      {
        // Failures to start or query the process are logged with the package name and then
        // rethrown unchanged.
        InstallerLogger.Instance.Error(string.Format(CultureInfo.InvariantCulture, "Exception running exe package: {0}", DisplayName), ex);
        throw;
      }
      catch (System.ComponentModel.Win32Exception ex)
      {
        InstallerLogger.Instance.Error(string.Format(CultureInfo.InvariantCulture, "Exception running exe package: {0}", DisplayName), ex);
        throw;
      }
    }

  }
}
