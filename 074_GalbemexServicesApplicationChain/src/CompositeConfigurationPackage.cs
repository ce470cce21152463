/*
 * Groups child packages so they act as one. Install and uninstall run the children in insertion
 * order, and the installed and installable checks need every child to agree. When progress
 * redirection is on, each child's progress messages pass through a private redirector. That
 * redirector divides the progress counts by the number of children and then forwards them to the
 * composite's own ProgressRedirector, so all the children share one progress range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Deployment.WindowsInstaller;


namespace Galbemex.Services.ApplicationChainer
{
  /// <summary>
  /// a composite package contains one or more child packages. It is used to combine both MSI and EXE packages
  /// which otherwise wouldnt have been possible if we just used MSIConfigurationPackage.
  /// </summary>
  public class CompositeConfigurationPackage : ConfigurationPackage, IMsiConfigurationPackage
  {
    public CompositeConfigurationPackage()
    {
      Children = new List<ConfigurationPackage>();
    }

    public ICollection<ConfigurationPackage> Children { get; private set; }

    bool IMsiConfigurationPackage.RecacheMsi
    {
      get
      {
        // Only direct children of type MSIConfigurationPackage count. With none, the flag reads
        // false; otherwise it is true only when every one of them has it set.
        if (Children.OfType<MSIConfigurationPackage>().Count() <= 0)
        {
          return false;
        }
        return Children.OfType<MSIConfigurationPackage>().All(pack => pack.RecacheMsi);
      }

      set
      {
        // Setting the flag pushes the value to each direct MSI child, and with none it has no
        // effect.
        foreach (var msiConfigurationPackage in Children.OfType<MSIConfigurationPackage>())
        {
           msiConfigurationPackage.RecacheMsi = value;
        }
      }
    }

    public override bool CanBeInstalled()
    {
      // With no children, All returns true, so an empty composite counts as both installable and
      // installed.
      return Children.All(package => package.CanBeInstalled());
    }

    public override bool IsInstalled()
    {
      return Children.All(package => package.IsInstalled());
    }

    public override void Install()
    {
      foreach (var pckg in Children)
      {
        // Children are switched to redirection only when the composite uses it. A child that
        // throws stops the loop, so the later children are not run.
        if (UseProgressRedirection)
        {
          pckg.UseProgressRedirection = true;
          pckg.ProgressRedirector = CompositeProgressRedirector;
        }
        pckg.Install();
      }
    }

    public override void Uninstall()
    {
      foreach (var pckg in Children)
      {
        if (UseProgressRedirection)
        {
          pckg.UseProgressRedirection = true;
          pckg.ProgressRedirector = CompositeProgressRedirector;
        }
        pckg.Uninstall();
      }
    }

    public override Version GetInstalledVersion()
    {
      // Returns the first child version, in child order, that is not EmptyVersion, or EmptyVersion
      // when there is none.
      return Children.Select(package => package.GetInstalledVersion()).Where(installedVersion => installedVersion != EmptyVersion).FirstOrDefault() ?? EmptyVersion;
    }

    private MessageResult CompositeProgressRedirector(InstallMessage messageType, Record messageRecord, MessageButtons buttons, MessageIcon icon, MessageDefaultButton defaultButton)
    {
      // Only progress messages that carry fields are adjusted, and every message is then forwarded
      // to the composite's redirector.
      if (messageType == InstallMessage.Progress && messageRecord != null)
      {
        if (messageRecord.FieldCount > 0)
        {
          AdaptProgressRecordToNumberOfChildren(messageRecord);
        }
      }
      return ProgressRedirector(messageType, messageRecord, buttons, icon, defaultButton);
    }

    private void AdaptProgressRecordToNumberOfChildren(Record messageRecord)
    {
      // Field 1 holds the progress sub-type, and a null sub-type leaves the record untouched.
      var type = messageRecord.GetNullableInteger(1);
      if (type == null)
      {
        return;
      }

      var messageType = (InstallMessageConstant)type;

      switch (messageType)
      {
        case InstallMessageConstant.Progress:
          // Field 2 is divided only when field 3 is positive. Integer division truncates, so 1000
          // with 3 children becomes 333. Children.Count is at least one here, because only
          // children are given this redirector.
          var totalMessageType = messageRecord.GetNullableInteger(3);
          if (totalMessageType == null || totalMessageType <= 0)
          {
            return;
          }
          var totalProgressPercent = messageRecord.GetNullableInteger(2);
          if (totalProgressPercent != null)
            messageRecord.SetNullableInteger(2, totalProgressPercent / Children.Count);
          break;
        case InstallMessageConstant.Initialize:
          // The total in field 2 is divided by the number of children, so 900 with 3 children
          // becomes 300.
          var totalProgress = messageRecord.GetNullableInteger(2);
          if (totalProgress != null)
            messageRecord.SetNullableInteger(2, totalProgress / Children.Count);

          break;
      }
    }
  }
}
